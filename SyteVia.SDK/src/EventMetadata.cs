/*
 * Holds the event, hardware source, group and encoder type that an input address resolves to, all
 * read-only after construction; encoderType is EncoderType.None when omitted.
 */
namespace SyteVia.SDK
{
    /// <summary>
    /// What an input address resolves to.
    /// </summary>
    internal class EventMetadata
    {
        public EventMetadata(Event @event, HardwareSource source, Group group, EncoderType encoderType = EncoderType.None)
        {
            Event = @event;
            Source = source;
            Group = group;
            EncoderType = encoderType;
        }

        public Event Event { get; }

        public HardwareSource Source { get; }

        public Group Group { get; }

        public EncoderType EncoderType { get; }
    }
}
