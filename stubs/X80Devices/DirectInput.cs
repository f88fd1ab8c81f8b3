// Stand-in for the joystick (Managed DirectX, Microsoft.DirectX.DirectInput). There is no game controller
// here: only the members the demo form calls are kept. One controller is attached while "joystick.txt" is in
// the current directory. It holds "X Y" and then the numbers of the buttons held, e.g. "0 -1" (stick full
// forward) or "0 0 0" (centred, button 0 held); X and Y run from -1 (left, forward) to 1 (right, back).
// The file is read again on each Poll, and the axes are reported in the range that SetRange set.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.DirectX.DirectInput
{
	public enum DeviceClass { GameControl = 4 }
	public enum EnumDevicesFlags { AttachedOnly = 1 }
	public enum DeviceDataFormat { Joystick }
	public enum ParameterHow { ById = 2 }

	[Flags]
	public enum CooperativeLevelFlags { Exclusive = 1, Foreground = 4 }

	[Flags]
	public enum DeviceObjectTypeFlags { Axis = 3, PushButton = 4 }

	public class InputException : Exception { }
	public class NotAcquiredException : InputException { }
	public class InputLostException : InputException { }

	public struct InputRange
	{
		public int Min;
		public int Max;

		public InputRange(int min, int max)
		{
			Min = min;
			Max = max;
		}
	}

	public class DeviceInstance
	{
		public Guid InstanceGuid { get; set; }
	}

	public class DeviceObjectInstance
	{
		public int ObjectId { get; set; }
	}

	public struct JoystickState
	{
		internal byte[] buttons;

		public int X { get; internal set; }
		public int Y { get; internal set; }

		public byte[] GetButtons()
		{
			return buttons ?? new byte[128];
		}
	}

	public static class Manager
	{
		internal const string StateFile = "joystick.txt";

		public static List<DeviceInstance> GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
		{
			List<DeviceInstance> devices = new List<DeviceInstance>();
			if (deviceClass == DeviceClass.GameControl && File.Exists(StateFile))
				devices.Add(new DeviceInstance { InstanceGuid = Guid.NewGuid() });
			return devices;
		}
	}

	public class DeviceProperties
	{
		/// <summary>Ranges by object ID; an axis without one reports DirectInput's default 0..65535.</summary>
		internal readonly Dictionary<int, InputRange> ranges = new Dictionary<int, InputRange>();

		public void SetRange(ParameterHow how, int objectId, InputRange range)
		{
			ranges[objectId] = range;
		}

		internal int Scale(int objectId, double position)
		{
			InputRange range;
			if (!ranges.TryGetValue(objectId, out range))
				range = new InputRange(0, 65535);
			position = Math.Max(-1, Math.Min(1, position));
			return (int)Math.Round(range.Min + (position + 1) / 2 * (range.Max - range.Min));
		}
	}

	public class Device
	{
		const int XAxisId = 0x002;
		const int YAxisId = 0x102;
		readonly DeviceProperties properties = new DeviceProperties();
		JoystickState state;

		public Device(Guid instanceGuid)
		{
		}

		public DeviceObjectInstance[] Objects
		{
			get
			{
				return new DeviceObjectInstance[] {
					new DeviceObjectInstance { ObjectId = XAxisId },
					new DeviceObjectInstance { ObjectId = YAxisId },
					new DeviceObjectInstance { ObjectId = 0x004 },
					new DeviceObjectInstance { ObjectId = 0x104 } };
			}
		}

		public DeviceProperties Properties { get { return properties; } }

		public JoystickState CurrentJoystickState { get { return state; } }

		public void SetDataFormat(DeviceDataFormat format) { }

		public void SetCooperativeLevel(Control owner, CooperativeLevelFlags flags) { }

		public void Acquire()
		{
			if (!File.Exists(Manager.StateFile))
				throw new InputException();
		}

		public void Poll()
		{
			if (!File.Exists(Manager.StateFile))
				throw new InputLostException();
			string[] values = File.ReadAllText(Manager.StateFile).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			state.buttons = new byte[128];
			for (int i = 2; i < values.Length; i++)
				state.buttons[int.Parse(values[i])] = 0x80;
			state.X = properties.Scale(XAxisId, values.Length > 0 ? double.Parse(values[0], CultureInfo.InvariantCulture) : 0);
			state.Y = properties.Scale(YAxisId, values.Length > 1 ? double.Parse(values[1], CultureInfo.InvariantCulture) : 0);
		}
	}
}
