namespace SyteVia.SDK
{
    /// <summary>
    /// Description of servos
    /// </summary>
    public sealed class Servos
    {
        private Servos() { }

        /// <summary>
        /// Brake and accumulator pressure gauges - MIP. Outputs 0, 1 and 2 of the servo port.
        /// </summary>
        public sealed class MIP
        {
            private MIP() { }

            public static readonly IServoDescriptor ACCUPRESS = new ServoDescriptor(DeviceType.Mip, 0, 0, "ACCUPRESS", Group.MIP);

            public static readonly IServoDescriptor LEFTBRK = new ServoDescriptor(DeviceType.Mip, 0, 1, "LEFTBRK", Group.MIP);

            public static readonly IServoDescriptor RIGHTBRK = new ServoDescriptor(DeviceType.Mip, 0, 2, "RIGHTBRK", Group.MIP);
        }
    }
}
