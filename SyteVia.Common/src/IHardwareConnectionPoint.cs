namespace SyteVia.Common
{
    using System.Collections.Generic;

    using SyteVia.SDK;

    /// <summary>
    /// The panels as the server drives them: the host (the Profiler's panels, or a test) hands one
    /// in through SettingsObject.ConnectionPoint and the hardware event manager calls it for each
    /// command an SDK client sends.
    /// </summary>
    internal interface IHardwareConnectionPoint
    {
        void SetOutput(IOutputDescriptor output, bool state);

        void SetDisplayText(IDisplayDescriptor display, string text);

        void SetDisplayString(IDisplayStringDescriptor displayString, string text);

        void ResetDevice(DeviceType device, bool hardReset);

        void SetBrightness(IBrightnessDimmerDescriptor brightnessDimmer, int level);

        void SetStepperPosition(IStepperDescriptor stepper, int speed, int steps);

        void SetLcdText(ILCDDescriptor lcd, string text);

        void SetServoPosition(IServoDescriptor servo, int position);

        void SetDigitalDimmer(IDigitalDimmerDescriptor digitalDimmer, int level);

        /// <summary>
        /// Reads the current inputs of the devices and reports them for the client with this id.
        /// </summary>
        void ScanState(IEnumerable<DeviceType> devices, int clientId);
    }
}
