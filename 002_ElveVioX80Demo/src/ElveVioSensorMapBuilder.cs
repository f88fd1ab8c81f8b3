using System;

namespace ElveVio.SensorMapBuilder
{
	/// <summary>
	/// Builds a polar obstacle map around the robot from its IR and ultrasonic range readings and hands it
	/// to the registered callback on every UpdateSensorInfo.
	/// The map has BinNum bins of 10 degrees in world bearings around the robot: bin i covers the bearings
	/// from -180 + 10i to -170 + 10i degrees off world +X, counter-clockwise positive. A reading closer than
	/// its sensor's DisTag marks its bin in Polar_Bin_Map and adds the sensor's Weight to Polar_Value_Map.
	/// Each sensor is configured by:
	///   OffsetX, OffsetY - its place on the robot in metres, X forward and Y to the left of the centre;
	///   Angle - the direction it looks in, degrees counter-clockwise from the robot's forward;
	///   Weight - what one near reading adds to its bin's value;
	///   DisTag - the distance in centimetres below which a reading is an obstacle.
	/// Readings are in metres; a reading of 0 means no echo and marks nothing.
	/// </summary>
	public class ElveVioSensorMapBuilder
	{
		public const int BinNum = 36;
		const int MaxIrNum = 20;
		const int MaxUsNum = 6;

		public delegate void ElveVio_MapBuilderService_CALLBACK_FUNC(SensorMapData mapData);

		public class SensorConfig
		{
			public double OffsetX;
			public double OffsetY;
			public double Angle;
			public double Weight;
			public int DisTag;
		}

		public class ConfigData
		{
			public int IrNum;
			public int UsNUm;
			public SensorConfig[] IrConfigData = NewSensorConfigs(MaxIrNum);
			public SensorConfig[] UsConfigData = NewSensorConfigs(MaxUsNum);
		}

		public class SensorData
		{
			public double[] IrDis = new double[MaxIrNum];
			public double[] UsDis = new double[MaxUsNum];
		}

		/// <summary>The robot's pose in the world: metres, and the heading in radians off +X.</summary>
		public class RobotPosition
		{
			public double robotX;
			public double robotY;
			public double robotDir;
		}

		public class SensorMapData
		{
			public int[] Polar_Bin_Map = new int[BinNum];
			public double[] Polar_Value_Map = new double[BinNum];
		}

		private ElveVio_MapBuilderService_CALLBACK_FUNC mapCallback = null;
		private ConfigData sensorConfig = new ConfigData();
		private RobotPosition robotPosition = new RobotPosition();

		private static SensorConfig[] NewSensorConfigs(int count)
		{
			SensorConfig[] configs = new SensorConfig[count];
			for (int i = 0; i < count; i++)
				configs[i] = new SensorConfig();
			return configs;
		}

		public void RegisterSensorMapCallback(ElveVio_MapBuilderService_CALLBACK_FUNC func)
		{
			mapCallback = func;
		}

		public void DeregisterSensorMapCallback()
		{
			mapCallback = null;
		}

		public void ConfigSensor(ConfigData configData)
		{
			sensorConfig = configData;
		}

		public void PreSetPosition(RobotPosition position)
		{
			robotPosition = position;
		}

		public void UpdateSensorInfo(SensorData sensorData, RobotPosition position)
		{
			robotPosition = position;
			SensorMapData mapData = new SensorMapData();
			// Only the configured sensors count; the form sets IrNum from the file even when it did not fill the entries.
			for (int i = 0; i < Math.Min(sensorConfig.IrNum, MaxIrNum); i++)
				AddReading(mapData, sensorConfig.IrConfigData[i], sensorData.IrDis[i]);
			for (int i = 0; i < Math.Min(sensorConfig.UsNUm, MaxUsNum); i++)
				AddReading(mapData, sensorConfig.UsConfigData[i], sensorData.UsDis[i]);
			if (mapCallback != null)
				mapCallback(mapData);
		}

		private void AddReading(SensorMapData mapData, SensorConfig sensor, double distance)
		{
			if (distance <= 0 || distance * 100 >= sensor.DisTag)
				return;
			// The obstacle in the robot's frame, then turned by the heading into world axes.
			double angle = sensor.Angle * Math.PI / 180;
			double x = sensor.OffsetX + distance * Math.Cos(angle);
			double y = sensor.OffsetY + distance * Math.Sin(angle);
			double cos = Math.Cos(robotPosition.robotDir);
			double sin = Math.Sin(robotPosition.robotDir);
			double bearing = Math.Atan2(x * sin + y * cos, x * cos - y * sin);
			int bin = (int)((bearing + Math.PI) / (2 * Math.PI) * BinNum) % BinNum;
			mapData.Polar_Bin_Map[bin] = 1;
			mapData.Polar_Value_Map[bin] += sensor.Weight;
		}
	}
}
