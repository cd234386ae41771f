namespace SyteVia.SDK
{
    /// <summary>
    /// An input as the server sees it: the physical input, its source, the resolved event and group,
    /// and the data it reported.
    /// </summary>
    internal interface IHardwareEvent
    {
        IHardwareEventDescriptor Event { get; }

        byte[] Data { get; }

        HardwareSource Source { get; }

        Group Group { get; }

        Event ResolvedEvent { get; }
    }
}
