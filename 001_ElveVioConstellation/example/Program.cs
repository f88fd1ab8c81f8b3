using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace ElveVio.Constellation.Example
{
	/// <summary>
	/// Connects to the positioning system, prints what its callbacks give for a while, then shuts down.
	/// Usage: ConstellationExample address port beaconFile id1 id2 id3 id4 [seconds]
	/// The beacon file holds one beacon per line: "id x y z", in metres.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 7)
			{
				Console.WriteLine("usage: ConstellationExample address port beaconFile id1 id2 id3 id4 [seconds]");
				return 1;
			}
			BelmeTec constellation = new BelmeTec();
			string lastServiceMsg = null;
			// The receive loop reports every idle read timeout, so a message is printed only when it changes.
			constellation.RegisterConstellationServiceCallback(delegate(string msg)
			{
				if (msg != lastServiceMsg)
					Console.WriteLine("service: " + msg);
				lastServiceMsg = msg;
			});
			constellation.RegisterConstellationDataCallback(delegate(BelmeTec.BelmeTecCommMsg msg)
			{
				Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
					"data: dataFlag {0} x {1:0.000} y {2:0.000} dir {3:0.0} compass {4:0.0} ids {5} distances {6}",
					msg.dataFlag, msg.gpsX, msg.gpsY, msg.gpsDir * 180 / Math.PI, msg.gpsCompass,
					string.Join(",", msg.transponderID), string.Join(",", Array.ConvertAll(msg.sensorDistance, d => d.ToString("0.000", CultureInfo.InvariantCulture)))));
			});

			constellation.SetConstellaton(314, 0.32, 0.04);
			BelmeTec.ElveVioTransponderConfig beacons = new BelmeTec.ElveVioTransponderConfig();
			// Only the beacons in the file are in the table; any other ID gives no fix.
			beacons.transponderSet = new BelmeTec.ElveVioTransponderPosition[128];
			foreach (string line in File.ReadAllLines(args[2]))
			{
				string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if (fields.Length < 4)
					continue;
				BelmeTec.ElveVioTransponderPosition beacon = new BelmeTec.ElveVioTransponderPosition();
				beacon.PosX = double.Parse(fields[1], CultureInfo.InvariantCulture);
				beacon.PosY = double.Parse(fields[2], CultureInfo.InvariantCulture);
				beacon.PosZ = double.Parse(fields[3], CultureInfo.InvariantCulture);
				beacons.transponderSet[int.Parse(fields[0])] = beacon;
			}
			constellation.SetTransponder(beacons);

			if (!constellation.Init(args[0], int.Parse(args[1])))
				return 1;
			Console.WriteLine("setTransponderID: " + constellation.setTransponderID(int.Parse(args[3]), int.Parse(args[4]), int.Parse(args[5]), int.Parse(args[6])));
			Thread.Sleep((args.Length > 7 ? int.Parse(args[7]) : 3) * 1000);
			constellation.ShutDown();
			return 0;
		}
	}
}
