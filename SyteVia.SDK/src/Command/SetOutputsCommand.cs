/*
 * Switches a set of output descriptors to one state, writing the State bool ahead of the
 * serialized outputs.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SyteVia.SDK.Command
{
    internal sealed class SetOutputsCommand : CommandBase, ICommandSerializable
    {
        public SetOutputsCommand(IEnumerable<IOutputDescriptor> outputs, bool state) : base(CommandType.SetOutputs)
        {
            Outputs = outputs;
            State = state;
        }

        public bool State { get; }

        public IEnumerable<IOutputDescriptor> Outputs { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            if (Outputs != null && Outputs.Any())
            {
                bb = Serializer.Serialize(Outputs);
            }
            else
            {
                // A null or empty list is sent as four zero bytes instead.
                bb = new byte[4];
            }
            // The +1 covers the State byte, so an empty list gives a length of 5.
            Write(w, bb.Length + 1);
            w.Write(State);
            w.Write(bb);
        }
    }
}
