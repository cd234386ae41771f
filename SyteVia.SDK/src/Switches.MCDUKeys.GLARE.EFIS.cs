/*
 * Defines fixed switch descriptors for two MCDU keypads and the glare EFIS panels, and lists them
 * in groups so callers can walk every switch of a panel. Each descriptor pairs a DeviceType, a
 * numeric switch code and a name string equal to its field name. The MCDU keypads share one code
 * layout and differ only in device type (MCDU1 or MCDU2). The two EFIS panels share
 * DeviceType.Glare and are kept apart by using different code ranges. The All properties build
 * arrays on each read, and the outer levels join them with LINQ Concat in a fixed order: CS before
 * FO, and EFIS before FCU and WINGS.
 */
using System.Linq;

namespace SyteVia.SDK {
    public sealed partial class Switches {
        public sealed partial class PEDESTAL {
            public sealed partial class MCDU {
                public sealed partial class CS {
                    /// <summary>
                    /// Descriptors for the MCDU1 keypad: the first argument fixes the device, the
                    /// second is the switch code and the third repeats the field name. Across these
                    /// 74 fields, each code from 0x00 to 0x49 is used exactly once, so the (device,
                    /// code) pair is unique for this keypad. The fields are listed by key name, not
                    /// by code, so a key's place in this list tells nothing about its code.
                    /// </summary>
                    public static readonly IEventDescriptor PERIOD = new SwitchEventDescriptor(DeviceType.MCDU1, 0x0, "PERIOD");
                    /// <summary>
                    /// PLUS takes 0x2 and KEY0 takes 0x1, which shows that the field order and the
                    /// code order do not match.
                    /// </summary>
                    public static readonly IEventDescriptor PLUS = new SwitchEventDescriptor(DeviceType.MCDU1, 0x2, "PLUS");
                    public static readonly IEventDescriptor KEY0 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x1, "KEY0");
                    /// <summary>
                    /// The digit keys come in groups of three consecutive codes, with groups 8
                    /// apart. For example, KEY7 to KEY9 are 0x08 to 0x0A, KEY4 to KEY6 are 0x10 to
                    /// 0x12, and KEY1 to KEY3 are 0x18 to 0x1A, so KEY1 is 24 and KEY7 is 8. KEY0
                    /// sits apart at 0x1.
                    /// </summary>
                    public static readonly IEventDescriptor KEY1 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x18, "KEY1");
                    public static readonly IEventDescriptor KEY2 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x19, "KEY2");
                    public static readonly IEventDescriptor KEY3 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x1A, "KEY3");
                    public static readonly IEventDescriptor KEY4 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x10, "KEY4");
                    public static readonly IEventDescriptor KEY5 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x11, "KEY5");
                    public static readonly IEventDescriptor KEY6 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x12, "KEY6");
                    public static readonly IEventDescriptor KEY7 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x08, "KEY7");
                    public static readonly IEventDescriptor KEY8 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x09, "KEY8");
                    public static readonly IEventDescriptor KEY9 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x0A, "KEY9");
                    /// <summary>
                    /// The letter keys do not run in one block. KEYA to KEYE are 0x2B to 0x2F, KEYF
                    /// to KEYJ are 0x23 to 0x27, and KEYU to KEYY are 0x0B to 0x0F. A letter's code
                    /// cannot be worked out from its place in the alphabet.
                    /// </summary>
                    public static readonly IEventDescriptor KEYA = new SwitchEventDescriptor(DeviceType.MCDU1, 0x2B, "KEYA");
                    public static readonly IEventDescriptor AIRPORT = new SwitchEventDescriptor(DeviceType.MCDU1, 0x30, "AIRPORT");
                    public static readonly IEventDescriptor ARROWDOWN = new SwitchEventDescriptor(DeviceType.MCDU1, 0x21, "ARROWDOWN");
                    public static readonly IEventDescriptor ARROWLEFT = new SwitchEventDescriptor(DeviceType.MCDU1, 0x28, "ARROWLEFT");
                    public static readonly IEventDescriptor ARROWRIGHT = new SwitchEventDescriptor(DeviceType.MCDU1, 0x20, "ARROWRIGHT");
                    public static readonly IEventDescriptor ARROWUP = new SwitchEventDescriptor(DeviceType.MCDU1, 0x29, "ARROWUP");
                    public static readonly IEventDescriptor ATCCOMM = new SwitchEventDescriptor(DeviceType.MCDU1, 0x33, "ATCCOMM");
                    public static readonly IEventDescriptor KEYB = new SwitchEventDescriptor(DeviceType.MCDU1, 0x2C, "KEYB");
                    /// <summary>
                    /// BRT holds 0x49 (73), the highest code on this keypad. Together with 0x00 for
                    /// PERIOD, it bounds the 74-value range that the keypad fills with no gaps.
                    /// </summary>
                    public static readonly IEventDescriptor BRT = new SwitchEventDescriptor(DeviceType.MCDU1, 0x49, "BRT");
                    public static readonly IEventDescriptor KEYC = new SwitchEventDescriptor(DeviceType.MCDU1, 0x2D, "KEYC");
                    public static readonly IEventDescriptor CLR = new SwitchEventDescriptor(DeviceType.MCDU1, 0x07, "CLR");
                    public static readonly IEventDescriptor KEYD = new SwitchEventDescriptor(DeviceType.MCDU1, 0x2E, "KEYD");
                    public static readonly IEventDescriptor DATA = new SwitchEventDescriptor(DeviceType.MCDU1, 0x3B, "DATA");
                    public static readonly IEventDescriptor DIM = new SwitchEventDescriptor(DeviceType.MCDU1, 0x48, "DIM");
                    public static readonly IEventDescriptor DIR = new SwitchEventDescriptor(DeviceType.MCDU1, 0x41, "DIR");
                    public static readonly IEventDescriptor KEYE = new SwitchEventDescriptor(DeviceType.MCDU1, 0x2F, "KEYE");
                    public static readonly IEventDescriptor KEYF = new SwitchEventDescriptor(DeviceType.MCDU1, 0x23, "KEYF");
                    public static readonly IEventDescriptor FPLAN = new SwitchEventDescriptor(DeviceType.MCDU1, 0x39, "FPLAN");
                    public static readonly IEventDescriptor FUELPRED = new SwitchEventDescriptor(DeviceType.MCDU1, 0x45, "FUELPRED");
                    public static readonly IEventDescriptor KEYG = new SwitchEventDescriptor(DeviceType.MCDU1, 0x24, "KEYG");
                    public static readonly IEventDescriptor KEYH = new SwitchEventDescriptor(DeviceType.MCDU1, 0x25, "KEYH");
                    public static readonly IEventDescriptor KEYI = new SwitchEventDescriptor(DeviceType.MCDU1, 0x26, "KEYI");
                    public static readonly IEventDescriptor INIT = new SwitchEventDescriptor(DeviceType.MCDU1, 0x47, "INIT");
                    public static readonly IEventDescriptor KEYJ = new SwitchEventDescriptor(DeviceType.MCDU1, 0x27, "KEYJ");
                    public static readonly IEventDescriptor KEYK = new SwitchEventDescriptor(DeviceType.MCDU1, 0x1B, "KEYK");
                    public static readonly IEventDescriptor KEYL = new SwitchEventDescriptor(DeviceType.MCDU1, 0x1C, "KEYL");
                    /// <summary>
                    /// LSK codes neither rise nor fall by a fixed step (0x43, 0x42, 0x3A, 0x32,
                    /// 0x2A, 0x22 for LSK1 to LSK6), so each one must be looked up by field and not
                    /// computed from its number.
                    /// </summary>
                    public static readonly IEventDescriptor LSK1 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x43, "LSK1");
                    public static readonly IEventDescriptor LSK2 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x42, "LSK2");
                    public static readonly IEventDescriptor LSK3 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x3A, "LSK3");
                    public static readonly IEventDescriptor LSK4 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x32, "LSK4");
                    public static readonly IEventDescriptor LSK5 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x2A, "LSK5");
                    public static readonly IEventDescriptor LSK6 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x22, "LSK6");
                    public static readonly IEventDescriptor KEYM = new SwitchEventDescriptor(DeviceType.MCDU1, 0x1D, "KEYM");
                    public static readonly IEventDescriptor MCDUMENU = new SwitchEventDescriptor(DeviceType.MCDU1, 0x34, "MCDUMENU");
                    public static readonly IEventDescriptor KEYN = new SwitchEventDescriptor(DeviceType.MCDU1, 0x1E, "KEYN");
                    public static readonly IEventDescriptor KEYO = new SwitchEventDescriptor(DeviceType.MCDU1, 0x1F, "KEYO");
                    public static readonly IEventDescriptor OVFLY = new SwitchEventDescriptor(DeviceType.MCDU1, 0x06, "OVFLY");
                    public static readonly IEventDescriptor KEYP = new SwitchEventDescriptor(DeviceType.MCDU1, 0x13, "KEYP");
                    public static readonly IEventDescriptor PERF = new SwitchEventDescriptor(DeviceType.MCDU1, 0x46, "PERF");
                    public static readonly IEventDescriptor PROG = new SwitchEventDescriptor(DeviceType.MCDU1, 0x40, "PROG");
                    public static readonly IEventDescriptor KEYQ = new SwitchEventDescriptor(DeviceType.MCDU1, 0x14, "KEYQ");
                    public static readonly IEventDescriptor KEYR = new SwitchEventDescriptor(DeviceType.MCDU1, 0x15, "KEYR");
                    /// <summary>
                    /// RSK codes alternate between two runs: RSK1, RSK3 and RSK5 are 0x3D, 0x3E and
                    /// 0x3F, while RSK2, RSK4 and RSK6 are 0x35, 0x36 and 0x37.
                    /// </summary>
                    public static readonly IEventDescriptor RSK1 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x3D, "RSK1");
                    public static readonly IEventDescriptor RSK2 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x35, "RSK2");
                    public static readonly IEventDescriptor RSK3 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x3E, "RSK3");
                    public static readonly IEventDescriptor RSK4 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x36, "RSK4");
                    public static readonly IEventDescriptor RSK5 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x3F, "RSK5");
                    public static readonly IEventDescriptor RSK6 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x37, "RSK6");
                    public static readonly IEventDescriptor RADNAV = new SwitchEventDescriptor(DeviceType.MCDU1, 0x38, "RADNAV");
                    public static readonly IEventDescriptor KEYS = new SwitchEventDescriptor(DeviceType.MCDU1, 0x16, "KEYS");
                    public static readonly IEventDescriptor SECFPLAN = new SwitchEventDescriptor(DeviceType.MCDU1, 0x44, "SECFPLAN");
                    public static readonly IEventDescriptor SLASH = new SwitchEventDescriptor(DeviceType.MCDU1, 0x04, "SLASH");
                    public static readonly IEventDescriptor SPACE = new SwitchEventDescriptor(DeviceType.MCDU1, 0x05, "SPACE");
                    public static readonly IEventDescriptor KEYT = new SwitchEventDescriptor(DeviceType.MCDU1, 0x17, "KEYT");
                    /// <summary>
                    /// KEYU to KEYY hold the consecutive codes 0x0B to 0x0F, while KEYZ drops to
                    /// 0x03 on the next line after them.
                    /// </summary>
                    public static readonly IEventDescriptor KEYU = new SwitchEventDescriptor(DeviceType.MCDU1, 0x0B, "KEYU");
                    public static readonly IEventDescriptor KEYV = new SwitchEventDescriptor(DeviceType.MCDU1, 0x0C, "KEYV");
                    public static readonly IEventDescriptor KEYW = new SwitchEventDescriptor(DeviceType.MCDU1, 0x0D, "KEYW");
                    public static readonly IEventDescriptor KEYX = new SwitchEventDescriptor(DeviceType.MCDU1, 0x0E, "KEYX");
                    public static readonly IEventDescriptor KEYY = new SwitchEventDescriptor(DeviceType.MCDU1, 0x0F, "KEYY");
                    public static readonly IEventDescriptor KEYZ = new SwitchEventDescriptor(DeviceType.MCDU1, 0x03, "KEYZ");
                    /// <summary>
                    /// The two MCDUBLANK keys get ordinary codes (0x3C and 0x31) and are described
                    /// like any other key. Removing them would leave holes in the otherwise
                    /// gap-free 0x00 to 0x49 range.
                    /// </summary>
                    public static readonly IEventDescriptor MCDUBLANK1 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x3C, "MCDUBLANK1");
                    public static readonly IEventDescriptor MCDUBLANK2 = new SwitchEventDescriptor(DeviceType.MCDU1, 0x31, "MCDUBLANK2");
                }

                /// <summary>
                /// Mirror of the MCDU1 key set for DeviceType.MCDU2: every field has the same name
                /// and the same code as its MCDU1 counterpart. A change to one keypad's code must
                /// be made in both classes to keep them matched.
                /// </summary>
                public sealed class FO {
                    /// <summary>
                    /// The private constructor stops instances from being created, so the class
                    /// serves only as a holder of static descriptors.
                    /// </summary>
                    private FO() { }

                    /// <summary>
                    /// Returns the 74 MCDU2 key descriptors in the same order as the fields below.
                    /// A new array is built on every read, so a caller that casts and changes the
                    /// result does not affect later reads.
                    /// </summary>
                    public static System.Collections.Generic.IEnumerable<IEventDescriptor> All {
                        get {
                            // Because All is a property, this array is built after the static
                            // fields have been set. A static readonly array declared above those
                            // fields would be set first and would hold nulls. A key added below
                            // must also be added here, or it will not appear in All.
                            return new[]{
                                 FO.PERIOD,
                                 FO.PLUS,
                                 FO.KEY0,
                                 FO.KEY1,
                                 FO.KEY2,
                                 FO.KEY3,
                                 FO.KEY4,
                                 FO.KEY5,
                                 FO.KEY6,
                                 FO.KEY7,
                                 FO.KEY8,
                                 FO.KEY9,
                                 FO.KEYA,
                                 FO.AIRPORT,
                                 FO.ARROWDOWN,
                                 FO.ARROWLEFT,
                                 FO.ARROWRIGHT,
                                 FO.ARROWUP,
                                 FO.ATCCOMM,
                                 FO.KEYB,
                                 FO.BRT,
                                 FO.KEYC,
                                 FO.CLR,
                                 FO.KEYD,
                                 FO.DATA,
                                 FO.DIM,
                                 FO.DIR,
                                 FO.KEYE,
                                 FO.KEYF,
                                 FO.FPLAN,
                                 FO.FUELPRED,
                                 FO.KEYG,
                                 FO.KEYH,
                                 FO.KEYI,
                                 FO.INIT,
                                 FO.KEYJ,
                                 FO.KEYK,
                                 FO.KEYL,
                                 FO.LSK1,
                                 FO.LSK2,
                                 FO.LSK3,
                                 FO.LSK4,
                                 FO.LSK5,
                                 FO.LSK6,
                                 FO.KEYM,
                                 FO.MCDUMENU,
                                 FO.KEYN,
                                 FO.KEYO,
                                 FO.OVFLY,
                                 FO.KEYP,
                                 FO.PERF,
                                 FO.PROG,
                                 FO.KEYQ,
                                 FO.KEYR,
                                 FO.RSK1,
                                 FO.RSK2,
                                 FO.RSK3,
                                 FO.RSK4,
                                 FO.RSK5,
                                 FO.RSK6,
                                 FO.RADNAV,
                                 FO.KEYS,
                                 FO.SECFPLAN,
                                 FO.SLASH,
                                 FO.SPACE,
                                 FO.KEYT,
                                 FO.KEYU,
                                 FO.KEYV,
                                 FO.KEYW,
                                 FO.KEYX,
                                 FO.KEYY,
                                 FO.KEYZ,
                                 FO.MCDUBLANK1,
                                 FO.MCDUBLANK2,
                             };
                        }
                    }

                    /// <summary>
                    /// Same code as the MCDU1 PERIOD (0x0). Only the device type tells the two
                    /// apart.
                    /// </summary>
                    public static readonly IEventDescriptor PERIOD = new SwitchEventDescriptor(DeviceType.MCDU2, 0x0, "PERIOD");
                    public static readonly IEventDescriptor PLUS = new SwitchEventDescriptor(DeviceType.MCDU2, 0x2, "PLUS");
                    public static readonly IEventDescriptor KEY0 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x1, "KEY0");
                    /// <summary>
                    /// The digit-key codes repeat the MCDU1 layout: KEY1 is 0x18 here as well, and
                    /// only the device type differs.
                    /// </summary>
                    public static readonly IEventDescriptor KEY1 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x18, "KEY1");
                    public static readonly IEventDescriptor KEY2 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x19, "KEY2");
                    public static readonly IEventDescriptor KEY3 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x1A, "KEY3");
                    public static readonly IEventDescriptor KEY4 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x10, "KEY4");
                    public static readonly IEventDescriptor KEY5 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x11, "KEY5");
                    public static readonly IEventDescriptor KEY6 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x12, "KEY6");
                    public static readonly IEventDescriptor KEY7 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x08, "KEY7");
                    public static readonly IEventDescriptor KEY8 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x09, "KEY8");
                    public static readonly IEventDescriptor KEY9 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x0A, "KEY9");
                    /// <summary>
                    /// The letter and function-key codes below copy the MCDU1 table entry for
                    /// entry. If one side is changed, the two keypads stop reporting the same code
                    /// for the same key.
                    /// </summary>
                    public static readonly IEventDescriptor KEYA = new SwitchEventDescriptor(DeviceType.MCDU2, 0x2B, "KEYA");
                    public static readonly IEventDescriptor AIRPORT = new SwitchEventDescriptor(DeviceType.MCDU2, 0x30, "AIRPORT");
                    public static readonly IEventDescriptor ARROWDOWN = new SwitchEventDescriptor(DeviceType.MCDU2, 0x21, "ARROWDOWN");
                    public static readonly IEventDescriptor ARROWLEFT = new SwitchEventDescriptor(DeviceType.MCDU2, 0x28, "ARROWLEFT");
                    public static readonly IEventDescriptor ARROWRIGHT = new SwitchEventDescriptor(DeviceType.MCDU2, 0x20, "ARROWRIGHT");
                    public static readonly IEventDescriptor ARROWUP = new SwitchEventDescriptor(DeviceType.MCDU2, 0x29, "ARROWUP");
                    public static readonly IEventDescriptor ATCCOMM = new SwitchEventDescriptor(DeviceType.MCDU2, 0x33, "ATCCOMM");
                    public static readonly IEventDescriptor KEYB = new SwitchEventDescriptor(DeviceType.MCDU2, 0x2C, "KEYB");
                    public static readonly IEventDescriptor BRT = new SwitchEventDescriptor(DeviceType.MCDU2, 0x49, "BRT");
                    public static readonly IEventDescriptor KEYC = new SwitchEventDescriptor(DeviceType.MCDU2, 0x2D, "KEYC");
                    public static readonly IEventDescriptor CLR = new SwitchEventDescriptor(DeviceType.MCDU2, 0x07, "CLR");
                    public static readonly IEventDescriptor KEYD = new SwitchEventDescriptor(DeviceType.MCDU2, 0x2E, "KEYD");
                    public static readonly IEventDescriptor DATA = new SwitchEventDescriptor(DeviceType.MCDU2, 0x3B, "DATA");
                    public static readonly IEventDescriptor DIM = new SwitchEventDescriptor(DeviceType.MCDU2, 0x48, "DIM");
                    public static readonly IEventDescriptor DIR = new SwitchEventDescriptor(DeviceType.MCDU2, 0x41, "DIR");
                    public static readonly IEventDescriptor KEYE = new SwitchEventDescriptor(DeviceType.MCDU2, 0x2F, "KEYE");
                    public static readonly IEventDescriptor KEYF = new SwitchEventDescriptor(DeviceType.MCDU2, 0x23, "KEYF");
                    public static readonly IEventDescriptor FPLAN = new SwitchEventDescriptor(DeviceType.MCDU2, 0x39, "FPLAN");
                    public static readonly IEventDescriptor FUELPRED = new SwitchEventDescriptor(DeviceType.MCDU2, 0x45, "FUELPRED");
                    public static readonly IEventDescriptor KEYG = new SwitchEventDescriptor(DeviceType.MCDU2, 0x24, "KEYG");
                    public static readonly IEventDescriptor KEYH = new SwitchEventDescriptor(DeviceType.MCDU2, 0x25, "KEYH");
                    public static readonly IEventDescriptor KEYI = new SwitchEventDescriptor(DeviceType.MCDU2, 0x26, "KEYI");
                    public static readonly IEventDescriptor INIT = new SwitchEventDescriptor(DeviceType.MCDU2, 0x47, "INIT");
                    public static readonly IEventDescriptor KEYJ = new SwitchEventDescriptor(DeviceType.MCDU2, 0x27, "KEYJ");
                    public static readonly IEventDescriptor KEYK = new SwitchEventDescriptor(DeviceType.MCDU2, 0x1B, "KEYK");
                    public static readonly IEventDescriptor KEYL = new SwitchEventDescriptor(DeviceType.MCDU2, 0x1C, "KEYL");
                    /// <summary>
                    /// The LSK and RSK codes match their MCDU1 counterparts, for example LSK1 at
                    /// 0x43 and RSK1 at 0x3D on both devices.
                    /// </summary>
                    public static readonly IEventDescriptor LSK1 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x43, "LSK1");
                    public static readonly IEventDescriptor LSK2 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x42, "LSK2");
                    public static readonly IEventDescriptor LSK3 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x3A, "LSK3");
                    public static readonly IEventDescriptor LSK4 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x32, "LSK4");
                    public static readonly IEventDescriptor LSK5 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x2A, "LSK5");
                    public static readonly IEventDescriptor LSK6 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x22, "LSK6");
                    public static readonly IEventDescriptor KEYM = new SwitchEventDescriptor(DeviceType.MCDU2, 0x1D, "KEYM");
                    public static readonly IEventDescriptor MCDUMENU = new SwitchEventDescriptor(DeviceType.MCDU2, 0x34, "MCDUMENU");
                    public static readonly IEventDescriptor KEYN = new SwitchEventDescriptor(DeviceType.MCDU2, 0x1E, "KEYN");
                    public static readonly IEventDescriptor KEYO = new SwitchEventDescriptor(DeviceType.MCDU2, 0x1F, "KEYO");
                    public static readonly IEventDescriptor OVFLY = new SwitchEventDescriptor(DeviceType.MCDU2, 0x06, "OVFLY");
                    public static readonly IEventDescriptor KEYP = new SwitchEventDescriptor(DeviceType.MCDU2, 0x13, "KEYP");
                    public static readonly IEventDescriptor PERF = new SwitchEventDescriptor(DeviceType.MCDU2, 0x46, "PERF");
                    public static readonly IEventDescriptor PROG = new SwitchEventDescriptor(DeviceType.MCDU2, 0x40, "PROG");
                    public static readonly IEventDescriptor KEYQ = new SwitchEventDescriptor(DeviceType.MCDU2, 0x14, "KEYQ");
                    public static readonly IEventDescriptor KEYR = new SwitchEventDescriptor(DeviceType.MCDU2, 0x15, "KEYR");
                    /// <summary>
                    /// RSK1 to RSK6 repeat the alternating MCDU1 pattern of 0x3D, 0x35, 0x3E, 0x36,
                    /// 0x3F and 0x37.
                    /// </summary>
                    public static readonly IEventDescriptor RSK1 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x3D, "RSK1");
                    public static readonly IEventDescriptor RSK2 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x35, "RSK2");
                    public static readonly IEventDescriptor RSK3 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x3E, "RSK3");
                    public static readonly IEventDescriptor RSK4 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x36, "RSK4");
                    public static readonly IEventDescriptor RSK5 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x3F, "RSK5");
                    public static readonly IEventDescriptor RSK6 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x37, "RSK6");
                    public static readonly IEventDescriptor RADNAV = new SwitchEventDescriptor(DeviceType.MCDU2, 0x38, "RADNAV");
                    public static readonly IEventDescriptor KEYS = new SwitchEventDescriptor(DeviceType.MCDU2, 0x16, "KEYS");
                    public static readonly IEventDescriptor SECFPLAN = new SwitchEventDescriptor(DeviceType.MCDU2, 0x44, "SECFPLAN");
                    public static readonly IEventDescriptor SLASH = new SwitchEventDescriptor(DeviceType.MCDU2, 0x04, "SLASH");
                    public static readonly IEventDescriptor SPACE = new SwitchEventDescriptor(DeviceType.MCDU2, 0x05, "SPACE");
                    public static readonly IEventDescriptor KEYT = new SwitchEventDescriptor(DeviceType.MCDU2, 0x17, "KEYT");
                    public static readonly IEventDescriptor KEYU = new SwitchEventDescriptor(DeviceType.MCDU2, 0x0B, "KEYU");
                    public static readonly IEventDescriptor KEYV = new SwitchEventDescriptor(DeviceType.MCDU2, 0x0C, "KEYV");
                    public static readonly IEventDescriptor KEYW = new SwitchEventDescriptor(DeviceType.MCDU2, 0x0D, "KEYW");
                    public static readonly IEventDescriptor KEYX = new SwitchEventDescriptor(DeviceType.MCDU2, 0x0E, "KEYX");
                    public static readonly IEventDescriptor KEYY = new SwitchEventDescriptor(DeviceType.MCDU2, 0x0F, "KEYY");
                    public static readonly IEventDescriptor KEYZ = new SwitchEventDescriptor(DeviceType.MCDU2, 0x03, "KEYZ");
                    /// <summary>
                    /// Both blank keys keep the MCDU1 codes 0x3C and 0x31, which completes the
                    /// gap-free 0x00 to 0x49 range for MCDU2 as well.
                    /// </summary>
                    public static readonly IEventDescriptor MCDUBLANK1 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x3C, "MCDUBLANK1");
                    public static readonly IEventDescriptor MCDUBLANK2 = new SwitchEventDescriptor(DeviceType.MCDU2, 0x31, "MCDUBLANK2");
                }
            }
        }
        public sealed partial class GLARE {
            /// <summary>
            /// GLARE cannot be created; it only groups the glare-shield switch sets and their
            /// combined list.
            /// </summary>
            private GLARE() { }

            /// <summary>
            /// Joins the switch lists in a fixed order: EFIS first, then FCU, then WINGS. Reading
            /// the property calls the All getter of each part at once, but Concat only walks those
            /// sequences when the result is enumerated.
            /// </summary>
            public static System.Collections.Generic.IEnumerable<IEventDescriptor> All {
                get {
                    // Concat keeps duplicates and keeps order, so a descriptor listed in more than
                    // one group would appear once for each group.
                    return GLARE.EFIS.All
                        .Concat(GLARE.FCU.All)
                        .Concat(GLARE.WINGS.All);
                }
            }

            /// <summary>
            /// Holds the two EFIS switch sets. Both use DeviceType.Glare, and they are kept apart
            /// only by their code ranges.
            /// </summary>
            public sealed class EFIS {
                /// <summary>
                /// Private so that EFIS is used only through its static members.
                /// </summary>
                private EFIS() { }

                /// <summary>
                /// Yields the 26 CS descriptors followed by the 26 FO descriptors, 52 in all. The
                /// order stays the same from one read to the next because each part returns a fixed
                /// array literal.
                /// </summary>
                public static System.Collections.Generic.IEnumerable<IEventDescriptor> All {
                    get {
                        // Using the full GLARE.EFIS path keeps these references off the MCDU
                        // classes that have the same short names CS and FO.
                        return GLARE.EFIS.CS.All
                            .Concat(GLARE.EFIS.FO.All);
                    }
                }

                /// <summary>
                /// EFIS switch set whose codes all fall between 0x00 and 0x2F, apart from the FO
                /// set's codes, which lie between 0x3A and 0x5F.
                /// </summary>
                public sealed class CS {
                    /// <summary>
                    /// Private so that the class is never created; its descriptors are reached
                    /// statically.
                    /// </summary>
                    private CS() { }

                    /// <summary>
                    /// Returns the 26 descriptors of this set in a fixed order, as a new array on
                    /// each read.
                    /// </summary>
                    public static System.Collections.Generic.IEnumerable<IEventDescriptor> All {
                        get {
                            // The NDRANGE entries are ordered by their name text (10, 160, 20,
                            // 320, 40, 80), not by numeric range. Code that needs them in numeric
                            // order must sort them itself.
                            return new[]{
                                 GLARE.EFIS.CS.ARPT,
                                 GLARE.EFIS.CS.CSTR,
                                 GLARE.EFIS.CS.FD,
                                 GLARE.EFIS.CS.QNHMB,
                                 GLARE.EFIS.CS.ILS,
                                 GLARE.EFIS.CS.QNHINHG,
                                 GLARE.EFIS.CS.KOHLSMANPULL,
                                 GLARE.EFIS.CS.KOHLSMANPUSH,
                                 GLARE.EFIS.CS.NDARCMODE,
                                 GLARE.EFIS.CS.NDILSMODE,
                                 GLARE.EFIS.CS.NDNAVMODE,
                                 GLARE.EFIS.CS.NDPLANMODE,
                                 GLARE.EFIS.CS.NDVORMODE,
                                 GLARE.EFIS.CS.NAV1ADF,
                                 GLARE.EFIS.CS.NAV1VOR,
                                 GLARE.EFIS.CS.NAV2ADF,
                                 GLARE.EFIS.CS.NAV2VOR,
                                 GLARE.EFIS.CS.NDB,
                                 GLARE.EFIS.CS.NDRANGE10,
                                 GLARE.EFIS.CS.NDRANGE160,
                                 GLARE.EFIS.CS.NDRANGE20,
                                 GLARE.EFIS.CS.NDRANGE320,
                                 GLARE.EFIS.CS.NDRANGE40,
                                 GLARE.EFIS.CS.NDRANGE80,
                                 GLARE.EFIS.CS.VORD,
                                 GLARE.EFIS.CS.WPT,
                             };
                        }
                    }

                    /// <summary>
                    /// Codes for this set: ARPT is 0x0C (12). All 26 codes here are distinct and
                    /// lie between 0x00 and 0x2F, so none of them collides with an FO code on the
                    /// same Glare device.
                    /// </summary>
                    public static readonly IEventDescriptor ARPT = new SwitchEventDescriptor(DeviceType.Glare, 0x0C, "ARPT");
                    public static readonly IEventDescriptor CSTR = new SwitchEventDescriptor(DeviceType.Glare, 0x08, "CSTR");
                    public static readonly IEventDescriptor FD = new SwitchEventDescriptor(DeviceType.Glare, 0x14, "FD");
                    public static readonly IEventDescriptor QNHMB = new SwitchEventDescriptor(DeviceType.Glare, 0x1C, "QNHMB");
                    public static readonly IEventDescriptor ILS = new SwitchEventDescriptor(DeviceType.Glare, 0x13, "ILS");
                    public static readonly IEventDescriptor QNHINHG = new SwitchEventDescriptor(DeviceType.Glare, 0x1D, "QNHINHG");
                    /// <summary>
                    /// The pull and push actions of the same knob are two separate descriptors,
                    /// 0x1F and 0x17 (31 and 23), so each action can be handled on its own.
                    /// </summary>
                    public static readonly IEventDescriptor KOHLSMANPULL = new SwitchEventDescriptor(DeviceType.Glare, 0x1F, "KOHLSMANPULL");
                    public static readonly IEventDescriptor KOHLSMANPUSH = new SwitchEventDescriptor(DeviceType.Glare, 0x17, "KOHLSMANPUSH");
                    /// <summary>
                    /// The mode descriptors hold low codes: PLAN 0x04, VOR 0x05, ARC 0x06 and NAV
                    /// 0x07. The ILS mode sits apart at 0x10.
                    /// </summary>
                    public static readonly IEventDescriptor NDARCMODE = new SwitchEventDescriptor(DeviceType.Glare, 0x06, "NDARCMODE");
                    public static readonly IEventDescriptor NDILSMODE = new SwitchEventDescriptor(DeviceType.Glare, 0x10, "NDILSMODE");
                    public static readonly IEventDescriptor NDNAVMODE = new SwitchEventDescriptor(DeviceType.Glare, 0x07, "NDNAVMODE");
                    public static readonly IEventDescriptor NDPLANMODE = new SwitchEventDescriptor(DeviceType.Glare, 0x04, "NDPLANMODE");
                    public static readonly IEventDescriptor NDVORMODE = new SwitchEventDescriptor(DeviceType.Glare, 0x05, "NDVORMODE");
                    /// <summary>
                    /// NAV1 uses 0x11 and 0x12, while NAV2 jumps to 0x2E and 0x2F, the top of this
                    /// set's range.
                    /// </summary>
                    public static readonly IEventDescriptor NAV1ADF = new SwitchEventDescriptor(DeviceType.Glare, 0x12, "NAV1ADF");
                    public static readonly IEventDescriptor NAV1VOR = new SwitchEventDescriptor(DeviceType.Glare, 0x11, "NAV1VOR");
                    public static readonly IEventDescriptor NAV2ADF = new SwitchEventDescriptor(DeviceType.Glare, 0x2F, "NAV2ADF");
                    public static readonly IEventDescriptor NAV2VOR = new SwitchEventDescriptor(DeviceType.Glare, 0x2E, "NAV2VOR");
                    public static readonly IEventDescriptor NDB = new SwitchEventDescriptor(DeviceType.Glare, 0x0B, "NDB");
                    /// <summary>
                    /// The range codes run against the range value. NDRANGE320 is 0x00, 160 is 0x01
                    /// and 10 is 0x02, while 80, 40 and 20 are 0x0D, 0x0E and 0x0F, so a code
                    /// cannot be derived from the range number.
                    /// </summary>
                    public static readonly IEventDescriptor NDRANGE10 = new SwitchEventDescriptor(DeviceType.Glare, 0x02, "NDRANGE10");
                    public static readonly IEventDescriptor NDRANGE160 = new SwitchEventDescriptor(DeviceType.Glare, 0x01, "NDRANGE160");
                    public static readonly IEventDescriptor NDRANGE20 = new SwitchEventDescriptor(DeviceType.Glare, 0x0F, "NDRANGE20");
                    public static readonly IEventDescriptor NDRANGE320 = new SwitchEventDescriptor(DeviceType.Glare, 0x00, "NDRANGE320");
                    public static readonly IEventDescriptor NDRANGE40 = new SwitchEventDescriptor(DeviceType.Glare, 0x0E, "NDRANGE40");
                    public static readonly IEventDescriptor NDRANGE80 = new SwitchEventDescriptor(DeviceType.Glare, 0x0D, "NDRANGE80");
                    /// <summary>
                    /// VORD and WPT close the table at 0x0A and 0x09. Together with NDB at 0x0B and
                    /// ARPT at 0x0C, they form a run of four codes in a row.
                    /// </summary>
                    public static readonly IEventDescriptor VORD = new SwitchEventDescriptor(DeviceType.Glare, 0x0A, "VORD");
                    public static readonly IEventDescriptor WPT = new SwitchEventDescriptor(DeviceType.Glare, 0x09, "WPT");
                }
                /// <summary>
                /// Second EFIS switch set with the same 26 names as CS but with codes from 0x3A to
                /// 0x5F. Its All list puts the NAV entries before the ND modes, while CS lists the
                /// ND modes first. For example, index 8 is NAV1ADF here but NDARCMODE in CS, so the
                /// two sets must be paired by name and not by position.
                /// </summary>
                public sealed class FO {
                    /// <summary>
                    /// Private so that the class cannot be created and serves only as a static
                    /// holder.
                    /// </summary>
                    private FO() { }

                    /// <summary>
                    /// Returns the 26 descriptors of this set as a new array on each read, in the
                    /// same order as the field declarations below.
                    /// </summary>
                    public static System.Collections.Generic.IEnumerable<IEventDescriptor> All {
                        get {
                            // A descriptor added below must also be added here to be seen through
                            // All, EFIS.All and GLARE.All.
                            return new[]{
                                 GLARE.EFIS.FO.ARPT,
                                 GLARE.EFIS.FO.CSTR,
                                 GLARE.EFIS.FO.FD,
                                 GLARE.EFIS.FO.QNHMB,
                                 GLARE.EFIS.FO.ILS,
                                 GLARE.EFIS.FO.QNHINHG,
                                 GLARE.EFIS.FO.KOHLSMANPULL,
                                 GLARE.EFIS.FO.KOHLSMANPUSH,
                                 GLARE.EFIS.FO.NAV1ADF,
                                 GLARE.EFIS.FO.NAV1VOR,
                                 GLARE.EFIS.FO.NAV2ADF,
                                 GLARE.EFIS.FO.NAV2VOR,
                                 GLARE.EFIS.FO.NDARCMODE,
                                 GLARE.EFIS.FO.NDILSMODE,
                                 GLARE.EFIS.FO.NDNAVMODE,
                                 GLARE.EFIS.FO.NDPLANMODE,
                                 GLARE.EFIS.FO.NDVORMODE,
                                 GLARE.EFIS.FO.NDB,
                                 GLARE.EFIS.FO.NDRANGE10,
                                 GLARE.EFIS.FO.NDRANGE160,
                                 GLARE.EFIS.FO.NDRANGE20,
                                 GLARE.EFIS.FO.NDRANGE320,
                                 GLARE.EFIS.FO.NDRANGE40,
                                 GLARE.EFIS.FO.NDRANGE80,
                                 GLARE.EFIS.FO.VORD,
                                 GLARE.EFIS.FO.WPT,
                             };
                        }
                    }

                    /// <summary>
                    /// Codes for this set lie between 0x3A and 0x5F, with no two alike. ARPT is
                    /// 0x48 (72), compared with 0x0C (12) for the CS ARPT on the same Glare device.
                    /// </summary>
                    public static readonly IEventDescriptor ARPT = new SwitchEventDescriptor(DeviceType.Glare, 0x48, "ARPT");
                    public static readonly IEventDescriptor CSTR = new SwitchEventDescriptor(DeviceType.Glare, 0x4C, "CSTR");
                    public static readonly IEventDescriptor FD = new SwitchEventDescriptor(DeviceType.Glare, 0x54, "FD");
                    public static readonly IEventDescriptor QNHMB = new SwitchEventDescriptor(DeviceType.Glare, 0x5C, "QNHMB");
                    public static readonly IEventDescriptor ILS = new SwitchEventDescriptor(DeviceType.Glare, 0x55, "ILS");
                    public static readonly IEventDescriptor QNHINHG = new SwitchEventDescriptor(DeviceType.Glare, 0x5D, "QNHINHG");
                    /// <summary>
                    /// Pull and push of this knob are 0x5F and 0x51, which are far apart. Unlike in
                    /// CS, the two codes do not differ by 8.
                    /// </summary>
                    public static readonly IEventDescriptor KOHLSMANPULL = new SwitchEventDescriptor(DeviceType.Glare, 0x5F, "KOHLSMANPULL");
                    public static readonly IEventDescriptor KOHLSMANPUSH = new SwitchEventDescriptor(DeviceType.Glare, 0x51, "KOHLSMANPUSH");
                    /// <summary>
                    /// NAV1 uses 0x3A and 0x3B, the lowest codes of the set, while NAV2 uses 0x59
                    /// and 0x5A.
                    /// </summary>
                    public static readonly IEventDescriptor NAV1ADF = new SwitchEventDescriptor(DeviceType.Glare, 0x3A, "NAV1ADF");
                    public static readonly IEventDescriptor NAV1VOR = new SwitchEventDescriptor(DeviceType.Glare, 0x3B, "NAV1VOR");
                    public static readonly IEventDescriptor NAV2ADF = new SwitchEventDescriptor(DeviceType.Glare, 0x59, "NAV2ADF");
                    public static readonly IEventDescriptor NAV2VOR = new SwitchEventDescriptor(DeviceType.Glare, 0x5A, "NAV2VOR");
                    /// <summary>
                    /// The mode codes are 0x4D for ARC, 0x41 for ILS, 0x4E for NAV, 0x40 for PLAN
                    /// and 0x4F for VOR, mixed in with the range codes, with no fixed offset from
                    /// the CS mode codes.
                    /// </summary>
                    public static readonly IEventDescriptor NDARCMODE = new SwitchEventDescriptor(DeviceType.Glare, 0x4D, "NDARCMODE");
                    public static readonly IEventDescriptor NDILSMODE = new SwitchEventDescriptor(DeviceType.Glare, 0x41, "NDILSMODE");
                    public static readonly IEventDescriptor NDNAVMODE = new SwitchEventDescriptor(DeviceType.Glare, 0x4E, "NDNAVMODE");
                    public static readonly IEventDescriptor NDPLANMODE = new SwitchEventDescriptor(DeviceType.Glare, 0x40, "NDPLANMODE");
                    public static readonly IEventDescriptor NDVORMODE = new SwitchEventDescriptor(DeviceType.Glare, 0x4F, "NDVORMODE");
                    public static readonly IEventDescriptor NDB = new SwitchEventDescriptor(DeviceType.Glare, 0x49, "NDB");
                    /// <summary>
                    /// The six range descriptors fill 0x42 to 0x47 with no gaps, but not in numeric
                    /// order: 10 is 0x42, 320 is 0x43, 160 is 0x44, 20 is 0x45, 80 is 0x46 and 40
                    /// is 0x47.
                    /// </summary>
                    public static readonly IEventDescriptor NDRANGE10 = new SwitchEventDescriptor(DeviceType.Glare, 0x42, "NDRANGE10");
                    public static readonly IEventDescriptor NDRANGE160 = new SwitchEventDescriptor(DeviceType.Glare, 0x44, "NDRANGE160");
                    public static readonly IEventDescriptor NDRANGE20 = new SwitchEventDescriptor(DeviceType.Glare, 0x45, "NDRANGE20");
                    public static readonly IEventDescriptor NDRANGE320 = new SwitchEventDescriptor(DeviceType.Glare, 0x43, "NDRANGE320");
                    public static readonly IEventDescriptor NDRANGE40 = new SwitchEventDescriptor(DeviceType.Glare, 0x47, "NDRANGE40");
                    public static readonly IEventDescriptor NDRANGE80 = new SwitchEventDescriptor(DeviceType.Glare, 0x46, "NDRANGE80");
                    /// <summary>
                    /// VORD and WPT take 0x4A and 0x4B, just after NDB at 0x49 and ARPT at 0x48, so
                    /// these four are again consecutive codes.
                    /// </summary>
                    public static readonly IEventDescriptor VORD = new SwitchEventDescriptor(DeviceType.Glare, 0x4A, "VORD");
                    public static readonly IEventDescriptor WPT = new SwitchEventDescriptor(DeviceType.Glare, 0x4B, "WPT");
                }
            }

            public sealed partial class FCU {
                /// <summary>
                /// Private constructor for the FCU group, so that it is used only through static
                /// members such as FCU.All, which GLARE.All joins after the EFIS switches.
                /// </summary>
                private FCU() { }

            }
        }
    }
}
