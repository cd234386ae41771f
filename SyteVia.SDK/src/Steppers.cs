/*
 * Publishes fixed stepper descriptors as static read-only fields in nested classes, each combining
 * a device type, a name and a group.
 */
namespace SyteVia.SDK
{
    /// <summary>
    /// Description of steppers
    /// </summary>
    public sealed class Steppers
    {
        /// <summary>
        /// The private constructor blocks instantiation, so this class only holds the nested
        /// descriptor classes.
        /// </summary>
        private Steppers() { }

        /// <summary>
        /// TQII - MIP
        /// </summary>
        public sealed class TQ
        {
            private TQ() { }

            public static readonly IStepperDescriptor TRIM = new StepperDescriptor(DeviceType.TQ, "TRIM", Group.TQ);
        }
        /// <summary>
        /// B737XEDCP - MIP
        /// </summary>
        public sealed class B73XEDCP
        {
            private B73XEDCP() { }

            /// <summary>
            /// The two gauges share a device type and group and differ only by name.
            /// </summary>
            public static readonly IStepperDescriptor GAUGE1 = new StepperDescriptor(DeviceType.Mip, "GAUGE1", Group.B73XMIP);

            public static readonly IStepperDescriptor GAUGE2 = new StepperDescriptor(DeviceType.Mip, "GAUGE2", Group.B73XMIP);
        }
    }
}
