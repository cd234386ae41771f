/*
 * Drives a stepper: the serialized descriptor is followed by Speed and then Steps as two Int32
 * values, buffered first so the header can give their size.
 */
using System.IO;

namespace SyteVia.SDK.Command
{
    internal sealed class SetStepperPositionCommand : CommandBase, ICommandSerializable
    {
        public SetStepperPositionCommand(IStepperDescriptor stepper, int speed, int steps) : base(CommandType.SetStepperPosition)
        {
            Stepper = stepper;
            Speed = speed;
            Steps = steps;
        }

        public IStepperDescriptor Stepper { get; }

        public int Speed { get; }

        public int Steps { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write(Serializer.Serialize(Stepper));
                    bw.Write(Speed);
                    // Speed precedes Steps; swapping them would make the receiver read one as the
                    // other.
                    bw.Write(Steps);
                    bw.Flush();
                    bb = ms.ToArray();
                }
            }
            // The length is the descriptor's bytes plus 8, so an 8-byte descriptor gives 16.
            Write(w, bb.Length);
            w.Write(bb);
        }
    }
}
