namespace SyteVia.SDK
{
    /// <summary>
    /// The kind of a profile's input filter.
    /// </summary>
    internal enum FilterEventType
    {
        SwitchFilter,
        InvertedSwitchFilter,
        EncoderPair,
        AnalogAxis,
        SuppressEvent
    }
}
