namespace SeldaVia.IO
{
    using System;

    /// <summary>
    /// EventArgs class used when the 16 lines of an input chip change; encoders decode the state.
    /// </summary>
    internal class ChipChangeStateEventArgs : EventArgs
    {
        public ChipChangeStateEventArgs(Device device, int deviceAddress, int chipAddress, int chipState)
        {
            this.Device = device;
            this.DeviceAddress = deviceAddress;
            this.ChipAddress = chipAddress;
            this.ChipState = chipState;
        }

        public Device Device { get; private set; }

        public int DeviceAddress { get; private set; }

        public int ChipAddress { get; private set; }

        /// <summary>
        /// Line levels of the chip as read: an input that is on reads 0.
        /// </summary>
        public int ChipState { get; private set; }

        /// <summary>
        /// The SDK client whose scan asked for this state; null for a change of the chip.
        /// </summary>
        public int? ClientId { get; set; }
    }
}
