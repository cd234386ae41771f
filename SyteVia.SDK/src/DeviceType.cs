namespace SyteVia.SDK
{
    /// <summary>
    /// The panels' values start at 1 (None, 0, is no panel) and go on the wire as Int32.
    /// Renumbering breaks compatibility with the receiver.
    /// </summary>
    public enum DeviceType
    {
        None = 0,
        Glare = 1,
        Pedestal = 2,
        Overhead = 3,
        MCDU1 = 4,
        MCDU2 = 5,
        MD80MCP = 6,
        TQ = 7,
        Mip = 8,
        CLOCK = 9,
        ECAM = 10,
        LOWERPED = 11,
        ATC = 12,
        RMP1 = 13,
        RMP2 = 14,
        RMP3 = 15,
        ACP1 = 16,
        ACP2 = 17,
        ACP3 = 18,
        REFUEL = 19,
        PWRCTRL = 20,
        CBCTRL = 21,
        DCDUCS = 22,
        DCDUFO = 23,
        /// <summary>
        /// Last takes 24, one past DCDUFO. New kinds must go before it so it stays the upper bound.
        /// </summary>
        Last
    }
}
