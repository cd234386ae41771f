namespace SyteVia.SDK
{
    /// <summary>
    /// Description of the display brightness dimmers of the A32X panels
    /// </summary>
    public sealed class A32XDimmers
    {
        private A32XDimmers() { }

        /// <summary>
        /// FCU and EFIS displays - GLARE
        /// </summary>
        public sealed class GLARE
        {
            private GLARE() { }

            public static readonly IBrightnessDimmerDescriptor DISPLAYS = new BrightnessDimmerDescriptor(DeviceType.Glare, "DISPLAYS", Group.FCU);
        }

        /// <summary>
        /// Battery voltage displays - OVHD
        /// </summary>
        public sealed class OVHD
        {
            private OVHD() { }

            public static readonly IBrightnessDimmerDescriptor DISPLAYS = new BrightnessDimmerDescriptor(DeviceType.Overhead, "DISPLAYS", Group.ELEC);
        }
    }
}
