/*
 * Sends a set of event descriptors plus a scan-state flag under the RegisterEvents code.
 */
using SyteVia.SDK.Telemetry;
using System.Collections.Generic;
using System.IO;

namespace SyteVia.SDK.Command
{
    internal sealed class RegisterEventsCommand : CommandBase, ICommandSerializable
    {
        public RegisterEventsCommand(IEnumerable<IEventDescriptor> events, bool scanState) : base(CommandType.RegisterEvents)
        {
            Events = events;
            ScanState = scanState;
        }

        public IEnumerable<IEventDescriptor> Events { get; }

        public bool ScanState { get; }

        public override void Write(BinaryWriter w)
        {
            var bb = Serializer.Serialize(Events);
            // The +1 counts the one-byte ScanState bool written after the serialized events; for
            // example, 20 event bytes give a length of 21.
            Write(w, bb.Length + 1);
            w.Write(bb);
            w.Write(ScanState);
        }
    }
}
