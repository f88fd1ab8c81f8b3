/*
 * Runs the demo's main window for a two-wheel robot reached through the motionControl ActiveX
 * control. Sensor events fill labels and a shared SensorData, and motor events feed wheel-encoder
 * odometry and the heat and stuck monitors. Odometry in robotPosition is the hub: a timer copies
 * it into the sensor map builder, whose callback draws the polar map and forwards it, with the
 * pose, to the point-to-point drive library. That library calls back with wheel commands, which
 * ExeP2PCmd filters through the protection flags before sending them to the motors. Path tasks
 * come from the grid-bound point table, and tmrControl steps through its rows or, in wander mode,
 * keeps issuing a point ahead; the direction buttons, a DirectInput joystick and the head servo
 * controls drive the hardware directly.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ElveVio.SensorMapBuilder;
using ElveVio.P2PSpeedDrive;
using Microsoft.DirectX.DirectInput;

namespace ElveVio.X80Demo
{
	public partial class SelroLiaForm : Form
	{

		/// <summary>
		/// The first attached game controller found by InitDirectInput; it stays null when none is
		/// attached, and GetData then returns at once.
		/// </summary>
		private Device applicationDevice = null;
		/// <summary>
		/// Latest joystick reading, written by GetData after each poll and read by UpdateControl in
		/// the same timer tick.
		/// </summary>
		public static JoystickState state = new JoystickState();

		#region global variables
		//joy stick control
		private bool driveCheck = false;
		/// <summary>
		/// Both flags are rewritten from joystick buttons on every poll: driveCheck is false while
		/// button 0 is held, and joyStickCA is false while button 1 is held; RobotDrive reads them.
		/// </summary>
		private bool joyStickCA = true;

		//path control
		private double MapRatio = 35;
		/// <summary>
		/// Screen origin of the map in pixels; the load handler moves it to the centre of
		/// pictureBoxMap, 465 by 225 for its 930 by 450 size, before anything is drawn.
		/// </summary>
		private int MapX0 = 50;
		private int MapY0 = 50;
		/// <summary>
		/// Pixels per inch used by every metre-to-pixel conversion. drawMap replaces these with the
		/// DPI of its Graphics, so it must run before drawPath, drawRobot or a map click converts
		/// anything. A world distance d maps to d / MapRatio * dpi / 0.0254 pixels: at ratio 35 and
		/// 96 dpi, 0.889 m is 96 pixels.
		/// </summary>
		double HRes = 96;
		double VRes = 96;
		/// <summary>
		/// Row count of the running task and the index of the row last sent; tmrControl advances
		/// the index when the drive reports CMD_END.
		/// </summary>
		int P2PTaskPointNum = 0;
		int P2PTaskPointCnt = 0;
		/// <summary>
		/// Only when true does tmrControl step to later rows; a one-row task or the joystick drive
		/// leaves it false.
		/// </summary>
		bool MultiPointsTask = false;
		/// <summary>
		/// The editable path bound to the point grid and read by drawPath. The joystick and wander
		/// drives build their own PointSet instead, so this one keeps the loaded or clicked points.
		/// </summary>
		PointSet pointSet = new PointSet();
		/// <summary>
		/// Chosen through the task combo box; the default matches the combo's initial text.
		/// </summary>
		P2PTaskType _p2pTaskType = P2PTaskType.P2PTask;


		//motion sensor
		public class ServoConfigSet
		{
			
			/// <summary>
			/// Servo pulse limits and start position; the load handler overwrites them from
			/// servoconfig.xml.
			/// </summary>
			public int Min = 500;
			public int Ini = 1500;
			public int Max = 2500;

            public ServoConfigSet()
			{
				
			}
		}
		/// <summary>
		/// Per-motor feedback and the protection state that StuckHeatDetect derives from it on
		/// every motor sensor event.
		/// </summary>
		public class MotorState
		{
			public int encoderPos = 0;
			public int encoderSpeed = 0;
			public double current = 0;
			public double heatUpAcc = 0;
			public double stuckSpeedRatio = 0;
			public int stuckLevel = 0;
			public bool heatUpProtect = false;
			public bool stuckProtect = false;
		}
		/// <summary>
		/// Left and right feedback, overwritten by each motor sensor event and then read by
		/// StuckHeatDetect and ExeP2PCmd.
		/// </summary>
		MotorState leftMotor = new MotorState();
		MotorState rightMotor = new MotorState();
		/// <summary>
		/// While true, the next encoderGps call only records the encoder counts, so odometry starts
		/// from a zero step; btnPosReset sets it again.
		/// </summary>
		bool firstCal = true;
		int preLeftWheelPos = 0;
		int preRightWheelPos = 0;

		/// <summary>
		/// Passed for the four channels after the two drive wheels in every all-channel motor and
		/// servo call.
		/// </summary>
		const short NOCONTROL = -32767;
		/// <summary>
		/// Bounds, in the units of ForwardSpeed, applied to the joystick and wander targets.
		/// </summary>
		const double MAXSPEED = 1.0;
		const double MINSPEED = 0.15;
		/// <summary>
		/// Joystick PWM outside the small deadband is pushed out by this amount, so even a slight
		/// stick deflection commands 8000 or more away from the stop value.
		/// </summary>
		const int MINPWM = 8000;
		/// <summary>
		/// Encoder counts run from 0 to ENCODERFULLRANGE and wrap; encoderGps reads a step bigger
		/// than half the range as a wrap. The half value also serves as the PWM stop command,
		/// 16384.
		/// </summary>
		const int ENCODERHALFRANGE = 16384;
		const int ENCODERFULLRANGE = 32767;
	 

	 //chasis
		const double STARGAZEROFFSETX = 0.13;
		const double STARGAZEROFFSETY = 0.0;
		/// <summary>
		/// Heat and stuck thresholds for StuckHeatDetect, compared with the currents the motor
		/// event computes by dividing the raw reading by 728.
		/// </summary>
		const double MotorHeatCurrentTH = 0.7;
		const int MotorHeatAccTH = 90;
		const double StuckCurrentTH = 0.7;
		const int MaxStuckLevel = 30;
		/// <summary>
		/// A stuck level above 18 turns stuck protection on and one below 10 turns it off, so the
		/// flag does not flicker near one threshold. Each high-ratio event adds 6 and every other
		/// event takes 1.
		/// </summary>
		const int StuckLevelTH = 18;
		const int StuckLevelUpStep = 6;
		const int StuckLevelDownStep = 1;
		const int StuckLevelResetTH = 10;

		//multimedia
		const int SetChargeTimer = 7200;
		const int BatteryTemperatureLM = 1200; //Battery temperature limit
		/// <summary>
		/// Head servo rows expected in servoconfig.xml: index 0 is tilt and index 1 is pan.
		/// </summary>
		const int ServoNum = 2;
		
		//P2P Drive
		ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive p2pDrive = new ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive();
		ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder sensorMapBuilder = new ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder();

        /// <summary>
        /// The drive library and the map builder each take their own position type, so odometry is
        /// kept in robotPosition and copied into robotMapPosition before each map update.
        /// </summary>
        private ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.RobotPosition robotPosition = new ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.RobotPosition();
        private ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder.RobotPosition robotMapPosition = new ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder.RobotPosition();
        /// <summary>
        /// Wheel geometry set in the constructor; the rotate, distance and odometry code all read
        /// it, so a change here alters every conversion between ticks and metres.
        /// </summary>
        private ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.RobotInfo robotInfo = new ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.RobotInfo();


		//Sensor Map

		IrSensorConfigSet irSensorConfigSet = new IrSensorConfigSet();
		/// <summary>
		/// Sensor placements read from the two XML files in the constructor and handed to the map
		/// builder at load.
		/// </summary>
		ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder.ConfigData sensorMapConfig = new ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder.ConfigData();
		private static int irNum = 0;

		UsSensorConfigSet usSensorConfigSet = new UsSensorConfigSet();
		private static int usNum = 0;

        /// <summary>
        /// Latest ranges in metres: three ultrasonic and IR slot 0 from the standard event, IR
        /// slots 1 to 6 from the custom event; the map timer sends the whole set to the builder.
        /// </summary>
        private ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder.SensorData sensorData = new ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder.SensorData();

        /// <summary>
        /// Last drive status from the callback. SendP2PGoCmd sets it to CMD_Start, so a CMD_END
        /// left over from the previous row cannot make tmrControl skip the new one.
        /// </summary>
        private ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.P2PServiceStatus robotP2PStatus;

        /// <summary>
        /// Holds the latest polar bins, passed to the drive with the pose both after each map
        /// update and on each tmrP2PUpdate tick.
        /// </summary>
        private ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.SensorMapData sendMapData = new ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.SensorMapData();

        #endregion


		#region Servo Control
		DataSetServoConfig _servoConfig = new DataSetServoConfig();
		/// <summary>
		/// Twelve slots, of which the load handler fills only entries 0 and 1, and only when the
		/// file has exactly ServoNum rows; the head buttons test entry 0 for null.
		/// </summary>
		private ServoConfigSet[] servoConfigSet = new ServoConfigSet[ServoNum * 6];
		/// <summary>
		/// Position in the scripted head sequence; tmrServoDemo advances it every 2000 ms.
		/// </summary>
		int ServoDemoStep = 0;
		#endregion

		/// <summary>
		/// Task kinds; the combo box selects P2PTask, PatrolTask or WanderTask, and ChargeTask is
		/// only tested in tmrControl.
		/// </summary>
		public enum P2PTaskType
		{
			P2PTask = 1 ,
			PatrolTask = 2,
			ChargeTask = 3,
			WanderTask = 4,
		}

		#region constructor
		/// <summary>
		/// Sets the wheel geometry on the drive first, zeros both poses, then loads the IR and
		/// ultrasonic placement tables from the working directory into sensorMapConfig. A missing
		/// file shows a message and construction continues. A table with more than 20 IR or 6
		/// ultrasonic rows has none of its rows copied, while the count is still stored.
		/// </summary>
		public SelroLiaForm()
		{
			InitializeComponent();
			// One wheel turn is 1200 ticks and the circumference is 2 * pi * 0.0825 = 0.518 m, so
			// one tick is about 0.43 mm.
			robotInfo.MotorDir = 1;
			robotInfo.OneCircleCount = 1200;
			robotInfo.WheelRadius = 0.0825;
			robotInfo.WheelDis = 0.2600;
            p2pDrive.SetRobotInfo(robotInfo);

            robotPosition.robotX = 0.0;
            robotPosition.robotY = 0.0;
            robotPosition.robotDir = 0.0f;
            robotMapPosition.robotX = 0.0;
            robotMapPosition.robotY = 0.0;
            robotMapPosition.robotDir = 0.0f;

			string appPath = System.Environment.CurrentDirectory;
			try
			{
				irSensorConfigSet.ReadXml(appPath + "\\IrSensorConfig.xml");
			}
			catch
			{
				MessageBox.Show("Unable to find IR Ranger Sensor configure file");
			}
			irNum = irSensorConfigSet.DataTableIrSensor.Count;
			sensorMapConfig.IrNum = irNum;

			if (irNum <= 20)
			{
				for (int i = 0; i < irNum; i++)
				{
					IrSensorConfigSet.DataTableIrSensorRow irRow = (IrSensorConfigSet.DataTableIrSensorRow)irSensorConfigSet.DataTableIrSensor.Rows[i];

					// The text columns are parsed with the current culture, and a value that does
					// not parse throws out of the constructor.
					sensorMapConfig.IrConfigData[i].OffsetX = double.Parse(irRow.OffsetX);
					sensorMapConfig.IrConfigData[i].OffsetY = double.Parse(irRow.OffsetY);
					sensorMapConfig.IrConfigData[i].Angle = double.Parse(irRow.Angle);
					sensorMapConfig.IrConfigData[i].Weight = double.Parse(irRow.Weight);
					sensorMapConfig.IrConfigData[i].DisTag = int.Parse(irRow.DisTag);
				}
			}

			try
			{
				usSensorConfigSet.ReadXml(appPath + "\\UsSensorConfig.xml");
			}
			catch
			{
				MessageBox.Show("Unable to find Ultrasonic Sensor configure file");
			}
			usNum = usSensorConfigSet.DataTableUsSensor.Count;
			sensorMapConfig.UsNUm = usNum;

			if (usNum <= 6)
			{
				for (int i = 0; i < usNum; i++)
				{
					UsSensorConfigSet.DataTableUsSensorRow usRow = (UsSensorConfigSet.DataTableUsSensorRow)usSensorConfigSet.DataTableUsSensor.Rows[i];

					sensorMapConfig.UsConfigData[i].OffsetX = double.Parse(usRow.OffsetX);
					sensorMapConfig.UsConfigData[i].OffsetY = double.Parse(usRow.OffsetY);
					sensorMapConfig.UsConfigData[i].Angle = double.Parse(usRow.Angle);
					sensorMapConfig.UsConfigData[i].Weight = double.Parse(usRow.Weight);
					sensorMapConfig.UsConfigData[i].DisTag = int.Parse(usRow.DisTag);
				}
			}

		}
		#endregion

		/// <summary>
		/// Order matters here: the robot is connected first, both library callbacks are registered
		/// before the map builder is configured and its timer started, drawMap runs before
		/// drawRobot and drawPath so they use its DPI, and the joystick poll starts only if a
		/// device was found.
		/// </summary>
		private void SelroLiaForm_Load(object sender, EventArgs e)
		{
			this.motionControl.connectRobot("motion");
			tmrImage.Enabled = true;
			p2pDrive.RegisterP2PDriveCmdCallback(new ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.ElveVio_P2PDrive_Command_CALLBACK_FUNC(UpdateP2PCmd));
			sensorMapBuilder.RegisterSensorMapCallback(new ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder.ElveVio_MapBuilderService_CALLBACK_FUNC(UpdateSensorMap));
			sensorMapBuilder.ConfigSensor(sensorMapConfig);
			sensorMapBuilder.PreSetPosition(robotMapPosition);
			tmrSensorMapBuilder.Enabled = true;

			// Seeds the grid with one point a metre behind the start, driven in reverse and turned
			// to its final heading.
			PointSet.PointConfigTableRow row = (PointSet.PointConfigTableRow)pointSet.PointConfigTable.NewRow();
			row.TargetX = -1;
			row.TargetY = 0;
			row.TargetDir = 0;
			row.ForwardSpeed = 0.3;
			row.CAEnable = false;
			row.FinalPosture = true;
			row.Forgetable = false;
			row.MaxTurnSpeed = 35;
			row.NonStop = false;
			row.ReverseDrive = true;
			row.StopTime = 0;
			row.TargetTime = 200;
			row.TargetTolerance = 0.1;
			row.TargetDirTolerance = 15;		
			pointSet.PointConfigTable.AddPointConfigTableRow(row);		
			dataGridViewPointConfig.DataSource = pointSet.PointConfigTable;

			// Splits the grid width, less the row header, evenly across all columns.
			int columnNum = dataGridViewPointConfig.ColumnCount;
			for (int i = 0; i < columnNum; i++)
			{
				dataGridViewPointConfig.Columns[i].Width = (dataGridViewPointConfig.Width - dataGridViewPointConfig.RowHeadersWidth) / columnNum;
			}

			txtMapRatio.Text = MapRatio.ToString();
			MapX0 = pictureBoxMap.Width / 2;
			MapY0 = pictureBoxMap.Height / 2;
			txtMapX0.Text = MapX0.ToString();
			txtMapY0.Text = MapY0.ToString();
			drawMap();
			drawRobot();
			drawPath();
			if (InitDirectInput())
				this.tmrJoyStickPoll.Start();

			tmrP2PUpdate.Enabled = true;


			
			string appPath = System.Environment.CurrentDirectory;
			try
			{
				_servoConfig.ReadXml(appPath + "\\servoconfig.xml");
			}
			catch
			{
				MessageBox.Show("Unable to find servo configure file");
			}

			// Servo settings apply only when the file has exactly two rows; otherwise the sliders
			// keep their designer ranges and the head is not moved.
			int servoConfigCount = _servoConfig.ServoConfigDataTable.Count;
			if (servoConfigCount == ServoNum)
			{
				for (int i = 0; i < ServoNum; i++)
				{
					DataSetServoConfig.ServoConfigDataTableRow spdRow = (DataSetServoConfig.ServoConfigDataTableRow)_servoConfig.ServoConfigDataTable.Rows[i];
					servoConfigSet[i] = new ServoConfigSet();
					servoConfigSet[i].Ini = spdRow.Ini;
					// Min and Max are stored one step wider than configured, so 500 to 2500
					// becomes 499 to 2501, and these become the slider bounds.
					servoConfigSet[i].Min = spdRow.Min - 1;
					servoConfigSet[i].Max = spdRow.Max + 1;					
				}
				trackBarHeadPan.Maximum = servoConfigSet[1].Max;
				trackBarHeadPan.Minimum = servoConfigSet[1].Min;
				trackBarHeadPan.Value = servoConfigSet[1].Ini;

				trackBarHeadTilt.Maximum = servoConfigSet[0].Max;
				trackBarHeadTilt.Minimum = servoConfigSet[0].Min;
				trackBarHeadTilt.Value = servoConfigSet[0].Ini;

				// Moves tilt and pan to their start values over 1000 ms; the pan argument comes
				// from index 1.
				motionControl.ServoTimeCtrAll((short)servoConfigSet[0].Ini, (short)servoConfigSet[1].Ini, NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1000);
			}
		}

		/// <summary>
		/// Removes the two callbacks registered in the load handler.
		/// </summary>
		private void SelroLiaForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			p2pDrive.DeregisterP2PDriveCmdCallback();
			sensorMapBuilder.DeregisterSensorMapCallback();
		}

		#region motion control sensor message when receive a message
		/// <summary>
		/// Sonar readings divided by 100 give the metres shown. The battery readings are scaled
		/// from 0..4095 to 9 V and 24 V full scale, so 2048 on the first reads 4.50 V.
		/// </summary>
		private void motionControl_StandardSensorEvent(object sender, EventArgs e)
		{			
			sensorData.UsDis[0] = motionControl.GetSensorSonar1() / 100.0;
			sensorData.UsDis[1] = motionControl.GetSensorSonar2() / 100.0;
			sensorData.UsDis[2] = motionControl.GetSensorSonar3() / 100.0;
			lblUsDis1.Text = sensorData.UsDis[0] + "m";
			lblUsDis2.Text = sensorData.UsDis[1] + "m";
			lblUsDis3.Text = sensorData.UsDis[2] + "m";
			// IR slot 0 comes from this event; the other six come from the custom event.
			sensorData.IrDis[0] = AD2Dis((short)motionControl.GetSensorIRRange());			
			lblIRDis1.Text = sensorData.IrDis[0].ToString("0.00") + "m";
			lblBoardVol.Text = (motionControl.GetSensorBatteryAD1() / 4095.0 * 9).ToString("0.00") + "V";
			lblMotorVol.Text = (motionControl.GetSensorBatteryAD2() / 4095.0 * 24).ToString("0.00") + "V";
			lblLeftHumanAlarm.Text = motionControl.GetSensorHumanAlarm1().ToString();
			lblLeftHumanMotion.Text = motionControl.GetSensorHumanMotion1().ToString();
			lblRightHumanAlarm.Text = motionControl.GetSensorHumanAlarm2().ToString();
			lblRightHumanMotion.Text = motionControl.GetSensorHumanMotion2().ToString();
		}

		private void motionControl_CustomSensorEvent(object sender, EventArgs e)
		{
			sensorData.IrDis[1] = AD2Dis((short)motionControl.GetCustomAD3());
			sensorData.IrDis[2] = AD2Dis((short)motionControl.GetCustomAD4());
			sensorData.IrDis[3] = AD2Dis((short)motionControl.GetCustomAD5());
			sensorData.IrDis[4] = AD2Dis((short)motionControl.GetCustomAD6());
			sensorData.IrDis[5] = AD2Dis((short)motionControl.GetCustomAD7());
			sensorData.IrDis[6] = AD2Dis((short)motionControl.GetCustomAD8());
			lblIRDis2.Text = sensorData.IrDis[1].ToString("0.00") + "m";
			lblIRDis3.Text = sensorData.IrDis[2].ToString("0.00") + "m";
			lblIRDis4.Text = sensorData.IrDis[3].ToString("0.00") + "m";
			lblIRDis5.Text = sensorData.IrDis[4].ToString("0.00") + "m";
			lblIRDis6.Text = sensorData.IrDis[5].ToString("0.00") + "m";
			lblIRDis7.Text = sensorData.IrDis[6].ToString("0.00") + "m";
			// The digital inputs are shown as one signed number, for example 255 when the low
			// eight bits are set.
			short ioInput = motionControl.GetCustomDIN();
			lblInputIO.Text = ioInput.ToString();
		}

		/// <summary>
		/// Stores the feedback, hands the raw counts to robotPosition for encoderGps, and then runs
		/// StuckHeatDetect, which reads the currents and speeds set just above.
		/// </summary>
		private void motionControl_MotorSensorEvent(object sender, EventArgs e)
		{
			leftMotor.encoderPos = motionControl.GetEncoderPulse1();
			leftMotor.encoderSpeed = motionControl.GetEncoderSpeed1();
			leftMotor.current = motionControl.GetMotorCurrent1() / 728.0;
			rightMotor.encoderPos = motionControl.GetEncoderPulse2();
			rightMotor.encoderSpeed = motionControl.GetEncoderSpeed2();
			rightMotor.current = motionControl.GetMotorCurrent2() / 728.0;

			robotPosition.LeftWheelEncoderCnt = leftMotor.encoderPos;
			robotPosition.RightWheelEncoderCnt = rightMotor.encoderPos;
			lblLeftMotorEncoderPos.Text = leftMotor.encoderPos.ToString();
			lblRightMotorEncoderPos.Text = rightMotor.encoderPos.ToString();
			lblLeftMotorEncoderSpeed.Text = leftMotor.encoderSpeed.ToString();
			lblRightMotorEncoderSpeed.Text = rightMotor.encoderSpeed.ToString();
			lblLeftMotorCurrentFeedBack.Text = leftMotor.current.ToString("0.00") + "A";
			lblRightMotorCurrentFeedBack.Text = rightMotor.current.ToString("0.00") + "A";
			encoderGps();
			StuckHeatDetect();
		}
		#endregion

		#region control event
		/// <summary>
		/// Forward gives the wheels opposite signs, the same convention encoderGps follows when it
		/// negates the left distance: with MotorDir 1 and the scroll bar at 400, left gets -400 and
		/// right +400.
		/// </summary>
		private void btnForward_Click(object sender, EventArgs e)
		{
			
			// Unchecking the joystick box and suspending the path task keep either from sending
			// commands over this one.
			chkEnableJoystick.Checked = false;
			SendP2PStopCmd();
			tmrControl.Enabled = false;
			short gasLevel = (short)hScrollBar1.Value;
			motionControl.DcMotorVelocityNonTimeCtrAll((short)(-robotInfo.MotorDir * gasLevel), (short)(robotInfo.MotorDir * gasLevel), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL);				
		}

		/// <summary>
		/// Equal signs on both wheels spin the robot in place; turning right uses the negatives.
		/// </summary>
		private void btnTurnLeft_Click(object sender, EventArgs e)
		{
			chkEnableJoystick.Checked = false;
			SendP2PStopCmd();
			tmrControl.Enabled = false;
			
			short gasLevel = (short)hScrollBar1.Value;
			motionControl.DcMotorVelocityNonTimeCtrAll((short)(robotInfo.MotorDir * gasLevel), (short)(robotInfo.MotorDir * gasLevel), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL);				
		}
		private void btnBackward_Click(object sender, EventArgs e)
		{
			chkEnableJoystick.Checked = false;
			SendP2PStopCmd();
			tmrControl.Enabled = false;
			short gasLevel = (short)hScrollBar1.Value;			
			motionControl.DcMotorVelocityNonTimeCtrAll((short)(robotInfo.MotorDir * gasLevel), (short)(-robotInfo.MotorDir * gasLevel), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL);			
		}

		/// <summary>
		/// Stop cuts power on both motor channels rather than commanding zero speed.
		/// </summary>
		private void btnStop_Click(object sender, EventArgs e)
		{
			chkEnableJoystick.Checked = false;
			SendP2PStopCmd();
			tmrControl.Enabled = false;			
			motionControl.DisableDcMotor(0);
			motionControl.DisableDcMotor(1);
		}

		private void btnTurnRight_Click(object sender, EventArgs e)
		{
			chkEnableJoystick.Checked = false;
			SendP2PStopCmd();
			tmrControl.Enabled = false;
			
			short gasLevel = (short)hScrollBar1.Value;			
			motionControl.DcMotorVelocityNonTimeCtrAll((short)(-robotInfo.MotorDir * gasLevel), (short)(-robotInfo.MotorDir * gasLevel), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL);		
		}
		

		/// <summary>
		/// Toggles between sending open-loop PWM and stopping, with the button text holding the
		/// state. Values are centred on 16384, the stop value, within 0 to 32767, so the defaults
		/// 26384 and 6384 sit 10000 either side of stop. Text that does not parse sends stop to
		/// both wheels.
		/// </summary>
		private void btnSetDrivePower_Click(object sender, EventArgs e)
		{
			if (btnSetDrivePower.Text == "Go")
			{
				short leftWheelPower = 0;
				short rightWheelPower = 0;
				chkEnableJoystick.Checked = false;
				try
				{
					leftWheelPower = short.Parse(txtLeftDrivePower.Text);
					rightWheelPower = short.Parse(txtRightDrivePower.Text);
				}
				catch (Exception ex)
				{
					leftWheelPower = 16384;
					rightWheelPower = 16384;
				}
				txtRightDrivePower.Text = rightWheelPower.ToString();
				txtLeftDrivePower.Text = leftWheelPower.ToString();

				motionControl.DcMotorPwmNonTimeCtrAll(leftWheelPower, rightWheelPower, NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL);
				btnSetDrivePower.Text = "Stop";
			}
			else
			{
				btnSetDrivePower.Text = "Go";
				motionControl.DcMotorPwmNonTimeCtrAll(ENCODERHALFRANGE, ENCODERHALFRANGE, NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL);
			}
		}

		/// <summary>
		/// The same toggle with velocity commands; text that does not parse sends zero speed, and
		/// the stop branch sends zero speed rather than disabling the motors.
		/// </summary>
		private void btnSetDriveSpeed_Click(object sender, EventArgs e)
		{
			if (btnSetDriveSpeed.Text == "Go")
			{
				short leftWheelSpeed = 0;
				short rightWheelSpeed = 0;
				chkEnableJoystick.Checked = false;
				try
				{
					leftWheelSpeed = short.Parse(txtLeftSpeed.Text);
					rightWheelSpeed = short.Parse(txtRightSpeed.Text);
				}
				catch (Exception ex)
				{
					leftWheelSpeed = 0;
					rightWheelSpeed = 0;
				}
				txtLeftSpeed.Text = leftWheelSpeed.ToString();
				txtRightSpeed.Text = rightWheelSpeed.ToString();

				motionControl.DcMotorVelocityNonTimeCtrAll(leftWheelSpeed, rightWheelSpeed, NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL);
				btnSetDriveSpeed.Text = "Stop";
			}
			else
			{
				btnSetDriveSpeed.Text = "Go";
				motionControl.DcMotorVelocityNonTimeCtrAll(0, 0, NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL);
			}
		}

		/// <summary>
		/// Converts a heading change into an arc per wheel: at 45 degrees the arc is 0.13 m * 0.785
		/// = 0.102 m, which is 0.102 / 0.518 * 1200 = 236 ticks. Both wheels get the same signed
		/// offset, which turns the robot in place, and each target is wrapped into 0..32767.
		/// </summary>
		private void btnRotateDegree_Click(object sender, EventArgs e)
		{
			chkEnableJoystick.Checked = false;
			double degree = 0;
			try
			{
				degree = double.Parse(txtRotateDegree.Text);
			}
			catch
			{
				degree = 0;
				txtRotateDegree.Text = "0";
			}

			// The interval text is the move time passed to the position command, 1000 when it does
			// not parse.
			short speed = 0;
			try
			{
				speed = short.Parse(txtRotateDegreePower.Text);
			}
			catch
			{
				speed = 1000;
				txtRotateDegreePower.Text = "1000";
			}

			double arcLength = robotInfo.WheelDis / 2 * (degree / 180.0 * Math.PI);
			int tickCount = (int)((arcLength / (2 * Math.PI * robotInfo.WheelRadius)) * robotInfo.OneCircleCount);

			// The base is the encoder value last written to the label by the motor event. A target
			// of -100 wraps to 32667, and 32800 wraps to 33.
			int leftWheelPos = int.Parse(lblLeftMotorEncoderPos.Text) + robotInfo.MotorDir * tickCount;
			if (leftWheelPos < 0)
				leftWheelPos = ENCODERFULLRANGE + leftWheelPos;
			else
			{
				if (leftWheelPos > ENCODERFULLRANGE)
					leftWheelPos = leftWheelPos - ENCODERFULLRANGE;

			}
			int rightWheelPos = int.Parse(lblRightMotorEncoderPos.Text) + robotInfo.MotorDir * tickCount;

			if (rightWheelPos < 0)
				rightWheelPos = ENCODERFULLRANGE + rightWheelPos;
			else
			{
				if (rightWheelPos > ENCODERFULLRANGE)
					rightWheelPos = rightWheelPos - ENCODERFULLRANGE;
			}

			// Position PID gains for both channels are set here before the move; btnDriveDistance
			// sends its position move without setting them.
			motionControl.SetDcMotorPositionControlPID(0, 1000, 5, 10000);
			motionControl.SetDcMotorPositionControlPID(1, 1000, 5, 10000);
			motionControl.DcMotorPositionTimeCtrAll((short)leftWheelPos, (short)rightWheelPos, NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, speed);
		}

		/// <summary>
		/// Converts metres to ticks: 0.5 m gives 0.5 / 0.518 * 1200 = 1157 ticks. Unlike the
		/// rotation, the left wheel subtracts and the right adds, matching the opposite-sign
		/// forward convention, with the same wrap into 0..32767.
		/// </summary>
		private void btnDriveDistance_Click(object sender, EventArgs e)
		{
			double distance = 1;
			try
			{
				distance = double.Parse(txtDriveDistance.Text);
			}
			catch
			{
				distance = 0;
				txtDriveDistance.Text = "0";
			}

			short speed = 0;
			try
			{
				speed = short.Parse(txtDriveDistancePower.Text);
			}
			catch
			{
				speed = 1000;
				txtDriveDistancePower.Text = "1000";
			}
			int tickCount = (int)((distance / (2 * Math.PI * robotInfo.WheelRadius)) * robotInfo.OneCircleCount);

			int leftWheelPos = int.Parse(lblLeftMotorEncoderPos.Text) - robotInfo.MotorDir * tickCount;
			if (leftWheelPos < 0)
				leftWheelPos = ENCODERFULLRANGE + leftWheelPos;
			else
			{
				if (leftWheelPos > ENCODERFULLRANGE)
					leftWheelPos = leftWheelPos - ENCODERFULLRANGE;
			}
			int rightWheelPos = int.Parse(lblRightMotorEncoderPos.Text) + robotInfo.MotorDir * tickCount;

			if (rightWheelPos < 0)
				rightWheelPos = ENCODERFULLRANGE + rightWheelPos;
			else
			{
				if (rightWheelPos > ENCODERFULLRANGE)
					rightWheelPos = rightWheelPos - ENCODERFULLRANGE;
			}

			motionControl.DcMotorPositionTimeCtrAll((short)leftWheelPos, (short)rightWheelPos, NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, speed);
		}

		#endregion

		#region Joystick Control
		/// <summary>
		/// Joystick input is read only by polling on this timer, which runs only when
		/// InitDirectInput found a device.
		/// </summary>
		private void tmrJoyStickPoll_Tick(object sender, EventArgs e)
		{
			GetData();
		}
		#endregion

		#region Sensor Map
		/// <summary>
		/// Copies odometry into the map builder's position type and sends the latest ranges; the
		/// builder answers through UpdateSensorMap.
		/// </summary>
		private void tmrSensorMapBuilder_Tick(object sender, EventArgs e)
		{
            robotMapPosition.robotX = robotPosition.robotX;
            robotMapPosition.robotY = robotPosition.robotY;
            robotMapPosition.robotDir = robotPosition.robotDir;
			sensorMapBuilder.UpdateSensorInfo(sensorData, robotMapPosition);		
		}
		#endregion

		#region Path Control
		/// <summary>
		/// Replaces the path with the chosen XML file, rebinds the grid and redraws the points. A
		/// read error shows a warning, and the table keeps whatever Clear and the partial read left
		/// in it.
		/// </summary>
		private void btnOpenPathFile_Click(object sender, EventArgs e)
		{
			openFileDialog1.FileName = "";
			openFileDialog1.Filter = "Path XML Files (*.xml)|*.xml";
			openFileDialog1.Title = "Path XML Type File";
			DialogResult result = openFileDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				try
				{
					txtOpenPathFile.Text = openFileDialog1.FileName;
					pointSet.Clear();
					pointSet.ReadXml(openFileDialog1.FileName);
					dataGridViewPointConfig.DataSource = pointSet.PointConfigTable;
					drawPath();
				}
				catch
				{
					MessageBox.Show("Error opening file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else if (result == DialogResult.Cancel)
			{
				return;
			}
		}

		private void txtMapRatio_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Changes apply only on Enter (character 13), and the map redraws only when the text
			// differs from the value in use; text that does not parse takes the fallback.
			if (e.KeyChar == Convert.ToChar(13))
			{
				if (MapRatio.ToString() != txtMapRatio.Text)
				{
					try
					{
						MapRatio = double.Parse(txtMapRatio.Text);
					}
					catch
					{
						MapRatio = 35;
					}

					drawMap();
					drawRobot();
					drawPath();
				}
			}
		}

		/// <summary>
		/// Same rule as the ratio box, applied on Enter; X0 falls back to half the map width and Y0
		/// to half its height.
		/// </summary>
		private void txtMapX0_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(13))
			{
				if (MapX0.ToString() != txtMapX0.Text)
				{
					try
					{
						MapX0 = int.Parse(txtMapX0.Text);
					}
					catch
					{
						MapX0 = pictureBoxMap.Width / 2;
					}

					drawMap();
					drawRobot();
					drawPath();
				}
			}
		}

		private void txtMapY0_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(13))
			{
				if (MapY0.ToString() != txtMapY0.Text)
				{
					try
					{
						MapY0 = int.Parse(txtMapY0.Text);
					}
					catch
					{
						MapY0 = pictureBoxMap.Height / 2;
					}

					drawMap();
					drawRobot();
					drawPath();
				}
			}
		}

		/// <summary>
		/// With the box checked, a click replaces the whole path with one obstacle-avoiding point.
		/// Screen up is world X and screen left is world Y: at ratio 35 and 96 dpi, a click 96
		/// pixels above the origin gives TargetX 0.89 m. Both coordinates are rounded to two
		/// decimals through text.
		/// </summary>
		private void pictureBoxMap_MouseClick(object sender, MouseEventArgs e)
		{
			if (chkMousePointToMove.Checked)
			{
				pointSet.Clear();
				
				PointSet.PointConfigTableRow row = (PointSet.PointConfigTableRow)pointSet.PointConfigTable.NewRow();
				double targetX, targetY;
				targetX = (double)(MapY0 - e.Y) / VRes * 0.0254 * MapRatio;
				targetY = (double)(MapX0 - e.X) / HRes * 0.0254 * MapRatio;
				row.TargetX = double.Parse(targetX.ToString("0.00"));
				row.TargetY = double.Parse(targetY.ToString("0.00"));
				row.TargetDir = 0;
				row.ForwardSpeed = 0.3;
				row.CAEnable = true;
				row.FinalPosture = false;
				row.Forgetable = true;
				row.MaxTurnSpeed = 35;
				row.NonStop = true;
				row.ReverseDrive = false;
				row.StopTime = 0;
				row.TargetTime = 200;
				row.TargetTolerance = 0.1;
				row.TargetDirTolerance = 15;				
				pointSet.PointConfigTable.AddPointConfigTableRow(row);
				dataGridViewPointConfig.DataSource = pointSet.PointConfigTable;
				drawPath();
			}
		}

		/// <summary>
		/// Wander mode ignores the table and has tmrControl issue a fresh point on every tick;
		/// other modes send row 0 and start tmrControl only when more rows follow.
		/// </summary>
		private void btnP2PGo_Click(object sender, EventArgs e)
		{
			if (_p2pTaskType == P2PTaskType.WanderTask)
			{
				wanderingNextPoint();
				tmrControl.Enabled = true;
			}
			else
			{
				// A wander or joystick drive may have bound the grid to its own point; the task's
				// points are read from the grid.
				dataGridViewPointConfig.DataSource = pointSet.PointConfigTable;
				P2PTaskPointNum = pointSet.PointConfigTable.Count;
				P2PTaskPointCnt = 0;
				SendP2PGoCmd(P2PTaskPointCnt);
				if (P2PTaskPointNum > 1)
				{
					MultiPointsTask = true;
					tmrControl.Enabled = true;
				}
				else
					MultiPointsTask = false;
			}
		}

		/// <summary>
		/// Clears the multi-point flag before suspending so tmrControl cannot send another row,
		/// then cuts motor power.
		/// </summary>
		private void btnP2PStop_Click(object sender, EventArgs e)
		{
			MultiPointsTask = false;
			SendP2PStopCmd();
			tmrControl.Enabled = false;
			motionControl.DisableDcMotor(0);
			motionControl.DisableDcMotor(1);
		}

		/// <summary>
		/// For table tasks, waits for CMD_END from the drive callback, then sends the next row.
		/// After the last row a patrol starts over at row 0, a P2P task suspends and stops
		/// stepping, and a charge task does nothing further.
		/// </summary>
		private void tmrControl_Tick(object sender, EventArgs e)
		{
			if (_p2pTaskType == P2PTaskType.WanderTask)
			{
				wanderingNextPoint();
			}
			else
			{
				if (robotP2PStatus == ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_END)
				{
					if (MultiPointsTask)
					{
						P2PTaskPointCnt++;
						if (P2PTaskPointCnt < P2PTaskPointNum)
						{
							SendP2PGoCmd(P2PTaskPointCnt);
						}
						else
						{
							if (_p2pTaskType == P2PTaskType.ChargeTask)
							{
								
							}
							else if (_p2pTaskType == P2PTaskType.PatrolTask)
							{
								P2PTaskPointCnt = 0;
								SendP2PGoCmd(P2PTaskPointCnt);
							}
							else
							{
								SendP2PStopCmd();
								MultiPointsTask = false;
							}
						}

					}
				}
			}
		}

		/// <summary>
		/// Matches on item text, so the strings here must stay equal to the combo box items.
		/// </summary>
		private void comboBoxP2PTask_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxP2PTask.Text == "P2P Task")
				_p2pTaskType = P2PTaskType.P2PTask;
			else if (comboBoxP2PTask.Text == "Patrol Task")
				_p2pTaskType = P2PTaskType.PatrolTask;
			else if (comboBoxP2PTask.Text == "Wander Task")
				_p2pTaskType = P2PTaskType.WanderTask;
		}

		/// <summary>
		/// Pushes the odometry pose with the last map to the drive library and moves the robot
		/// marker; this is the drive's regular position feed between map updates.
		/// </summary>
		private void tmrP2PUpdate_Tick(object sender, EventArgs e)
		{
            p2pDrive.UpdateSensorMap_Position(robotPosition, sendMapData);
			drawRobot();
		}

		/// <summary>
		/// drawPath reads pointSet, the table bound to the grid for file and clicked paths, so
		/// edits show at once.
		/// </summary>
		private void dataGridViewPointConfig_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			drawPath();
		}

		#endregion

		#region Extend IO Control
		/// <summary>
		/// Sends the typed value to the digital outputs; text that does not parse sends 0 and shows
		/// it.
		/// </summary>
		private void btnSetOutputIO_Click(object sender, EventArgs e)
		{
			short ioOutput = 0;
			try
			{
				ioOutput = short.Parse(txtOutputIO.Text);
			}
			catch
			{
				ioOutput = 0;
			}
			txtOutputIO.Text = ioOutput.ToString();
			motionControl.SetCustomDOUT(ioOutput);	

		}
		#endregion

		#region multimedia
		/// <summary>
		/// Toggles on the button text; cancelling the file dialog leaves the text as Play Music.
		/// </summary>
		private void btnPlayMusic_Click(object sender, EventArgs e)
		{
			if (btnPlayMusic.Text == "Play Music")
			{
				openFileDialog2.InitialDirectory = ".\\";
				openFileDialog2.FileName = "";
				openFileDialog2.Filter = "Wave Files (*.wav)|*.wav";
				openFileDialog2.Title = "Type File";
				if (openFileDialog2.ShowDialog() != DialogResult.OK) return;
				txtMusicFilePath.Text = openFileDialog2.FileName;
				motionControl.PlayAudioFile(openFileDialog2.FileName);		
				btnPlayMusic.Text = "Stop Music";
			}
			else
			{
				motionControl.StopAudioPlay();
				btnPlayMusic.Text = "Play Music";
			}
		}

		/// <summary>
		/// Saves photo.bmp in the working directory; tmrImage calls TakePhoto every 500 ms.
		/// </summary>
		private void btnSaveImage_Click(object sender, EventArgs e)
		{
			motionControl.SavePhotoAsBMP(System.Environment.CurrentDirectory + "\\photo.bmp");
		}


		private void tmrImage_Tick(object sender, EventArgs e)
		{
			motionControl.TakePhoto();		
		}
		#endregion


		#region Servo Control
		private void btnHeadReset_Click(object sender, EventArgs e)
		{
			// Without a usable servoconfig.xml the head is left where it is, as at start.
			if (servoConfigSet[0] == null)
				return;
			trackBarHeadPan.Value = servoConfigSet[1].Ini;
			trackBarHeadTilt.Value = servoConfigSet[0].Ini;
			motionControl.ServoTimeCtrAll((short)trackBarHeadTilt.Value, (short)trackBarHeadPan.Value, NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 2000);

		}
		/// <summary>
		/// Sends the head to the slider positions, then lets tmrServoDemo run its eleven steps.
		/// </summary>
		private void btnHeadDemo_Click(object sender, EventArgs e)
		{
			if (servoConfigSet[0] == null)
				return;
			ServoDemoStep = 0;
			
			motionControl.ServoTimeCtrAll((short)trackBarHeadTilt.Value, (short)trackBarHeadPan.Value, NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 2000);
			tmrServoDemo.Enabled = true;			
		}

		/// <summary>
		/// On each 2000 ms tick, steps 1 to 4 swing tilt 500 either side of its start value, step 5
		/// centres it, steps 6 to 9 swing pan the same way, step 10 centres, and step 11 stops the
		/// timer. Each move lasts 1500 ms, shorter than the tick.
		/// </summary>
		private void tmrServoDemo_Tick(object sender, EventArgs e)
		{
			ServoDemoStep++;
			if (ServoDemoStep == 1)
				motionControl.ServoTimeCtrAll((short)(servoConfigSet[0].Ini+500), (short)(servoConfigSet[1].Ini), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1500);
			else if (ServoDemoStep == 2)
				motionControl.ServoTimeCtrAll((short)(servoConfigSet[0].Ini-500), (short)(servoConfigSet[1].Ini), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1500);
			else if (ServoDemoStep == 3)
				motionControl.ServoTimeCtrAll((short)(servoConfigSet[0].Ini+500), (short)(servoConfigSet[1].Ini), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1500);
			else if (ServoDemoStep == 4)
				motionControl.ServoTimeCtrAll((short)(servoConfigSet[0].Ini-500), (short)(servoConfigSet[1].Ini), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1500);
			else if (ServoDemoStep == 5)
				motionControl.ServoTimeCtrAll((short)(servoConfigSet[0].Ini), (short)(servoConfigSet[1].Ini), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1500);
			else if (ServoDemoStep == 6)
				motionControl.ServoTimeCtrAll((short)(servoConfigSet[0].Ini), (short)(servoConfigSet[1].Ini+500), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1500);
			else if (ServoDemoStep == 7)
				motionControl.ServoTimeCtrAll((short)(servoConfigSet[0].Ini), (short)(servoConfigSet[1].Ini-500), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1500);
			else if (ServoDemoStep == 8)
				motionControl.ServoTimeCtrAll((short)(servoConfigSet[0].Ini), (short)(servoConfigSet[1].Ini+500), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1500);
			else if (ServoDemoStep == 9)
				motionControl.ServoTimeCtrAll((short)(servoConfigSet[0].Ini), (short)(servoConfigSet[1].Ini-500), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1500);
			else if (ServoDemoStep == 10)
				motionControl.ServoTimeCtrAll((short)(servoConfigSet[0].Ini), (short)(servoConfigSet[1].Ini), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 1500);
			else if (ServoDemoStep == 11)
			{
				// btnHeadDemo sets the step back to 0 before it restarts the timer.
				ServoDemoStep = -1;
				tmrServoDemo.Enabled = false;
			}

		}
		#endregion

		/// <summary>
		/// Zeros both poses and sets firstCal, so the next motor event takes the current counts as
		/// the new base instead of counting ticks since the last event.
		/// </summary>
		private void btnPosReset_Click(object sender, EventArgs e)
		{
            robotPosition.robotX = 0.0;
            robotPosition.robotY = 0.0;
            robotPosition.robotDir = 0.0f;
            robotMapPosition.robotX = 0.0;
            robotMapPosition.robotY = 0.0;
            robotMapPosition.robotDir = 0.0f;
			firstCal = true;
		}

		#region Head Control
		/// <summary>
		/// Pan is sent mirrored about the slider centre: with bounds 499 and 2501, a value of 1000
		/// sends 2000. The interval falls back to 2000 when its text does not parse.
		/// </summary>
		private void trackBarHeadPan_Scroll(object sender, EventArgs e)
		{
			int time = 0;
			try
			{
				time = int.Parse(txtHeadPanTime.Text);
			}
			catch
			{
				time = 2000;
				txtHeadPanTime.Text = time.ToString();
			}
			motionControl.ServoTimeCtr(1, (short)(trackBarHeadPan.Maximum + trackBarHeadPan.Minimum - trackBarHeadPan.Value), (short)time);
		}

		private void trackBarHeadTilt_Scroll(object sender, EventArgs e)
		{
			int time = 0;
			try
			{
				time = int.Parse(txtHeadTiltTime.Text);
			}
			catch
			{
				time = 2000;
				txtHeadTiltTime.Text = time.ToString();
			}
			motionControl.ServoTimeCtr(0, (short)trackBarHeadTilt.Value, (short)time);
		}
		#endregion

		#region Joystick Device Operation
		/// <summary>
		/// Uses the first attached game controller. Every axis is set to report 0 to 10000, which
		/// puts its centre at 5000, the value RobotDrive subtracts.
		/// </summary>
		private bool InitDirectInput()
		{
			//Find joystick
			foreach (DeviceInstance device in Manager.GetDevices(DeviceClass.GameControl, EnumDevicesFlags.AttachedOnly))
			{
				applicationDevice = new Device(device.InstanceGuid);
				break;
			}

			//Any joystick attached?
			if (null == applicationDevice)
			{
				System.Windows.Forms.MessageBox.Show("Unable to create a joystick device.", "No joystick found");
				return false;
			}

			//We have joystick
			// Set the data format to the predefined Joystick format.
			// A data format specifies which controls on a device we 
			// are interested in, and how they should be reported.
			// This tells DInput that we will be passing a
			// JoystickState structure to IAcquire::GetDeviceState.
			applicationDevice.SetDataFormat(DeviceDataFormat.Joystick);
			// Set the cooperative level to let DInput know how this device should
			// interact with the system and with other DInput applications.
			applicationDevice.SetCooperativeLevel(this, (CooperativeLevelFlags.Exclusive | CooperativeLevelFlags.Foreground));

			// Enumerate the joystick objects and set the min/max
			// values property for discovered axes.
			foreach (DeviceObjectInstance deviceObject in applicationDevice.Objects)
			{
				if (0 != (deviceObject.ObjectId & (int)DeviceObjectTypeFlags.Axis))
				{
					applicationDevice.Properties.SetRange(ParameterHow.ById,
														  deviceObject.ObjectId, new InputRange(0, 10000));
				}
			}

			return true;
		}

		/// <summary>
		/// A poll failure from a lost or unacquired device tries Acquire and gives up for this tick
		/// if that fails; other input errors are passed over and the state is still read. A failed
		/// state read skips the update.
		/// </summary>
		private void GetData()
		{
			//Make sure there is a valid device.
			if (null == applicationDevice)
			{
				return;
			}

			// Update the input device.
			try
			{
				applicationDevice.Poll();
			}
			catch (InputException inputex)
			{
				if (inputex is NotAcquiredException || inputex is InputLostException)
				{
					//If the device was lost, do not update the UI. Wait until we have 
					//aquired the device.
					try
					{
						applicationDevice.Acquire();
					}
					catch (InputException)
					{
						//Fail silently.  We can't get input from this device so don't
						//try to update anything in the UI.
						return;
					}
				}
			}
			try
			{
				//Get the state of the device.
				state = applicationDevice.CurrentJoystickState;
			}
			catch (InputException)
			{
				//Again if there is an error, just return.
				return;
			}
			UpdateControl();
		}

		/// <summary>
		/// Reads the two buttons before handing the axes to RobotDrive; the high bit of a button
		/// byte marks it as pressed. Y is gas and X is steer, and nothing is sent unless the
		/// joystick box is checked.
		/// </summary>
		private void UpdateControl()
		{
			//输入
			byte[] buttons = state.GetButtons();

			if ((buttons[0] & 0x80) != 0)
			{
				driveCheck = false;
			}
			else
			{
				driveCheck = true;
			}

			//碰撞模式
			if ((buttons[1] & 0x80) != 0)
			{
				joyStickCA = false;
			}
			else
			{
				joyStickCA = true;
			}
			int gasLevel = state.Y;
			int SteerLevel = 0;
			SteerLevel = state.X;
			if (chkEnableJoystick.Checked)
				RobotDrive(gasLevel, SteerLevel);
		}

		/// <summary>
		/// Shifts both axes to -5000..5000 with forward positive. Without collision avoidance it
		/// maps the stick to PWM; with it, it builds a one-row target for the drive library.
		/// </summary>
		private void RobotDrive(int gasLevel, int SteerLevel)
		{
			
			
			int x = SteerLevel - 5000;
			int y = -(gasLevel - 5000);
			double leftWheelSpeed = 0.0;
			double rightWheelSpeed = 0.0;
			DrawJoystick(x, y);
			if (!chkJoyCADrive.Checked)
			{
				//一般模式
				if (driveCheck)
				{
					// Dividing by r, the distance from the centre to the square's edge along the
					// same angle, scales every full deflection to 1000. Full forward gives theta
					// 90 degrees, r 5000 and ratio 1000, so both wheels get 1000; the top right
					// corner gives ratio 1000 at 45 degrees, so left 943 and right 471.
					double speed = Math.Sqrt(y * y + x * x);
					double theta = Math.Atan2(y, x);
					double r;
					if (Math.Abs(x) > Math.Abs(y))
						r = Math.Abs(5000 / Math.Cos(theta));
					else
						r = Math.Abs(5000 / Math.Sin(theta));

					double ratio = speed * 1000 / r; //-1000<-->1000;
					
					leftWheelSpeed = ratio * Math.Sin(theta) + ratio * Math.Cos(theta) / 3;
					rightWheelSpeed = ratio * Math.Sin(theta) - ratio * Math.Cos(theta) / 3;

				}
				else
				{
					leftWheelSpeed = rightWheelSpeed = 0;
				}
				leftWheelSpeed = Math.Min(leftWheelSpeed, 1000);
				rightWheelSpeed = Math.Min(rightWheelSpeed, 1000);
				leftWheelSpeed = Math.Max(leftWheelSpeed, -1000);
				rightWheelSpeed = Math.Max(rightWheelSpeed, -1000);

				// The throttle scales the result, and 1000 maps to 8384 PWM steps: at 75%, full
				// forward gives 750 and then 6288.
				leftWheelSpeed = leftWheelSpeed * (throttle.Value / 100.0);
				rightWheelSpeed = rightWheelSpeed * (throttle.Value / 100.0);
				double leftWheelPower = leftWheelSpeed / 1000.0 * 8384;
				double rightWheelPower = rightWheelSpeed / 1000.0 * 8384;

				// Values within 100 of zero give the stop value; others add MINPWM in their own
				// direction around 16384, so 6288 becomes 16384 - 14288 = 2096 on the left and
				// 16384 + 14288 = 30672 on the right with MotorDir 1, then each is clamped to
				// 0..32767.
				if (Math.Abs(leftWheelPower) > 100)
					leftWheelPower = ENCODERHALFRANGE - robotInfo.MotorDir * (Math.Sign(leftWheelPower) * MINPWM + leftWheelPower);
				else
					leftWheelPower = ENCODERHALFRANGE;
				if (leftWheelPower > ENCODERFULLRANGE)
					leftWheelPower = ENCODERFULLRANGE;
				else if (leftWheelPower < 0)
					leftWheelPower = 0;

				if (Math.Abs(rightWheelPower) > 100)
					rightWheelPower = ENCODERHALFRANGE + robotInfo.MotorDir * (Math.Sign(rightWheelPower) * MINPWM + rightWheelPower);
				else
					rightWheelPower = ENCODERHALFRANGE;
				if (rightWheelPower > ENCODERFULLRANGE)
					rightWheelPower = ENCODERFULLRANGE;
				else if (rightWheelPower < 0)
					rightWheelPower = 0;

				lblLeftWheelJoystick.Text = leftWheelPower.ToString("0");
				lblRightWheelJoystick.Text = rightWheelPower.ToString("0");

				motionControl.DcMotorPwmNonTimeCtrAll((short)leftWheelPower, (short)rightWheelPower, NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL);
			}
			else
			{
				//碰撞回避模式
				double m = (double)y;
				// In avoidance mode the stick angle picks a point one metre away in map
				// coordinates; inside a 300-count deadband around the centre, the target is the
				// current position and heading instead.
				double n = (-(double)x);
				double theta = Math.Atan2(n, m);
				PointSet pointSet = new PointSet();
				PointSet.PointConfigTableRow row = (PointSet.PointConfigTableRow)pointSet.PointConfigTable.NewRow();
				if (Math.Abs(gasLevel - 5000) < 300 && Math.Abs(SteerLevel - 5000) < 300)
				{
					row.TargetX = robotMapPosition.robotX;
					row.TargetY = robotPosition.robotY;
					row.TargetDir = double.Parse((robotPosition.robotDir * 180 / Math.PI).ToString("0.00"));
				}
				else
				{
					row.TargetX = double.Parse((robotMapPosition.robotX + Math.Cos(theta)).ToString("0.00"));
					row.TargetY = double.Parse((robotPosition.robotY + Math.Sin(theta)).ToString("0.00"));
					row.TargetDir = double.Parse((robotPosition.robotDir * 180 / Math.PI).ToString("0.00"));
				}
				// Stick deflection sets the forward speed, clamped to 0.15..1.0, so half
				// deflection gives 0.5.
				row.ForwardSpeed = MAXSPEED * (Math.Sqrt(m * m + n * n)) / 5000;
				row.ForwardSpeed = Math.Min(MAXSPEED, row.ForwardSpeed);
				row.ForwardSpeed = Math.Max(MINSPEED, row.ForwardSpeed);
				if (joyStickCA)
					row.CAEnable = true;
				else
					row.CAEnable = false;
				row.FinalPosture = false;
				row.Forgetable = true;
				row.MaxTurnSpeed = 35;
				row.NonStop = true;
				// Pulling the stick back sets reverse driving.
				if (m < 0)
					row.ReverseDrive = true;
				else
					row.ReverseDrive = false;
				row.StopTime = 0;
				row.TargetTime = 200;
				row.TargetTolerance = 0.1;
				row.TargetDirTolerance = 15;				
				pointSet.PointConfigTable.AddPointConfigTableRow(row);
				// The grid is rebound to this one-row table because SendP2PGoCmd reads its target
				// from grid row 0.
				dataGridViewPointConfig.DataSource = pointSet.PointConfigTable;

				// While button 0 is held no target is issued, and a move still under way is
				// suspended.
				if (driveCheck)
				{
					SendP2PGoCmd(0);
					MultiPointsTask = false;
				}
				else
				{
					if (robotP2PStatus != ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_END)
						SendP2PStopCmd();
				}
			}
		}

		/// <summary>
		/// Draws a shaded ball whose arcs bend with each axis and swaps it in, disposing the
		/// previous image; y1 and x1 scale a full deflection to half the picture.
		/// </summary>
		private void DrawJoystick(int x, int y)
		{
			//Create an image to use to paint on.
			Bitmap joystick = new Bitmap(picJoystick.Width, picJoystick.Height);

			//Save a few properties of the bitmap in variables.
			int maxWidth = joystick.Width - 1;
			int maxHeight = joystick.Height - 1;

			//Get the graphics context so we can draw.
			Graphics g = Graphics.FromImage(joystick);
			g.Clear(Color.Transparent);

			//Turn on anti aliasing to make the drawings nicer.
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

			//Create an ellipse path.
			System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();
			p.AddEllipse(0, 0, maxWidth, maxHeight);

			//Create a shaded brush using the path.
			System.Drawing.Drawing2D.PathGradientBrush pnlbrush = new System.Drawing.Drawing2D.PathGradientBrush(p);
			pnlbrush.CenterPoint = new PointF(maxWidth / 3f, maxHeight / 3f);
			pnlbrush.CenterColor = Color.White;
			pnlbrush.SurroundColors = new Color[] { Color.LightGray };
			g.FillPath(pnlbrush, p);
			g.DrawPath(Pens.Black, p);

			int y1 = y * maxHeight / 5000 / 2;
			if (y1 > 0)
			{
				g.DrawArc(Pens.Black, 0, maxHeight / 2 - y1, maxWidth, 2 * y1, 180, 180);
			}
			else if (y1 == 0)
			{
				g.DrawLine(Pens.Black, 0, maxHeight / 2, maxWidth, maxHeight / 2);
			}
			else
			{
				g.DrawArc(Pens.Black, 0, maxHeight / 2 + y1, maxWidth, -2 * y1, 0, 180);
			}

			int x1 = x * maxWidth / 5000 / 2;
			if (x1 > 0)
			{
				g.DrawArc(Pens.Black, maxWidth / 2 - x1, 0, 2 * x1, maxHeight, 270, 180);
			}
			else if (x1 == 0)
			{
				g.DrawLine(Pens.Black, maxWidth / 2, 0, maxWidth / 2, maxHeight);
			}
			else
			{
				g.DrawArc(Pens.Black, maxWidth / 2 + x1, 0, -2 * x1, maxHeight, 90, 180);
			}

			g.Dispose();
			p.Dispose();
			pnlbrush.Dispose();
			//After the graphics object is complete, put it in the picture box.
			Image oldImage = picJoystick.Image;
			picJoystick.Image = joystick;
			if (oldImage != null)
				oldImage.Dispose();
		}

		#endregion

		#region P2P Drive Control
		private delegate void UpdateP2PDriveCmdDelegate(ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.MotorControlCmd cmd);

		/// <summary>
		/// The drive library calls this with each wheel command. Invoke runs ExeP2PCmd on the
		/// form's thread and waits for it, so the handler may update controls and use the motor
		/// control.
		/// </summary>
		private void UpdateP2PCmd(ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.MotorControlCmd cmd)
		{
			UpdateP2PDriveCmdDelegate handler = new UpdateP2PDriveCmdDelegate(ExeP2PCmd);
			object[] paras = new object[1];
			paras[0] = cmd;
			this.Invoke(handler, paras);
		}

		/// <summary>
		/// CMD_END stops both motors and leaves the labels unchanged. With protection on, heat
		/// protection on either motor also stops them, and stuck protection on either motor
		/// reverses velocity commands only.
		/// </summary>
		private void ExeP2PCmd(ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.MotorControlCmd cmd)
		{
			lblP2PTest.Text = (cmd.TestVar / Math.PI * 180).ToString("0.00");

			lblP2PStatus.Text = cmd.P2PDriveStatus.ToString();
			robotP2PStatus = cmd.P2PDriveStatus;
			if (robotP2PStatus == ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_END)
			{
				motionControl.DisableDcMotor(0);
				motionControl.DisableDcMotor(1);
				return;
			}

			if (checkBoxMotorProtect.Checked)
			{
				if (leftMotor.heatUpProtect || rightMotor.heatUpProtect)
				{
					motionControl.DisableDcMotor(0);
					motionControl.DisableDcMotor(1);
					return;
				}
				else
				{
					if ((leftMotor.stuckProtect || rightMotor.stuckProtect) && cmd.P2PDriveMethod == ElveVioP2PSpeedDrive.P2PDriveMethod.VelCmd)
					{
						cmd.LeftWheelCmd = -cmd.LeftWheelCmd;
						cmd.RightWheelCmd = -cmd.RightWheelCmd;
					}
				}
			}
			
					
			// The motor calls parse the label text back, so the values sent are exactly the ones
			// shown.
			lblP2PCmd.Text = cmd.P2PDriveMethod.ToString();
			lblLeftWheelCmd.Text = cmd.LeftWheelCmd.ToString();
			lblRightWheelCmd.Text = cmd.RightWheelCmd.ToString();
			lblP2PCmdTime.Text = cmd.RunTime.ToString();
			
			if (cmd.P2PDriveMethod == ElveVioP2PSpeedDrive.P2PDriveMethod.VelCmd)				
				motionControl.DcMotorVelocityNonTimeCtrAll(short.Parse(lblLeftWheelCmd.Text), 
					short.Parse(lblRightWheelCmd.Text), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL);				
			else if (cmd.P2PDriveMethod == ElveVioP2PSpeedDrive.P2PDriveMethod.PosCmd)
				motionControl.DcMotorPositionTimeCtrAll(short.Parse(lblLeftWheelCmd.Text), 
					short.Parse(lblRightWheelCmd.Text), NOCONTROL, NOCONTROL, NOCONTROL, NOCONTROL, 
					short.Parse(lblP2PCmdTime.Text));
			
		}
		#endregion

		#region Set Map
		private delegate void UpdateMapServiceDelegate(ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder.SensorMapData mapData);
		/// <summary>
		/// Marshals map builder callbacks onto the form's thread in the same way as UpdateP2PCmd.
		/// </summary>
		private void UpdateSensorMap(ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder.SensorMapData mapData)
		{
			UpdateMapServiceDelegate handler = new UpdateMapServiceDelegate(UpdateMap);
			object[] paras = new object[1];
			paras[0] = mapData;
			this.Invoke(handler, paras);
		}

		/// <summary>
		/// Draws each non-zero polar bin as a 10 degree green sector and the robot with a red
		/// heading line, then forwards the bins with the current pose to the drive library.
		/// </summary>
		private void UpdateMap(ElveVio.SensorMapBuilder.ElveVioSensorMapBuilder.SensorMapData data)
		{
			//Create an image to use to paint on.
			Bitmap joystick = new Bitmap(picSensorMap.Width, picSensorMap.Height);

			//Save a few properties of the bitmap in variables.
			int maxWidth = joystick.Width - 1;
			int maxHeight = joystick.Height - 1;

			//Get the graphics context so we can draw.
			Graphics g = Graphics.FromImage(joystick);
			g.Clear(Color.Black);

			//Turn on anti aliasing to make the drawings nicer.
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

			//Create an ellipse path.
			System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();
			p.AddEllipse(0, 0, maxWidth, maxHeight);

			SolidBrush whiteBrush = new SolidBrush(Color.Green);
			Pen whitePen = new Pen(whiteBrush);
			whitePen.Color = Color.Yellow;
			int pointNum = data.Polar_Bin_Map.Length;
			for (int i = 0; i < pointNum; i++)
			{
				if (data.Polar_Bin_Map[i] != 0)
				{
					// Bins are drawn in reverse order from a 90 degree start: with 36 bins, bin 35
					// starts at 90 degrees and bin 0 at 440, one full turn past 80.
					g.FillPie(whiteBrush, 0, 0, maxWidth, maxHeight, (pointNum - i - 1) * 10 + 90,10);
				}
			}
						
			int robotRadius = 10;
			g.DrawEllipse(whitePen, maxWidth / 2 - robotRadius, maxHeight / 2 - robotRadius, robotRadius * 2, robotRadius * 2);

			whitePen.Color = Color.Red;
			whitePen.Width = 2.0f;

            // Heading 0 draws the line straight up, and the sine term swings it left as the
            // heading grows.
            int Dirx1 = (int)(maxWidth / 2 - (robotRadius + 5) * Math.Sin(robotPosition.robotDir));
            int Diry1 = (int)(maxHeight / 2 - (robotRadius + 5) * Math.Cos(robotPosition.robotDir));
			g.DrawLine(whitePen, maxWidth / 2, maxHeight / 2, Dirx1, Diry1);
			g.Dispose();
			p.Dispose();
			whitePen.Dispose();
			whiteBrush.Dispose();
			//After the graphics object is complete, put it in the picture box.
			Image oldImage = picSensorMap.Image;
			picSensorMap.Image = joystick;
			if (oldImage != null)
				oldImage.Dispose();

			// The drive receives the same arrays the builder supplied.
			sendMapData.Polar_Bin_Map = data.Polar_Bin_Map;
			sendMapData.Polar_Value_Map = data.Polar_Value_Map;

            p2pDrive.UpdateSensorMap_Position(robotPosition, sendMapData);

		}
		#endregion

		#region Encoder Localization
		/// <summary>
		/// Turns the encoder counts into a pose change from the previous counts. The left distance
		/// is negated so forward is positive on both wheels; 100 ticks is 100 / 1200 * 2 * pi *
		/// 0.0825 = 0.043 m.
		/// </summary>
		private void encoderGps()
		{
			int leftCnt = robotPosition.LeftWheelEncoderCnt;
			int rightCnt = robotPosition.RightWheelEncoderCnt;

			double leftDis = 0.0;
			double rightDis = 0.0;
			double robotDir = 0.0;

			if (!firstCal)
			{
				leftDis = leftCnt - preLeftWheelPos;
				// A raw step larger than half the range is taken as a wrap: from 32700 to 100 the
				// step is -32600, so it becomes 32767 - 32700 + 100 = 167.
				if (Math.Abs(leftDis) > ENCODERHALFRANGE)
				{
					if (leftCnt >= preLeftWheelPos)
						leftDis = leftCnt - preLeftWheelPos - ENCODERFULLRANGE;
					else
						leftDis = ENCODERFULLRANGE - preLeftWheelPos + leftCnt;
				}
				preLeftWheelPos = leftCnt;
				leftDis = (leftDis) / robotInfo.OneCircleCount * 2 * Math.PI;
				leftDis = (-robotInfo.MotorDir) * leftDis * robotInfo.WheelRadius;

				rightDis = (rightCnt - preRightWheelPos);
				if (Math.Abs(rightDis) > ENCODERHALFRANGE)
				{
					if (rightCnt >= preRightWheelPos)
						rightDis = rightCnt - preRightWheelPos - ENCODERFULLRANGE;
					else
						rightDis = ENCODERFULLRANGE - preRightWheelPos + rightCnt;
				}
				preRightWheelPos = rightCnt;
				rightDis = rightDis / robotInfo.OneCircleCount * 2 * Math.PI;
				rightDis = robotInfo.MotorDir * rightDis * robotInfo.WheelRadius;

				// The heading changes by the distance difference over the wheel spacing and is
				// normalised, and the new heading is used for the step along X and Y.
				robotDir = (rightDis - leftDis) / robotInfo.WheelDis;
				double tempDir = Angle2PI(robotPosition.robotDir + robotDir);
				tempDir = AnglePI(tempDir);
				robotPosition.robotDir = tempDir;
				robotPosition.robotX = robotPosition.robotX + (0.5) * (rightDis + leftDis) * Math.Cos(robotPosition.robotDir);
				robotPosition.robotY = robotPosition.robotY + (0.5) * (rightDis + leftDis) * Math.Sin(robotPosition.robotDir);
				lblEncoderGPS.Text = "(  " + robotPosition.robotX.ToString("0.00") + ",  " + robotPosition.robotY.ToString("0.00") + ",  " + (robotPosition.robotDir * 180 / Math.PI).ToString("0.00") + "  )";
			}
			else
			{
				preLeftWheelPos = leftCnt;
				preRightWheelPos = rightCnt;
				firstCal = false;
			}
		}

		/// <summary>
		/// Removes whole turns while keeping the sign: 7.0 has r = 1 and becomes 7.0 - 6.283 =
		/// 0.717, and -7.0 becomes -0.717.
		/// </summary>
		private double Angle2PI(double tempAngle)
		{
			int r = (int)(Math.Abs(tempAngle) / (Math.PI * 2));
			r = (Math.Abs(tempAngle) - r * Math.PI * 2) >= 0.0 ? r : r - 1;
			tempAngle = Math.Sign(tempAngle) * (Math.Abs(tempAngle) - r * Math.PI * 2);
			return tempAngle;

		}

		/// <summary>
		/// Folds a value within one turn into -pi..pi: 4.0 becomes 4.0 - 6.283 = -2.283.
		/// </summary>
		private double AnglePI(double tempAngle)
		{
			if (tempAngle > Math.PI)
				tempAngle = tempAngle - 2.0 * Math.PI;
			if (tempAngle < -Math.PI)
				tempAngle = tempAngle + 2.0 * Math.PI;
			return tempAngle;
		}
		#endregion

		#region Draw Map and Robot
		/// <summary>
		/// Draws the 10-pixel grid and the red origin dot as the map background, and records the
		/// drawing DPI in HRes and VRes for every later conversion.
		/// </summary>
		private void drawMap()
		{
			//Create an image to use to paint on.
			Bitmap joystick = new Bitmap(pictureBoxMap.Width, pictureBoxMap.Height);

			//Save a few properties of the bitmap in variables.
			int maxWidth = joystick.Width - 1;
			int maxHeight = joystick.Height - 1;

			//Get the graphics context so we can draw.
			Graphics g = Graphics.FromImage(joystick);
			g.Clear(Color.Black);

			//Turn on anti aliasing to make the drawings nicer.
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

			System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();

			SolidBrush whiteBrush = new SolidBrush(Color.Green);
			Pen whitePen = new Pen(whiteBrush);
			whitePen.Color = Color.Green;


			for (int i = 0; i < maxWidth; i += 10)
			{
				g.DrawLine(whitePen, i, 0, i, maxHeight);
			}
			for (int i = 0; i < maxHeight; i += 10)
			{
				g.DrawLine(whitePen, 0, i, maxWidth, i);
			}

			HRes = g.DpiX;
			VRes = g.DpiY;
			whiteBrush.Color = Color.Red;
			g.FillEllipse(whiteBrush, MapX0, MapY0, 4, 4);
			
			//After the graphics object is complete, put it in the picture box.
			pictureBoxMap.BackgroundImage = joystick;
		}

		/// <summary>
		/// Draws one dot per row of pointSet on a transparent image set as the map's foreground, so
		/// the dots overlay the grid without redrawing it. The conversion is the inverse of the
		/// mouse click: world X goes up and world Y goes left from the origin.
		/// </summary>
		private void drawPath()
		{
			//Create an image to use to paint on.
			Bitmap Map = new Bitmap(pictureBoxMap.Width, pictureBoxMap.Height);

			//Save a few properties of the bitmap in variables.
			int maxWidth = Map.Width - 1;
			int maxHeight = Map.Height - 1;

			//Get the graphics context so we can draw.
			Graphics g = Graphics.FromImage(Map);
			g.Clear(Color.Transparent);

			//Turn on anti aliasing to make the drawings nicer.
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

			System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();

			SolidBrush whiteBrush = new SolidBrush(Color.White);
			Pen whitePen = new Pen(whiteBrush);
			whitePen.Color = Color.Green;
			int pointNum = pointSet.PointConfigTable.Count;
			if (pointNum >= 1)
			{
				for (int i = 0; i < pointNum; i++)
				{
					PointSet.PointConfigTableRow row = (PointSet.PointConfigTableRow)pointSet.PointConfigTable.Rows[i];

					double tmpX = row.TargetX;
					double tmpY = row.TargetY;
					int pixelY = MapY0 - (int)((tmpX / MapRatio * VRes / 0.0254));
					int pixelX = MapX0 - (int)((tmpY / MapRatio * HRes / 0.0254));

					g.FillEllipse(whiteBrush, pixelX - 2, pixelY - 2, 4, 4);					
				}				
			}
			
			//After the graphics object is complete, put it in the picture box.
			pictureBoxMap.Image = Map;
		}

        /// <summary>
        /// Draws the robot marker in its own small picture box and moves that box over the map,
        /// clamping the centre to between 10 pixels and the map's width and height.
        /// </summary>
        private void drawRobot()
        {
            //Create an image to use to paint on.
            Bitmap joystick = new Bitmap(pictureBoxRobot.Width, pictureBoxRobot.Height);

            //Save a few properties of the bitmap in variables.
            int maxWidth = joystick.Width - 1;
            int maxHeight = joystick.Height - 1;

            //Get the graphics context so we can draw.
            Graphics g = Graphics.FromImage(joystick);
            g.Clear(Color.Black);

            //Turn on anti aliasing to make the drawings nicer.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();

            SolidBrush whiteBrush = new SolidBrush(Color.Blue);
            Pen whitePen = new Pen(whiteBrush);
            whitePen.Color = Color.Yellow;
            int robotRadius = 10;
            g.FillEllipse(whiteBrush, maxWidth / 2 - robotRadius, maxHeight / 2 - robotRadius, robotRadius * 2, robotRadius * 2);

            int Dirx1 = (int)(maxWidth / 2 - (robotRadius + 5) * Math.Sin(robotPosition.robotDir));
            int Diry1 = (int)(maxHeight / 2 - (robotRadius + 5) * Math.Cos(robotPosition.robotDir));
            g.DrawLine(whitePen, maxWidth / 2, maxHeight / 2, Dirx1, Diry1);
            g.Dispose();
            p.Dispose();
            whitePen.Dispose();
            whiteBrush.Dispose();
            //After the graphics object is complete, put it in the picture box.
            Image oldImage = pictureBoxRobot.Image;
            pictureBoxRobot.Image = joystick;
            if (oldImage != null)
                oldImage.Dispose();

            int pixelY = MapY0 - ((int)(robotPosition.robotX / MapRatio * VRes / 0.0254));
            int pixelX = MapX0 - ((int)(robotPosition.robotY / MapRatio * HRes / 0.0254));
            pixelX = pixelX < robotRadius ? robotRadius : pixelX;
            pixelX = pixelX > pictureBoxMap.Width ? pictureBoxMap.Width : pixelX;
            pixelY = pixelY < robotRadius ? robotRadius : pixelY;
            pixelY = pixelY > pictureBoxMap.Height ? pictureBoxMap.Height : pixelY;
            pictureBoxRobot.Location = new Point(pictureBoxMap.Location.X + pixelX - robotRadius, pictureBoxMap.Location.Y + pixelY - robotRadius);
        	}
		#endregion

		#region Wander
		/// <summary>
		/// Sends a one-row target one metre ahead along the current heading. The speed slider runs
		/// 5 to 50, giving 0.05 to 0.50, and the lower clamp raises anything under 15 to 0.15.
		/// </summary>
		private void wanderingNextPoint()
        {
			PointSet pointSet = new PointSet();
			PointSet.PointConfigTableRow row = (PointSet.PointConfigTableRow)pointSet.PointConfigTable.NewRow();
            row.TargetX = double.Parse((robotPosition.robotX + Math.Cos(robotPosition.robotDir)).ToString("0.00"));
            row.TargetY = double.Parse((robotPosition.robotY + Math.Sin(robotPosition.robotDir)).ToString("0.00"));
            row.TargetDir = double.Parse((robotPosition.robotDir *180/Math.PI).ToString("0.00"));
			row.ForwardSpeed = trackBarWanderSpeed.Value / 100.0;
			row.ForwardSpeed = Math.Min(MAXSPEED, row.ForwardSpeed);
			row.ForwardSpeed = Math.Max(MINSPEED, row.ForwardSpeed);
			row.CAEnable = true;
			row.FinalPosture = false;
			row.Forgetable = true;
			row.MaxTurnSpeed = 35;
			row.NonStop = true;
			row.ReverseDrive = false;
			row.StopTime = 0;
			row.TargetTime = 200;
			row.TargetTolerance = 0.1;
			row.TargetDirTolerance = 15;			
			pointSet.PointConfigTable.AddPointConfigTableRow(row);
			dataGridViewPointConfig.DataSource = pointSet.PointConfigTable;
			SendP2PGoCmd(0);
		}
		#endregion

		#region send P2P Command
		/// <summary>
		/// Reads the target from grid row index by column position, so the grid's columns must stay
		/// in the order TargetX, TargetY, TargetDir, StopTime, ForwardSpeed, Forgetable, NonStop,
		/// FinalPosture, TargetTime, TargetTolerance, MaxTurnSpeed, CAEnable, ReverseDrive,
		/// TargetDirTolerance. Heading, turn speed and heading tolerance are entered in degrees and
		/// sent in radians.
		/// </summary>
		private void SendP2PGoCmd(int index)
		{
			ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.SetTargetPointRequest p2pTargetPos = new ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.SetTargetPointRequest();
		
			if (dataGridViewPointConfig.Rows[index] != null)
			{
				p2pTargetPos.TargetX = (double)dataGridViewPointConfig.Rows[index].Cells[0].Value;
				p2pTargetPos.TargetY = (double)dataGridViewPointConfig.Rows[index].Cells[1].Value;
				p2pTargetPos.TargetDir = (double)dataGridViewPointConfig.Rows[index].Cells[2].Value * Math.PI / 180;
				p2pTargetPos.StopTime = (int)dataGridViewPointConfig.Rows[index].Cells[3].Value;
				p2pTargetPos.ForwardSpeed = (double)dataGridViewPointConfig.Rows[index].Cells[4].Value;
				p2pTargetPos.Forgetable = (bool)dataGridViewPointConfig.Rows[index].Cells[5].Value;
				p2pTargetPos.NonStop = (bool)dataGridViewPointConfig.Rows[index].Cells[6].Value;
				p2pTargetPos.FinalPosture = (bool)dataGridViewPointConfig.Rows[index].Cells[7].Value;
				p2pTargetPos.TargetTime = (int)dataGridViewPointConfig.Rows[index].Cells[8].Value;
				p2pTargetPos.TargetTolerance = (double)dataGridViewPointConfig.Rows[index].Cells[9].Value;
				p2pTargetPos.MaxTurnSpeed = (double)dataGridViewPointConfig.Rows[index].Cells[10].Value * Math.PI / 180;
				p2pTargetPos.CAEnable = (bool)dataGridViewPointConfig.Rows[index].Cells[11].Value;
				p2pTargetPos.ReverseDrive = (bool)dataGridViewPointConfig.Rows[index].Cells[12].Value;
				p2pTargetPos.TargetDirTolerance = (double)dataGridViewPointConfig.Rows[index].Cells[13].Value * Math.PI / 180;		
			}
			p2pDrive.SetTargetPosition(p2pTargetPos);
			p2pDrive.SendP2PCmd(ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.P2PCtrlCmd.P2P_GO);
			robotP2PStatus = ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_Start;

		}

		/// <summary>
		/// Suspends the drive task; callers that need the motors off disable them as well.
		/// </summary>
		private void SendP2PStopCmd()
		{
			p2pDrive.SendP2PCmd(ElveVio.P2PSpeedDrive.ElveVioP2PSpeedDrive.P2PCtrlCmd.P2P_SUSPEND);
		}
		#endregion

		#region protect stuck and heat
		/// <summary>
		/// Runs on each motor event. Current above 0.7 adds 1.5 per unit over to the heat
		/// accumulator, and current below removes 0.5 per unit under, floored at 0. At 90 the value
		/// is held at 90 and protection turns on, and it turns off only when the accumulator drains
		/// back to 0. A steady 1.7 trips it in 60 events, and at 0.2 it clears after 360.
		/// </summary>
		private void StuckHeatDetect()
		{
			if (leftMotor.current <= MotorHeatCurrentTH)
				leftMotor.heatUpAcc = ((leftMotor.heatUpAcc - (MotorHeatCurrentTH - leftMotor.current) * 0.5) > 0 ? (leftMotor.heatUpAcc - (MotorHeatCurrentTH - leftMotor.current) * 0.5) : 0);
			else
				leftMotor.heatUpAcc = leftMotor.heatUpAcc + (leftMotor.current - MotorHeatCurrentTH) * 1.5;
			if (leftMotor.heatUpAcc >= MotorHeatAccTH)
			{
				leftMotor.heatUpAcc = 90;
				leftMotor.heatUpProtect = true;
			}
			else if ((leftMotor.heatUpProtect == true) && (leftMotor.heatUpAcc == 0))
			{
				leftMotor.heatUpProtect = false;
			}

			if (rightMotor.current <= MotorHeatCurrentTH)
				rightMotor.heatUpAcc = ((rightMotor.heatUpAcc - (MotorHeatCurrentTH - rightMotor.current) * 0.5) > 0 ? (rightMotor.heatUpAcc - (MotorHeatCurrentTH - rightMotor.current) * 0.5) : 0);
			else
				rightMotor.heatUpAcc = rightMotor.heatUpAcc + (rightMotor.current - MotorHeatCurrentTH) * 1.5;
			if (rightMotor.heatUpAcc >= MotorHeatAccTH)
			{
				rightMotor.heatUpAcc = 90;
				rightMotor.heatUpProtect = true;
			}
			else if ((rightMotor.heatUpProtect == true) && (rightMotor.heatUpAcc == 0))
			{
				rightMotor.heatUpProtect = false;
			}

			//Stuck check				
			leftMotor.stuckSpeedRatio = 0.5 * leftMotor.stuckSpeedRatio + 0.5 * Math.Abs(leftMotor.current / (Math.Abs(leftMotor.encoderSpeed) + 1));
			rightMotor.stuckSpeedRatio = 0.5 * rightMotor.stuckSpeedRatio + 0.5 * Math.Abs(rightMotor.current / (Math.Abs(rightMotor.encoderSpeed) + 1));
			leftMotor.stuckLevel = (leftMotor.stuckSpeedRatio > StuckCurrentTH) ? (leftMotor.stuckLevel + StuckLevelUpStep) : (leftMotor.stuckLevel - StuckLevelDownStep);
			rightMotor.stuckLevel = (rightMotor.stuckSpeedRatio > StuckCurrentTH) ? (rightMotor.stuckLevel + StuckLevelUpStep) : (rightMotor.stuckLevel - StuckLevelDownStep);
			leftMotor.stuckLevel = leftMotor.stuckLevel > MaxStuckLevel ? MaxStuckLevel + StuckLevelDownStep : leftMotor.stuckLevel;
			rightMotor.stuckLevel = rightMotor.stuckLevel > MaxStuckLevel ? MaxStuckLevel + StuckLevelDownStep : rightMotor.stuckLevel;
			leftMotor.stuckLevel = leftMotor.stuckLevel < 1 ? 0 : leftMotor.stuckLevel;
			rightMotor.stuckLevel = rightMotor.stuckLevel < 1 ? 0 : rightMotor.stuckLevel;

			if (leftMotor.stuckLevel > StuckLevelTH)
			{
				leftMotor.stuckProtect = true;
			}
			else
			{
				if ((leftMotor.stuckProtect == true) && (leftMotor.stuckLevel < StuckLevelResetTH))
				{
					leftMotor.stuckProtect = false;
				}
			}

			if (rightMotor.stuckLevel > StuckLevelTH)
			{
				rightMotor.stuckProtect = true;
			}
			else
			{
				if ((rightMotor.stuckProtect == true) && (rightMotor.stuckLevel < StuckLevelResetTH))
				{
					rightMotor.stuckProtect = false;
				}

			}

			lblLeftMotorHeatProtectState.Text = leftMotor.heatUpProtect.ToString();
			lblRightMotorHeatProtectState.Text = rightMotor.heatUpProtect.ToString();
			lblLeftMotorStuckState.Text = leftMotor.stuckProtect.ToString();
			lblRightMotorStuckState.Text = rightMotor.stuckProtect.ToString();			
				
		}
		#endregion

		
		#region Change
		/// <summary>
		/// Turns a raw IR reading into metres. A scaled value above 80 or below 0 is reported as
		/// 0.81, and one under 10 as 0.09; a reading of 2000 gives 21.6 / (1.490 - 0.17) = 16.4,
		/// shown as 0.16 m.
		/// </summary>
		private double AD2Dis(short IRValue)
		{
			double Dis = 0;
			double retDis = 0;

			Dis = (21.6 / ((((double)IRValue) / 4028.0 * 3.0) - 0.17));
			if (Dis > 80 || Dis < 0)
				retDis = 0.81;
			else
			{
				if (Dis < 10 && Dis > 0)
					retDis = 0.09;
				else
					retDis = Dis / 100;
			}
			return retDis;
		}
		#endregion

		private void groupBox15_Enter(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Closing the form raises FormClosed, which deregisters the library callbacks.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.contoso.example");
		}

	}
}
