namespace SeldaVia.IO
{
    using System;

    /// <summary>
    /// EventArgs class used when an input of a device changes: a digital input with its index and
    /// state, or an analogue channel with its value.
    /// </summary>
    internal class InputChangeStateEventArgs : EventArgs
    {
        /// <summary>
        /// A digital input changed.
        /// </summary>
        public InputChangeStateEventArgs(Device device, int deviceAddress, int chipAddress, int inputIndex, bool inputState)
        {
            this.Device = device;
            this.DeviceAddress = deviceAddress;
            this.ChipAddress = chipAddress;
            this.IsADC = false;
            this.InputIndex = inputIndex;
            this.InputState = inputState;
        }

        /// <summary>
        /// An analogue channel changed.
        /// </summary>
        public InputChangeStateEventArgs(Device device, int deviceAddress, int chipAddress, int adcValue)
        {
            this.Device = device;
            this.DeviceAddress = deviceAddress;
            this.ChipAddress = chipAddress;
            this.IsADC = true;
            this.ADCValue = adcValue;
        }

        public Device Device { get; private set; }

        public int DeviceAddress { get; private set; }

        public int ChipAddress { get; private set; }

        public bool IsADC { get; private set; }

        public int ADCValue { get; private set; }

        public int InputIndex { get; private set; }

        public bool InputState { get; private set; }

        /// <summary>
        /// The SDK client whose scan asked for this state; null for a change of the input.
        /// </summary>
        public int? ClientId { get; set; }
    }
}
