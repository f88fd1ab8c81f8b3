/*
 * Runs the X80 demo form end to end through RunningForm, in a work folder with the robot control
 * and the file-backed joystick. Each test starts its own form, calls its private handlers by name,
 * and checks labels, grid cells, private fields and the command lines written to standard output,
 * mostly the last one with EndsWith. Timer work such as sensor events and pose updates moves on
 * while Pump runs the message loop, or when a test calls a tick handler itself. Tests run one at a
 * time, since they share the work folder, the current directory and Console output.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElveVio.P2PSpeedDrive;
using ElveVio.SensorMapBuilder;
using ElveVio.X80Demo;
using Xunit;

namespace ElveVio.Tests
{
	/// <summary>The X80 demo's jobs, through the form's own handlers on the robot control and joystick stand-ins.</summary>
	public class SelroLiaFormTests
	{
		/// <summary>
		/// The four -32767 values that follow the set values in each ...All command line checked
		/// here.
		/// </summary>
		const string NoControl = " -32767 -32767 -32767 -32767";

		[Fact]
		public void Load_ConnectsReadsTheConfigAndDrawsTheDefaultRow()
		{
			using (RunningForm run = new RunningForm())
			{
				DataGridView grid = run.Get<DataGridView>("dataGridViewPointConfig");
				// The default row targets x = -1, one metre behind the origin, with cell 12
				// checked.
				Assert.Equal(-1.0, grid.Rows[0].Cells[0].Value);
				Assert.Equal(true, grid.Rows[0].Cells[12].Value);
				TrackBar pan = run.Get<TrackBar>("trackBarHeadPan");
				Assert.Equal(new[] { 499, 2501, 1500 }, new[] { pan.Minimum, pan.Maximum, pan.Value });
				PictureBox map = run.Get<PictureBox>("pictureBoxMap");
				// The map origin starts at the picture's centre, the same fallback a bad origin
				// entry returns to.
				Assert.Equal(new[] { map.Width / 2, map.Height / 2 }, new[] { run.Get<int>("MapX0"), run.Get<int>("MapY0") });
				ElveVioSensorMapBuilder.ConfigData config = run.Get<ElveVioSensorMapBuilder.ConfigData>("sensorMapConfig");
				Assert.Equal(new[] { 7, 3 }, new[] { config.IrNum, config.UsNUm });
				Assert.Equal(-45, config.UsConfigData[2].Angle);
				Assert.Contains("connectRobot motion", run.Commands.ToString());
				// Load centres both head servos, with 1000 as the last value on the line.
				Assert.Contains("ServoTimeCtrAll 1500 1500" + NoControl + " 1000", run.Commands.ToString());
			}
		}

		[Fact]
		public void SensorEvents_FillTheSensorLabels()
		{
			using (RunningForm run = new RunningForm("SensorSonar1=85\nSensorIRRange=1000\nSensorBatteryAD1=2048\nSensorBatteryAD2=4095\n" +
				"SensorHumanMotion2=1\nCustomAD3=1000\nCustomDIN=5\nMotorCurrent2=728"))
			{
				// Pumps until the first sensor event reaches the form, here SensorSonar1=85 shown
				// as 0.85m; sonar 2, absent from the input, shows 0m.
				Assert.True(run.Pump(3000, () => run.Text("lblUsDis1") == "0.85m"));
				Assert.Equal(new[] { "0m", "0.38m", "0.38m", "0.81m" }, new[] { run.Text("lblUsDis2"), run.Text("lblIRDis1"), run.Text("lblIRDis2"), run.Text("lblIRDis3") });
				Assert.Equal(new[] { "4.50V", "24.00V", "1", "5" }, new[] { run.Text("lblBoardVol"), run.Text("lblMotorVol"), run.Text("lblRightHumanMotion"), run.Text("lblInputIO") });
				Assert.Equal(new[] { "0.00A", "1.00A" }, new[] { run.Text("lblLeftMotorCurrentFeedBack"), run.Text("lblRightMotorCurrentFeedBack") });
			}
		}

		[Fact]
		public void EncoderCounts_MoveTheEncoderGpsAndTheRobotIcon_AndSetPositionResetsThem()
		{
			using (RunningForm run = new RunningForm())
			{
				int iconY = run.Get<PictureBox>("pictureBoxRobot").Top;
				run.Click("btnForward_Click");
				run.Pump(1500);
				run.Click("btnStop_Click");
				run.Pump(300);
				double[] pose = run.Pose();
				// About 1.5 s forward gives 0.15 to 0.4 m; with equal, opposite wheel counts y and
				// heading stay exactly 0.
				Assert.InRange(pose[0], 0.15, 0.4);
				Assert.Equal(new[] { 0.0, 0.0 }, new[] { pose[1], pose[2] });
				// The icon moves up the map as x grows, matching PathPointDrawn, where x is
				// subtracted from MapY0.
				Assert.True(run.Get<PictureBox>("pictureBoxRobot").Top < iconY);

				run.Click("btnPosReset_Click");
				run.Pump(500);
				Assert.Equal(new[] { 0.0, 0.0, 0.0 }, run.Pose());
			}
		}

		[Fact]
		public void MotorProtection_ReversesStuckAndCutsHeatedP2PCommands()
		{
			using (RunningForm run = new RunningForm("MotorCurrent1=1500"))
			{
				// With MotorCurrent1=1500, four motor events mark the left motor stuck but not yet
				// heated.
				run.Get<CheckBox>("checkBoxMotorProtect").Checked = true;
				run.Pump(300);
				ElveVioP2PSpeedDrive.MotorControlCmd cmd = new ElveVioP2PSpeedDrive.MotorControlCmd();
				cmd.LeftWheelCmd = 100;
				cmd.RightWheelCmd = -100;
				// The event handler is called directly with the form as sender, once per motor
				// event.
				for (int i = 0; i < 4; i++)
					run.Click("motionControl_MotorSensorEvent");
				Assert.Equal(new[] { "True", "False" }, new[] { run.Text("lblLeftMotorStuckState"), run.Text("lblLeftMotorHeatProtectState") });
				run.Call("ExeP2PCmd", cmd);
				// While stuck, a P2P command is sent with both wheels reversed.
				Assert.Equal(new[] { "-100", "100" }, new[] { run.Text("lblLeftWheelCmd"), run.Text("lblRightWheelCmd") });
				Assert.EndsWith("DcMotorVelocityNonTimeCtrAll -100 100" + NoControl + Environment.NewLine, run.Commands.ToString());

				for (int i = 0; i < 50; i++)
					run.Click("motionControl_MotorSensorEvent");
				Assert.Equal("True", run.Text("lblLeftMotorHeatProtectState"));
				cmd.LeftWheelCmd = 300;
				run.Call("ExeP2PCmd", cmd);
				Assert.Equal("-100", run.Text("lblLeftWheelCmd"));
				Assert.EndsWith("DisableDcMotor 1" + Environment.NewLine, run.Commands.ToString());
			}
		}

		[Fact]
		public void ChassisButtons_SendTheSpeedScrollBarLevel()
		{
			using (RunningForm run = new RunningForm())
			{
				// Speed 300 from the scrollbar: forward is left -300 and right 300, and turning
				// left gives both +300.
				run.Get<HScrollBar>("hScrollBar1").Value = 300;
				string[] buttons = { "btnForward_Click", "btnBackward_Click", "btnTurnLeft_Click", "btnTurnRight_Click" };
				string[] wheels = { "-300 300", "300 -300", "300 300", "-300 -300" };
				for (int i = 0; i < buttons.Length; i++)
				{
					run.Click(buttons[i]);
					Assert.EndsWith("DcMotorVelocityNonTimeCtrAll " + wheels[i] + NoControl + Environment.NewLine, run.Commands.ToString());
				}
				run.Click("btnStop_Click");
				// Stop disables motors 0 and 1, in that order.
				Assert.EndsWith("DisableDcMotor 0" + Environment.NewLine + "DisableDcMotor 1" + Environment.NewLine, run.Commands.ToString());
			}
		}

		[Fact]
		public void SetDrivePower_SendsThePwmValues_ABadEntryGivesNeutral()
		{
			using (RunningForm run = new RunningForm())
			{
				run.Click("btnSetDrivePower_Click");
				// The default entries lie 10000 either side of the neutral 16384; the button then
				// reads Stop, and the next click sends neutral.
				Assert.EndsWith("DcMotorPwmNonTimeCtrAll 26384 6384" + NoControl + Environment.NewLine, run.Commands.ToString());
				Assert.Equal("Stop", run.Text("btnSetDrivePower"));
				run.Click("btnSetDrivePower_Click");
				Assert.EndsWith("DcMotorPwmNonTimeCtrAll 16384 16384" + NoControl + Environment.NewLine, run.Commands.ToString());

				// An entry that is not a number gives neutral on both wheels, and the box is
				// rewritten to 16384.
				run.Get<TextBox>("txtLeftDrivePower").Text = "fast";
				run.Click("btnSetDrivePower_Click");
				Assert.EndsWith("DcMotorPwmNonTimeCtrAll 16384 16384" + NoControl + Environment.NewLine, run.Commands.ToString());
				Assert.Equal("16384", run.Text("txtLeftDrivePower"));
			}
		}

		[Fact]
		public void SetDriveSpeed_SendsTheWheelSpeeds_ABadEntryGivesZero()
		{
			using (RunningForm run = new RunningForm())
			{
				run.Click("btnSetDriveSpeed_Click");
				// The first click sends the entered speeds; the next one sends 0 0.
				Assert.EndsWith("DcMotorVelocityNonTimeCtrAll 200 -200" + NoControl + Environment.NewLine, run.Commands.ToString());
				run.Click("btnSetDriveSpeed_Click");
				Assert.EndsWith("DcMotorVelocityNonTimeCtrAll 0 0" + NoControl + Environment.NewLine, run.Commands.ToString());

				// An empty right entry gives 0 0, and the left box is rewritten to 0.
				run.Get<TextBox>("txtRightSpeed").Text = "";
				run.Click("btnSetDriveSpeed_Click");
				Assert.EndsWith("DcMotorVelocityNonTimeCtrAll 0 0" + NoControl + Environment.NewLine, run.Commands.ToString());
				Assert.Equal("0", run.Text("txtLeftSpeed"));
			}
		}

		[Fact]
		public void RotateByDegreeAndDriveDistance_MoveThePose()
		{
			using (RunningForm run = new RunningForm())
			{
				run.Pump(300);
				run.Get<TextBox>("txtRotateDegree").Text = "90";
				run.Get<TextBox>("txtRotateDegreePower").Text = "1000";
				run.Click("btnRotateDegree_Click");
				run.Pump(1500);
				// A 90-degree rotation at power 1000 must leave the heading within 3 degrees of
				// 90.
				Assert.InRange(run.Pose()[2], 87, 93);

				run.Get<TextBox>("txtDriveDistancePower").Text = "1000";
				run.Click("btnDriveDistance_Click");
				run.Pump(1500);
				double[] pose = run.Pose();
				// Facing 90 degrees, the distance drive moves about 0.5 m along y while x stays
				// near 0.
				Assert.InRange(pose[1], 0.47, 0.53);
				Assert.InRange(pose[0], -0.03, 0.03);
			}
		}

		[Fact]
		public void Joystick_NormalDrive_SendsPwmFromStickAndThrottle()
		{
			using (RunningForm run = new RunningForm())
			{
				run.Get<CheckBox>("chkEnableJoystick").Checked = true;
				// Stick full forward gives 16384 ∓ 14288 on left and right; a 0.01 deflection
				// gives neutral, and so does full forward with button 0 held.
				string[] states = { "0 -1", "0.01 0", "0 -1 0" };
				string[] pwm = { "2096 30672", "16384 16384", "16384 16384" };
				for (int i = 0; i < states.Length; i++)
				{
					run.Joystick(states[i]);
					// No message loop runs between calls, so each tick reads the state just
					// written.
					run.Click("tmrJoyStickPoll_Tick");
					Assert.Equal(pwm[i], run.Text("lblLeftWheelJoystick") + " " + run.Text("lblRightWheelJoystick"));
					Assert.EndsWith("DcMotorPwmNonTimeCtrAll " + pwm[i] + NoControl + Environment.NewLine, run.Commands.ToString());
				}
			}
		}

		[Fact]
		public void Joystick_CollisionAvoidanceDrive_SendsATargetOneMetreTowardTheStick()
		{
			using (RunningForm run = new RunningForm())
			{
				run.Get<CheckBox>("chkEnableJoystick").Checked = true;
				run.Get<CheckBox>("chkJoyCADrive").Checked = true;
				// Stick full left makes row 0 a target at (0, 1), one metre to the left, with cell
				// 11 checked.
				run.Joystick("-1 0");
				run.Click("tmrJoyStickPoll_Tick");
				DataGridViewCellCollection row = run.Get<DataGridView>("dataGridViewPointConfig").Rows[0].Cells;
				Assert.Equal(new object[] { 0.0, 1.0, true }, new[] { row[0].Value, row[1].Value, row[11].Value });
				run.Click("tmrP2PUpdate_Tick");
				Assert.Equal("CMD_Start", run.Text("lblP2PStatus"));
				// Equal wheel counts mean a turn in place toward the target on the left, as in the
				// drive's own tests.
				Assert.Equal(run.Text("lblLeftWheelCmd"), run.Text("lblRightWheelCmd"));
			}
		}

		[Fact]
		public void SensorMap_ANearUltrasonicReadingIsDrawnAndHandedToTheDrive()
		{
			using (RunningForm run = new RunningForm("SensorSonar2=30"))
			{
				Func<int[]> bins = () => run.Get<ElveVioP2PSpeedDrive.SensorMapData>("sendMapData").Polar_Bin_Map;
				// Sonar 2 at 30 cm marks bin 18 and no other bin.
				Assert.True(run.Pump(3000, () => bins()[18] == 1));
				Assert.Equal(1, Array.FindAll(bins(), bin => bin != 0).Length);
				Bitmap map = (Bitmap)run.Get<PictureBox>("picSensorMap").Image;
				// The near reading shows green just left of centre at the top, while the bottom
				// centre stays black.
				Assert.Equal(Color.Green.ToArgb(), map.GetPixel(map.Width / 2 - 3, 5).ToArgb());
				Assert.Equal(Color.Black.ToArgb(), map.GetPixel(map.Width / 2, map.Height - 5).ToArgb());
			}
		}

		[Fact]
		public void PathFile_LoadsIntoTheGrid_AndEditsAndTheMapOriginRedraw()
		{
			using (RunningForm run = new RunningForm())
			{
				PointSet saved = new PointSet();
				foreach (double x in new[] { 0.5, 1.0 })
				{
					PointSet.PointConfigTableRow row = (PointSet.PointConfigTableRow)saved.PointConfigTable.NewRow();
					row.ItemArray = Row(run, 0).ItemArray;
					row.TargetX = x;
					saved.PointConfigTable.AddPointConfigTableRow(row);
				}
				string file = Path.Combine(RunningForm.WorkDir, "path.xml");
				saved.WriteXml(file);
				// The answer is armed before the click, because the click shows the dialog modally
				// and returns only after the timer has answered it.
				run.AnswerFileDialog("openFileDialog1", file);
				run.Click("btnOpenPathFile_Click");
				Assert.Equal(file, run.Text("txtOpenPathFile"));
				Assert.Equal(1.0, run.Get<DataGridView>("dataGridViewPointConfig").Rows[1].Cells[0].Value);
				Assert.True(PathPointDrawn(run, 1.0, 0));

				Row(run, 0).TargetY = 0.5;
				// The bound row is edited, then CellEndEdit is called for column 1, row 0, to
				// redraw the path.
				run.Call("dataGridViewPointConfig_CellEndEdit", run.Form, new DataGridViewCellEventArgs(1, 0));
				Assert.True(PathPointDrawn(run, 0.5, 0.5));

				run.Enter("txtMapRatio", "20");
				Assert.Equal(20.0, run.Get<double>("MapRatio"));
				// After the ratio changes the path is redrawn at the new scale, and the point at
				// (1, 0) is found there.
				Assert.True(PathPointDrawn(run, 1.0, 0));
			}
		}

		static PointSet.PointConfigTableRow Row(RunningForm run, int index)
		{
			return (PointSet.PointConfigTableRow)run.Get<PointSet>("pointSet").PointConfigTable.Rows[index];
		}

		/// <summary>Whether the path picture has the white dot of a world point, as drawPath places it.</summary>
		static bool PathPointDrawn(RunningForm run, double x, double y)
		{
			// VRes dots per inch over 0.0254 m an inch, divided by MapRatio; VRes 96 and ratio 35
			// give about 108 pixels a metre. World x runs up from MapY0 and world y to the left of
			// MapX0.
			double pixelsPerMetre = run.Get<double>("VRes") / 0.0254 / run.Get<double>("MapRatio");
			Bitmap path = (Bitmap)run.Get<PictureBox>("pictureBoxMap").Image;
			Color dot = path.GetPixel(run.Get<int>("MapX0") - (int)(y * pixelsPerMetre), run.Get<int>("MapY0") - (int)(x * pixelsPerMetre));
			return dot.ToArgb() == Color.White.ToArgb();
		}

		[Fact]
		public void MapRatioAndOrigin_ABadEntryTakesTheFallback()
		{
			using (RunningForm run = new RunningForm())
			{
				PictureBox map = run.Get<PictureBox>("pictureBoxMap");
				run.Enter("txtMapRatio", "20");
				run.Enter("txtMapX0", "10");
				run.Enter("txtMapY0", "10");
				Assert.Equal(new[] { 20, 10, 10 }, new[] { (int)run.Get<double>("MapRatio"), run.Get<int>("MapX0"), run.Get<int>("MapY0") });

				run.Enter("txtMapRatio", "abc");
				run.Enter("txtMapX0", "");
				// A ratio that is not a number gives 35, and an empty or non-integer origin gives
				// the picture's centre; the default point at x = -1 is drawn there.
				run.Enter("txtMapY0", "1.5");
				Assert.Equal(new[] { 35, map.Width / 2, map.Height / 2 }, new[] { (int)run.Get<double>("MapRatio"), run.Get<int>("MapX0"), run.Get<int>("MapY0") });
				Assert.True(PathPointDrawn(run, -1, 0));
			}
		}

		[Fact]
		public void MouseClickOnTheMap_MakesTheTargetRow()
		{
			using (RunningForm run = new RunningForm())
			{
				run.Get<CheckBox>("chkMousePointToMove").Checked = true;
				int inch = (int)run.Get<double>("VRes");
				// One inch right of and above the origin is VRes pixels, 0.0254 × 35 ≈ 0.889 m, so
				// up gives x = 0.89 and right gives y = -0.89, with two decimals kept.
				run.Call("pictureBoxMap_MouseClick", run.Form, new MouseEventArgs(MouseButtons.Left, 1, run.Get<int>("MapX0") + inch, run.Get<int>("MapY0") - inch, 0));
				PointSet.PointConfigTableRow row = Row(run, 0);
				Assert.Equal(new[] { 0.89, -0.89 }, new[] { row.TargetX, row.TargetY });
				Assert.True(row.CAEnable);
				DataGridView grid = run.Get<DataGridView>("dataGridViewPointConfig");
				// The click leaves the grid with one row holding that target.
				Assert.Equal(new object[] { 1, 0.89 }, new[] { grid.Rows.Count, grid.Rows[0].Cells[0].Value });
			}
		}

		[Fact]
		public void P2PTask_ReachesThePointAhead()
		{
			using (RunningForm run = new RunningForm())
			{
				PointSet.PointConfigTableRow row = Row(run, 0);
				// The default row, reversed and 1 m behind, is turned into a forward run to 1 m at
				// 0.6 m/s.
				row.TargetX = 1;
				row.ReverseDrive = false;
				row.ForwardSpeed = 0.6;
				run.Click("btnP2PGo_Click");
				Assert.True(run.Pump(10000, () => run.Text("lblP2PStatus") == "CMD_END"));
				double[] pose = run.Pose();
				Assert.InRange(pose[0], 0.88, 1.1);
				Assert.InRange(pose[1], -0.1, 0.1);
			}
		}

		[Fact]
		public void PatrolTask_DrivesThePointsInTurnAndStartsAgain()
		{
			using (RunningForm run = new RunningForm())
			{
				PointSet.PointConfigTableDataTable rows = run.Get<PointSet>("pointSet").PointConfigTable;
				Row(run, 0).TargetX = 0.4;
				Row(run, 0).ReverseDrive = false;
				Row(run, 0).ForwardSpeed = 0.6;
				PointSet.PointConfigTableRow back = (PointSet.PointConfigTableRow)rows.NewRow();
				back.ItemArray = Row(run, 0).ItemArray;
				back.TargetX = 0;
				back.ReverseDrive = true;
				rows.AddPointConfigTableRow(back);
				// Index 1 is the patrol task; P2PTaskPointCnt is 1 once the first point is reached
				// and 0 again after the second.
				run.Get<ComboBox>("comboBoxP2PTask").SelectedIndex = 1;
				run.Click("btnP2PGo_Click");
				Assert.True(run.Pump(8000, () => run.Get<int>("P2PTaskPointCnt") == 1));
				Assert.InRange(run.Pose()[0], 0.3, 0.5);
				Assert.True(run.Pump(8000, () => run.Get<int>("P2PTaskPointCnt") == 0));
				Assert.InRange(run.Pose()[0], -0.1, 0.1);
				// Moving ahead again after the return shows the patrol starts over from the first
				// point.
				Assert.True(run.Pump(3000, () => run.Pose()[0] > 0.15));
				run.Click("btnP2PStop_Click");
			}
		}

		[Fact]
		public void WanderTask_KeepsDrivingAheadUntilStop_AndAP2PTaskAfterItDrivesItsOwnPoint()
		{
			using (RunningForm run = new RunningForm())
			{
				// Index 2 is wander, which reports CMD_Start while it drives ahead.
				run.Get<ComboBox>("comboBoxP2PTask").SelectedIndex = 2;
				run.Click("btnP2PGo_Click");
				Assert.True(run.Pump(5000, () => run.Pose()[0] > 0.5));
				Assert.Equal("CMD_Start", run.Text("lblP2PStatus"));
				run.Click("btnP2PStop_Click");
				run.Pump(300);
				double x = run.Pose()[0];
				// The pose must not change during the half second after Stop.
				run.Pump(500);
				Assert.Equal(x, run.Pose()[0]);

				// A P2P task afterwards drives the form's own point, 1 m behind the origin, not the wander target.
				run.Get<ComboBox>("comboBoxP2PTask").SelectedIndex = 0;
				run.Click("btnP2PGo_Click");
				Assert.Equal(-1.0, run.Get<DataGridView>("dataGridViewPointConfig").Rows[0].Cells[0].Value);
				// The robot then moves back toward x = -1, below where wander left it.
				Assert.True(run.Pump(3000, () => run.Pose()[0] < x - 0.1));
				run.Click("btnP2PStop_Click");
			}
		}

		[Fact]
		public void ExtendIO_SetSendsTheOutputValue()
		{
			using (RunningForm run = new RunningForm())
			{
				run.Get<TextBox>("txtOutputIO").Text = "7";
				run.Click("btnSetOutputIO_Click");
				Assert.EndsWith("SetCustomDOUT 7" + Environment.NewLine, run.Commands.ToString());
			}
		}

		[Fact]
		public void Multimedia_PlaysTheChosenMusic_SavesAndTakesPhotos()
		{
			using (RunningForm run = new RunningForm())
			{
				string song = Path.Combine(RunningForm.WorkDir, "song.wav");
				// An empty file is enough, since only its path is checked in the command.
				File.WriteAllBytes(song, new byte[0]);
				run.AnswerFileDialog("openFileDialog2", song);
				run.Click("btnPlayMusic_Click");
				Assert.Contains("PlayAudioFile " + song, run.Commands.ToString());
				Assert.Equal("Stop Music", run.Text("btnPlayMusic"));
				run.Click("btnPlayMusic_Click");
				Assert.EndsWith("StopAudioPlay" + Environment.NewLine, run.Commands.ToString());

				string photo = Path.Combine(RunningForm.WorkDir, "photo.bmp");
				File.Delete(photo);
				run.Click("btnSaveImage_Click");
				// A saved bitmap file begins with the letter B.
				Assert.Equal((byte)'B', File.ReadAllBytes(photo)[0]);
				run.Click("tmrImage_Tick");
				Assert.EndsWith("TakePhoto" + Environment.NewLine, run.Commands.ToString());
			}
		}

		[Fact]
		public void HeadControl_SlidersResetAndDemo_AndWithoutServoConfigTheHeadIsLeftAlone()
		{
			using (RunningForm run = new RunningForm())
			{
				run.Get<TrackBar>("trackBarHeadPan").Value = 1000;
				// Each slider handler sends one servo command ending in 2000; pan goes to servo 1,
				// tilt to servo 0.
				run.Click("trackBarHeadPan_Scroll");
				Assert.EndsWith("ServoTimeCtr 1 2000 2000" + Environment.NewLine, run.Commands.ToString());
				run.Get<TrackBar>("trackBarHeadTilt").Value = 1200;
				run.Click("trackBarHeadTilt_Scroll");
				Assert.EndsWith("ServoTimeCtr 0 1200 2000" + Environment.NewLine, run.Commands.ToString());
				run.Click("btnHeadReset_Click");
				Assert.EndsWith("ServoTimeCtrAll 1500 1500" + NoControl + " 2000" + Environment.NewLine, run.Commands.ToString());
				run.Click("btnHeadDemo_Click");
				// One demo tick, run by hand, sends the first servo value 2000 with 1500 as the
				// last value.
				run.Click("tmrServoDemo_Tick");
				Assert.EndsWith("ServoTimeCtrAll 2000 1500" + NoControl + " 1500" + Environment.NewLine, run.Commands.ToString());
			}
			// Without servoconfig.xml the form still starts, and Reset and Demo leave the head alone.
			using (RunningForm run = new RunningForm("", false))
			{
				run.Click("btnHeadReset_Click");
				run.Click("btnHeadDemo_Click");
				// Without the config no text containing Exception and no head command appear, and
				// the demo timer stays off.
				Assert.DoesNotContain("Exception", run.Commands.ToString());
				Assert.DoesNotContain("ServoTimeCtrAll", run.Commands.ToString());
				Assert.False(run.Get<Timer>("tmrServoDemo").Enabled);
			}
		}

		[Fact]
		public void Exit_ClosesTheForm()
		{
			using (RunningForm run = new RunningForm())
			{
				run.Click("btnExit_Click");
				// Exit closes and disposes the form; the Close and Dispose in RunningForm.Dispose
				// then run on a form already disposed.
				Assert.True(run.Form.IsDisposed);
			}
		}
	}
}
