namespace SeldaVia.IO
{
    /// <summary>
    /// The panels as the USB scan sees them: the values of DeviceType, plus the boot loader and the
    /// end marker. LastDevice is the count of slots, not a device.
    /// </summary>
    internal enum TaltarioDevice
    {
        Glare = DeviceType.Glare,
        Pedestal = DeviceType.Pedestal,
        Overhead = DeviceType.Overhead,
        MCDU1 = DeviceType.MCDU1,
        MCDU2 = DeviceType.MCDU2,
        MD80MCP = DeviceType.MD80MCP,
        TQ = DeviceType.TQ,
        Mip = DeviceType.Mip,
        CLOCK = DeviceType.CLOCK,
        ECAM = DeviceType.ECAM,
        LOWERPED = DeviceType.LOWERPED,
        ATC = DeviceType.ATC,
        RMP1 = DeviceType.RMP1,
        RMP2 = DeviceType.RMP2,
        RMP3 = DeviceType.RMP3,
        ACP1 = DeviceType.ACP1,
        ACP2 = DeviceType.ACP2,
        ACP3 = DeviceType.ACP3,
        REFUEL = DeviceType.REFUEL,
        PWRCTRL = DeviceType.PWRCTRL,
        CBCTRL = DeviceType.CBCTRL,
        DCDUCS = DeviceType.DCDUCS,
        DCDUFO = DeviceType.DCDUFO,

        /// <summary>
        /// A board in boot loader mode (vid_04d8&amp;pid_000b).
        /// </summary>
        ForwardFuselageLower,
        LastDevice
    }
}
