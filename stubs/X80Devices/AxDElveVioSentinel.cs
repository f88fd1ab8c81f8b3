// Stand-in for the robot's control (the X80's ActiveX control, AxELVEVIOSentinelCONTROLLib). There is no
// robot and no COM here: this class keeps only the members the demo form calls and plays the robot's part.
// - After connectRobot it raises the standard, custom and motor sensor events every 100 ms on the UI thread.
// - Sensor readings come from "robot.txt" in the current directory, lines such as "SensorSonar1=85",
//   read again on every cycle; a reading not given is 0. Names: SensorSonar1-3, SensorIRRange,
//   SensorBatteryAD1-2, SensorHumanAlarm1-2, SensorHumanMotion1-2, CustomAD3-8, CustomDIN, MotorCurrent1-2.
// - The two wheel encoders (channel 0 left, 1 right) follow the commands sent, wrapping like a 0..32767
//   counter; each command is written on standard output.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace AxELVEVIOSentinelCONTROLLib
{
	public class AxDElveVioSentinel : AxHost
	{
		const string InputFile = "robot.txt";
		const short NoControl = -32767;
		const int PwmNeutral = 16384;
		const int CounterRange = 32768;
		/// <summary>Wheel speed in counts per second at full PWM (16383 away from neutral).</summary>
		const double PwmFullSpeed = 2400;

		public event EventHandler StandardSensorEvent;
		public event EventHandler CustomSensorEvent;
		public event EventHandler MotorSensorEvent;

		readonly Timer cycleTimer = new Timer();
		readonly Stopwatch clock = new Stopwatch();
		readonly Dictionary<string, short> inputs = new Dictionary<string, short>();
		readonly Wheel[] wheels = { new Wheel(), new Wheel() };

		class Wheel
		{
			public double Position;
			/// <summary>Present speed in counts per second.</summary>
			public double Speed;
			/// <summary>Counts still to go and seconds left of a position command; no command when TimeLeft is 0.</summary>
			public double Remaining;
			public double TimeLeft;

			public void Advance(double seconds)
			{
				if (TimeLeft > seconds)
				{
					Speed = Remaining / TimeLeft;
					Remaining -= Speed * seconds;
					TimeLeft -= seconds;
				}
				else if (TimeLeft > 0)
				{
					Speed = 0;
					seconds = 0;
					Position += Remaining;
					Remaining = TimeLeft = 0;
				}
				Position = ((Position + Speed * seconds) % CounterRange + CounterRange) % CounterRange;
			}
		}

		public AxDElveVioSentinel() : base("00000000-0000-0000-0000-000000000000")
		{
			cycleTimer.Interval = 100;
			cycleTimer.Tick += delegate { Cycle(); };
		}

		/// <summary>Mono's AxHost refuses to make a window off Windows; there is no ActiveX to show, so none is made.</summary>
		protected override void CreateHandle()
		{
		}

		public void connectRobot(string robotName)
		{
			Log("connectRobot", robotName);
			clock.Start();
			cycleTimer.Start();
		}

		void Cycle()
		{
			double seconds = clock.Elapsed.TotalSeconds;
			clock.Restart();
			inputs.Clear();
			if (File.Exists(InputFile))
			{
				foreach (string line in File.ReadAllLines(InputFile))
				{
					string[] pair = line.Split('=');
					short value;
					if (pair.Length == 2 && short.TryParse(pair[1].Trim(), out value))
						inputs[pair[0].Trim()] = value;
				}
			}
			foreach (Wheel wheel in wheels)
				wheel.Advance(seconds);
			if (StandardSensorEvent != null) StandardSensorEvent(this, EventArgs.Empty);
			if (CustomSensorEvent != null) CustomSensorEvent(this, EventArgs.Empty);
			if (MotorSensorEvent != null) MotorSensorEvent(this, EventArgs.Empty);
		}

		short Input(string name)
		{
			short value;
			return inputs.TryGetValue(name, out value) ? value : (short)0;
		}

		static void Log(string command, params object[] args)
		{
			Console.WriteLine(args.Length == 0 ? command : command + " " + string.Join(" ", args));
		}

		public short GetSensorSonar1() { return Input("SensorSonar1"); }
		public short GetSensorSonar2() { return Input("SensorSonar2"); }
		public short GetSensorSonar3() { return Input("SensorSonar3"); }
		public short GetSensorIRRange() { return Input("SensorIRRange"); }
		public short GetSensorBatteryAD1() { return Input("SensorBatteryAD1"); }
		public short GetSensorBatteryAD2() { return Input("SensorBatteryAD2"); }
		public short GetSensorHumanAlarm1() { return Input("SensorHumanAlarm1"); }
		public short GetSensorHumanAlarm2() { return Input("SensorHumanAlarm2"); }
		public short GetSensorHumanMotion1() { return Input("SensorHumanMotion1"); }
		public short GetSensorHumanMotion2() { return Input("SensorHumanMotion2"); }
		public short GetCustomAD3() { return Input("CustomAD3"); }
		public short GetCustomAD4() { return Input("CustomAD4"); }
		public short GetCustomAD5() { return Input("CustomAD5"); }
		public short GetCustomAD6() { return Input("CustomAD6"); }
		public short GetCustomAD7() { return Input("CustomAD7"); }
		public short GetCustomAD8() { return Input("CustomAD8"); }
		public short GetCustomDIN() { return Input("CustomDIN"); }
		public short GetMotorCurrent1() { return Input("MotorCurrent1"); }
		public short GetMotorCurrent2() { return Input("MotorCurrent2"); }
		public short GetEncoderPulse1() { return (short)wheels[0].Position; }
		public short GetEncoderPulse2() { return (short)wheels[1].Position; }
		public short GetEncoderSpeed1() { return (short)Math.Round(wheels[0].Speed); }
		public short GetEncoderSpeed2() { return (short)Math.Round(wheels[1].Speed); }

		public void DcMotorVelocityNonTimeCtrAll(short cmd1, short cmd2, short cmd3, short cmd4, short cmd5, short cmd6)
		{
			Log("DcMotorVelocityNonTimeCtrAll", cmd1, cmd2, cmd3, cmd4, cmd5, cmd6);
			SetSpeed(0, cmd1, cmd1);
			SetSpeed(1, cmd2, cmd2);
		}

		public void DcMotorPwmNonTimeCtrAll(short cmd1, short cmd2, short cmd3, short cmd4, short cmd5, short cmd6)
		{
			Log("DcMotorPwmNonTimeCtrAll", cmd1, cmd2, cmd3, cmd4, cmd5, cmd6);
			SetSpeed(0, cmd1, (cmd1 - PwmNeutral) * PwmFullSpeed / (PwmNeutral - 1));
			SetSpeed(1, cmd2, (cmd2 - PwmNeutral) * PwmFullSpeed / (PwmNeutral - 1));
		}

		void SetSpeed(int channel, short cmd, double countsPerSecond)
		{
			if (cmd == NoControl)
				return;
			wheels[channel].TimeLeft = 0;
			wheels[channel].Remaining = 0;
			wheels[channel].Speed = countsPerSecond;
		}

		public void DcMotorPositionTimeCtrAll(short pos1, short pos2, short pos3, short pos4, short pos5, short pos6, short timePeriod)
		{
			Log("DcMotorPositionTimeCtrAll", pos1, pos2, pos3, pos4, pos5, pos6, timePeriod);
			short[] targets = { pos1, pos2 };
			for (int i = 0; i < wheels.Length; i++)
			{
				if (targets[i] == NoControl)
					continue;
				double counts = targets[i] - wheels[i].Position;
				if (counts > CounterRange / 2) counts -= CounterRange;
				if (counts < -CounterRange / 2) counts += CounterRange;
				wheels[i].Speed = 0;
				wheels[i].Remaining = counts;
				wheels[i].TimeLeft = Math.Max(timePeriod, (short)1) / 1000.0;
			}
		}

		public void SetDcMotorPositionControlPID(short channel, short kp, short kd, short ki)
		{
			Log("SetDcMotorPositionControlPID", channel, kp, kd, ki);
		}

		public void DisableDcMotor(short channel)
		{
			Log("DisableDcMotor", channel);
			SetSpeed(channel, 0, 0);
		}

		public void ServoTimeCtrAll(short pos1, short pos2, short pos3, short pos4, short pos5, short pos6, short timePeriod)
		{
			Log("ServoTimeCtrAll", pos1, pos2, pos3, pos4, pos5, pos6, timePeriod);
		}

		public void ServoTimeCtr(short channel, short pos, short timePeriod)
		{
			Log("ServoTimeCtr", channel, pos, timePeriod);
		}

		public void SetCustomDOUT(short ioOutput)
		{
			Log("SetCustomDOUT", ioOutput);
		}

		public void PlayAudioFile(string fileName)
		{
			Log("PlayAudioFile", fileName);
		}

		public void StopAudioPlay()
		{
			Log("StopAudioPlay");
		}

		public void TakePhoto()
		{
			Log("TakePhoto");
		}

		/// <summary>Writes a blank 176 x 144 picture; a stream is used so that Mono's path mapping applies.</summary>
		public void SavePhotoAsBMP(string fileName)
		{
			Log("SavePhotoAsBMP", fileName);
			using (Bitmap photo = new Bitmap(176, 144))
			using (FileStream file = new FileStream(fileName, FileMode.Create))
				photo.Save(file, ImageFormat.Bmp);
		}
	}
}
