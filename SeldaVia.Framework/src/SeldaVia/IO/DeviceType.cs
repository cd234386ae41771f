/*
 * Devices named in IModuleParent calls. Their explicit codes run from 0x01 to 0x17 with no gaps
 * and no zero member, so default(DeviceType) matches no named device.
 */
namespace SeldaVia.IO
{
    public enum DeviceType
    {
        Glare = 0x01,
        Pedestal = 0x02,
        Overhead = 0x03,
        MCDU1 = 0x04,
        MCDU2 = 0x05,
        MD80MCP = 0x06,
        TQ = 0x07,
        Mip = 0x08,
        CLOCK = 0x09,
        ECAM = 0x0a,
        LOWERPED = 0x0b,

        ATC = 0x0c,
        RMP1 = 0x0d,
        RMP2 = 0x0e,
        RMP3 = 0x0f,
        ACP1 = 0x10,
        ACP2 = 0x11,
        ACP3 = 0x12,

        REFUEL = 0x13,
        PWRCTRL = 0x14,
        CBCTRL = 0x15,
        DCDUCS = 0x16,
        DCDUFO = 0x17
    }
}
