/*
 * Defines fixed switch event descriptors for overhead panel groups and for the RMP3 device,
 * grouped into nested classes. Each descriptor pairs a DeviceType, an integer id and the field's
 * own name taken through nameof. Descriptors are created once by static field initializers and
 * then shared by every reader. Most groups also expose an All property that returns their
 * descriptors in a fixed order as a new array on every read. No instance is ever created: the
 * groups hold only static members, and where a constructor is declared it is private.
 */
using System.Collections.Generic;

namespace SyteVia.SDK
{
    public sealed partial class Switches
    {
        public sealed partial class OVHD
        {
            public sealed partial class ADIRS
            {
                /// <summary>
                /// nameof yields only the simple field name, so NEOIR1 carries the string "NEOIR1"
                /// with no class path in front, and renaming the field changes the name the
                /// descriptor reports.
                /// </summary>
                public static readonly IEventDescriptor NEOIR1 = new SwitchEventDescriptor(DeviceType.Overhead, 176, nameof(NEOIR1));
                /// <summary>
                /// Ids do not follow field order: NEOIR1 and NEOIR3 are 176 and 177, while NEOIR2
                /// is 191. A descriptor's id must therefore be read from its field, never worked
                /// out from the ids of its neighbours.
                /// </summary>
                public static readonly IEventDescriptor NEOIR2 = new SwitchEventDescriptor(DeviceType.Overhead, 191, nameof(NEOIR2));
                public static readonly IEventDescriptor NEOIR3 = new SwitchEventDescriptor(DeviceType.Overhead, 177, nameof(NEOIR3));
                public static readonly IEventDescriptor NEOPA = new SwitchEventDescriptor(DeviceType.Overhead, 189, nameof(NEOPA));
                public static readonly IEventDescriptor NEOCKPTDOORVIDEO = new SwitchEventDescriptor(DeviceType.Overhead, 190, nameof(NEOCKPTDOORVIDEO));
                /// <summary>
                /// ADR1 is 178, but ADR2 and ADR3 are 182 and 183. The ids in between, 179 to 181,
                /// belong to the FCTL descriptors ELAC1, SEC1 and FAC1 on the same Overhead device
                /// type, so the two groups interleave within one id range.
                /// </summary>
                public static readonly IEventDescriptor ADR1 = new SwitchEventDescriptor(DeviceType.Overhead, 178, nameof(ADR1));
                public static readonly IEventDescriptor ADR2 = new SwitchEventDescriptor(DeviceType.Overhead, 182, nameof(ADR2));
                public static readonly IEventDescriptor ADR3 = new SwitchEventDescriptor(DeviceType.Overhead, 183, nameof(ADR3));
                /// <summary>
                /// The nine IR descriptors share the band 144 to 153 with no fixed step between
                /// units. IR1 uses 148 to 150, IR3 uses 145 to 147, and IR2 is split across 144,
                /// 152 and 153. Code that finds the OFF, ATT or NAV entry for one unit has to name
                /// the field.
                /// </summary>
                public static readonly IEventDescriptor IR1ATT = new SwitchEventDescriptor(DeviceType.Overhead, 149, nameof(IR1ATT));
                public static readonly IEventDescriptor IR1NAV = new SwitchEventDescriptor(DeviceType.Overhead, 150, nameof(IR1NAV));
                public static readonly IEventDescriptor IR1OFF = new SwitchEventDescriptor(DeviceType.Overhead, 148, nameof(IR1OFF));
                public static readonly IEventDescriptor IR2ATT = new SwitchEventDescriptor(DeviceType.Overhead, 152, nameof(IR2ATT));
                public static readonly IEventDescriptor IR2NAV = new SwitchEventDescriptor(DeviceType.Overhead, 144, nameof(IR2NAV));
                public static readonly IEventDescriptor IR2OFF = new SwitchEventDescriptor(DeviceType.Overhead, 153, nameof(IR2OFF));
                public static readonly IEventDescriptor IR3ATT = new SwitchEventDescriptor(DeviceType.Overhead, 146, nameof(IR3ATT));
                public static readonly IEventDescriptor IR3NAV = new SwitchEventDescriptor(DeviceType.Overhead, 147, nameof(IR3NAV));
                public static readonly IEventDescriptor IR3OFF = new SwitchEventDescriptor(DeviceType.Overhead, 145, nameof(IR3OFF));


                /// <summary>
                /// The six DISPLAY selector descriptors use 154 to 159, each exactly once, but in a
                /// different order from the fields. For example, DISPLAYTEST is 154, the lowest,
                /// and DISPLAYTKGS is 159, the highest.
                /// </summary>
                public static readonly IEventDescriptor DISPLAYHDG = new SwitchEventDescriptor(DeviceType.Overhead, 156, nameof(DISPLAYHDG));
                public static readonly IEventDescriptor DISPLAYPPOS = new SwitchEventDescriptor(DeviceType.Overhead, 155, nameof(DISPLAYPPOS));
                public static readonly IEventDescriptor DISPLAYSTS = new SwitchEventDescriptor(DeviceType.Overhead, 157, nameof(DISPLAYSTS));
                public static readonly IEventDescriptor DISPLAYTEST = new SwitchEventDescriptor(DeviceType.Overhead, 154, nameof(DISPLAYTEST));
                public static readonly IEventDescriptor DISPLAYTKGS = new SwitchEventDescriptor(DeviceType.Overhead, 159, nameof(DISPLAYTKGS));
                public static readonly IEventDescriptor DISPLAYWIND = new SwitchEventDescriptor(DeviceType.Overhead, 158, nameof(DISPLAYWIND));
                
                /// <summary>
                /// The system selector ids count down as the fields count up: SYS1 is 166, SYS2 is
                /// 165 and SYS3 is 164. DISPLAYSYSOFF follows at 167.
                /// </summary>
                public static readonly IEventDescriptor DISPLAYSYS1 = new SwitchEventDescriptor(DeviceType.Overhead, 166, nameof(DISPLAYSYS1));
                public static readonly IEventDescriptor DISPLAYSYS2 = new SwitchEventDescriptor(DeviceType.Overhead, 165, nameof(DISPLAYSYS2));
                public static readonly IEventDescriptor DISPLAYSYS3 = new SwitchEventDescriptor(DeviceType.Overhead, 164, nameof(DISPLAYSYS3));
                public static readonly IEventDescriptor DISPLAYSYSOFF = new SwitchEventDescriptor(DeviceType.Overhead, 167, nameof(DISPLAYSYSOFF));
                
                /// <summary>
                /// Keypad digits are not in numeric order: KEYPAD0 is 171, KEYPAD1 is 163 and
                /// KEYPAD2 is 168. Mapping a digit to its descriptor needs an explicit lookup over
                /// these fields, not arithmetic on the id.
                /// </summary>
                public static readonly IEventDescriptor KEYPAD0 = new SwitchEventDescriptor(DeviceType.Overhead, 171, nameof(KEYPAD0));
                public static readonly IEventDescriptor KEYPAD1 = new SwitchEventDescriptor(DeviceType.Overhead, 163, nameof(KEYPAD1));
                public static readonly IEventDescriptor KEYPAD2 = new SwitchEventDescriptor(DeviceType.Overhead, 168, nameof(KEYPAD2));
                public static readonly IEventDescriptor KEYPAD3 = new SwitchEventDescriptor(DeviceType.Overhead, 175, nameof(KEYPAD3));
                public static readonly IEventDescriptor KEYPAD4 = new SwitchEventDescriptor(DeviceType.Overhead, 162, nameof(KEYPAD4));
                public static readonly IEventDescriptor KEYPAD5 = new SwitchEventDescriptor(DeviceType.Overhead, 169, nameof(KEYPAD5));
                public static readonly IEventDescriptor KEYPAD6 = new SwitchEventDescriptor(DeviceType.Overhead, 174, nameof(KEYPAD6));
                public static readonly IEventDescriptor KEYPAD7 = new SwitchEventDescriptor(DeviceType.Overhead, 161, nameof(KEYPAD7));
                public static readonly IEventDescriptor KEYPAD8 = new SwitchEventDescriptor(DeviceType.Overhead, 170, nameof(KEYPAD8));
                public static readonly IEventDescriptor KEYPAD9 = new SwitchEventDescriptor(DeviceType.Overhead, 173, nameof(KEYPAD9));
                public static readonly IEventDescriptor KEYPADCLR = new SwitchEventDescriptor(DeviceType.Overhead, 172, nameof(KEYPADCLR));
                /// <summary>
                /// KEYPADENTER at 160 is the lowest id in the keypad block. Together with the
                /// digits and KEYPADCLR, the block fills 160 to 175 with one id per key.
                /// </summary>
                public static readonly IEventDescriptor KEYPADENTER = new SwitchEventDescriptor(DeviceType.Overhead, 160, nameof(KEYPADENTER));
            }

            public sealed class ANTIICE
            {
                /// <summary>
                /// A constructor with no access modifier is private. Because no other constructor
                /// is declared, code outside the class cannot create an instance, which leaves only
                /// the static members to use. The same pattern repeats in every group below.
                /// </summary>
                ANTIICE() { }

                /// <summary>
                /// All is a property rather than a field. Static field initializers run in textual
                /// order, so a field here would be filled before the descriptors declared below it
                /// and would hold four nulls. As a property it is evaluated on each read, after
                /// static initialization has finished. It also returns a new array each time, so a
                /// caller that casts it back to an array and writes into it changes only its own
                /// copy.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    ENG1ANTIICE,
                    ENG2ANTIICE,
                    WINDOWSPROBEHEAT,
                    WINGANTIICE
                };

                /// <summary>
                /// The ANTIICE ids are 78, 74, 72 and 71. The gaps are filled by other groups: 73
                /// is APU.MASTERSW, and 75 and 76 are in CABINPRESS.
                /// </summary>
                public static readonly IEventDescriptor ENG1ANTIICE = new SwitchEventDescriptor(DeviceType.Overhead, 78, nameof(ENG1ANTIICE));
                public static readonly IEventDescriptor ENG2ANTIICE = new SwitchEventDescriptor(DeviceType.Overhead, 74, nameof(ENG2ANTIICE));
                public static readonly IEventDescriptor WINDOWSPROBEHEAT = new SwitchEventDescriptor(DeviceType.Overhead, 72, nameof(WINDOWSPROBEHEAT));
                public static readonly IEventDescriptor WINGANTIICE = new SwitchEventDescriptor(DeviceType.Overhead, 71, nameof(WINGANTIICE));
            }

            public sealed class APU
            {
                APU() { }

                /// <summary>
                /// Two entries, listed in field order. MASTERSW is 73 and STARTSW is 64, so the
                /// order in All does not reflect id order.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    MASTERSW,
                    STARTSW
                };

                public static readonly IEventDescriptor MASTERSW = new SwitchEventDescriptor(DeviceType.Overhead, 73, nameof(MASTERSW));
                public static readonly IEventDescriptor STARTSW = new SwitchEventDescriptor(DeviceType.Overhead, 64, nameof(STARTSW));
            }

            public sealed class CABINPRESS
            {
                CABINPRESS() { }

                /// <summary>
                /// The five entries appear in the same order as the fields below, with LDGELEVAUTO
                /// last even though its id, 109, sits apart from the others.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    DITCHING,
                    MANVSCTLDOWN,
                    MANVSCTLUP,
                    MODESEL,
                    LDGELEVAUTO
                };

                public static readonly IEventDescriptor DITCHING = new SwitchEventDescriptor(DeviceType.Overhead, 76, nameof(DITCHING));
                /// <summary>
                /// MANVSCTLDOWN and MANVSCTLUP use the adjacent ids 98 and 99. DITCHING and MODESEL
                /// are 76 and 75, in the 70s block shared with ANTIICE and APU.
                /// </summary>
                public static readonly IEventDescriptor MANVSCTLDOWN = new SwitchEventDescriptor(DeviceType.Overhead, 98, nameof(MANVSCTLDOWN));
                public static readonly IEventDescriptor MANVSCTLUP = new SwitchEventDescriptor(DeviceType.Overhead, 99, nameof(MANVSCTLUP));
                public static readonly IEventDescriptor MODESEL = new SwitchEventDescriptor(DeviceType.Overhead, 75, nameof(MODESEL));
                public static readonly IEventDescriptor LDGELEVAUTO = new SwitchEventDescriptor(DeviceType.Overhead, 109, nameof(LDGELEVAUTO));

            }

            public sealed class CALLS
            {
                CALLS() { }

                /// <summary>
                /// Inside CALLS, the simple name AFT resolves to the CALLS.AFT field declared
                /// below, not to the OVHD.AFT class. This is because name lookup searches the
                /// innermost type first. The same applies to AFT in CARGOSMOKE.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    AFT,
                    EMER,
                    FWD,
                    MECH
                };

                /// <summary>
                /// CALLS uses 133, 139, 140 and 142. The id between the first two, 134, is
                /// OXYGEN.CREWSUPPLY, and 143 is OXYGEN.HIGHALTLANDING.
                /// </summary>
                public static readonly IEventDescriptor AFT = new SwitchEventDescriptor(DeviceType.Overhead, 140, nameof(AFT));
                public static readonly IEventDescriptor EMER = new SwitchEventDescriptor(DeviceType.Overhead, 133, nameof(EMER));
                public static readonly IEventDescriptor FWD = new SwitchEventDescriptor(DeviceType.Overhead, 139, nameof(FWD));
                public static readonly IEventDescriptor MECH = new SwitchEventDescriptor(DeviceType.Overhead, 142, nameof(MECH));
            }

            public sealed class CARGOHEAT
            {
                CARGOHEAT() { }

                /// <summary>
                /// Three entries in field order: AFTISOLVALVE at 196, FWDISOLVALVE at 206 and
                /// HOTAIR at 192.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    AFTISOLVALVE,
                    FWDISOLVALVE,
                    HOTAIR
                };

                public static readonly IEventDescriptor AFTISOLVALVE = new SwitchEventDescriptor(DeviceType.Overhead, 196, nameof(AFTISOLVALVE));
                public static readonly IEventDescriptor FWDISOLVALVE = new SwitchEventDescriptor(DeviceType.Overhead, 206, nameof(FWDISOLVALVE));
                /// <summary>
                /// This HOTAIR is a different object from AIRCOND.HOTAIR, which has id 53, yet both
                /// report the name "HOTAIR". Code that identifies descriptors by name alone would
                /// treat the two as the same, so it has to include the group as well.
                /// </summary>
                public static readonly IEventDescriptor HOTAIR = new SwitchEventDescriptor(DeviceType.Overhead, 192, nameof(HOTAIR));
            }

            public sealed class CARGOSMOKE
            {
                CARGOSMOKE() { }

                /// <summary>
                /// The five entries match field order. Their ids, 200 to 210, interleave with
                /// CARGOHEAT at 206 and with FCTL.ELAC2 at 207.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    AFT,
                    AFTDISCH,
                    FWDDISCH,
                    FWD,
                    TEST
                };

                public static readonly IEventDescriptor AFT = new SwitchEventDescriptor(DeviceType.Overhead, 209, nameof(AFT));
                public static readonly IEventDescriptor AFTDISCH = new SwitchEventDescriptor(DeviceType.Overhead, 210, nameof(AFTDISCH));
                public static readonly IEventDescriptor FWDDISCH = new SwitchEventDescriptor(DeviceType.Overhead, 205, nameof(FWDDISCH));
                public static readonly IEventDescriptor FWD = new SwitchEventDescriptor(DeviceType.Overhead, 204, nameof(FWD));
                /// <summary>
                /// TEST is also the name of OVHD.AFT.TEST, which has id 231. As with HOTAIR, the
                /// name string alone does not tell the two apart.
                /// </summary>
                public static readonly IEventDescriptor TEST = new SwitchEventDescriptor(DeviceType.Overhead, 200, nameof(TEST));
            }

            public sealed class ELEC
            {
                ELEC() { }

                /// <summary>
                /// The eleven entries use each id from 32 to 42 exactly once. They are listed in
                /// alphabetical field order rather than id order, so for example BAT1, with the
                /// lowest id of 32, comes third.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    ACESSFEED,
                    APUGEN,
                    BAT1,
                    BAT2,
                    BUSTIE,
                    EXTPWR,
                    GALLEY,
                    GEN1,
                    GEN2,
                    IDG1,
                    IDG2
                };

                public static readonly IEventDescriptor ACESSFEED = new SwitchEventDescriptor(DeviceType.Overhead, 34, nameof(ACESSFEED));
                public static readonly IEventDescriptor APUGEN = new SwitchEventDescriptor(DeviceType.Overhead, 39, nameof(APUGEN));
                public static readonly IEventDescriptor BAT1 = new SwitchEventDescriptor(DeviceType.Overhead, 32, nameof(BAT1));
                public static readonly IEventDescriptor BAT2 = new SwitchEventDescriptor(DeviceType.Overhead, 33, nameof(BAT2));
                public static readonly IEventDescriptor BUSTIE = new SwitchEventDescriptor(DeviceType.Overhead, 38, nameof(BUSTIE));
                public static readonly IEventDescriptor EXTPWR = new SwitchEventDescriptor(DeviceType.Overhead, 37, nameof(EXTPWR));
                public static readonly IEventDescriptor GALLEY = new SwitchEventDescriptor(DeviceType.Overhead, 42, nameof(GALLEY));
                /// <summary>
                /// GEN1 is 40 with IDG1 at 41, and GEN2 is 35 with IDG2 at 36. In both pairs the
                /// IDG id is one above the GEN id, but nothing in the code derives one from the
                /// other.
                /// </summary>
                public static readonly IEventDescriptor GEN1 = new SwitchEventDescriptor(DeviceType.Overhead, 40, nameof(GEN1));
                public static readonly IEventDescriptor GEN2 = new SwitchEventDescriptor(DeviceType.Overhead, 35, nameof(GEN2));
                public static readonly IEventDescriptor IDG1 = new SwitchEventDescriptor(DeviceType.Overhead, 41, nameof(IDG1));
                public static readonly IEventDescriptor IDG2 = new SwitchEventDescriptor(DeviceType.Overhead, 36, nameof(IDG2));
            }


            public sealed class EMERELEC
            {
                EMERELEC() { }

                /// <summary>
                /// Four entries in field order. Their ids run down from 121 to 118 as the fields go
                /// down.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    EMERGENTEST,
                    GEN1LINE,
                    MANON,
                    RATEMERGEN
                };

                public static readonly IEventDescriptor EMERGENTEST = new SwitchEventDescriptor(DeviceType.Overhead, 121, nameof(EMERGENTEST));
                public static readonly IEventDescriptor GEN1LINE = new SwitchEventDescriptor(DeviceType.Overhead, 120, nameof(GEN1LINE));
                public static readonly IEventDescriptor MANON = new SwitchEventDescriptor(DeviceType.Overhead, 119, nameof(MANON));
                public static readonly IEventDescriptor RATEMERGEN = new SwitchEventDescriptor(DeviceType.Overhead, 118, nameof(RATEMERGEN));
            }

            public sealed class EVAC
            {
                EVAC() { }

                /// <summary>
                /// CAPT is 112 and CAPTPURS is 113, but COMMAND is 115 and HORNSHUTOFF is 114.
                /// These two are swapped relative to id order both here and in All.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    CAPT,
                    CAPTPURS,
                    COMMAND,
                    HORNSHUTOFF
                };

                public static readonly IEventDescriptor CAPT = new SwitchEventDescriptor(DeviceType.Overhead, 112, nameof(CAPT));
                public static readonly IEventDescriptor CAPTPURS = new SwitchEventDescriptor(DeviceType.Overhead, 113, nameof(CAPTPURS));
                public static readonly IEventDescriptor COMMAND = new SwitchEventDescriptor(DeviceType.Overhead, 115, nameof(COMMAND));
                public static readonly IEventDescriptor HORNSHUTOFF = new SwitchEventDescriptor(DeviceType.Overhead, 114, nameof(HORNSHUTOFF));
            }


            public sealed class EXTLT
            {
                EXTLT() { }

                /// <summary>
                /// The sixteen entries use each id from 80 to 95 exactly once, as eight two-state
                /// pairs. In every ON/OFF pair the ON id is one below the OFF id; for example,
                /// BEACONLIGHTSON is 90 and BEACONLIGHTSOFF is 91.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    BEACONLIGHTSOFF,
                    BEACONLIGHTSON,
                    LEFTLANDINGLIGHTON,
                    LEFTLANDINGLIGHTRETRACTED,
                    RIGHTLANDINGLIGHTON,
                    RIGHTLANDINGLIGHTRETRACTED,
                    NAVLOGOLIGHTSOFF,
                    NAVLOGOLIGHTSON,
                    NOSELIGHTOFF,
                    NOSELIGHTTO,
                    RWYLIGHTSOFF,
                    RWYLIGHTSON,
                    STROBESLIGHTSOFF,
                    STROBESLIGHTSON,
                    WINGLIGHTSOFF,
                    WINGLIGHTSON
                };

                public static readonly IEventDescriptor BEACONLIGHTSOFF = new SwitchEventDescriptor(DeviceType.Overhead, 91, nameof(BEACONLIGHTSOFF));
                public static readonly IEventDescriptor BEACONLIGHTSON = new SwitchEventDescriptor(DeviceType.Overhead, 90, nameof(BEACONLIGHTSON));
                /// <summary>
                /// The landing lights pair ON with RETRACTED instead of OFF, still one id apart: 92
                /// and 93 on the left, 84 and 85 on the right. The nose light pairs NOSELIGHTTO at
                /// 86 with NOSELIGHTOFF at 87.
                /// </summary>
                public static readonly IEventDescriptor LEFTLANDINGLIGHTON = new SwitchEventDescriptor(DeviceType.Overhead, 92, nameof(LEFTLANDINGLIGHTON));
                public static readonly IEventDescriptor LEFTLANDINGLIGHTRETRACTED = new SwitchEventDescriptor(DeviceType.Overhead, 93, nameof(LEFTLANDINGLIGHTRETRACTED));
                public static readonly IEventDescriptor RIGHTLANDINGLIGHTON = new SwitchEventDescriptor(DeviceType.Overhead, 84, nameof(RIGHTLANDINGLIGHTON));
                public static readonly IEventDescriptor RIGHTLANDINGLIGHTRETRACTED = new SwitchEventDescriptor(DeviceType.Overhead, 85, nameof(RIGHTLANDINGLIGHTRETRACTED));
                public static readonly IEventDescriptor NAVLOGOLIGHTSOFF = new SwitchEventDescriptor(DeviceType.Overhead, 81, nameof(NAVLOGOLIGHTSOFF));
                public static readonly IEventDescriptor NAVLOGOLIGHTSON = new SwitchEventDescriptor(DeviceType.Overhead, 80, nameof(NAVLOGOLIGHTSON));
                public static readonly IEventDescriptor NOSELIGHTOFF = new SwitchEventDescriptor(DeviceType.Overhead, 87, nameof(NOSELIGHTOFF));
                public static readonly IEventDescriptor NOSELIGHTTO = new SwitchEventDescriptor(DeviceType.Overhead, 86, nameof(NOSELIGHTTO));
                public static readonly IEventDescriptor RWYLIGHTSOFF = new SwitchEventDescriptor(DeviceType.Overhead, 95, nameof(RWYLIGHTSOFF));
                public static readonly IEventDescriptor RWYLIGHTSON = new SwitchEventDescriptor(DeviceType.Overhead, 94, nameof(RWYLIGHTSON));
                public static readonly IEventDescriptor STROBESLIGHTSOFF = new SwitchEventDescriptor(DeviceType.Overhead, 89, nameof(STROBESLIGHTSOFF));
                public static readonly IEventDescriptor STROBESLIGHTSON = new SwitchEventDescriptor(DeviceType.Overhead, 88, nameof(STROBESLIGHTSON));
                public static readonly IEventDescriptor WINGLIGHTSOFF = new SwitchEventDescriptor(DeviceType.Overhead, 83, nameof(WINGLIGHTSOFF));
                public static readonly IEventDescriptor WINGLIGHTSON = new SwitchEventDescriptor(DeviceType.Overhead, 82, nameof(WINGLIGHTSON));
            }

            public sealed class FCTL
            {
                FCTL() { }

                /// <summary>
                /// All lists ELAC2 before ELAC1, and SEC2 and SEC3 before SEC1, exactly as the
                /// fields are declared. Any consumer that relies on position in All sees that
                /// order, not numeric order.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    ELAC2,
                    ELAC1,
                    FAC1,
                    FAC2,
                    SEC2,
                    SEC3,
                    SEC1
                };

                /// <summary>
                /// ELAC2 at 207 lies among the cargo ids, far from ELAC1 at 179. SEC1, ELAC1 and
                /// FAC1 fill 179 to 181, and SEC2, SEC3 and FAC2 fill 193 to 195.
                /// </summary>
                public static readonly IEventDescriptor ELAC2 = new SwitchEventDescriptor(DeviceType.Overhead, 207, nameof(ELAC2));
                public static readonly IEventDescriptor ELAC1 = new SwitchEventDescriptor(DeviceType.Overhead, 179, nameof(ELAC1));
                public static readonly IEventDescriptor FAC1 = new SwitchEventDescriptor(DeviceType.Overhead, 181, nameof(FAC1));
                public static readonly IEventDescriptor FAC2 = new SwitchEventDescriptor(DeviceType.Overhead, 195, nameof(FAC2));
                public static readonly IEventDescriptor SEC2 = new SwitchEventDescriptor(DeviceType.Overhead, 193, nameof(SEC2));
                public static readonly IEventDescriptor SEC3 = new SwitchEventDescriptor(DeviceType.Overhead, 194, nameof(SEC3));
                public static readonly IEventDescriptor SEC1 = new SwitchEventDescriptor(DeviceType.Overhead, 180, nameof(SEC1));
            }

            public sealed class FUEL
            {
                FUEL() { }

                /// <summary>
                /// FUELMODESELECTOR is the third entry, between the left and centre tank
                /// descriptors, because All follows field order.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    LTK1,
                    LTK2,
                    FUELMODESELECTOR,
                    CTK1,
                    CTK2,
                    RTK1,
                    RTK2,
                    XFEED
                };

                /// <summary>
                /// The FUEL ids lie between 18 and 28. The values 20, 24 and 27 in that span are
                /// not used by any descriptor in this file.
                /// </summary>
                public static readonly IEventDescriptor LTK1 = new SwitchEventDescriptor(DeviceType.Overhead, 25, nameof(LTK1));
                public static readonly IEventDescriptor LTK2 = new SwitchEventDescriptor(DeviceType.Overhead, 26, nameof(LTK2));
                public static readonly IEventDescriptor FUELMODESELECTOR = new SwitchEventDescriptor(DeviceType.Overhead, 22, nameof(FUELMODESELECTOR));
                public static readonly IEventDescriptor CTK1 = new SwitchEventDescriptor(DeviceType.Overhead, 28, nameof(CTK1));
                public static readonly IEventDescriptor CTK2 = new SwitchEventDescriptor(DeviceType.Overhead, 21, nameof(CTK2));
                public static readonly IEventDescriptor RTK1 = new SwitchEventDescriptor(DeviceType.Overhead, 19, nameof(RTK1));
                public static readonly IEventDescriptor RTK2 = new SwitchEventDescriptor(DeviceType.Overhead, 18, nameof(RTK2));
                public static readonly IEventDescriptor XFEED = new SwitchEventDescriptor(DeviceType.Overhead, 23, nameof(XFEED));
            }

            public sealed class GPWS
            {
                GPWS() { }

                /// <summary>
                /// Five entries in field order. GPWS uses 122 to 124, 127 and 128, and the gaps
                /// 125, 126 and 129 belong to RCDR.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    FLAPMODE,
                    GSMODE,
                    LDGFLAP3,
                    SYS,
                    TERR
                };

                public static readonly IEventDescriptor FLAPMODE = new SwitchEventDescriptor(DeviceType.Overhead, 123, nameof(FLAPMODE));
                public static readonly IEventDescriptor GSMODE = new SwitchEventDescriptor(DeviceType.Overhead, 124, nameof(GSMODE));
                public static readonly IEventDescriptor LDGFLAP3 = new SwitchEventDescriptor(DeviceType.Overhead, 122, nameof(LDGFLAP3));
                public static readonly IEventDescriptor SYS = new SwitchEventDescriptor(DeviceType.Overhead, 127, nameof(SYS));
                public static readonly IEventDescriptor TERR = new SwitchEventDescriptor(DeviceType.Overhead, 128, nameof(TERR));
            }

            /// <summary>
            /// This class shares the name AFT with the fields CALLS.AFT and CARGOSMOKE.AFT. From
            /// outside, OVHD.AFT means this class, while those fields are reached only through
            /// their own class names.
            /// </summary>
            public sealed class AFT
            {
                AFT() { }

                /// <summary>
                /// Fourteen entries using 224 to 238. Of that span only 226 is unused anywhere in
                /// this file.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    AVIONICSCOMPLT,
                    OXYGENTMRRESET,
                    SVCEINTOVRD,
                    RESET,
                    TEST,
                    AUDIOSWITCHINGCAPT,
                    AUDIOSWITCHINGFO,
                    AUDIOSWITCHINGNORM,
                    FADEC1,
                    FADEC2,
                    BLUEPUMPOVRD,
                    LEAKB,
                    LEAKG,
                    LEAKY
                };

                public static readonly IEventDescriptor AVIONICSCOMPLT = new SwitchEventDescriptor(DeviceType.Overhead, 236, nameof(AVIONICSCOMPLT));
                public static readonly IEventDescriptor OXYGENTMRRESET = new SwitchEventDescriptor(DeviceType.Overhead, 233, nameof(OXYGENTMRRESET));
                public static readonly IEventDescriptor SVCEINTOVRD = new SwitchEventDescriptor(DeviceType.Overhead, 234, nameof(SVCEINTOVRD));
                public static readonly IEventDescriptor RESET = new SwitchEventDescriptor(DeviceType.Overhead, 227, nameof(RESET));
                public static readonly IEventDescriptor TEST = new SwitchEventDescriptor(DeviceType.Overhead, 231, nameof(TEST));
                /// <summary>
                /// By id, the audio switching positions run CAPT at 228, NORM at 229 and FO at 230.
                /// The fields and All list them as CAPT, FO, NORM instead.
                /// </summary>
                public static readonly IEventDescriptor AUDIOSWITCHINGCAPT = new SwitchEventDescriptor(DeviceType.Overhead, 228, nameof(AUDIOSWITCHINGCAPT));
                public static readonly IEventDescriptor AUDIOSWITCHINGFO = new SwitchEventDescriptor(DeviceType.Overhead, 230, nameof(AUDIOSWITCHINGFO));
                public static readonly IEventDescriptor AUDIOSWITCHINGNORM = new SwitchEventDescriptor(DeviceType.Overhead, 229, nameof(AUDIOSWITCHINGNORM));
                public static readonly IEventDescriptor FADEC1 = new SwitchEventDescriptor(DeviceType.Overhead, 225, nameof(FADEC1));
                public static readonly IEventDescriptor FADEC2 = new SwitchEventDescriptor(DeviceType.Overhead, 224, nameof(FADEC2));
                public static readonly IEventDescriptor BLUEPUMPOVRD = new SwitchEventDescriptor(DeviceType.Overhead, 232, nameof(BLUEPUMPOVRD));
                /// <summary>
                /// The three LEAK descriptors are 237, 235 and 238. They share the block with
                /// BLUEPUMPOVRD at 232 and are not consecutive.
                /// </summary>
                public static readonly IEventDescriptor LEAKB = new SwitchEventDescriptor(DeviceType.Overhead, 237, nameof(LEAKB));
                public static readonly IEventDescriptor LEAKG = new SwitchEventDescriptor(DeviceType.Overhead, 235, nameof(LEAKG));
                public static readonly IEventDescriptor LEAKY = new SwitchEventDescriptor(DeviceType.Overhead, 238, nameof(LEAKY));
            }

            public sealed class OXYGEN
            {
                OXYGEN() { }

                /// <summary>
                /// Four entries in field order. Their ids, 131 to 134 and 143, interleave with
                /// CALLS.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    CREWSUPPLY,
                    HIGHALTLANDING,
                    MASKMANON,
                    PASSENGER
                };

                public static readonly IEventDescriptor CREWSUPPLY = new SwitchEventDescriptor(DeviceType.Overhead, 134, nameof(CREWSUPPLY));
                public static readonly IEventDescriptor HIGHALTLANDING = new SwitchEventDescriptor(DeviceType.Overhead, 143, nameof(HIGHALTLANDING));
                public static readonly IEventDescriptor MASKMANON = new SwitchEventDescriptor(DeviceType.Overhead, 131, nameof(MASKMANON));
                public static readonly IEventDescriptor PASSENGER = new SwitchEventDescriptor(DeviceType.Overhead, 132, nameof(PASSENGER));
            }

            public sealed class AIRCOND
            {
                AIRCOND() { }

                /// <summary>
                /// Thirteen entries covering 48 to 55 and 59 to 63, each once. The values 56 to 58
                /// are not used by any descriptor in this file.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    PACKFLOWHI,
                    PACKFLOWLO,
                    PACKFLOWNORM,
                    XBLEEDAUTO,
                    XBLEEDOPEN,
                    XBLEEDSHUT,
                    APUBLEED,
                    ENG1BLEED,
                    ENG2BLEED,
                    HOTAIR,
                    PACK1,
                    PACK2,
                    RAMAIR
                };

                /// <summary>
                /// PACKFLOWLO, PACKFLOWNORM and PACKFLOWHI ascend as 50, 51 and 52. The cross-bleed
                /// positions OPEN, AUTO and SHUT ascend as 59, 60 and 61.
                /// </summary>
                public static readonly IEventDescriptor PACKFLOWHI = new SwitchEventDescriptor(DeviceType.Overhead, 52, nameof(PACKFLOWHI));
                public static readonly IEventDescriptor PACKFLOWLO = new SwitchEventDescriptor(DeviceType.Overhead, 50, nameof(PACKFLOWLO));
                public static readonly IEventDescriptor PACKFLOWNORM = new SwitchEventDescriptor(DeviceType.Overhead, 51, nameof(PACKFLOWNORM));
                public static readonly IEventDescriptor XBLEEDAUTO = new SwitchEventDescriptor(DeviceType.Overhead, 60, nameof(XBLEEDAUTO));
                public static readonly IEventDescriptor XBLEEDOPEN = new SwitchEventDescriptor(DeviceType.Overhead, 59, nameof(XBLEEDOPEN));
                public static readonly IEventDescriptor XBLEEDSHUT = new SwitchEventDescriptor(DeviceType.Overhead, 61, nameof(XBLEEDSHUT));
                public static readonly IEventDescriptor APUBLEED = new SwitchEventDescriptor(DeviceType.Overhead, 62, nameof(APUBLEED));
                public static readonly IEventDescriptor ENG1BLEED = new SwitchEventDescriptor(DeviceType.Overhead, 48, nameof(ENG1BLEED));
                public static readonly IEventDescriptor ENG2BLEED = new SwitchEventDescriptor(DeviceType.Overhead, 55, nameof(ENG2BLEED));
                public static readonly IEventDescriptor HOTAIR = new SwitchEventDescriptor(DeviceType.Overhead, 53, nameof(HOTAIR));
                public static readonly IEventDescriptor PACK1 = new SwitchEventDescriptor(DeviceType.Overhead, 49, nameof(PACK1));
                public static readonly IEventDescriptor PACK2 = new SwitchEventDescriptor(DeviceType.Overhead, 54, nameof(PACK2));
                public static readonly IEventDescriptor RAMAIR = new SwitchEventDescriptor(DeviceType.Overhead, 63, nameof(RAMAIR));
            }

            public sealed class RCDR
            {
                RCDR() { }

                /// <summary>
                /// Three entries in field order. CVRTEST at 125 comes before CVRERASE at 126 by id
                /// but after it in the list.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    CVRERASE,
                    CVRTEST,
                    GNDCTL
                };

                public static readonly IEventDescriptor CVRERASE = new SwitchEventDescriptor(DeviceType.Overhead, 126, nameof(CVRERASE));
                public static readonly IEventDescriptor CVRTEST = new SwitchEventDescriptor(DeviceType.Overhead, 125, nameof(CVRTEST));
                public static readonly IEventDescriptor GNDCTL = new SwitchEventDescriptor(DeviceType.Overhead, 129, nameof(GNDCTL));
            }


            public sealed class RMP3
            {
                RMP3() { }

                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    ADF,
                    AM,
                    BFO,
                    HF1,
                    HF2,
                    ILS,
                    MLS,
                    NAV,
                    OFF,
                    ON,
                    SWAPSTBYACTIVE,
                    VHF1,
                    VHF2,
                    VHF3,
                    VOR
                };

                /// <summary>
                /// Unlike every other descriptor declared in this file, the RMP3 descriptors use
                /// DeviceType.RMP3, so their ids form a separate space. For example, 28 is RMP3.OFF
                /// here and also FUEL.CTK1 on Overhead, and only the device type together with the
                /// id tells them apart.
                /// </summary>
                public static readonly IEventDescriptor ADF = new SwitchEventDescriptor(DeviceType.RMP3, 31, nameof(ADF));
                public static readonly IEventDescriptor AM = new SwitchEventDescriptor(DeviceType.RMP3, 11, nameof(AM));
                public static readonly IEventDescriptor BFO = new SwitchEventDescriptor(DeviceType.RMP3, 30, nameof(BFO));
                public static readonly IEventDescriptor HF1 = new SwitchEventDescriptor(DeviceType.RMP3, 8, nameof(HF1));
                public static readonly IEventDescriptor HF2 = new SwitchEventDescriptor(DeviceType.RMP3, 10, nameof(HF2));
                public static readonly IEventDescriptor ILS = new SwitchEventDescriptor(DeviceType.RMP3, 3, nameof(ILS));
                public static readonly IEventDescriptor MLS = new SwitchEventDescriptor(DeviceType.RMP3, 2, nameof(MLS));
                public static readonly IEventDescriptor NAV = new SwitchEventDescriptor(DeviceType.RMP3, 5, nameof(NAV));
                /// <summary>
                /// OFF and ON take the adjacent ids 28 and 29, next to BFO at 30 and ADF at 31 at
                /// the top of this device's range.
                /// </summary>
                public static readonly IEventDescriptor OFF = new SwitchEventDescriptor(DeviceType.RMP3, 28, nameof(OFF));
                public static readonly IEventDescriptor ON = new SwitchEventDescriptor(DeviceType.RMP3, 29, nameof(ON));
                /// <summary>
                /// SWAPSTBYACTIVE has id 1, the lowest of the fifteen RMP3 ids, which are spread
                /// between 1 and 31.
                /// </summary>
                public static readonly IEventDescriptor SWAPSTBYACTIVE = new SwitchEventDescriptor(DeviceType.RMP3, 1, nameof(SWAPSTBYACTIVE));
                public static readonly IEventDescriptor VHF1 = new SwitchEventDescriptor(DeviceType.RMP3, 12, nameof(VHF1));
                public static readonly IEventDescriptor VHF2 = new SwitchEventDescriptor(DeviceType.RMP3, 13, nameof(VHF2));
                public static readonly IEventDescriptor VHF3 = new SwitchEventDescriptor(DeviceType.RMP3, 16, nameof(VHF3));
                public static readonly IEventDescriptor VOR = new SwitchEventDescriptor(DeviceType.RMP3, 4, nameof(VOR));

            }

            public sealed partial class SIGNS
            {
                SIGNS() { }

                /// <summary>
                /// Lists three OFF/ON pairs, each with OFF before ON. Like the other All
                /// properties, it builds a new six-element array on every read, so reading it
                /// inside a loop allocates each time.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[]
                {
                    EMEREXITLTOFF,
                    EMEREXITLTON,
                    SMOKINGSIGNOFF,
                    SMOKINGSIGNON,
                    SEATBELTSSIGNOFF,
                    SEATBELTSSIGNON
                };
            }

            
        }
    }
}
