/*
 * Defines the fixed switch event descriptors for the main instrument panel and for three groups
 * nested under it: CLOCK, DCDUCS and DCDUFO. Each descriptor pairs a numeric ID and a name with a
 * DeviceType. Each is a static readonly field, created once when its class is first used and never
 * reassigned. MIP.All returns the nineteen panel-level descriptors first, then CLOCK.All,
 * DCDUCS.All and DCDUFO.All in that order. IDs repeat across these groups, so a switch is
 * identified only by its ID together with its device.
 */
namespace SyteVia.SDK
{
    using System.Collections.Generic;
    using System.Linq;
    public sealed partial class Switches
    {
        public sealed class MIP
        {
            /// <summary>
            /// Private, so MIP is never instantiated and serves only as a holder for static
            /// descriptors reached as Switches.MIP.X.
            /// </summary>
            private MIP() { }
            /// <summary>
            /// Each read builds a new 19-element array and calls the three nested All getters at
            /// once, while Concat waits until the result is enumerated before walking them; callers
            /// that enumerate repeatedly can keep one result. Enumeration follows this list, not ID
            /// order, so ANTISKID (5) comes before BRKFAN (4). Static field initializers run before
            /// any field is read, so every element is already set.
            /// </summary>
            public static IEnumerable<IEventDescriptor> All => new[] { ANTISKID, BRKFAN, AUTOBRAKELO, AUTOBRAKEMAX, AUTOBRAKEMED, GPWSGSCS, PFDXFRCS, GPWSGSFO, PFDXFRFO, ISISBUGS, ISISLS, ISISMINUS, ISISPLUS, ISISRST, ISISBAROPUSH, LANDINGGEARDOWN, LANDINGGEARUP, TERRAINONNDCS, TERRAINONNDFO }
            .Concat(CLOCK.All)
            .Concat(DCDUCS.All)
            .Concat(DCDUFO.All);


            /// <summary>
            /// The panel-level descriptors on DeviceType.Mip use IDs 0–9, 12–15, 20, 22, 23, 28 and
            /// 30, and none of them repeats. A new Mip switch needs an ID outside this set, or two
            /// descriptors would share both device and ID.
            /// </summary>
            public static readonly IEventDescriptor ANTISKID = new SwitchEventDescriptor(ID: 5, Name: "ANTISKID", device: DeviceType.Mip);
            public static readonly IEventDescriptor BRKFAN = new SwitchEventDescriptor(ID: 4, Name: "BRKFAN", device: DeviceType.Mip);
            /// <summary>
            /// The autobrake levels are not numbered in level order: LO is 13, MED is 8 and MAX is
            /// 9. A level therefore cannot be computed from an ID or compared by it.
            /// </summary>
            public static readonly IEventDescriptor AUTOBRAKELO = new SwitchEventDescriptor(ID: 13, Name: "AUTOBRAKELO", device: DeviceType.Mip);
            public static readonly IEventDescriptor AUTOBRAKEMAX = new SwitchEventDescriptor(ID: 9, Name: "AUTOBRAKEMAX", device: DeviceType.Mip);
            public static readonly IEventDescriptor AUTOBRAKEMED = new SwitchEventDescriptor(ID: 8, Name: "AUTOBRAKEMED", device: DeviceType.Mip);
            /// <summary>
            /// Captain and first officer pairs have no fixed offset: GPWSGS is 1 (CS) and 2 (FO),
            /// PFDXFR is 0 and 3, and TERRAINONND further down is 7 and 6. Map a side by its
            /// descriptor field, not by ID arithmetic.
            /// </summary>
            public static readonly IEventDescriptor GPWSGSCS = new SwitchEventDescriptor(ID: 1, Name: "GPWSGSCS", device: DeviceType.Mip);
            public static readonly IEventDescriptor PFDXFRCS = new SwitchEventDescriptor(ID: 0, Name: "PFDXFRCS", device: DeviceType.Mip);
            public static readonly IEventDescriptor GPWSGSFO = new SwitchEventDescriptor(ID: 2, Name: "GPWSGSFO", device: DeviceType.Mip);
            public static readonly IEventDescriptor PFDXFRFO = new SwitchEventDescriptor(ID: 3, Name: "PFDXFRFO", device: DeviceType.Mip);
            /// <summary>
            /// The ISIS controls are spread between 12 and 30. ISISBAROPUSH (12) sits apart from
            /// the rest (20, 22, 23, 28, 30), so no contiguous range covers them.
            /// </summary>
            public static readonly IEventDescriptor ISISBUGS = new SwitchEventDescriptor(ID: 23, Name: "ISISBUGS", device: DeviceType.Mip);
            public static readonly IEventDescriptor ISISLS = new SwitchEventDescriptor(ID: 22, Name: "ISISLS", device: DeviceType.Mip);
            public static readonly IEventDescriptor ISISMINUS = new SwitchEventDescriptor(ID: 28, Name: "ISISMINUS", device: DeviceType.Mip);
            public static readonly IEventDescriptor ISISPLUS = new SwitchEventDescriptor(ID: 20, Name: "ISISPLUS", device: DeviceType.Mip);
            public static readonly IEventDescriptor ISISRST = new SwitchEventDescriptor(ID: 30, Name: "ISISRST", device: DeviceType.Mip);
            public static readonly IEventDescriptor ISISBAROPUSH = new SwitchEventDescriptor(ID: 12, Name: "ISISBAROPUSH", device: DeviceType.Mip);
            /// <summary>
            /// DOWN has the higher ID (15) and UP the lower (14), the reverse of declaration order.
            /// </summary>
            public static readonly IEventDescriptor LANDINGGEARDOWN = new SwitchEventDescriptor(ID: 15, Name: "LANDINGGEARDOWN", device: DeviceType.Mip);
            public static readonly IEventDescriptor LANDINGGEARUP = new SwitchEventDescriptor(ID: 14, Name: "LANDINGGEARUP", device: DeviceType.Mip);
            public static readonly IEventDescriptor TERRAINONNDCS = new SwitchEventDescriptor(ID: 7, Name: "TERRAINONNDCS", device: DeviceType.Mip);
            public static readonly IEventDescriptor TERRAINONNDFO = new SwitchEventDescriptor(ID: 6, Name: "TERRAINONNDFO", device: DeviceType.Mip);

            /// <summary>
            /// Clock switches on DeviceType.CLOCK use IDs 0–8, which overlap the Mip IDs without
            /// conflict because the device differs. For example, CLOCKDATE and PFDXFRCS are both ID
            /// 0 but belong to different devices.
            /// </summary>
            public sealed class CLOCK
            {
                /// <summary>
                /// Private, so CLOCK only groups static members.
                /// </summary>
                private CLOCK() { }

                /// <summary>
                /// Lists the nine clock descriptors alphabetically rather than by ID, so the first
                /// element is CHRONORESET (1), not CLOCKDATE (0).
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[] { CHRONORESET, CHRONOSTART, CLOCKDATE, CLOCKETRESET, CLOCKETRUN, CLOCKETSTOP, CLOCKGPS, CLOCKGPSINT, CLOCKGPSSET };

                public static readonly IEventDescriptor CHRONORESET = new SwitchEventDescriptor(ID: 1, Name: "CHRONORESET", device: DeviceType.CLOCK);
                public static readonly IEventDescriptor CHRONOSTART = new SwitchEventDescriptor(ID: 2, Name: "CHRONOSTART", device: DeviceType.CLOCK);
                public static readonly IEventDescriptor CLOCKDATE = new SwitchEventDescriptor(ID: 0, Name: "CLOCKDATE", device: DeviceType.CLOCK);
                public static readonly IEventDescriptor CLOCKETRESET = new SwitchEventDescriptor(ID: 8, Name: "CLOCKETRESET", device: DeviceType.CLOCK);
                /// <summary>
                /// The CLOCKET descriptors take RUN 6, STOP 7 and RESET 8, while the All list
                /// orders them RESET, RUN, STOP.
                /// </summary>
                public static readonly IEventDescriptor CLOCKETRUN = new SwitchEventDescriptor(ID: 6, Name: "CLOCKETRUN", device: DeviceType.CLOCK);
                public static readonly IEventDescriptor CLOCKETSTOP = new SwitchEventDescriptor(ID: 7, Name: "CLOCKETSTOP", device: DeviceType.CLOCK);
                public static readonly IEventDescriptor CLOCKGPS = new SwitchEventDescriptor(ID: 3, Name: "CLOCKGPS", device: DeviceType.CLOCK);
                public static readonly IEventDescriptor CLOCKGPSINT = new SwitchEventDescriptor(ID: 4, Name: "CLOCKGPSINT", device: DeviceType.CLOCK);
                public static readonly IEventDescriptor CLOCKGPSSET = new SwitchEventDescriptor(ID: 5, Name: "CLOCKGPSSET", device: DeviceType.CLOCK);
            }

            /// <summary>
            /// Twelve descriptors on DeviceType.DCDUCS with IDs 0–11 in declaration order. DCDUFO
            /// declares the same names and IDs, and only the device tells the two sets apart.
            /// </summary>
            public sealed class DCDUCS
            {
                private DCDUCS() { }
                /// <summary>
                /// Unlike the other lists in this class, this one follows ID order from 0 to 11.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All => new[] { DCDU_BRT, DCDU_DIM, DCDU_MSG_MINUS, DCDU_MSG_PLUS, DCDU_LSK1, DCDU_LSK2, DCDU_RSK1, DCDU_RSK2, DCDU_PGE_MINUS, DCDU_PGE_PLUS, DCDU_PRINT, DCDU_ATC_MSG };
                public static readonly IEventDescriptor DCDU_BRT = new SwitchEventDescriptor(ID: 0, Name: "DCDU_BRT", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_DIM = new SwitchEventDescriptor(ID: 1, Name: "DCDU_DIM", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_MSG_MINUS = new SwitchEventDescriptor(ID: 2, Name: "DCDU_MSG_MINUS", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_MSG_PLUS = new SwitchEventDescriptor(ID: 3, Name: "DCDU_MSG_PLUS", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_LSK1 = new SwitchEventDescriptor(ID: 4, Name: "DCDU_LSK1", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_LSK2 = new SwitchEventDescriptor(ID: 5, Name: "DCDU_LSK2", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_RSK1 = new SwitchEventDescriptor(ID: 6, Name: "DCDU_RSK1", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_RSK2 = new SwitchEventDescriptor(ID: 7, Name: "DCDU_RSK2", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_PGE_MINUS = new SwitchEventDescriptor(ID: 8, Name: "DCDU_PGE_MINUS", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_PGE_PLUS = new SwitchEventDescriptor(ID: 9, Name: "DCDU_PGE_PLUS", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_PRINT = new SwitchEventDescriptor(ID: 10, Name: "DCDU_PRINT", device: DeviceType.DCDUCS);
                public static readonly IEventDescriptor DCDU_ATC_MSG = new SwitchEventDescriptor(ID: 11, Name: "DCDU_ATC_MSG", device: DeviceType.DCDUCS);
            }

            /// <summary>
            /// Mirror of DCDUCS on DeviceType.DCDUFO. Inside this class the simple names in All
            /// bind to DCDUFO's own fields, so the two All lists never mix descriptors.
            /// </summary>
            public sealed class DCDUFO
            {
                private DCDUFO() { }
                public static IEnumerable<IEventDescriptor> All => new[] { DCDU_BRT, DCDU_DIM, DCDU_MSG_MINUS, DCDU_MSG_PLUS, DCDU_LSK1, DCDU_LSK2, DCDU_RSK1, DCDU_RSK2, DCDU_PGE_MINUS, DCDU_PGE_PLUS, DCDU_PRINT, DCDU_ATC_MSG };
                public static readonly IEventDescriptor DCDU_BRT = new SwitchEventDescriptor(ID: 0, Name: "DCDU_BRT", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_DIM = new SwitchEventDescriptor(ID: 1, Name: "DCDU_DIM", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_MSG_MINUS = new SwitchEventDescriptor(ID: 2, Name: "DCDU_MSG_MINUS", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_MSG_PLUS = new SwitchEventDescriptor(ID: 3, Name: "DCDU_MSG_PLUS", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_LSK1 = new SwitchEventDescriptor(ID: 4, Name: "DCDU_LSK1", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_LSK2 = new SwitchEventDescriptor(ID: 5, Name: "DCDU_LSK2", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_RSK1 = new SwitchEventDescriptor(ID: 6, Name: "DCDU_RSK1", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_RSK2 = new SwitchEventDescriptor(ID: 7, Name: "DCDU_RSK2", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_PGE_MINUS = new SwitchEventDescriptor(ID: 8, Name: "DCDU_PGE_MINUS", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_PGE_PLUS = new SwitchEventDescriptor(ID: 9, Name: "DCDU_PGE_PLUS", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_PRINT = new SwitchEventDescriptor(ID: 10, Name: "DCDU_PRINT", device: DeviceType.DCDUFO);
                public static readonly IEventDescriptor DCDU_ATC_MSG = new SwitchEventDescriptor(ID: 11, Name: "DCDU_ATC_MSG", device: DeviceType.DCDUFO);
            }
        }
    }
}
