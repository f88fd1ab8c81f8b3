using System;
using System.Data;

namespace ElveVio.X80Demo
{
	/// <summary>
	/// A DataTable whose rows are created as TRow, so that NewRow and Rows[i] can be cast to the typed row.
	/// Columns are given as name, type pairs.
	/// </summary>
	public class TypedDataTable<TRow> : DataTable where TRow : DataRow
	{
		public TypedDataTable(string tableName, params object[] columns) : base(tableName)
		{
			for (int i = 0; i < columns.Length; i += 2)
				Columns.Add((string)columns[i], (Type)columns[i + 1]);
		}

		public int Count { get { return Rows.Count; } }

		protected override Type GetRowType()
		{
			return typeof(TRow);
		}

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return (DataRow)Activator.CreateInstance(typeof(TRow), builder);
		}
	}

	/// <summary>
	/// Placement of one range sensor on the robot, as the sensor map builder takes it; the values are
	/// strings in the XML file and the form parses them.
	/// </summary>
	public class SensorConfigRow : DataRow
	{
		public SensorConfigRow(DataRowBuilder builder) : base(builder) { }

		public string OffsetX { get { return (string)this["OffsetX"]; } set { this["OffsetX"] = value; } }
		public string OffsetY { get { return (string)this["OffsetY"]; } set { this["OffsetY"] = value; } }
		public string Angle { get { return (string)this["Angle"]; } set { this["Angle"] = value; } }
		public string Weight { get { return (string)this["Weight"]; } set { this["Weight"] = value; } }
		public string DisTag { get { return (string)this["DisTag"]; } set { this["DisTag"] = value; } }

		internal static readonly object[] ColumnTypes = { "OffsetX", typeof(string), "OffsetY", typeof(string), "Angle", typeof(string),
			"Weight", typeof(string), "DisTag", typeof(string) };
	}

	/// <summary>IR ranger placements, read from IrSensorConfig.xml.</summary>
	public class IrSensorConfigSet : DataSet
	{
		public IrSensorConfigSet()
		{
			DataSetName = "IrSensorConfigSet";
			Tables.Add(DataTableIrSensor);
		}

		public TypedDataTable<DataTableIrSensorRow> DataTableIrSensor { get; } = new TypedDataTable<DataTableIrSensorRow>("DataTableIrSensor", SensorConfigRow.ColumnTypes);

		public class DataTableIrSensorRow : SensorConfigRow
		{
			public DataTableIrSensorRow(DataRowBuilder builder) : base(builder) { }
		}
	}

	/// <summary>Ultrasonic sensor placements, read from UsSensorConfig.xml.</summary>
	public class UsSensorConfigSet : DataSet
	{
		public UsSensorConfigSet()
		{
			DataSetName = "UsSensorConfigSet";
			Tables.Add(DataTableUsSensor);
		}

		public TypedDataTable<DataTableUsSensorRow> DataTableUsSensor { get; } = new TypedDataTable<DataTableUsSensorRow>("DataTableUsSensor", SensorConfigRow.ColumnTypes);

		public class DataTableUsSensorRow : SensorConfigRow
		{
			public DataTableUsSensorRow(DataRowBuilder builder) : base(builder) { }
		}
	}

	/// <summary>Head servo limits and initial positions (pulse widths), read from servoconfig.xml: row 0 tilt, row 1 pan.</summary>
	public class DataSetServoConfig : DataSet
	{
		public DataSetServoConfig()
		{
			DataSetName = "DataSetServoConfig";
			Tables.Add(ServoConfigDataTable);
		}

		public TypedDataTable<ServoConfigDataTableRow> ServoConfigDataTable { get; } = new TypedDataTable<ServoConfigDataTableRow>("ServoConfigDataTable",
			"Min", typeof(int), "Ini", typeof(int), "Max", typeof(int));

		public class ServoConfigDataTableRow : DataRow
		{
			public ServoConfigDataTableRow(DataRowBuilder builder) : base(builder) { }

			public int Min { get { return (int)this["Min"]; } set { this["Min"] = value; } }
			public int Ini { get { return (int)this["Ini"]; } set { this["Ini"] = value; } }
			public int Max { get { return (int)this["Max"]; } set { this["Max"] = value; } }
		}
	}

	/// <summary>
	/// The points of a path, one row per target; the columns are in the order SendP2PGoCmd reads the grid's
	/// cells. Angles are in degrees, speeds in m/s, distances in metres, times in seconds.
	/// </summary>
	public class PointSet : DataSet
	{
		public PointSet()
		{
			DataSetName = "PointSet";
			Tables.Add(PointConfigTable);
			// The form adds the rows itself. With an add-row line, Mono's DataGridView loses the first row added
			// to an empty table, so the grid gets none.
			PointConfigTable.DefaultView.AllowNew = false;
		}

		public PointConfigTableDataTable PointConfigTable { get; } = new PointConfigTableDataTable();

		public class PointConfigTableDataTable : TypedDataTable<PointConfigTableRow>
		{
			public PointConfigTableDataTable() : base("PointConfigTable",
				"TargetX", typeof(double), "TargetY", typeof(double), "TargetDir", typeof(double), "StopTime", typeof(int),
				"ForwardSpeed", typeof(double), "Forgetable", typeof(bool), "NonStop", typeof(bool), "FinalPosture", typeof(bool),
				"TargetTime", typeof(int), "TargetTolerance", typeof(double), "MaxTurnSpeed", typeof(double), "CAEnable", typeof(bool),
				"ReverseDrive", typeof(bool), "TargetDirTolerance", typeof(double))
			{
			}

			public void AddPointConfigTableRow(PointConfigTableRow row)
			{
				Rows.Add(row);
			}
		}

		public class PointConfigTableRow : DataRow
		{
			public PointConfigTableRow(DataRowBuilder builder) : base(builder) { }

			public double TargetX { get { return (double)this["TargetX"]; } set { this["TargetX"] = value; } }
			public double TargetY { get { return (double)this["TargetY"]; } set { this["TargetY"] = value; } }
			public double TargetDir { get { return (double)this["TargetDir"]; } set { this["TargetDir"] = value; } }
			public int StopTime { get { return (int)this["StopTime"]; } set { this["StopTime"] = value; } }
			public double ForwardSpeed { get { return (double)this["ForwardSpeed"]; } set { this["ForwardSpeed"] = value; } }
			public bool Forgetable { get { return (bool)this["Forgetable"]; } set { this["Forgetable"] = value; } }
			public bool NonStop { get { return (bool)this["NonStop"]; } set { this["NonStop"] = value; } }
			public bool FinalPosture { get { return (bool)this["FinalPosture"]; } set { this["FinalPosture"] = value; } }
			public int TargetTime { get { return (int)this["TargetTime"]; } set { this["TargetTime"] = value; } }
			public double TargetTolerance { get { return (double)this["TargetTolerance"]; } set { this["TargetTolerance"] = value; } }
			public double MaxTurnSpeed { get { return (double)this["MaxTurnSpeed"]; } set { this["MaxTurnSpeed"] = value; } }
			public bool CAEnable { get { return (bool)this["CAEnable"]; } set { this["CAEnable"] = value; } }
			public bool ReverseDrive { get { return (bool)this["ReverseDrive"]; } set { this["ReverseDrive"] = value; } }
			public double TargetDirTolerance { get { return (double)this["TargetDirTolerance"]; } set { this["TargetDirTolerance"] = value; } }
		}
	}
}
