/*
 * Builds the pedestal's switch catalogue. PEDESTAL.All chains the All lists of nine nested groups
 * in a fixed order, starting with ACP1 and ending with MCDU, and each group holds its own static
 * descriptors. Each read calls all nine nested All getters and allocates their arrays, while
 * Concat waits until the result is enumerated before walking them. ACP2.All lists the same 27
 * names as ACP1.All, in the same order.
 */
namespace SyteVia.SDK
{
    using System.Collections.Generic;
    using System.Linq;

    public sealed partial class Switches
    {
        public sealed partial class PEDESTAL
        {
            /// <summary>
            /// Private, so PEDESTAL serves only as a holder for static members and nested groups.
            /// </summary>
            private PEDESTAL() { }
            /// <summary>
            /// Enumeration follows this chain, so an element's position depends on the sizes of all
            /// earlier groups. ACP1's 27 entries fill positions 0 to 26 and ACP2's start at 27;
            /// adding a descriptor to ACP1 shifts every later index.
            /// </summary>
            public static IEnumerable<IEventDescriptor> All => ACP1.All
            .Concat(ACP2.All)
            .Concat(TRANSPONDER.All)
            .Concat(ECAM.All)
            .Concat(LOWER.All)
            .Concat(RMP1.All)
            .Concat(RMP2.All)
            .Concat(TQ.All)
            .Concat(MCDU.All);

            /// <summary>
            /// The 27 ACP1 descriptors all use DeviceType.ACP1 with IDs 0–4, 8–15, 17–23 and 25–31,
            /// and none repeats.
            /// </summary>
            public sealed class ACP1
            {
                /// <summary>
                /// A constructor with no modifier is private in C#, so ACP1 cannot be instantiated.
                /// </summary>
                ACP1() { }
                /// <summary>
                /// Lists the twelve call and control keys first, then the fifteen VOLUMEON
                /// descriptors alphabetically, which differs from the field declaration order
                /// below. Reordering the fields does not change this list.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[] { CABATT, HF1CALL, HF2CALL, INT, INTMECH, INTRAD, ONVOICE, PACALL, RESET, VHF1CALL, VHF2CALL, VHF3CALL, ADF1VOLUMEON, ADF2VOLUMEON, CABVOLUMEON, HF1VOLUMEON, HF2VOLUMEON, ILSVOLUMEON, INTVOLUMEON, MKRVOLUMEON, MLSVOLUMEON, PAVOLUMEON, VHF1VOLUMEON, VHF2VOLUMEON, VHF3VOLUMEON, VOR1VOLUMEON, VOR2VOLUMEON };
                public static readonly IEventDescriptor CABATT = new SwitchEventDescriptor(ID: 15, Name: "CABATT", device: DeviceType.ACP1);
                public static readonly IEventDescriptor HF1CALL = new SwitchEventDescriptor(ID: 14, Name: "HF1CALL", device: DeviceType.ACP1);
                public static readonly IEventDescriptor HF2CALL = new SwitchEventDescriptor(ID: 2, Name: "HF2CALL", device: DeviceType.ACP1);
                public static readonly IEventDescriptor INT = new SwitchEventDescriptor(ID: 9, Name: "INT", device: DeviceType.ACP1);
                public static readonly IEventDescriptor INTMECH = new SwitchEventDescriptor(ID: 0, Name: "INTMECH", device: DeviceType.ACP1);
                public static readonly IEventDescriptor INTRAD = new SwitchEventDescriptor(ID: 8, Name: "INTRAD", device: DeviceType.ACP1);
                public static readonly IEventDescriptor ONVOICE = new SwitchEventDescriptor(ID: 12, Name: "ONVOICE", device: DeviceType.ACP1);
                public static readonly IEventDescriptor PACALL = new SwitchEventDescriptor(ID: 3, Name: "PACALL", device: DeviceType.ACP1);
                public static readonly IEventDescriptor RESET = new SwitchEventDescriptor(ID: 1, Name: "RESET", device: DeviceType.ACP1);
                public static readonly IEventDescriptor VHF1CALL = new SwitchEventDescriptor(ID: 11, Name: "VHF1CALL", device: DeviceType.ACP1);
                public static readonly IEventDescriptor VHF2CALL = new SwitchEventDescriptor(ID: 10, Name: "VHF2CALL", device: DeviceType.ACP1);
                public static readonly IEventDescriptor VHF3CALL = new SwitchEventDescriptor(ID: 13, Name: "VHF3CALL", device: DeviceType.ACP1);
                /// <summary>
                /// The VHF volume IDs are 25, 30 and 31, which do not follow the VHF call keys 11,
                /// 10 and 13 in any fixed pattern.
                /// </summary>
                public static readonly IEventDescriptor VHF1VOLUMEON = new SwitchEventDescriptor(ID: 25, Name: "VHF1VOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor VHF2VOLUMEON = new SwitchEventDescriptor(ID: 30, Name: "VHF2VOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor VHF3VOLUMEON = new SwitchEventDescriptor(ID: 31, Name: "VHF3VOLUMEON", device: DeviceType.ACP1);
                /// <summary>
                /// HF1VOLUMEON's ID 4 falls among the key IDs 0–15 rather than with the other
                /// volume IDs 17–31, so no range test separates keys from volume switches.
                /// </summary>
                public static readonly IEventDescriptor HF1VOLUMEON = new SwitchEventDescriptor(ID: 4, Name: "HF1VOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor HF2VOLUMEON = new SwitchEventDescriptor(ID: 26, Name: "HF2VOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor INTVOLUMEON = new SwitchEventDescriptor(ID: 28, Name: "INTVOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor CABVOLUMEON = new SwitchEventDescriptor(ID: 29, Name: "CABVOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor PAVOLUMEON = new SwitchEventDescriptor(ID: 27, Name: "PAVOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor VOR1VOLUMEON = new SwitchEventDescriptor(ID: 21, Name: "VOR1VOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor VOR2VOLUMEON = new SwitchEventDescriptor(ID: 18, Name: "VOR2VOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor MKRVOLUMEON = new SwitchEventDescriptor(ID: 17, Name: "MKRVOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor ILSVOLUMEON = new SwitchEventDescriptor(ID: 19, Name: "ILSVOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor MLSVOLUMEON = new SwitchEventDescriptor(ID: 22, Name: "MLSVOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor ADF1VOLUMEON = new SwitchEventDescriptor(ID: 20, Name: "ADF1VOLUMEON", device: DeviceType.ACP1);
                public static readonly IEventDescriptor ADF2VOLUMEON = new SwitchEventDescriptor(ID: 23, Name: "ADF2VOLUMEON", device: DeviceType.ACP1);
            }

            public sealed partial class ACP2
            {
                /// <summary>
                /// A constructor with no modifier is private by C# default.
                /// </summary>
                ACP2() { }
                /// <summary>
                /// Same names and order as ACP1.All. Inside ACP2 these simple names bind to ACP2's
                /// own members, because members of the sibling ACP1 are not in scope here, so
                /// keeping the two lists aligned has to be done by hand.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[] { CABATT, HF1CALL, HF2CALL, INT, INTMECH, INTRAD, ONVOICE, PACALL, RESET, VHF1CALL, VHF2CALL, VHF3CALL, ADF1VOLUMEON, ADF2VOLUMEON, CABVOLUMEON, HF1VOLUMEON, HF2VOLUMEON, ILSVOLUMEON, INTVOLUMEON, MKRVOLUMEON, MLSVOLUMEON, PAVOLUMEON, VHF1VOLUMEON, VHF2VOLUMEON, VHF3VOLUMEON, VOR1VOLUMEON, VOR2VOLUMEON };
            }
        }
    }
}
