/*
 * Sends text for a display-string descriptor: the descriptor comes first, then a bool telling
 * whether text follows, then the text only when it is present.
 */
using System.IO;

namespace SyteVia.SDK.Command
{
    internal sealed class SetDisplayStringCommand : CommandBase, ICommandSerializable
    {
        public SetDisplayStringCommand(IDisplayStringDescriptor displaystring, string text) : base(CommandType.SetDisplayString)
        {
            DisplayString = displaystring;
            Text = text;
        }


        public IDisplayStringDescriptor DisplayString { get; }

        public string Text { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write(Serializer.Serialize(DisplayString));

                    // Null and empty both yield false with no text, so the receiver cannot tell
                    // them apart.
                    var validString = !string.IsNullOrEmpty(Text);
                    bw.Write(validString);
                    if (validString)
                    {
                        // BinaryWriter writes the string as a 7-bit encoded byte count followed by
                        // UTF-8 bytes, so "AB" adds 3 bytes after the flag.
                        bw.Write(Text);
                    }
                    bw.Flush();
                    bb = ms.ToArray();
                }
            }
            Write(w, bb.Length);
            w.Write(bb);
        }
    }
}
