/*
 * Withdraws a set of event descriptors, sending the serialized list after a length-prefixed
 * header.
 */
using SyteVia.SDK.Telemetry;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SyteVia.SDK.Command
{
    internal sealed class UnregisterEventsCommand : CommandBase, ICommandSerializable
    {
        public UnregisterEventsCommand(IEnumerable<IEventDescriptor> events) : base(CommandType.UnregisterEvents)
        {
            Events = events;
        }

        public IEnumerable<IEventDescriptor> Events { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            if (Events != null && Events.Any())
            {
                bb = Serializer.Serialize(Events);
            }
            else
            {
                // With null or no events, four zero bytes go out instead.
                bb = new byte[4];
            }
            // No extra byte is counted here, unlike the register command, since no flag follows;
            // an empty list gives a length of 4.
            Write(w, bb.Length);
            w.Write(bb);
        }
    }
}
