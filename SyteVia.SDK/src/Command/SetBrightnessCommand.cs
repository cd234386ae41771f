/*
 * Sets a brightness dimmer to a level; the serialized dimmer descriptor and the Int32 level are
 * buffered first so their combined size can be written as the header length.
 */
using System.IO;

namespace SyteVia.SDK.Command
{
    internal sealed class SetBrightnessCommand : CommandBase
    {
        public SetBrightnessCommand(IBrightnessDimmerDescriptor brightnessDimmer, int level) : base(CommandType.SetBrightness)
        {
            BrightnessDimmer = brightnessDimmer;
            Level = level;
        }

        public IBrightnessDimmerDescriptor BrightnessDimmer { get; }

        public int Level { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write(Serializer.Serialize(BrightnessDimmer));
                    bw.Write(Level);
                    bw.Flush();
                    bb = ms.ToArray();
                }
            }
            // The length is the descriptor's bytes plus 4 for the level; for example, an 8-byte
            // descriptor gives 12.
            Write(w, bb.Length);
            w.Write(bb);
        }
    }
}
