namespace SyteVia.SDK
{
    /// <summary>
    /// The first Int32 of every command. The values are part of the protocol.
    /// </summary>
    internal enum CommandType
    {
        None = 0,
        RegisterEvents,
        UnregisterEvents,
        SetOutputs,
        SetDisplayText,
        SetStepperPosition,
        SetLcdText,
        SetServoPosition,
        ResetDevice,
        SetBrightness,
        SetDigitalDimmer,
        SetDisplayString,
        RaiseEvent,
        Request,
        Reply,
        Last
    }
}
