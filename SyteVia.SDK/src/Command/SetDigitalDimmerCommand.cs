/*
 * Sets a digital dimmer to a level, buffering the serialized descriptor and the Int32 level so the
 * header can state their total size.
 */
using System.IO;

namespace SyteVia.SDK.Command
{
    internal sealed class SetDigitalDimmerCommand : CommandBase, ICommandSerializable
    {
        public SetDigitalDimmerCommand(IDigitalDimmerDescriptor digitalDimmer, int level) : base(CommandType.SetDigitalDimmer)
        {
            DigitalDimmer = digitalDimmer;
            Level = level;
        }

        public IDigitalDimmerDescriptor DigitalDimmer { get; }

        public int Level { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    // The descriptor goes before the level, and the receiver must read them in
                    // that order; the length is the descriptor size plus 4.
                    bw.Write(Serializer.Serialize(DigitalDimmer));
                    bw.Write(Level);
                    bw.Flush();
                    bb = ms.ToArray();
                }
            }
            Write(w, bb.Length);
            w.Write(bb);
        }
    }
}
