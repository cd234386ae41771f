/*
 * Moves a servo to a position; the serialized servo descriptor and then the Int32 position are
 * buffered so their total size can lead the frame.
 */
using System.IO;

namespace SyteVia.SDK.Command
{
    internal sealed class SetServoPositionCommand : CommandBase, ICommandSerializable
    {
        public SetServoPositionCommand(IServoDescriptor servo, int position) : base(CommandType.SetServoPosition)
        {
            Servo = servo;
            Position = position;
        }

        public IServoDescriptor Servo { get; }

        public int Position { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write(Serializer.Serialize(Servo));
                    bw.Write(Position);
                    bw.Flush();
                    bb = ms.ToArray();
                }
            }
            // The length is the descriptor's bytes plus 4 for the position; a 6-byte descriptor,
            // for example, gives 10.
            Write(w, bb.Length);
            w.Write(bb);
        }
    }
}
