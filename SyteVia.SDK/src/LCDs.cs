/*
 * Exposes LCD descriptors as static readonly fields, grouped into nested classes that cannot be
 * instantiated.
 */
#pragma warning disable IDE0060 // Remove unused parameter 
#pragma warning disable CA1707 // Identifiers should not contain underscores

namespace SyteVia.SDK
{
    public sealed class LCDs
    {
        private LCDs() { }

        public sealed class Overhead
        {
            private Overhead() { }
            /// <summary>
            /// Built once when Overhead is initialized, so every caller shares this single
            /// descriptor instance.
            /// </summary>
            public static readonly ILCDDescriptor ADIRS = new LCDDescriptor(DeviceType.Overhead, 17, "ADIRS", Group.ADIRS);
        }
    }
}
