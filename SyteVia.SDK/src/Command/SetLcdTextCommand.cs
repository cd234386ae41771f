/*
 * Sends text for an LCD descriptor, writing the string right after the descriptor with no presence
 * flag.
 */
using System.IO;

namespace SyteVia.SDK.Command
{
    internal sealed class SetLcdTextCommand : CommandBase, ICommandSerializable
    {
        public SetLcdTextCommand(ILCDDescriptor lcd, string text) : base(CommandType.SetLcdText)
        {
            LCD = lcd;
            Text = text;
        }

        public ILCDDescriptor LCD { get; }

        public string Text { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write(Serializer.Serialize(LCD));
                    // Text must not be null, since BinaryWriter.Write(string) throws
                    // ArgumentNullException; an empty string goes out as a single zero length
                    // byte.
                    bw.Write(Text);
                    bw.Flush();
                    bb = ms.ToArray();
                }
            }
            Write(w, bb.Length);
            w.Write(bb);
        }
    }
}
