/*
 * Carries the device and the exception caught in a worker's Write to DeviceWorkerErrorEvent
 * subscribers.
 */
namespace SeldaVia.IO
{
	using System;

	internal class DeviceWorkerErrorEventArgs : EventArgs
	{
		public DeviceWorkerErrorEventArgs(Device device, Exception exception)
		{
			this.Device = device;
			this.Exception = exception;
		}

		public Device Device { get; private set; }

		public Exception Exception { get; private set; }
	}
}
