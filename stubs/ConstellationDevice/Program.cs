// Stand-in for the beacon positioning system (a device, not to be had here). A small TCP server on
// 127.0.0.1 that sends the sensor frame the Constellation library decodes every 200 ms to the client
// connected, and prints each block of bytes it receives as hex.
// Usage: ConstellationDevice port t0 t1 t2 t3 t4 t5 t6 t7 id1 id2 id3 id4 compass
//   t0..t3: tick counts from the second receiver to beacons id1..id4, t4..t7: from the first receiver;
//   a distance is ticks * 0.4 - 310 microseconds of sound. "-" marks a tick count not measured.
//   compass: degrees, or "-" when not updated.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ConstellationDevice
{
	class Program
	{
		const int NotMeasured = 0xFFFF;

		static int Main(string[] args)
		{
			if (args.Length < 14)
			{
				Console.WriteLine("usage: ConstellationDevice port t0 t1 t2 t3 t4 t5 t6 t7 id1 id2 id3 id4 compass");
				return 1;
			}
			byte[] payload = new byte[22];
			for (int i = 0; i < 8; i++)
				PutWord(payload, 2 * i, args[i + 1] == "-" ? NotMeasured : int.Parse(args[i + 1]));
			for (int i = 0; i < 4; i++)
				payload[16 + i] = byte.Parse(args[i + 9]);
			PutWord(payload, 20, args[13] == "-" ? NotMeasured : (int)Math.Round(double.Parse(args[13], CultureInfo.InvariantCulture) * 10));

			TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			listener.Start();
			Console.WriteLine("listening on 127.0.0.1:" + args[0]);
			while (true)
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					NetworkStream stream = client.GetStream();
					Thread reader = new Thread(delegate()
					{
						byte[] buffer = new byte[256];
						int count;
						try
						{
							while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
								Console.WriteLine("received " + BitConverter.ToString(buffer, 0, count));
						}
						catch (IOException) { }
					});
					reader.IsBackground = true;
					reader.Start();
					try
					{
						for (int seq = 0; ; seq = (seq + 1) % 128)
						{
							byte[] frame = Frame(seq, payload);
							stream.Write(frame, 0, frame.Length);
							Thread.Sleep(200);
						}
					}
					catch (IOException) { }
					Console.WriteLine("client gone");
				}
			}
		}

		static void PutWord(byte[] data, int index, int value)
		{
			data[index] = (byte)(value >> 8);
			data[index + 1] = (byte)value;
		}

		/// <summary>0x5E 0x02, length, sequence, DID 0x80, payload length, payload, CRC, 0x5E 0x0D.</summary>
		static byte[] Frame(int seq, byte[] payload)
		{
			byte[] frame = new byte[payload.Length + 9];
			frame[0] = 0x5E;
			frame[1] = 0x02;
			frame[2] = (byte)(payload.Length + 1);
			frame[3] = (byte)seq;
			frame[4] = 0x80;
			frame[5] = (byte)payload.Length;
			payload.CopyTo(frame, 6);
			// CRC-8, reflected polynomial 0x8C, over the bytes from the length up to the last payload byte.
			byte crc = 0;
			for (int i = 2; i < frame.Length - 3; i++)
			{
				crc ^= frame[i];
				for (int bit = 0; bit < 8; bit++)
					crc = (byte)((crc & 1) != 0 ? (crc >> 1) ^ 0x8C : crc >> 1);
			}
			frame[frame.Length - 3] = crc;
			frame[frame.Length - 2] = 0x5E;
			frame[frame.Length - 1] = 0x0D;
			return frame;
		}
	}
}
