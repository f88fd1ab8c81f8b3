/*
 * Tests the positioning client over a loopback TCP link, with the test playing the positioning
 * system. Each test gets a fresh constructor run: it configures beacons 1 and 2, connects the
 * client to a listener, and keeps the accepted socket as the device end. Frame and PoseTicks build
 * the sensor frames sent on that socket. The client's data callback copies each decoded message
 * into a blocking queue, and Receive takes readings from it on the test thread. Static client
 * fields carry over between tests, so some are reset by reflection before use.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using ElveVio.Constellation;
using Xunit;

namespace ElveVio.Tests
{
	/// <summary>BelmeTec connected to a loopback listener that plays the positioning system; beacons 1 and 2 at (0,0,1.5) and (3,0,1.5).</summary>
	public class BelmeTecTests : IDisposable
	{
		/// <summary>
		/// Tick value that comes back as a distance of -1, as SensorFrame checks; PoseTicks leaves
		/// every slot it does not fill with it.
		/// </summary>
		const int NotMeasured = 0xFFFF;

		/// <summary>
		/// Copy of one decoded message, made inside the data callback so the test thread can check
		/// it after the callback has returned.
		/// </summary>
		class Reading
		{
			public bool Fix;
			public double X, Y, Dir, Compass;
			public double[] Distances;
			public int[] Ids;
		}

		/// <summary>
		/// Port 0 lets the system pick a free port, which the constructor reads back from
		/// LocalEndpoint for Init.
		/// </summary>
		readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		readonly BelmeTec constellation = new BelmeTec();
		/// <summary>
		/// Filled by the data callback and emptied by Receive; it hands readings from the client's
		/// callback to the test thread.
		/// </summary>
		readonly BlockingCollection<Reading> readings = new BlockingCollection<Reading>();
		readonly List<string> services = new List<string>();
		/// <summary>
		/// The test's end of the link: bytes sent on it reach the client as if from the positioning
		/// system, and bytes the client sends arrive here.
		/// </summary>
		readonly Socket device;

		public BelmeTecTests()
		{
			listener.Start();
			// The list is locked because the callback may add to it while a test reads it.
			constellation.RegisterConstellationServiceCallback(delegate(string msg) { lock (services) services.Add(msg); });
			constellation.RegisterConstellationDataCallback(delegate(BelmeTec.BelmeTecCommMsg msg)
			{
				// The arrays are cloned so each reading keeps the values of its own frame.
				readings.Add(new Reading { Fix = msg.dataFlag, X = msg.gpsX, Y = msg.gpsY, Dir = msg.gpsDir, Compass = msg.gpsCompass,
					Distances = (double[])msg.sensorDistance.Clone(), Ids = (int[])msg.transponderID.Clone() });
			});
			BelmeTec.ElveVioTransponderConfig beacons = new BelmeTec.ElveVioTransponderConfig();
			// 128 slots indexed by beacon ID; only 1 and 2 are set, at the positions PoseTicks
			// assumes.
			beacons.transponderSet = new BelmeTec.ElveVioTransponderPosition[128];
			beacons.transponderSet[1] = new BelmeTec.ElveVioTransponderPosition { PosX = 0, PosY = 0, PosZ = 1.5 };
			beacons.transponderSet[2] = new BelmeTec.ElveVioTransponderPosition { PosX = 3, PosY = 0, PosZ = 1.5 };
			Assert.True(constellation.SetTransponder(beacons));
			// Connected is static, so it still holds what the previous test left; it is cleared
			// before Init runs.
			typeof(BelmeTec).GetField("Connected", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
			Assert.True(constellation.Init("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
			// Accepts the connection Init has made; Dispose closes it again.
			device = listener.AcceptSocket();
		}

		public void Dispose()
		{
			constellation.ShutDown();
			device.Close();
			listener.Stop();
		}

		/// <summary>
		/// Builds a 31-byte frame: eight tick counts at bytes 6 to 21, four beacon IDs at 22 to 25,
		/// the compass in tenths of a degree at 26 and 27, and fixed bytes at both ends. A
		/// payloadLength other than 22 gives the damaged frame that DamagedFrameIsSkipped sends.
		/// </summary>
		static byte[] Frame(int[] ticks, int[] ids, int compassTenths, int payloadLength = 22)
		{
			byte[] frame = new byte[31];
			frame[0] = 0x5E;
			frame[1] = 0x02;
			frame[2] = 23;
			frame[4] = 0x80;
			frame[5] = (byte)payloadLength;
			for (int i = 0; i < 8; i++)
			{
				// High byte first: 3000 is sent as 0x0B then 0xB8.
				frame[6 + 2 * i] = (byte)(ticks[i] >> 8);
				frame[7 + 2 * i] = (byte)ticks[i];
			}
			for (int i = 0; i < 4; i++)
				frame[22 + i] = (byte)ids[i];
			frame[26] = (byte)(compassTenths >> 8);
			frame[27] = (byte)compassTenths;
			frame[29] = 0x5E;
			frame[30] = 0x0D;
			return frame;
		}

		/// <summary>Tick counts from the two receivers, 0.32 m apart across the heading, to beacons 1 and 2, in the slots of one pair.</summary>
		static int[] PoseTicks(double x, double y, double dir, bool secondPair)
		{
			int[] ticks = { NotMeasured, NotMeasured, NotMeasured, NotMeasured, NotMeasured, NotMeasured, NotMeasured, NotMeasured };
			double[][] beacons = { new[] { 0.0, 0 }, new[] { 3.0, 0 } };
			for (int receiver = 0; receiver < 2; receiver++)
			{
				// Receiver 0 sits 0.16 m left of the heading and receiver 1 0.16 m right, offset
				// along (-sin dir, cos dir).
				double side = receiver == 0 ? -0.16 : 0.16;
				for (int b = 0; b < 2; b++)
				{
					double dx = x + side * Math.Sin(dir) - beacons[b][0];
					double dy = y - side * Math.Cos(dir) - beacons[b][1];
					// The beacons hang 1.5 m above the receivers, so that height joins the
					// horizontal distance.
					double distance = Math.Sqrt(dx * dx + dy * dy + 1.5 * 1.5);
					// Receiver r writes its distances to beacons 1 and 2 into slots 4r and 4r+1,
					// shifted by 2 for the second pair. Going back, 3000 ticks give (3000 × 0.4 −
					// 310) × 314 / 1e6 = 0.27946 m, the distance SensorFrame expects.
					ticks[4 * receiver + (secondPair ? 2 : 0) + b] = (int)Math.Round((distance * 1e6 / 314 + 310) / 0.4);
				}
			}
			return ticks;
		}

		Reading Receive()
		{
			Reading reading;
			// If no reading arrives within 3 seconds, the assert fails and the test ends instead
			// of hanging.
			Assert.True(readings.TryTake(out reading, 3000));
			return reading;
		}

		[Fact]
		public void InitAndShutDown_ReportTheirServiceMessages()
		{
			// Dispose calls ShutDown once more, so a second call must also return without error.
			constellation.ShutDown();
			lock (services)
				Assert.Equal(new[] { "Connecting with Constellation", "Conneted with Constellation System", "DisConneted with Constellation" },
					services.FindAll(msg => !msg.StartsWith("Socket Info:")));

			// A program whose first Init is given a bad address has made no socket yet; ShutDown still ends cleanly.
			typeof(BelmeTec).GetField("clientSocket", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			// With clientSocket null, Init on an unusable host returns false, and the ShutDown
			// after it must not throw.
			Assert.False(constellation.Init("no address", 5050));
			constellation.ShutDown();
		}

		[Fact]
		public void LinkClosedByTheSystem_CountsAsLost()
		{
			device.Close();
			// The half second gives the client time to see the close before setTransponderID is
			// tried, which must then report failure.
			Thread.Sleep(500);
			Assert.False(constellation.setTransponderID(1, 2, 3, 4));
		}

		[Fact]
		public void SensorFrame_GivesDistancesCompassAndBeaconIds()
		{
			// Slot 1 is unmeasured and slot 7 holds 0x20FF; both come back as -1, while 3000
			// becomes 0.27946 m. These ticks give no pose fix.
			int[] ticks = { 3000, NotMeasured, 3000, 3000, 3000, 3000, 3000, 0x20FF };
			device.Send(Frame(ticks, new[] { 1, 2, 3, 4 }, 3600));
			Reading reading = Receive();
			Assert.Equal(0.27946, reading.Distances[0], 6);
			Assert.Equal(new[] { -1.0, -1.0 }, new[] { reading.Distances[1], reading.Distances[7] });
			Assert.Equal(360.0, reading.Compass);
			Assert.Equal(new[] { 1, 2, 3, 4 }, reading.Ids);
			Assert.False(reading.Fix);

			// A compass value of 0xFF10 comes back as -1 instead of a heading.
			device.Send(Frame(ticks, new[] { 1, 2, 3, 4 }, 0xFF10));
			Assert.Equal(-1.0, Receive().Compass);
		}

		[Fact]
		public void PoseEstimate_FromTheFirstPair_ElseTheSecond_ElseNone()
		{
			// Only the first pair is filled, with beacons 1 and 2 in ID slots 0 and 1; the pose
			// must come back within RoundedComparer's 0.005.
			device.Send(Frame(PoseTicks(1.5, -2, Math.PI / 2, false), new[] { 1, 2, 3, 4 }, 0));
			Reading first = Receive();
			Assert.True(first.Fix);
			Assert.Equal(new[] { 1.5, -2, Math.PI / 2 }, new[] { first.X, first.Y, first.Dir }, new RoundedComparer());

			// The first pair is unmeasured and IDs 7 and 8 have no positions, so the pose must
			// come from the second pair, whose IDs sit in slots 2 and 3.
			device.Send(Frame(PoseTicks(1, -1.5, 1.2, true), new[] { 7, 8, 1, 2 }, 0));
			Reading second = Receive();
			Assert.True(second.Fix);
			Assert.Equal(new[] { 1, -1.5, 1.2 }, new[] { second.X, second.Y, second.Dir }, new RoundedComparer());

			// Beacon 9 has no position, so the first pair cannot be used, and the second pair is
			// unmeasured.
			device.Send(Frame(PoseTicks(1.5, -2, Math.PI / 2, false), new[] { 1, 9, 3, 4 }, 0));
			Assert.False(Receive().Fix);
			int[] unmeasured = PoseTicks(1.5, -2, Math.PI / 2, false);
			// Slot 4 is receiver 1's distance to beacon 1 in the first pair; without it there is
			// no fix.
			unmeasured[4] = NotMeasured;
			device.Send(Frame(unmeasured, new[] { 1, 2, 3, 4 }, 0));
			Assert.False(Receive().Fix);
		}

		/// <summary>
		/// Values within 0.005 count as equal; GetHashCode returns one constant so hashing never
		/// separates two values that Equals matches.
		/// </summary>
		class RoundedComparer : IEqualityComparer<double>
		{
			public bool Equals(double a, double b) { return Math.Abs(a - b) < 0.005; }
			public int GetHashCode(double value) { return 0; }
		}

		[Fact]
		public void DamagedFrameIsSkipped_AndAFrameSplitAcrossReadsIsDecoded()
		{
			int[] ticks = { 3000, 3000, 3000, 3000, 3000, 3000, 3000, 3000 };
			// Length 21 instead of 22 marks this frame as damaged; only the good frame after it,
			// with IDs 6, may give a reading.
			byte[] damaged = Frame(ticks, new[] { 5, 5, 5, 5 }, 10, 21);
			byte[] good = Frame(ticks, new[] { 6, 6, 6, 6 }, 20);
			byte[] both = new byte[damaged.Length + good.Length];
			damaged.CopyTo(both, 0);
			good.CopyTo(both, damaged.Length);
			device.Send(both);
			Assert.Equal(6, Receive().Ids[0]);
			Reading extra;
			// No second reading within 300 ms shows that the damaged frame gave none.
			Assert.False(readings.TryTake(out extra, 300));

			byte[] split = Frame(ticks, new[] { 7, 7, 7, 7 }, 30);
			// The first 12 bytes go alone, with a pause so they arrive as a separate read, and the
			// rest follows.
			device.Send(split, 0, 12, SocketFlags.None);
			Thread.Sleep(100);
			device.Send(split, 12, split.Length - 12, SocketFlags.None);
			Assert.Equal(7, Receive().Ids[0]);
		}

		[Fact]
		public void SetTransponderID_SendsTheIdFrameWithItsCrc()
		{
			// SeqNo is static and may hold a value from an earlier test; zeroing it fixes the
			// bytes expected below.
			typeof(BelmeTec).GetField("SeqNo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
			Assert.True(constellation.setTransponderID(1, 2, 3, 4));
			byte[] sent = new byte[13];
			device.ReceiveTimeout = 3000;
			Assert.Equal(13, device.Receive(sent));
			// The four IDs appear in order at bytes 6 to 9 of the 13 sent.
			Assert.Equal("5E-02-05-00-50-04-01-02-03-04-93-5E-0D", BitConverter.ToString(sent));
			// An ID of 0 and an ID above 255 are both refused.
			Assert.False(constellation.setTransponderID(1, 2, 0, 4));
			Assert.False(constellation.setTransponderID(1, 256, 3, 4));
		}

		[Fact]
		public void Settings_RejectNonPositiveValuesAndOversizedBeaconTables()
		{
			// Doubling the first setting from the 314 in PoseTicks' formula doubles each distance:
			// 3000 ticks now give 2 × 0.27946 m. Each setting must be above zero.
			Assert.True(constellation.SetConstellaton(628, 0.32, 0.04));
			Assert.False(constellation.SetConstellaton(0, 0.32, 0.04));
			Assert.False(constellation.SetConstellaton(314, -0.32, 0.04));
			Assert.False(constellation.SetConstellaton(314, 0.32, 0));
			device.Send(Frame(new[] { 3000, 3000, 3000, 3000, 3000, 3000, 3000, 3000 }, new[] { 1, 2, 3, 4 }, 0));
			Assert.Equal(2 * 0.27946, Receive().Distances[0], 6);

			BelmeTec.ElveVioTransponderConfig tooMany = new BelmeTec.ElveVioTransponderConfig();
			// 129 entries are refused, while the constructor's 128 are accepted.
			tooMany.transponderSet = new BelmeTec.ElveVioTransponderPosition[129];
			Assert.False(constellation.SetTransponder(tooMany));
		}
	}
}
