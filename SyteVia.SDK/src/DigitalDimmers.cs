/*
 * Exposes fixed digital dimmer descriptors as static fields; each MIP entry pairs the Mip device
 * and MIP group with a single index and a name equal to its field name.
 */
namespace SyteVia.SDK
{
    /// <summary>
    /// Description of digital dimmers
    /// </summary>
    public sealed class DigitalDimmers
    {
        /// <summary>
        /// The private constructors here and on MIP stop instantiation, so the descriptors are
        /// reached only as static fields.
        /// </summary>
        private DigitalDimmers() { }

        /// <summary>
        /// Screen dimmers - MIP
        /// </summary>
        public sealed class MIP
        {
            private MIP() { }

            /// <summary>
            /// Each index array holds one element, and the six entries take 0 to 5 in declaration
            /// order with no gaps or repeats.
            /// </summary>
            public static readonly IDigitalDimmerDescriptor PFDCS = new DigitalDimmerDescriptor(DeviceType.Mip, new int[] { 0 }, "PFDCS", Group.MIP);

            public static readonly IDigitalDimmerDescriptor NDCS = new DigitalDimmerDescriptor(DeviceType.Mip, new int[] { 1 }, "NDCS", Group.MIP);

            public static readonly IDigitalDimmerDescriptor PFDFO = new DigitalDimmerDescriptor(DeviceType.Mip, new int[] { 2 }, "PFDFO", Group.MIP);

            public static readonly IDigitalDimmerDescriptor NDFO = new DigitalDimmerDescriptor(DeviceType.Mip, new int[] { 3 }, "NDFO", Group.MIP);

            public static readonly IDigitalDimmerDescriptor EWD = new DigitalDimmerDescriptor(DeviceType.Mip, new int[] { 4 }, "EWD", Group.MIP);

            public static readonly IDigitalDimmerDescriptor SD = new DigitalDimmerDescriptor(DeviceType.Mip, new int[] { 5 }, "SD", Group.MIP);
        }
    }
}
