using System;

namespace ElveVio.P2PSpeedDrive
{
	/// <summary>
	/// Drives the robot to one target point. After SendP2PCmd(P2P_GO), every UpdateSensorMap_Position hands
	/// one MotorControlCmd to the registered callback:
	///   CMD_Start - on the way: a VelCmd with wheel speeds in encoder counts per second, driving at
	///     ForwardSpeed (backwards with ReverseDrive) and turning toward the target at most MaxTurnSpeed;
	///     with CAEnable it steers for the nearest free bin of the sensor map when the bin toward the target
	///     is blocked. Unless NonStop, it slows down over the last SlowDownDistance;
	///   CMD_Turn - within TargetTolerance, with FinalPosture: a PosCmd turning in place to TargetDir;
	///   CMD_Wait - standing still for StopTime seconds, skipped with NonStop;
	///   CMD_END - done, sent once; a Forgetable target not reached within TargetTime seconds ends too.
	/// P2P_SUSPEND stops issuing commands. Angles are in radians, the heading off world +X.
	/// </summary>
	public class ElveVioP2PSpeedDrive
	{
		const int BinNum = 36;
		/// <summary>Turn rate in rad/s asked for each radian of heading error, before the MaxTurnSpeed limit.</summary>
		const double TurnGain = 2.0;
		const double SlowDownDistance = 0.5;
		const int MinTurnTime = 100;
		const int EncoderFullRange = 32767;

		public enum P2PCtrlCmd { P2P_GO, P2P_SUSPEND }
		public enum P2PServiceStatus { CMD_Start, CMD_Turn, CMD_Wait, CMD_END }
		public enum P2PDriveMethod { VelCmd, PosCmd }

		public delegate void ElveVio_P2PDrive_Command_CALLBACK_FUNC(MotorControlCmd cmd);

		public class RobotInfo
		{
			public int MotorDir;
			public int OneCircleCount;
			public double WheelRadius;
			public double WheelDis;
		}

		public class RobotPosition
		{
			public double robotX;
			public double robotY;
			public double robotDir;
			public int LeftWheelEncoderCnt;
			public int RightWheelEncoderCnt;
		}

		public class SetTargetPointRequest
		{
			public double TargetX;
			public double TargetY;
			public double TargetDir;
			public int StopTime;
			public double ForwardSpeed;
			public bool Forgetable;
			public bool NonStop;
			public bool FinalPosture;
			public int TargetTime;
			public double TargetTolerance;
			public double MaxTurnSpeed;
			public bool CAEnable;
			public bool ReverseDrive;
			public double TargetDirTolerance;
		}

		public class SensorMapData
		{
			public int[] Polar_Bin_Map = new int[BinNum];
			public double[] Polar_Value_Map = new double[BinNum];
		}

		/// <summary>Wheel speeds (VelCmd) or encoder targets (PosCmd, reached in RunTime ms); TestVar is the heading error.</summary>
		public class MotorControlCmd
		{
			public P2PServiceStatus P2PDriveStatus;
			public P2PDriveMethod P2PDriveMethod;
			public int LeftWheelCmd;
			public int RightWheelCmd;
			public int RunTime;
			public double TestVar;
		}

		private RobotInfo robotInfo = new RobotInfo();
		private SetTargetPointRequest target = new SetTargetPointRequest();
		private ElveVio_P2PDrive_Command_CALLBACK_FUNC commandCallback = null;
		private bool running = false;
		private P2PServiceStatus status = P2PServiceStatus.CMD_END;
		private DateTime startTime;
		private DateTime arriveTime;

		public void SetRobotInfo(RobotInfo info)
		{
			robotInfo = info;
		}

		public void RegisterP2PDriveCmdCallback(ElveVio_P2PDrive_Command_CALLBACK_FUNC func)
		{
			commandCallback = func;
		}

		public void DeregisterP2PDriveCmdCallback()
		{
			commandCallback = null;
		}

		public void SetTargetPosition(SetTargetPointRequest request)
		{
			target = request;
		}

		public void SendP2PCmd(P2PCtrlCmd cmd)
		{
			running = (cmd == P2PCtrlCmd.P2P_GO);
			status = P2PServiceStatus.CMD_Start;
			startTime = DateTime.UtcNow;
		}

		public void UpdateSensorMap_Position(RobotPosition position, SensorMapData mapData)
		{
			if (!running || commandCallback == null)
				return;
			MotorControlCmd cmd = NextCommand(position, mapData);
			running = (cmd.P2PDriveStatus != P2PServiceStatus.CMD_END);
			commandCallback(cmd);
		}

		private MotorControlCmd NextCommand(RobotPosition position, SensorMapData mapData)
		{
			double dx = target.TargetX - position.robotX;
			double dy = target.TargetY - position.robotY;
			double distance = Math.Sqrt(dx * dx + dy * dy);
			double dirError = AnglePI(target.TargetDir - position.robotDir);
			if (status == P2PServiceStatus.CMD_Start)
			{
				if (target.Forgetable && (DateTime.UtcNow - startTime).TotalSeconds > target.TargetTime)
					status = P2PServiceStatus.CMD_END;
				else if (distance > target.TargetTolerance)
					return DriveCommand(position, mapData, distance, Math.Atan2(dy, dx));
				else
					status = P2PServiceStatus.CMD_Turn;
			}
			if (status == P2PServiceStatus.CMD_Turn)
			{
				if (target.FinalPosture && Math.Abs(dirError) > target.TargetDirTolerance)
					return TurnCommand(position, dirError);
				status = P2PServiceStatus.CMD_Wait;
				arriveTime = DateTime.UtcNow;
			}
			if (status == P2PServiceStatus.CMD_Wait && (target.NonStop || (DateTime.UtcNow - arriveTime).TotalSeconds >= target.StopTime))
				status = P2PServiceStatus.CMD_END;
			MotorControlCmd cmd = new MotorControlCmd();
			cmd.P2PDriveStatus = status;
			return cmd;
		}

		private MotorControlCmd DriveCommand(RobotPosition position, SensorMapData mapData, double distance, double travelDir)
		{
			MotorControlCmd cmd = new MotorControlCmd();
			cmd.P2PDriveStatus = P2PServiceStatus.CMD_Start;
			if (target.CAEnable)
				travelDir = FreeDirection(travelDir, mapData);
			if (double.IsNaN(travelDir))
				return cmd;
			// Backwards, the robot's rear points along the way of travel.
			double error = AnglePI((target.ReverseDrive ? travelDir + Math.PI : travelDir) - position.robotDir);
			double speed = target.ForwardSpeed * Math.Max(0, Math.Cos(error));
			if (!target.NonStop)
				speed *= Math.Min(1, distance / SlowDownDistance);
			if (target.ReverseDrive)
				speed = -speed;
			double turn = Math.Max(-target.MaxTurnSpeed, Math.Min(target.MaxTurnSpeed, TurnGain * error));
			double countsPerMetre = robotInfo.OneCircleCount / (2 * Math.PI * robotInfo.WheelRadius);
			// The motors are mounted mirrored: forward is negative on the left wheel and positive on the right.
			cmd.LeftWheelCmd = (int)Math.Round(-robotInfo.MotorDir * (speed - turn * robotInfo.WheelDis / 2) * countsPerMetre);
			cmd.RightWheelCmd = (int)Math.Round(robotInfo.MotorDir * (speed + turn * robotInfo.WheelDis / 2) * countsPerMetre);
			cmd.TestVar = error;
			return cmd;
		}

		/// <summary>The way of travel itself when its bin is free, else the middle of the nearest free bin; NaN when all are blocked.</summary>
		private double FreeDirection(double travelDir, SensorMapData mapData)
		{
			int bin = (int)((travelDir + Math.PI) / (2 * Math.PI) * BinNum) % BinNum;
			if (mapData.Polar_Bin_Map[bin] == 0)
				return travelDir;
			for (int step = 1; step <= BinNum / 2; step++)
			{
				foreach (int next in new int[] { bin + step, bin - step })
				{
					int free = (next + BinNum) % BinNum;
					if (mapData.Polar_Bin_Map[free] == 0)
						return AnglePI((free + 0.5) * 2 * Math.PI / BinNum - Math.PI);
				}
			}
			return double.NaN;
		}

		/// <summary>Encoder targets for turning in place by dirError, computed as the form's Rotate by degree does.</summary>
		private MotorControlCmd TurnCommand(RobotPosition position, double dirError)
		{
			MotorControlCmd cmd = new MotorControlCmd();
			cmd.P2PDriveStatus = P2PServiceStatus.CMD_Turn;
			cmd.P2PDriveMethod = P2PDriveMethod.PosCmd;
			double arcLength = robotInfo.WheelDis / 2 * dirError;
			int tickCount = (int)((arcLength / (2 * Math.PI * robotInfo.WheelRadius)) * robotInfo.OneCircleCount);
			cmd.LeftWheelCmd = WrapEncoder(position.LeftWheelEncoderCnt + robotInfo.MotorDir * tickCount);
			cmd.RightWheelCmd = WrapEncoder(position.RightWheelEncoderCnt + robotInfo.MotorDir * tickCount);
			cmd.RunTime = (int)Math.Min(short.MaxValue, Math.Max(MinTurnTime, Math.Abs(dirError) / target.MaxTurnSpeed * 1000));
			cmd.TestVar = dirError;
			return cmd;
		}

		private static int WrapEncoder(int count)
		{
			if (count < 0)
				return count + EncoderFullRange;
			return count > EncoderFullRange ? count - EncoderFullRange : count;
		}

		private static double AnglePI(double angle)
		{
			return Math.Atan2(Math.Sin(angle), Math.Cos(angle));
		}
	}
}
