/*
 * Sends text to a display descriptor in the same layout as the display-string command: the
 * descriptor, a presence flag, then the text if there is any, all behind a length header.
 */
using System.IO;

namespace SyteVia.SDK.Command
{
    internal sealed class SetDisplayTextCommand : CommandBase, ICommandSerializable
    {
        public SetDisplayTextCommand(IDisplayDescriptor display, string text) : base(CommandType.SetDisplayText)
        {
            Display = display;
            Text = text;
        }

        public IDisplayDescriptor Display { get; }

        public string Text { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write(Serializer.Serialize(Display));

                    // Guarding the string write keeps a null Text from reaching
                    // BinaryWriter.Write(string), which throws on null.
                    var validString = !string.IsNullOrEmpty(Text);
                    bw.Write(validString);
                    if (validString)
                    {
                        bw.Write(Text);
                    }
                    bw.Flush();
                    bb = ms.ToArray();
                }
            }
            // The length counts the descriptor, one flag byte and any string bytes.
            Write(w, bb.Length);
            w.Write(bb);
        }
    }
}
