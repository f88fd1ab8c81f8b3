/*
 * Each test feeds the builder a single front-sonar distance and a heading, captures the bin array
 * its registered callback delivers, and checks which bin indices are nonzero. The configuration is
 * read from a running form, so the expected bins depend on the form's settings.
 */
using System;
using System.Linq;
using ElveVio.SensorMapBuilder;
using Xunit;

namespace ElveVio.Tests
{
	/// <summary>The sensor map builder as the form configures it from UsSensorConfig.xml (front sonar: slot 1, 0 degrees, 50 cm).</summary>
	public class SensorMapBuilderTests
	{
		static int[] Map(ElveVioSensorMapBuilder.ConfigData config, double frontSonar, double heading)
		{
			ElveVioSensorMapBuilder builder = new ElveVioSensorMapBuilder();
			int[] bins = null;
			// The callback is the only place bins is set, so it is registered before the update;
			// if it never fires, Map returns null.
			builder.RegisterSensorMapCallback(delegate(ElveVioSensorMapBuilder.SensorMapData map) { bins = map.Polar_Bin_Map; });
			builder.ConfigSensor(config);
			ElveVioSensorMapBuilder.SensorData data = new ElveVioSensorMapBuilder.SensorData();
			// Only slot 1 gets a distance; every other slot keeps its default.
			data.UsDis[1] = frontSonar;
			ElveVioSensorMapBuilder.RobotPosition position = new ElveVioSensorMapBuilder.RobotPosition();
			position.robotDir = heading;
			builder.UpdateSensorInfo(data, position);
			return bins;
		}

		static ElveVioSensorMapBuilder.ConfigData FormConfig()
		{
			using (RunningForm run = new RunningForm())
				return run.Get<ElveVioSensorMapBuilder.ConfigData>("sensorMapConfig");
		}

		[Fact]
		public void NearReading_MarksTheBinOfItsWorldBearing()
		{
			ElveVioSensorMapBuilder.ConfigData config = FormConfig();
			Assert.Equal(new[] { 18 }, Marked(Map(config, 0.3, 0)));
			Assert.Equal(new[] { 27 }, Marked(Map(config, 0.3, Math.PI / 2)));
			Assert.Equal(new[] { 4 }, Marked(Map(config, 0.3, -2.4)));
		}

		[Fact]
		public void FarOrMissingReadings_AndSensorsBeyondTheCount_MarkNothing()
		{
			ElveVioSensorMapBuilder.ConfigData config = FormConfig();
			Assert.Empty(Marked(Map(config, 0.5, 0)));
			Assert.Empty(Marked(Map(config, 0, 0)));
			// With the count cut to 1, the same near reading in slot 1 must mark nothing.
			config.UsNUm = 1;
			Assert.Empty(Marked(Map(config, 0.3, 0)));
		}

		static int[] Marked(int[] bins)
		{
			// Returns the indices of nonzero bins in ascending order, so an empty map gives an
			// empty array.
			return Enumerable.Range(0, bins.Length).Where(i => bins[i] != 0).ToArray();
		}
	}
}
