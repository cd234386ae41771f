/*
 * Defines fixed switch event descriptors that callers use as named constants, and groups them in
 * nested holder classes. Each descriptor pairs a device type with a numeric id and the name of its
 * own field. Most holder classes here have an All property that builds a new array of the group's
 * descriptors on every read, so callers can enumerate a group but cannot change the shared set.
 * OVHD.All joins the All sequences of many overhead groups with LINQ Concat into one sequence in a
 * fixed group order. The fields are static readonly initializers, so they are set before any All
 * getter on the same class reads them, and no call order is needed.
 */
using System.Collections.Generic;
using System.Linq;

namespace SyteVia.SDK
{
    using static DeviceType;

    public sealed partial class Switches
    {
        public sealed partial class CBCTRL
        {
            public sealed partial class LINEQ
            {
                /// <summary>
                /// Each descriptor gets a device type, an id and nameof of its own field, so
                /// renaming a field also renames its descriptor's name string. Inside the nested
                /// class Switches.CBCTRL, the simple name CBCTRL binds to the enclosing class and
                /// not to the member imported by using static, so the device type has to be written
                /// DeviceType.CBCTRL. Ids in this group go from 202 for Q02 to 225 for Q44 and rise
                /// by one per field in declaration order.
                /// </summary>
                public readonly static IEventDescriptor Q02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 202, nameof(Q02));
                public readonly static IEventDescriptor Q03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 203, nameof(Q03));
                public readonly static IEventDescriptor Q04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 204, nameof(Q04));
                public readonly static IEventDescriptor Q05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 205, nameof(Q05));
                public readonly static IEventDescriptor Q06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 206, nameof(Q06));
                public readonly static IEventDescriptor Q07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 207, nameof(Q07));
                public readonly static IEventDescriptor Q08 = new SwitchEventDescriptor(DeviceType.CBCTRL, 208, nameof(Q08));
                public readonly static IEventDescriptor Q09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 209, nameof(Q09));
                /// <summary>
                /// The digits in a field name do not follow its id: Q16 takes 210, the next id
                /// after Q09's 209, so ids come only from position in the list.
                /// </summary>
                public readonly static IEventDescriptor Q16 = new SwitchEventDescriptor(DeviceType.CBCTRL, 210, nameof(Q16));
                public readonly static IEventDescriptor Q17 = new SwitchEventDescriptor(DeviceType.CBCTRL, 211, nameof(Q17));
                public readonly static IEventDescriptor Q18 = new SwitchEventDescriptor(DeviceType.CBCTRL, 212, nameof(Q18));
                public readonly static IEventDescriptor Q19 = new SwitchEventDescriptor(DeviceType.CBCTRL, 213, nameof(Q19));
                public readonly static IEventDescriptor Q21 = new SwitchEventDescriptor(DeviceType.CBCTRL, 214, nameof(Q21));
                public readonly static IEventDescriptor Q23 = new SwitchEventDescriptor(DeviceType.CBCTRL, 215, nameof(Q23));
                public readonly static IEventDescriptor Q26 = new SwitchEventDescriptor(DeviceType.CBCTRL, 216, nameof(Q26));
                public readonly static IEventDescriptor Q34 = new SwitchEventDescriptor(DeviceType.CBCTRL, 217, nameof(Q34));
                public readonly static IEventDescriptor Q35 = new SwitchEventDescriptor(DeviceType.CBCTRL, 218, nameof(Q35));
                public readonly static IEventDescriptor Q38 = new SwitchEventDescriptor(DeviceType.CBCTRL, 219, nameof(Q38));
                public readonly static IEventDescriptor Q39 = new SwitchEventDescriptor(DeviceType.CBCTRL, 220, nameof(Q39));
                public readonly static IEventDescriptor Q40 = new SwitchEventDescriptor(DeviceType.CBCTRL, 221, nameof(Q40));
                public readonly static IEventDescriptor Q41 = new SwitchEventDescriptor(DeviceType.CBCTRL, 222, nameof(Q41));
                public readonly static IEventDescriptor Q42 = new SwitchEventDescriptor(DeviceType.CBCTRL, 223, nameof(Q42));
                public readonly static IEventDescriptor Q43 = new SwitchEventDescriptor(DeviceType.CBCTRL, 224, nameof(Q43));
                public readonly static IEventDescriptor Q44 = new SwitchEventDescriptor(DeviceType.CBCTRL, 225, nameof(Q44));
            }

            /// <summary>
            /// LINER holds seventeen CBCTRL descriptors with ids 228 to 244, one higher per field
            /// in declaration order, and sits above the LINEQ ids.
            /// </summary>
            public sealed class LINER
            {
                /// <summary>
                /// The private constructor stops instances from being made outside the class, so
                /// the class serves only as a holder for its static fields and its All list.
                /// </summary>
                LINER() { }
                /// <summary>
                /// R03 starts the group at 228. Later fields keep counting up even where the name
                /// digits skip, for example R11 at 234 followed by R20 at 235.
                /// </summary>
                public readonly static IEventDescriptor R03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 228, nameof(R03));
                public readonly static IEventDescriptor R04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 229, nameof(R04));
                public readonly static IEventDescriptor R05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 230, nameof(R05));
                public readonly static IEventDescriptor R06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 231, nameof(R06));
                public readonly static IEventDescriptor R08 = new SwitchEventDescriptor(DeviceType.CBCTRL, 232, nameof(R08));
                public readonly static IEventDescriptor R10 = new SwitchEventDescriptor(DeviceType.CBCTRL, 233, nameof(R10));
                public readonly static IEventDescriptor R11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 234, nameof(R11));
                public readonly static IEventDescriptor R20 = new SwitchEventDescriptor(DeviceType.CBCTRL, 235, nameof(R20));
                public readonly static IEventDescriptor R21 = new SwitchEventDescriptor(DeviceType.CBCTRL, 236, nameof(R21));
                public readonly static IEventDescriptor R23 = new SwitchEventDescriptor(DeviceType.CBCTRL, 237, nameof(R23));
                public readonly static IEventDescriptor R24 = new SwitchEventDescriptor(DeviceType.CBCTRL, 238, nameof(R24));
                public readonly static IEventDescriptor R25 = new SwitchEventDescriptor(DeviceType.CBCTRL, 239, nameof(R25));
                public readonly static IEventDescriptor R26 = new SwitchEventDescriptor(DeviceType.CBCTRL, 240, nameof(R26));
                public readonly static IEventDescriptor R27 = new SwitchEventDescriptor(DeviceType.CBCTRL, 241, nameof(R27));
                public readonly static IEventDescriptor R28 = new SwitchEventDescriptor(DeviceType.CBCTRL, 242, nameof(R28));
                public readonly static IEventDescriptor R29 = new SwitchEventDescriptor(DeviceType.CBCTRL, 243, nameof(R29));
                public readonly static IEventDescriptor R41 = new SwitchEventDescriptor(DeviceType.CBCTRL, 244, nameof(R41));
                /// <summary>
                /// Returns a new seventeen-element array on every read, in declaration order. A
                /// field added to the class is not included here unless it is also added to this
                /// list. Because each call allocates its own array, a caller that casts the result
                /// back to an array and writes to it changes only its own copy.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { R03, R04, R05, R06, R08, R10, R11, R20, R21, R23, R24, R25, R26, R27, R28, R29, R41 }; } }
            }

            /// <summary>
            /// LINES holds three CBCTRL descriptors with ids 247 to 249.
            /// </summary>
            public sealed class LINES
            {
                LINES() { }
                /// <summary>
                /// S22 is declared first and takes the lowest id, 247, before S6 at 248 and S7 at
                /// 249. Ids follow declaration order, not the numbers in the names.
                /// </summary>
                public readonly static IEventDescriptor S22 = new SwitchEventDescriptor(DeviceType.CBCTRL, 247, nameof(S22));
                public readonly static IEventDescriptor S6 = new SwitchEventDescriptor(DeviceType.CBCTRL, 248, nameof(S6));
                public readonly static IEventDescriptor S7 = new SwitchEventDescriptor(DeviceType.CBCTRL, 249, nameof(S7));
                /// <summary>
                /// The order here matches declaration order, so enumerating it yields ids 247, 248
                /// and 249 in turn.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { S22, S6, S7 }; } }
            }

            /// <summary>
            /// LINET holds six CBCTRL descriptors, T02 through T07, with ids 252 to 257.
            /// </summary>
            public sealed class LINET
            {
                LINET() { }
                /// <summary>
                /// From T02 at 252 the ids rise by one per field, ending at T07 with 257.
                /// </summary>
                public readonly static IEventDescriptor T02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 252, nameof(T02));
                public readonly static IEventDescriptor T03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 253, nameof(T03));
                public readonly static IEventDescriptor T04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 254, nameof(T04));
                public readonly static IEventDescriptor T05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 255, nameof(T05));
                public readonly static IEventDescriptor T06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 256, nameof(T06));
                public readonly static IEventDescriptor T07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 257, nameof(T07));
                /// <summary>
                /// Returns a new six-element array in declaration order, which here is also
                /// ascending id order.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { T02, T03, T04, T05, T06, T07 }; } }
            }

            /// <summary>
            /// LINEU holds four CBCTRL descriptors with ids 260 to 263.
            /// </summary>
            public sealed class LINEU
            {
                LINEU() { }
                /// <summary>
                /// U03, U06, U19 and U21 take the consecutive ids 260 to 263 even though their name
                /// digits are far apart.
                /// </summary>
                public readonly static IEventDescriptor U03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 260, nameof(U03));
                public readonly static IEventDescriptor U06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 261, nameof(U06));
                public readonly static IEventDescriptor U19 = new SwitchEventDescriptor(DeviceType.CBCTRL, 262, nameof(U19));
                public readonly static IEventDescriptor U21 = new SwitchEventDescriptor(DeviceType.CBCTRL, 263, nameof(U21));
                /// <summary>
                /// Returns a new four-element array each time. Enumeration gives 260, 261, 262,
                /// 263.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { U03, U06, U19, U21 }; } }
            }

            /// <summary>
            /// LINEV holds nine CBCTRL descriptors with ids 266 to 274.
            /// </summary>
            public sealed class LINEV
            {
                LINEV() { }
                /// <summary>
                /// V02 takes 266 and each later field adds one, so V20 is 266 + 8 = 274.
                /// </summary>
                public readonly static IEventDescriptor V02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 266, nameof(V02));
                public readonly static IEventDescriptor V03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 267, nameof(V03));
                public readonly static IEventDescriptor V05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 268, nameof(V05));
                public readonly static IEventDescriptor V12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 269, nameof(V12));
                public readonly static IEventDescriptor V13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 270, nameof(V13));
                public readonly static IEventDescriptor V17 = new SwitchEventDescriptor(DeviceType.CBCTRL, 271, nameof(V17));
                public readonly static IEventDescriptor V18 = new SwitchEventDescriptor(DeviceType.CBCTRL, 272, nameof(V18));
                public readonly static IEventDescriptor V19 = new SwitchEventDescriptor(DeviceType.CBCTRL, 273, nameof(V19));
                public readonly static IEventDescriptor V20 = new SwitchEventDescriptor(DeviceType.CBCTRL, 274, nameof(V20));
                /// <summary>
                /// Lists all nine fields in declaration order, in a newly built array on every
                /// read.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { V02, V03, V05, V12, V13, V17, V18, V19, V20 }; } }
            }

            /// <summary>
            /// LINEW holds thirteen CBCTRL descriptors with ids 277 to 289.
            /// </summary>
            public sealed class LINEW
            {
                LINEW() { }
                /// <summary>
                /// W02 starts at 277. With thirteen fields counting up by one, W26 ends at 277 + 12
                /// = 289.
                /// </summary>
                public readonly static IEventDescriptor W02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 277, nameof(W02));
                public readonly static IEventDescriptor W03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 278, nameof(W03));
                public readonly static IEventDescriptor W05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 279, nameof(W05));
                public readonly static IEventDescriptor W06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 280, nameof(W06));
                public readonly static IEventDescriptor W07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 281, nameof(W07));
                public readonly static IEventDescriptor W08 = new SwitchEventDescriptor(DeviceType.CBCTRL, 282, nameof(W08));
                public readonly static IEventDescriptor W09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 283, nameof(W09));
                public readonly static IEventDescriptor W10 = new SwitchEventDescriptor(DeviceType.CBCTRL, 284, nameof(W10));
                public readonly static IEventDescriptor W13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 285, nameof(W13));
                public readonly static IEventDescriptor W18 = new SwitchEventDescriptor(DeviceType.CBCTRL, 286, nameof(W18));
                public readonly static IEventDescriptor W20 = new SwitchEventDescriptor(DeviceType.CBCTRL, 287, nameof(W20));
                public readonly static IEventDescriptor W25 = new SwitchEventDescriptor(DeviceType.CBCTRL, 288, nameof(W25));
                public readonly static IEventDescriptor W26 = new SwitchEventDescriptor(DeviceType.CBCTRL, 289, nameof(W26));
                /// <summary>
                /// Returns the thirteen W descriptors in declaration order. A field added above
                /// must also be added here to be enumerated.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { W02, W03, W05, W06, W07, W08, W09, W10, W13, W18, W20, W25, W26 }; } }
            }

            /// <summary>
            /// LINEX holds four CBCTRL descriptors with ids 292 to 295.
            /// </summary>
            public sealed class LINEX
            {
                LINEX() { }
                /// <summary>
                /// X10 through X20 take 292 through 295 in declaration order.
                /// </summary>
                public readonly static IEventDescriptor X10 = new SwitchEventDescriptor(DeviceType.CBCTRL, 292, nameof(X10));
                public readonly static IEventDescriptor X13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 293, nameof(X13));
                public readonly static IEventDescriptor X18 = new SwitchEventDescriptor(DeviceType.CBCTRL, 294, nameof(X18));
                public readonly static IEventDescriptor X20 = new SwitchEventDescriptor(DeviceType.CBCTRL, 295, nameof(X20));
                /// <summary>
                /// Returns a new four-element array of the X descriptors.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { X10, X13, X18, X20 }; } }
            }

            /// <summary>
            /// LINEY holds thirteen CBCTRL descriptors with ids 296 to 308.
            /// </summary>
            public sealed class LINEY
            {
                LINEY() { }
                /// <summary>
                /// Y03 takes 296, the id right after X20's 295, so the LINEX and LINEY id ranges
                /// touch with no unused id between them.
                /// </summary>
                public readonly static IEventDescriptor Y03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 296, nameof(Y03));
                public readonly static IEventDescriptor Y04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 297, nameof(Y04));
                public readonly static IEventDescriptor Y05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 298, nameof(Y05));
                public readonly static IEventDescriptor Y06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 299, nameof(Y06));
                public readonly static IEventDescriptor Y11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 300, nameof(Y11));
                public readonly static IEventDescriptor Y12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 301, nameof(Y12));
                public readonly static IEventDescriptor Y13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 302, nameof(Y13));
                public readonly static IEventDescriptor Y14 = new SwitchEventDescriptor(DeviceType.CBCTRL, 303, nameof(Y14));
                public readonly static IEventDescriptor Y15 = new SwitchEventDescriptor(DeviceType.CBCTRL, 304, nameof(Y15));
                public readonly static IEventDescriptor Y16 = new SwitchEventDescriptor(DeviceType.CBCTRL, 305, nameof(Y16));
                public readonly static IEventDescriptor Y17 = new SwitchEventDescriptor(DeviceType.CBCTRL, 306, nameof(Y17));
                public readonly static IEventDescriptor Y22 = new SwitchEventDescriptor(DeviceType.CBCTRL, 307, nameof(Y22));
                public readonly static IEventDescriptor Y23 = new SwitchEventDescriptor(DeviceType.CBCTRL, 308, nameof(Y23));
                /// <summary>
                /// Returns the thirteen Y descriptors in declaration order, in a new array on every
                /// read.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { Y03, Y04, Y05, Y06, Y11, Y12, Y13, Y14, Y15, Y16, Y17, Y22, Y23 }; } }
            }

            /// <summary>
            /// LINEZ holds eleven CBCTRL descriptors with ids 309 to 319, right after LINEY's last
            /// id of 308.
            /// </summary>
            public sealed class LINEZ
            {
                LINEZ() { }
                /// <summary>
                /// Z04 at 309 starts the range. Z23 at 319 is the highest CBCTRL id declared here.
                /// </summary>
                public readonly static IEventDescriptor Z04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 309, nameof(Z04));
                public readonly static IEventDescriptor Z05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 310, nameof(Z05));
                public readonly static IEventDescriptor Z06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 311, nameof(Z06));
                public readonly static IEventDescriptor Z12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 312, nameof(Z12));
                public readonly static IEventDescriptor Z13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 313, nameof(Z13));
                public readonly static IEventDescriptor Z14 = new SwitchEventDescriptor(DeviceType.CBCTRL, 314, nameof(Z14));
                public readonly static IEventDescriptor Z15 = new SwitchEventDescriptor(DeviceType.CBCTRL, 315, nameof(Z15));
                public readonly static IEventDescriptor Z16 = new SwitchEventDescriptor(DeviceType.CBCTRL, 316, nameof(Z16));
                public readonly static IEventDescriptor Z20 = new SwitchEventDescriptor(DeviceType.CBCTRL, 317, nameof(Z20));
                public readonly static IEventDescriptor Z22 = new SwitchEventDescriptor(DeviceType.CBCTRL, 318, nameof(Z22));
                public readonly static IEventDescriptor Z23 = new SwitchEventDescriptor(DeviceType.CBCTRL, 319, nameof(Z23));
                /// <summary>
                /// Returns the eleven Z descriptors in declaration order, which is also ascending
                /// id order.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { Z04, Z05, Z06, Z12, Z13, Z14, Z15, Z16, Z20, Z22, Z23 }; } }
            }
        }

        public sealed partial class OVHD
        {
            /// <summary>
            /// The private constructor leaves OVHD usable only through its static members, such as
            /// the nested groups and the combined All.
            /// </summary>
            OVHD() { }
            /// <summary>
            /// INTLT holds six descriptors of the Overhead device type with ids between 104 and
            /// 111.
            /// </summary>
            public sealed class INTLT
            {
                INTLT() { }
                /// <summary>
                /// Overhead is written without a qualifier and resolves through using static
                /// DeviceType. The fields are not declared in id order: STBYCOMPASSOFF comes first
                /// with 107, followed by 110 and 111 and then 104 to 106, and no field in this
                /// group takes 108 or 109.
                /// </summary>
                public readonly static IEventDescriptor STBYCOMPASSOFF = new SwitchEventDescriptor(Overhead, 107, nameof(STBYCOMPASSOFF));
                public readonly static IEventDescriptor ANNLTDIM = new SwitchEventDescriptor(Overhead, 110, nameof(ANNLTDIM));
                public readonly static IEventDescriptor ANNLTTEST = new SwitchEventDescriptor(Overhead, 111, nameof(ANNLTTEST));
                public readonly static IEventDescriptor DOMEBRT = new SwitchEventDescriptor(Overhead, 104, nameof(DOMEBRT));
                public readonly static IEventDescriptor DOMEOFF = new SwitchEventDescriptor(Overhead, 105, nameof(DOMEOFF));
                public readonly static IEventDescriptor STBYCOMPASSON = new SwitchEventDescriptor(Overhead, 106, nameof(STBYCOMPASSON));
                /// <summary>
                /// Keeps declaration order, so enumeration gives ids 107, 110, 111, 104, 105, 106
                /// and not ascending ids. Code that needs the descriptors in id order has to sort
                /// them itself.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { STBYCOMPASSOFF, ANNLTDIM, ANNLTTEST, DOMEBRT, DOMEOFF, STBYCOMPASSON }; } }
            }

            /// <summary>
            /// ACP3 holds twelve call-type descriptors and fifteen volume-on descriptors, all of
            /// the ACP3 device type.
            /// </summary>
            public sealed class ACP3
            {
                ACP3() { }
                /// <summary>
                /// Inside class ACP3, the simple name ACP3 binds to this class, so the device type
                /// must be written DeviceType.ACP3. The call-type fields use ids from 0 to 15 and
                /// are declared out of numeric order, with CABATT at 15 first and INTMECH at 0
                /// fifth.
                /// </summary>
                public readonly static IEventDescriptor CABATT = new SwitchEventDescriptor(DeviceType.ACP3, 15, nameof(CABATT));
                public readonly static IEventDescriptor HF1CALL = new SwitchEventDescriptor(DeviceType.ACP3, 14, nameof(HF1CALL));
                public readonly static IEventDescriptor HF2CALL = new SwitchEventDescriptor(DeviceType.ACP3, 2, nameof(HF2CALL));
                public readonly static IEventDescriptor INT = new SwitchEventDescriptor(DeviceType.ACP3, 9, nameof(INT));
                public readonly static IEventDescriptor INTMECH = new SwitchEventDescriptor(DeviceType.ACP3, 0, nameof(INTMECH));
                public readonly static IEventDescriptor INTRAD = new SwitchEventDescriptor(DeviceType.ACP3, 8, nameof(INTRAD));
                public readonly static IEventDescriptor ONVOICE = new SwitchEventDescriptor(DeviceType.ACP3, 12, nameof(ONVOICE));
                public readonly static IEventDescriptor PACALL = new SwitchEventDescriptor(DeviceType.ACP3, 3, nameof(PACALL));
                public readonly static IEventDescriptor RESET = new SwitchEventDescriptor(DeviceType.ACP3, 1, nameof(RESET));
                public readonly static IEventDescriptor VHF1CALL = new SwitchEventDescriptor(DeviceType.ACP3, 11, nameof(VHF1CALL));
                public readonly static IEventDescriptor VHF2CALL = new SwitchEventDescriptor(DeviceType.ACP3, 10, nameof(VHF2CALL));
                public readonly static IEventDescriptor VHF3CALL = new SwitchEventDescriptor(DeviceType.ACP3, 13, nameof(VHF3CALL));

                /// <summary>
                /// The volume-on fields take 4 and ids from 17 to 31. HF1VOLUMEON at 4 falls inside
                /// the call-type range, between PACALL's 3 and INTRAD's 8.
                /// </summary>
                public readonly static IEventDescriptor VHF1VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 25, nameof(VHF1VOLUMEON));
                public readonly static IEventDescriptor VHF2VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 30, nameof(VHF2VOLUMEON));
                public readonly static IEventDescriptor VHF3VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 31, nameof(VHF3VOLUMEON));
                public readonly static IEventDescriptor HF1VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 4, nameof(HF1VOLUMEON));
                public readonly static IEventDescriptor HF2VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 26, nameof(HF2VOLUMEON));
                public readonly static IEventDescriptor INTVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 28, nameof(INTVOLUMEON));
                public readonly static IEventDescriptor CABVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 29, nameof(CABVOLUMEON));
                public readonly static IEventDescriptor PAVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 27, nameof(PAVOLUMEON));
                public readonly static IEventDescriptor VOR1VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 21, nameof(VOR1VOLUMEON));
                public readonly static IEventDescriptor VOR2VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 18, nameof(VOR2VOLUMEON));
                public readonly static IEventDescriptor MKRVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 17, nameof(MKRVOLUMEON));
                public readonly static IEventDescriptor ILSVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 19, nameof(ILSVOLUMEON));
                public readonly static IEventDescriptor MLSVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 22, nameof(MLSVOLUMEON));
                public readonly static IEventDescriptor ADF1VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 20, nameof(ADF1VOLUMEON));
                public readonly static IEventDescriptor ADF2VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP3, 23, nameof(ADF2VOLUMEON));
                /// <summary>
                /// Returns 27 descriptors: first the twelve call-type fields in declaration order,
                /// then the fifteen volume-on fields in alphabetical order, from ADF1VOLUMEON to
                /// VOR2VOLUMEON, not in declaration order. The list and its order must be edited by
                /// hand whenever fields are added or renamed.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { CABATT, HF1CALL, HF2CALL, INT, INTMECH, INTRAD, ONVOICE, PACALL, RESET, VHF1CALL, VHF2CALL, VHF3CALL, ADF1VOLUMEON, ADF2VOLUMEON, CABVOLUMEON, HF1VOLUMEON, HF2VOLUMEON, ILSVOLUMEON, INTVOLUMEON, MKRVOLUMEON, MLSVOLUMEON, PAVOLUMEON, VHF1VOLUMEON, VHF2VOLUMEON, VHF3VOLUMEON, VOR1VOLUMEON, VOR2VOLUMEON }; } }
            }
            public sealed partial class ADIRS
            {
                /// <summary>
                /// The explicit private modifier gives the same access as the unmarked constructors
                /// of the other holder classes, which are private by default.
                /// </summary>
                private ADIRS() { }
                /// <summary>
                /// Returns 39 descriptors in a new array on every read, in blocks: the five NEO
                /// entries, the three ADR entries, the ATT, NAV and OFF entries for IR1 to IR3, the
                /// DISPLAY entries, and then the keypad digits 0 to 9 followed by CLR and ENTER.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All { get { return new[] { NEOIR1, NEOIR2, NEOIR3, NEOPA, NEOCKPTDOORVIDEO, ADR1, ADR2, ADR3, IR1ATT, IR1NAV, IR1OFF, IR2ATT, IR2NAV, IR2OFF, IR3ATT, IR3NAV, IR3OFF, DISPLAYHDG, DISPLAYPPOS, DISPLAYSTS, DISPLAYTEST, DISPLAYTKGS, DISPLAYWIND, DISPLAYSYS1, DISPLAYSYS2, DISPLAYSYS3, DISPLAYSYSOFF, KEYPAD0, KEYPAD1, KEYPAD2, KEYPAD3, KEYPAD4, KEYPAD5, KEYPAD6, KEYPAD7, KEYPAD8, KEYPAD9, KEYPADCLR, KEYPADENTER }; } }
            }

            /// <summary>
            /// Every read runs the All getter of each of the 29 groups right away, because Concat's
            /// arguments are evaluated when the chain is built. The descriptors themselves are
            /// produced lazily as the result is enumerated. Output follows this chain, so INTLT
            /// entries come first and WIPERS entries come last. Concat does not remove duplicates,
            /// so a descriptor listed by two groups appears twice. A new overhead group is
            /// enumerated only if its All is added to this chain.
            /// </summary>
            public static IEnumerable<IEventDescriptor> All { get { return INTLT.All.Concat(ACP3.All).Concat(ADIRS.All).Concat(ANTIICE.All).Concat(APU.All).Concat(CABINPRESS.All).Concat(CALLS.All).Concat(CARGOHEAT.All).Concat(CARGOSMOKE.All).Concat(ELEC.All).Concat(EMERELEC.All).Concat(EVAC.All).Concat(EXTLT.All).Concat(FCTL.All).Concat(FUEL.All).Concat(GPWS.All).Concat(AFT.All).Concat(OXYGEN.All).Concat(AIRCOND.All).Concat(RCDR.All).Concat(RMP3.All).Concat(SIGNS.All).Concat(VENTILATION.All).Concat(FIRE.All).Concat(HYD.All).Concat(ENG.All).Concat(REFUEL.All).Concat(PUSHBACK.All).Concat(WIPERS.All); } }
        }
    }
}
