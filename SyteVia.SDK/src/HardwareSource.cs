namespace SyteVia.SDK
{
    /// <summary>
    /// The kind of input an event comes from. Sent as Int32 ahead of every event descriptor.
    /// INTERMEDIARY marks events the server derives from other inputs.
    /// </summary>
    public enum HardwareSource
    {
        None = 0,
        Switch = 1,
        Encoder = 2,
        Axis = 3,
        INTERMEDIARY = 4
    }
}
