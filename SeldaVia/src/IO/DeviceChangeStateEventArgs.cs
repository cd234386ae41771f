namespace SeldaVia.IO
{
	using System;

	/// <summary>
	/// EventArgs class used when a change of state occurs in the
	/// Device object.  The event can tell a Globalware process
	/// if the device just went online or offline.
	/// </summary>
	internal class DeviceChangeStateEventArgs : EventArgs
	{
		/// <summary>
		/// The arguments are stored as given; neither the device reference nor the flag is checked,
		/// so a null device reaches handlers unchanged.
		/// </summary>
		public DeviceChangeStateEventArgs(Device device, bool isConnected)
		{
			this.Device = device;
			this.IsConnected = isConnected;
		}

		/// <summary>
		/// Reference to the Device object where the state variation occured
		/// </summary>
		public Device Device { get; private set; }

		/// <summary>
		/// Boolean indicating whether the device in quesiton is connected to the software process
		/// </summary>
		public bool IsConnected { get; private set; }
	}

}
