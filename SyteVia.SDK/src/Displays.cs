/*
 * Declares fixed display descriptors. Each is a DisplayDescriptor built from a DeviceType, an
 * array of integer indices, a name string equal to its field name, and a Group. They are arranged
 * in nested sealed classes that follow the panel layout. No class here offers an All collection,
 * so each descriptor is reached only through its static readonly field. Descriptors that share a
 * DeviceType take disjoint index ranges. Panels of the same kind, such as the three RMP classes,
 * reuse identical ranges and differ only in DeviceType and Group.
 */
namespace SyteVia.SDK
{
    /// <summary>
    /// Container containing all displays from panels.
    /// </summary>
    public sealed class Displays
    {
        /// <summary>
        // Private constructor to prevent instantiation.
        /// </summary>
        private Displays()
        {
        }
        /// <summary>
        /// Container containing all displays from PEDESTAL panel.
        /// </summary>
        public sealed class PEDESTAL
        {
            /// <summary>
            // Private constructor to prevent instantiation.
            /// </summary>
            private PEDESTAL()
            {
            }
            /// <summary>
            /// The class is named TRANSPONDER, but its only descriptor uses DeviceType.ATC together
            /// with Group.TRANSPONDER.
            /// </summary>
            public sealed class TRANSPONDER
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private TRANSPONDER()
                { }
                /// <summary>
                /// Four indices, 0 through 3. This is the only descriptor on DeviceType.ATC, so it
                /// owns that device's indices outright.
                /// </summary>
                public static readonly IDisplayDescriptor SQUAWK = new DisplayDescriptor
                (
                    DeviceType.ATC,
                    new int[] { 0, 1, 2, 3 },
                    "SQUAWK",
                    Group.TRANSPONDER
                );

            }
            /// <summary>
            /// The class is named LOWER but maps to DeviceType.LOWERPED with Group.LOWER. Its
            /// single display, RUDDERTRIM, uses indices 0 to 3.
            /// </summary>
            public sealed class LOWER
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private LOWER()
                { }
                public static readonly IDisplayDescriptor RUDDERTRIM = new DisplayDescriptor
                (
                    DeviceType.LOWERPED,
                    new int[] { 0, 1, 2, 3 },
                    "RUDDERTRIM",
                    Group.LOWER
                );
            }


            /// <summary>
            /// Holds two displays on DeviceType.RMP1: ACTIVEFREQ at indices 0 to 5 and STBYFREQ at
            /// 8 to 13. Indices 6 and 7 are used by neither.
            /// </summary>
            public sealed class RMP1
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private RMP1()
                { }
                /// <summary>
                /// Six indices wide. The name string passed here matches the field name, as it does
                /// for every descriptor in this file.
                /// </summary>
                public static readonly IDisplayDescriptor ACTIVEFREQ = new DisplayDescriptor
                (
                    DeviceType.RMP1,
                    new int[] { 0, 1, 2, 3, 4, 5 },
                    "ACTIVEFREQ",
                    Group.RMP1
                );
                /// <summary>
                /// Also six wide. Each index equals ACTIVEFREQ's index at the same position plus 8,
                /// so 0 becomes 8 and 5 becomes 13.
                /// </summary>
                public static readonly IDisplayDescriptor STBYFREQ = new DisplayDescriptor
                (
                    DeviceType.RMP1,
                    new int[] { 8, 9, 10, 11, 12, 13 },
                    "STBYFREQ",
                    Group.RMP1
                );
            }
            /// <summary>
            /// Repeats RMP1's layout exactly, with DeviceType.RMP2 and Group.RMP2, so the two
            /// panels differ only in device and group.
            /// </summary>
            public sealed class RMP2
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private RMP2()
                { }
                /// <summary>
                /// Same indices as RMP1.ACTIVEFREQ; only the DeviceType and Group arguments change.
                /// </summary>
                public static readonly IDisplayDescriptor ACTIVEFREQ = new DisplayDescriptor
                (
                    DeviceType.RMP2,
                    new int[] { 0, 1, 2, 3, 4, 5 },
                    "ACTIVEFREQ",
                    Group.RMP2
                );
                public static readonly IDisplayDescriptor STBYFREQ = new DisplayDescriptor
                (
                    DeviceType.RMP2,
                    new int[] { 8, 9, 10, 11, 12, 13 },
                    "STBYFREQ",
                    Group.RMP2
                );
            }
        }

        /// <summary>
        /// Container containing all displays from GLARE panel.
        /// </summary>
        public sealed class GLARE
        {
            /// <summary>
            // Private constructor to prevent instantiation.
            /// </summary>
            private GLARE()
            {
            }

            /// <summary>
            /// Container containing all displays from EFIS panels.
            /// </summary>
            public sealed class EFIS
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private EFIS()
                { }
                /// <summary>
                /// CS and FO each hold one ALTPRESSURE display on DeviceType.Glare. The two share
                /// the same name string and differ only in their indices and Group.
                /// </summary>
                public sealed class CS
                {
                    /// <summary>
                    // Private constructor to prevent instantiation.
                    /// </summary>
                    private CS()
                    { }
                    /// <summary>
                    /// Indices 16 to 19, directly after the FCU's VS range, which ends at 15.
                    /// </summary>
                    public static readonly IDisplayDescriptor ALTPRESSURE = new DisplayDescriptor
                    (
                        DeviceType.Glare,
                        new int[] { 16, 17, 18, 19 },
                        "ALTPRESSURE",
                        Group.EFISCS
                    );
                }
                /// <summary>
                /// Holds the second ALTPRESSURE display, which uses Group.EFISFO instead of
                /// Group.EFISCS.
                /// </summary>
                public sealed class FO
                {
                    /// <summary>
                    // Private constructor to prevent instantiation.
                    /// </summary>
                    private FO()
                    { }
                    /// <summary>
                    /// Indices 20 to 23 follow CS's 16 to 19, so the six Glare displays together
                    /// cover 0 through 23 with no gaps or overlap.
                    /// </summary>
                    public static readonly IDisplayDescriptor ALTPRESSURE = new DisplayDescriptor
                    (
                        DeviceType.Glare,
                        new int[] { 20, 21, 22, 23 },
                        "ALTPRESSURE",
                        Group.EFISFO
                    );
                }
            }

            /// <summary>
            /// Container containing all displays from FCU areas.
            /// </summary>
            public sealed class FCU
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private FCU()
                { }
                /// <summary>
                /// The four FCU displays split Glare indices 0 to 15: SPD 0 to 2, HDG 3 to 5, ALT 6
                /// to 10 and VS 11 to 15. The fields are declared in a different order, so field
                /// order says nothing about index order.
                /// </summary>
                public static readonly IDisplayDescriptor ALT = new DisplayDescriptor
                (
                    DeviceType.Glare,
                    new int[] { 6, 7, 8, 9, 10 },
                    "ALT",
                    Group.FCU
                );
                /// <summary>
                /// Three indices, 3 to 5, starting right after SPD's 0 to 2.
                /// </summary>
                public static readonly IDisplayDescriptor HDG = new DisplayDescriptor
                (
                    DeviceType.Glare,
                    new int[] { 3, 4, 5 },
                    "HDG",
                    Group.FCU
                );
                /// <summary>
                /// The lowest Glare range, 0 to 2, three indices like HDG.
                /// </summary>
                public static readonly IDisplayDescriptor SPD = new DisplayDescriptor
                (
                    DeviceType.Glare,
                    new int[] { 0, 1, 2 },
                    "SPD",
                    Group.FCU
                );
                /// <summary>
                /// Five indices, 11 to 15, the same width as ALT. Its last index, 15, sits just
                /// below CS ALTPRESSURE's first, 16.
                /// </summary>
                public static readonly IDisplayDescriptor VS = new DisplayDescriptor
                (
                    DeviceType.Glare,
                    new int[] { 11, 12, 13, 14, 15 },
                    "VS",
                    Group.FCU
                );
            }
        }
        /// <summary>
        /// Sits directly under Displays rather than under a panel class. It holds three displays on
        /// DeviceType.CLOCK: UTC at 0 to 5, CHRONO at 8 to 11 and ET at 12 to 15.
        /// </summary>
        public sealed class CLOCK
        {
            /// <summary>
            // Private constructor to prevent instantiation.
            /// </summary>
            private CLOCK()
            { }
            /// <summary>
            /// Four indices, 8 to 11, adjacent to ET's 12 to 15.
            /// </summary>
            public static readonly IDisplayDescriptor CHRONO = new DisplayDescriptor
            (
                DeviceType.CLOCK,
                new int[] { 8, 9, 10, 11 },
                "CHRONO",
                Group.CLOCK
            );
            /// <summary>
            /// The widest clock range at six indices. It ends at 5, leaving 6 and 7 unused by this
            /// class.
            /// </summary>
            public static readonly IDisplayDescriptor UTC = new DisplayDescriptor
            (
                DeviceType.CLOCK,
                new int[] { 0, 1, 2, 3, 4, 5 },
                "UTC",
                Group.CLOCK
            );
            /// <summary>
            /// Four indices, 12 to 15, the highest on the clock device.
            /// </summary>
            public static readonly IDisplayDescriptor ET = new DisplayDescriptor
            (
                DeviceType.CLOCK,
                new int[] { 12, 13, 14, 15 },
                "ET",
                Group.CLOCK
            );
        }
        /// <summary>
        /// Container containing all displays from OVHD panels.
        /// </summary>
        public sealed class OVHD
        {
            /// <summary>
            // Private constructor to prevent instantiation.
            /// </summary>
            private OVHD()
            {
            }
            /// <summary>
            /// Sits under OVHD but keeps the RMP1 and RMP2 index layout, 0 to 5 and 8 to 13, on
            /// DeviceType.RMP3 with Group.RMP3.
            /// </summary>
            public sealed class RMP3
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private RMP3()
                { }
                /// <summary>
                /// Same layout as the pedestal RMP classes; the device argument here is RMP3, not
                /// Overhead.
                /// </summary>
                public static readonly IDisplayDescriptor ACTIVEFREQ = new DisplayDescriptor
                (
                    DeviceType.RMP3,
                    new int[] { 0, 1, 2, 3, 4, 5 },
                    "ACTIVEFREQ",
                    Group.RMP3
                );
                public static readonly IDisplayDescriptor STBYFREQ = new DisplayDescriptor
                (
                    DeviceType.RMP3,
                    new int[] { 8, 9, 10, 11, 12, 13 },
                    "STBYFREQ",
                    Group.RMP3
                );
            }
            /// <summary>
            /// Uses the shared DeviceType.Overhead, with BAT1 at indices 0 to 2 and BAT2 at 3 to 5.
            /// </summary>
            public sealed class ELEC
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private ELEC()
                { }
                /// <summary>
                /// Three indices, 0 to 2. BAT2 continues at 3 without a gap.
                /// </summary>
                public static readonly IDisplayDescriptor BAT1 = new DisplayDescriptor
                (
                    DeviceType.Overhead,
                    new int[] { 0, 1, 2 },
                    "BAT1",
                    Group.ELEC
                );
                public static readonly IDisplayDescriptor BAT2 = new DisplayDescriptor
                (
                    DeviceType.Overhead,
                    new int[] { 3, 4, 5 },
                    "BAT2",
                    Group.ELEC
                );
            }
            /// <summary>
            /// Uses its own DeviceType.REFUEL, with the same two three-index ranges as ELEC, 0 to 2
            /// and 3 to 5, but on a different device.
            /// </summary>
            public sealed class REFUEL
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private REFUEL()
                { }
                /// <summary>
                /// PRESELECTED takes 0 to 2, and ACTUAL takes 3 to 5.
                /// </summary>
                public static readonly IDisplayDescriptor PRESELECTED = new DisplayDescriptor
                (
                    DeviceType.REFUEL,
                    new int[] { 0, 1, 2 },
                    "PRESELECTED",
                    Group.REFUEL
                );
                public static readonly IDisplayDescriptor ACTUAL = new DisplayDescriptor
                (
                    DeviceType.REFUEL,
                    new int[] { 3, 4, 5 },
                    "ACTUAL",
                    Group.REFUEL
                );
            }
        }
    }
}
