/*
 * Asks for a device reset, soft or hard, sending the device type as an Int32 and then the
 * HardReset bool after a length-prefixed header.
 */
using System.IO;

namespace SyteVia.SDK.Command
{
    internal sealed class ResetDeviceCommand : CommandBase
    {
        public ResetDeviceCommand(DeviceType device, bool hardReset) : base(CommandType.ResetDevice)
        {
            Device = device;
            HardReset = hardReset;
        }

        public DeviceType Device { get; }

        public bool HardReset { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write((int)Device);
                    bw.Write(HardReset);
                    bw.Flush();
                    bb = ms.ToArray();
                }
            }
            // The length is always 5: four bytes for the device type plus one byte for the bool.
            Write(w, bb.Length);
            w.Write(bb);
        }
    }
}
