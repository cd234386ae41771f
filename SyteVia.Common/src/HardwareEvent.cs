/*
 * Mutable data classes for one input event: its source, its position descriptor, its group, the
 * event it resolved to and its raw payload bytes. Filters and injectors build new events from an
 * incoming one, and CopyHardwareEvent makes a copy with its own descriptor object.
 */
namespace SyteVia.Common
{
    using SyteVia.SDK;

    /// <summary>
    /// The hardware event.
    /// </summary>
    internal class HardwareEvent : IHardwareEvent
    {        
        /// <summary>
        /// The get hash code.
        /// </summary>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public override int GetHashCode()
        {
            return this.Event.GetHashCode() ^ this.Source.GetHashCode();
        }

        public HardwareSource Source { get; set; }

        public IHardwareEventDescriptor Event { get; set; }

        public Group Group { get; set; }

        /// <summary>
        /// ResolvedEvent is the key the filter and injector dictionaries use to look an event up.
        /// </summary>
        public Event ResolvedEvent { get; set; }

        public byte[] Data { get; set; }

        public static HardwareEvent CopyHardwareEvent(HardwareEvent source)
        {
            // The descriptor is rebuilt, so the copy's position can change on its own, but Data is
            // the same byte array, so writing into the copy's bytes changes the source's bytes
            // too.
            return new HardwareEvent
            {
                Source = source.Source,
                Event = new HardwareEventDescriptor
                {
                    ChipAddress = source.Event.ChipAddress,
                    Device = source.Event.Device,
                    Index = source.Event.Index,
                    Source = source.Event.Source,
                },
                Group = source.Group,
                ResolvedEvent = source.ResolvedEvent,
                Data = source.Data
            };
        }
    }

    internal class HardwareEventDescriptor : SDK.IHardwareEventDescriptor
    {
        public HardwareSource Source { get; set; }

        public DeviceType Device { get; set; }

        public int ChipAddress { get; set; }

        public int Index { get; set; }
    }
}
