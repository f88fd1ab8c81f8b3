/*
 * Tests the point-to-point speed drive on its own. Each test sets target fields and calls Go,
 * which loads the target, sends P2P_GO and feeds one pose. The drive's command callback stores the
 * last MotorControlCmd in cmd. Update clears cmd before each pose, so a null result means the
 * drive sent no command for it. The robot info and the target's defaults are set afresh for each
 * test in the constructor.
 */
using System;
using System.Threading;
using ElveVio.P2PSpeedDrive;
using Xunit;

namespace ElveVio.Tests
{
	/// <summary>The P2P drive set up as the form sets it up: its robot info, and a target row as the form's defaults make it.</summary>
	public class P2PSpeedDriveTests
	{
		readonly ElveVioP2PSpeedDrive drive = new ElveVioP2PSpeedDrive();
		readonly ElveVioP2PSpeedDrive.SetTargetPointRequest target = new ElveVioP2PSpeedDrive.SetTargetPointRequest();
		ElveVioP2PSpeedDrive.MotorControlCmd cmd;

		public P2PSpeedDriveTests()
		{
			ElveVioP2PSpeedDrive.RobotInfo info = new ElveVioP2PSpeedDrive.RobotInfo();
			info.MotorDir = 1;
			info.OneCircleCount = 1200;
			info.WheelRadius = 0.0825;
			info.WheelDis = 0.26;
			drive.SetRobotInfo(info);
			drive.RegisterP2PDriveCmdCallback(delegate(ElveVioP2PSpeedDrive.MotorControlCmd c) { cmd = c; });
			target.ForwardSpeed = 0.3;
			target.MaxTurnSpeed = 35 * Math.PI / 180;
			target.TargetTime = 200;
			target.TargetTolerance = 0.1;
			target.TargetDirTolerance = 15 * Math.PI / 180;
		}

		ElveVioP2PSpeedDrive.MotorControlCmd Go(double x, double y)
		{
			target.TargetX = x;
			target.TargetY = y;
			drive.SetTargetPosition(target);
			drive.SendP2PCmd(ElveVioP2PSpeedDrive.P2PCtrlCmd.P2P_GO);
			// Go always feeds the robot at the origin, heading 0, with an empty sensor map.
			return Update(0, 0, 0, new ElveVioP2PSpeedDrive.SensorMapData());
		}

		ElveVioP2PSpeedDrive.MotorControlCmd Update(double x, double y, double dir, ElveVioP2PSpeedDrive.SensorMapData map)
		{
			ElveVioP2PSpeedDrive.RobotPosition position = new ElveVioP2PSpeedDrive.RobotPosition();
			position.robotX = x;
			position.robotY = y;
			position.robotDir = dir;
			// Fixed encoder counts; position commands are built on top of them, as FinalPosture
			// shows.
			position.LeftWheelEncoderCnt = 100;
			position.RightWheelEncoderCnt = 32700;
			cmd = null;
			drive.UpdateSensorMap_Position(position, map);
			return cmd;
		}

		[Fact]
		public void WheelCommands_HaveTheSignsOfTheFormsButtons()
		{
			ElveVioP2PSpeedDrive.MotorControlCmd ahead = Go(1, 0);
			Assert.Equal(ElveVioP2PSpeedDrive.P2PDriveMethod.VelCmd, ahead.P2PDriveMethod);
			Assert.Equal(ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_Start, ahead.P2PDriveStatus);
			Assert.True(ahead.LeftWheelCmd < 0 && ahead.RightWheelCmd == -ahead.LeftWheelCmd);
			// 0.3 m/s over a wheel circumference of 2π × 0.0825 ≈ 0.518 m is 0.579 turns a second;
			// × 1200 counts ≈ 694.5, sent as 694.
			Assert.Equal(694, ahead.RightWheelCmd);

			ElveVioP2PSpeedDrive.MotorControlCmd left = Go(0, 1);
			Assert.True(left.LeftWheelCmd > 0 && left.RightWheelCmd == left.LeftWheelCmd);
			// A target 90 degrees to the left gives equal positive counts on both wheels, a turn
			// in place, and TestVar holds the π/2 bearing.
			Assert.Equal(Math.PI / 2, left.TestVar, 6);

			target.ReverseDrive = true;
			// With ReverseDrive a target behind is driven backward: the signs of a forward
			// command, reversed.
			ElveVioP2PSpeedDrive.MotorControlCmd behind = Go(-1, 0);
			Assert.True(behind.LeftWheelCmd > 0 && behind.RightWheelCmd == -behind.LeftWheelCmd);
		}

		[Fact]
		public void AtTheTarget_EndsOnceAndThenIsSilent_AndSuspendStopsCommands()
		{
			Go(1, 0);
			// 0.95 m is within the 0.1 m tolerance of the target at 1 m.
			Assert.Equal(ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_END, Update(0.95, 0, 0, new ElveVioP2PSpeedDrive.SensorMapData()).P2PDriveStatus);
			Assert.Null(Update(0.95, 0, 0, new ElveVioP2PSpeedDrive.SensorMapData()));

			Go(1, 0);
			drive.SendP2PCmd(ElveVioP2PSpeedDrive.P2PCtrlCmd.P2P_SUSPEND);
			Assert.Null(Update(0, 0, 0, new ElveVioP2PSpeedDrive.SensorMapData()));
		}

		[Fact]
		public void FinalPosture_TurnsInPlaceWithAPositionCommand()
		{
			target.FinalPosture = true;
			target.TargetDir = Math.PI / 2;
			Go(0, 0);
			Assert.Equal(ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_Turn, cmd.P2PDriveStatus);
			Assert.Equal(ElveVioP2PSpeedDrive.P2PDriveMethod.PosCmd, cmd.P2PDriveMethod);
			// 90 degrees is 472 counts forward on both wheels; the right one wraps past 32767.
			Assert.Equal(new[] { 572, 405, 2571 }, new[] { cmd.LeftWheelCmd, cmd.RightWheelCmd, cmd.RunTime });
			// Heading 1.4 rad is about 10 degrees short of π/2, within the 15-degree tolerance.
			Assert.Equal(ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_END, Update(0, 0, 1.4, new ElveVioP2PSpeedDrive.SensorMapData()).P2PDriveStatus);
		}

		[Fact]
		public void CollisionAvoidance_SteersForTheNearestFreeBin()
		{
			ElveVioP2PSpeedDrive.SensorMapData blocked = new ElveVioP2PSpeedDrive.SensorMapData();
			// Bin 18 of the 36 is blocked; without CAEnable the steering stays 0, with it the
			// steering moves to 15 degrees.
			blocked.Polar_Bin_Map[18] = 1;
			Go(1, 0);
			Assert.Equal(0, Update(0, 0, 0, blocked).TestVar);
			target.CAEnable = true;
			Go(1, 0);
			Assert.Equal(15 * Math.PI / 180, Update(0, 0, 0, blocked).TestVar, 6);
			blocked.Polar_Bin_Map = new int[36];
			for (int i = 0; i < 36; i++)
				blocked.Polar_Bin_Map[i] = 1;
			// With every bin blocked there is no free bin, and both wheels get 0.
			Assert.Equal(new[] { 0, 0 }, new[] { Update(0, 0, 0, blocked).LeftWheelCmd, cmd.RightWheelCmd });
		}

		[Fact]
		public void ForgetableTarget_EndsAfterTargetTime_StopTimeWaitsAtTheTarget()
		{
			target.TargetTime = 1;
			target.Forgetable = true;
			Go(5, 0);
			// After the 1 s TargetTime a forgetable target ends though the robot has not moved;
			// one that is not forgetable keeps going.
			Thread.Sleep(1100);
			Assert.Equal(ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_END, Update(0, 0, 0, new ElveVioP2PSpeedDrive.SensorMapData()).P2PDriveStatus);

			target.Forgetable = false;
			Go(5, 0);
			Thread.Sleep(1100);
			Assert.Equal(ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_Start, Update(0, 0, 0, new ElveVioP2PSpeedDrive.SensorMapData()).P2PDriveStatus);

			target.StopTime = 1;
			// With StopTime 1 the robot at the target first waits, then ends once the second has
			// passed.
			Go(0, 0);
			Assert.Equal(ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_Wait, cmd.P2PDriveStatus);
			Thread.Sleep(1100);
			Assert.Equal(ElveVioP2PSpeedDrive.P2PServiceStatus.CMD_END, Update(0, 0, 0, new ElveVioP2PSpeedDrive.SensorMapData()).P2PDriveStatus);
		}
	}
}
