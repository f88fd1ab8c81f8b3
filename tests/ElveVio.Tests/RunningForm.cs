using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElveVio.X80Demo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElveVio.Tests
{
	/// <summary>
	/// SelroLiaForm started as Program starts it (constructed, then shown, which runs Load), in a work folder
	/// holding its data files, a centred joystick and the robot control stand-in's readings. The stand-in's
	/// commands, written on standard output, are collected in Commands. Private members are reached by name.
	/// </summary>
	sealed class RunningForm : IDisposable
	{
		const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		public static readonly string WorkDir = Path.Combine(Path.GetTempPath(), "ElveVioX80DemoTests");

		public readonly SelroLiaForm Form;
		public readonly StringWriter Commands = new StringWriter();
		readonly TextWriter stdout = Console.Out;

		/// <summary>Without the servo config, the message box that Load shows about it is answered.</summary>
		public RunningForm(string robotInput = "", bool servoConfig = true)
		{
			Directory.CreateDirectory(WorkDir);
			foreach (string file in new[] { "IrSensorConfig.xml", "UsSensorConfig.xml", "servoconfig.xml" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(WorkDir, file), true);
			if (!servoConfig)
			{
				File.Delete(Path.Combine(WorkDir, "servoconfig.xml"));
				AnswerMessageBox();
			}
			File.WriteAllText(Path.Combine(WorkDir, "robot.txt"), robotInput);
			Joystick("0 0");
			Environment.CurrentDirectory = WorkDir;
			Console.SetOut(Commands);
			Form = new SelroLiaForm();
			Form.Show();
		}

		public void Joystick(string state)
		{
			File.WriteAllText(Path.Combine(WorkDir, "joystick.txt"), state);
		}

		public T Get<T>(string name)
		{
			return (T)typeof(SelroLiaForm).GetField(name, Members).GetValue(Form);
		}

		public string Text(string control)
		{
			return Get<Control>(control).Text;
		}

		public void Call(string method, params object[] args)
		{
			try
			{
				typeof(SelroLiaForm).GetMethod(method, Members).Invoke(Form, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		public void Click(string handler)
		{
			Call(handler, Form, EventArgs.Empty);
		}

		public void Enter(string textBox, string text)
		{
			Get<TextBox>(textBox).Text = text;
			Call(textBox + "_KeyPress", Form, new KeyPressEventArgs('\r'));
		}

		/// <summary>Runs the message loop, so the timers tick, until the condition holds or the time is up.</summary>
		public bool Pump(int milliseconds, Func<bool> until = null)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (clock.ElapsedMilliseconds < milliseconds)
			{
				Application.DoEvents();
				if (until != null && until())
					return true;
				System.Threading.Thread.Sleep(10);
			}
			return false;
		}

		/// <summary>The Encoder GPS label as x, y and heading in degrees.</summary>
		public double[] Pose()
		{
			return Array.ConvertAll(Text("lblEncoderGPS").Trim('(', ')', ' ').Split(','), double.Parse);
		}

		/// <summary>Answers the next modal file dialog of the form with a file, from inside the dialog's loop.</summary>
		public void AnswerFileDialog(string dialogField, string file)
		{
			FileDialog dialog = Get<FileDialog>(dialogField);
			Timer timer = new Timer();
			timer.Interval = 300;
			timer.Tick += delegate
			{
				timer.Stop();
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Members).GetValue(dialog)).Text = file;
				typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Members).Invoke(dialog, new object[] { null, EventArgs.Empty });
			};
			timer.Start();
		}

		/// <summary>Closes the next message box, from inside its modal loop.</summary>
		static void AnswerMessageBox()
		{
			Timer timer = new Timer();
			timer.Interval = 300;
			timer.Tick += delegate
			{
				timer.Stop();
				foreach (Form open in Application.OpenForms)
				{
					if (!(open is SelroLiaForm))
					{
						open.Close();
						return;
					}
				}
			};
			timer.Start();
		}

		public void Dispose()
		{
			Form.Close();
			Form.Dispose();
			Console.SetOut(stdout);
		}
	}
}
