namespace SyteVia.SDK
{
    /// <summary>
    /// Description of displays driven with a whole string
    /// </summary>
    public sealed class DisplayStrings
    {
        private DisplayStrings() { }

        /// <summary>
        /// MD80 MCP
        /// </summary>
        public sealed class MD80MCP
        {
            private MD80MCP() { }

            /// <summary>
            /// The one-character alphanumeric display (V for VSPEED, P for TURB).
            /// </summary>
            public static readonly IDisplayStringDescriptor ALPHANUMERIC = new DisplayStringDescriptor(DeviceType.MD80MCP, new int[] { 0 }, "ALPHANUMERIC", Group.None);
        }
    }
}
