/*
 * Builds a fixed catalog of analog axis descriptors. Each control is one AxisEventDescriptor
 * identified by a DeviceType and an integer index, and each is marked AxisType.Simple. Nested
 * sealed classes follow the panel layout. Leaf classes hold their descriptors as static readonly
 * fields and expose an All getter that wraps them in a new array. Parent classes build their All
 * by chaining the children's All getters with LINQ Concat, and Axes.All is the widest of these
 * views. The private constructors leave only static access, so callers either reference one field
 * directly or enumerate an All sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace SyteVia.SDK
{
    /// <summary>
    /// Container containing all axes from panels.
    /// </summary>
    public sealed class Axes
    {
        /// <summary>
        // Private constructor to prevent instantiation.
        /// </summary>
        private Axes()
        {
        }

        /// <summary>
        /// Yields the axes of PEDESTAL, then OVHD, then MIP: 40 pedestal axes, 21 overhead axes and
        /// 9 MIP axes, 70 in total. B73XMIP is not part of this chain, so its axes are reached only
        /// through B73XMIP.All or its own fields.
        /// </summary>
        public static IEnumerable<IAxisDescriptor> All
        {
            get
            {
                // The three child getters run as soon as this property is read, and each one
                // allocates its arrays then. Concat only defers walking those arrays until the
                // result is enumerated. Reading the property again builds a new chain and new
                // arrays, so cache the result if it is needed often.
                return PEDESTAL.All.Concat(OVHD.All).Concat(MIP.All);
            }
        }
        /// <summary>
        /// Container containing all axes from PEDESTAL panels.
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
            /// Yields the pedestal axes grouped by panel, in this order: ACP1 (15), ACP2 (15), ECAM
            /// (4), LOWER (3) and TQ (3), 40 in all.
            /// </summary>
            public static IEnumerable<IAxisDescriptor> All
            {
                get
                {
                    // The order of this chain is the order callers see. A new pedestal group
                    // appears in PEDESTAL.All, and through it in Axes.All, only if it is added
                    // here.
                    return ACP1.All.Concat(ACP2.All).Concat(ECAM.All).Concat(LOWER.All).Concat(TQ.All);
                }
            }
            /// <summary>
            /// Container containing all axes from ACP1 panels.
            /// </summary>
            public sealed class ACP1
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private ACP1()
                {
                }

                /// <summary>
                /// Lists the 15 ACP1 volume axes. All is a getter rather than a static field, so it
                /// reads the fields below only after the class's static initializers have run. For
                /// that reason no entry is null, even though the fields are declared after it.
                /// </summary>
                public static IEnumerable<IAxisDescriptor> All
                {
                    get
                    {
                        // A new array is built on every call. A caller that casts the result back
                        // to an array and writes into it cannot change what the next caller
                        // receives.
                        return new IAxisDescriptor[] {
                            ADF1VOLUME,
                            ADF2VOLUME,
                            CABVOLUME,
                            HF1VOLUME,
                            HF2VOLUME,
                            ILSVOLUME,
                            INTVOLUME,
                            MKRVOLUME,
                            MLSVOLUME,
                            PAVOLUME,
                            VHF1VOLUME,
                            VHF2VOLUME,
                            VHF3VOLUME,
                            VOR1VOLUME,
                            VOR2VOLUME,
                        };
                    }
                }
                /// <summary>
                /// Each ACP1 descriptor pairs DeviceType.ACP1 with its index. The same 15 indices
                /// (1, 5, 9, 13, 17 through 25, 32 and 33) reappear field for field in ACP2 and
                /// ACP3, so only the DeviceType tells the three panels' volume axes apart.
                /// </summary>
                public static readonly IAxisDescriptor ADF1VOLUME = new AxisEventDescriptor(DeviceType.ACP1, 32, AxisType.Simple);
                public static readonly IAxisDescriptor ADF2VOLUME = new AxisEventDescriptor(DeviceType.ACP1, 33, AxisType.Simple);
                public static readonly IAxisDescriptor CABVOLUME = new AxisEventDescriptor(DeviceType.ACP1, 19, AxisType.Simple);
                public static readonly IAxisDescriptor HF1VOLUME = new AxisEventDescriptor(DeviceType.ACP1, 13, AxisType.Simple);
                public static readonly IAxisDescriptor HF2VOLUME = new AxisEventDescriptor(DeviceType.ACP1, 17, AxisType.Simple);
                public static readonly IAxisDescriptor ILSVOLUME = new AxisEventDescriptor(DeviceType.ACP1, 24, AxisType.Simple);
                public static readonly IAxisDescriptor INTVOLUME = new AxisEventDescriptor(DeviceType.ACP1, 18, AxisType.Simple);
                public static readonly IAxisDescriptor MKRVOLUME = new AxisEventDescriptor(DeviceType.ACP1, 23, AxisType.Simple);
                public static readonly IAxisDescriptor MLSVOLUME = new AxisEventDescriptor(DeviceType.ACP1, 25, AxisType.Simple);
                public static readonly IAxisDescriptor PAVOLUME = new AxisEventDescriptor(DeviceType.ACP1, 20, AxisType.Simple);
                public static readonly IAxisDescriptor VHF1VOLUME = new AxisEventDescriptor(DeviceType.ACP1, 1, AxisType.Simple);
                public static readonly IAxisDescriptor VHF2VOLUME = new AxisEventDescriptor(DeviceType.ACP1, 5, AxisType.Simple);
                public static readonly IAxisDescriptor VHF3VOLUME = new AxisEventDescriptor(DeviceType.ACP1, 9, AxisType.Simple);
                public static readonly IAxisDescriptor VOR1VOLUME = new AxisEventDescriptor(DeviceType.ACP1, 21, AxisType.Simple);
                public static readonly IAxisDescriptor VOR2VOLUME = new AxisEventDescriptor(DeviceType.ACP1, 22, AxisType.Simple);
            }
            /// <summary>
            /// Container containing all axes from ACP2 panels.
            /// </summary>
            public sealed class ACP2
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private ACP2()
                {
                }

                /// <summary>
                /// Yields the same 15 volume axes as ACP1, in the same order, but bound to
                /// DeviceType.ACP2.
                /// </summary>
                public static IEnumerable<IAxisDescriptor> All
                {
                    get
                    {
                        // Fresh array per call, as in ACP1. The entry order here matches ACP1.All
                        // position by position, so index k refers to the same kind of control in
                        // both sequences.
                        return new IAxisDescriptor[] {
                            ADF1VOLUME,
                            ADF2VOLUME,
                            CABVOLUME,
                            HF1VOLUME,
                            HF2VOLUME,
                            ILSVOLUME,
                            INTVOLUME,
                            MKRVOLUME,
                            MLSVOLUME,
                            PAVOLUME,
                            VHF1VOLUME,
                            VHF2VOLUME,
                            VHF3VOLUME,
                            VOR1VOLUME,
                            VOR2VOLUME,
                        };
                    }
                }
                /// <summary>
                /// The indices match ACP1 one for one; for example, VHF2VOLUME is index 5 and
                /// ADF2VOLUME is index 33 on both. Code keyed on the index alone therefore cannot
                /// tell ACP1 from ACP2.
                /// </summary>
                public static readonly IAxisDescriptor ADF1VOLUME = new AxisEventDescriptor(DeviceType.ACP2, 32, AxisType.Simple);
                public static readonly IAxisDescriptor ADF2VOLUME = new AxisEventDescriptor(DeviceType.ACP2, 33, AxisType.Simple);
                public static readonly IAxisDescriptor CABVOLUME = new AxisEventDescriptor(DeviceType.ACP2, 19, AxisType.Simple);
                public static readonly IAxisDescriptor HF1VOLUME = new AxisEventDescriptor(DeviceType.ACP2, 13, AxisType.Simple);
                public static readonly IAxisDescriptor HF2VOLUME = new AxisEventDescriptor(DeviceType.ACP2, 17, AxisType.Simple);
                public static readonly IAxisDescriptor ILSVOLUME = new AxisEventDescriptor(DeviceType.ACP2, 24, AxisType.Simple);
                public static readonly IAxisDescriptor INTVOLUME = new AxisEventDescriptor(DeviceType.ACP2, 18, AxisType.Simple);
                public static readonly IAxisDescriptor MKRVOLUME = new AxisEventDescriptor(DeviceType.ACP2, 23, AxisType.Simple);
                public static readonly IAxisDescriptor MLSVOLUME = new AxisEventDescriptor(DeviceType.ACP2, 25, AxisType.Simple);
                public static readonly IAxisDescriptor PAVOLUME = new AxisEventDescriptor(DeviceType.ACP2, 20, AxisType.Simple);
                public static readonly IAxisDescriptor VHF1VOLUME = new AxisEventDescriptor(DeviceType.ACP2, 1, AxisType.Simple);
                public static readonly IAxisDescriptor VHF2VOLUME = new AxisEventDescriptor(DeviceType.ACP2, 5, AxisType.Simple);
                public static readonly IAxisDescriptor VHF3VOLUME = new AxisEventDescriptor(DeviceType.ACP2, 9, AxisType.Simple);
                public static readonly IAxisDescriptor VOR1VOLUME = new AxisEventDescriptor(DeviceType.ACP2, 21, AxisType.Simple);
                public static readonly IAxisDescriptor VOR2VOLUME = new AxisEventDescriptor(DeviceType.ACP2, 22, AxisType.Simple);
            }
            /// <summary>
            /// Container containing all axes from ECAM panels.
            /// </summary>
            public sealed class ECAM
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private ECAM()
                {
                }

                /// <summary>
                /// Yields the four ECAM axes. Their indices in array order are 13, 9, 5 and 1,
                /// which is descending, so consumers must not assume an All sequence is sorted by
                /// index.
                /// </summary>
                public static IEnumerable<IAxisDescriptor> All
                {
                    get
                    {
                        return new IAxisDescriptor[] {
                            RADARTILT,
                            RADARGAIN,
                            LOWERDISPLAY,
                            UPPERDISPLAY
                        };
                    }
                }
                /// <summary>
                /// All four use DeviceType.ECAM with distinct indices, so within this device each
                /// index names exactly one axis.
                /// </summary>
                public static readonly IAxisDescriptor RADARTILT = new AxisEventDescriptor(DeviceType.ECAM, 13, AxisType.Simple);
                public static readonly IAxisDescriptor RADARGAIN = new AxisEventDescriptor(DeviceType.ECAM, 9, AxisType.Simple);
                public static readonly IAxisDescriptor LOWERDISPLAY = new AxisEventDescriptor(DeviceType.ECAM, 5, AxisType.Simple);
                public static readonly IAxisDescriptor UPPERDISPLAY = new AxisEventDescriptor(DeviceType.ECAM, 1, AxisType.Simple);
            }
            /// <summary>
            /// Container containing all axes from LOWER panels.
            /// </summary>
            public sealed class LOWER
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private LOWER()
                {
                }

                /// <summary>
                /// Yields the three lower-pedestal axes. The class is called LOWER, but its
                /// descriptors use DeviceType.LOWERPED, so lookups by device must use LOWERPED.
                /// </summary>
                public static IEnumerable<IAxisDescriptor> All
                {
                    get
                    {
                        return new IAxisDescriptor[] {
                            FLAPS,
                            GRAVITYGEAR,
                            SPEEDBRAKE
                        };
                    }
                }
                /// <summary>
                /// The indices are 5, 9 and 1, listed in All in that same field order.
                /// </summary>
                public static readonly IAxisDescriptor FLAPS = new AxisEventDescriptor(DeviceType.LOWERPED, 5, AxisType.Simple);
                public static readonly IAxisDescriptor GRAVITYGEAR = new AxisEventDescriptor(DeviceType.LOWERPED, 9, AxisType.Simple);
                public static readonly IAxisDescriptor SPEEDBRAKE = new AxisEventDescriptor(DeviceType.LOWERPED, 1, AxisType.Simple);
            }
            /// <summary>
            /// Container containing all axes from TQ panels.
            /// </summary>
            public sealed class TQ
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private TQ()
                {
                }

                /// <summary>
                /// Yields the three TQ axes on DeviceType.TQ, with indices 9, 1 and 5 in list
                /// order.
                /// </summary>
                public static IEnumerable<IAxisDescriptor> All
                {
                    get
                    {
                        return new IAxisDescriptor[] {
                            ELEVATORTRIMANALOG,
                            ENG1LEVER,
                            ENG2LEVER
                        };
                    }
                }
                /// <summary>
                /// The three TQ indices are distinct, so a DeviceType.TQ index maps to a single
                /// field here.
                /// </summary>
                public static readonly IAxisDescriptor ELEVATORTRIMANALOG = new AxisEventDescriptor(DeviceType.TQ, 9, AxisType.Simple);
                public static readonly IAxisDescriptor ENG1LEVER = new AxisEventDescriptor(DeviceType.TQ, 1, AxisType.Simple);
                public static readonly IAxisDescriptor ENG2LEVER = new AxisEventDescriptor(DeviceType.TQ, 5, AxisType.Simple);
            }
        }

        /// <summary>
        /// Container containing all axes from OVHD panels.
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
            /// Yields the overhead axes grouped by panel, in this order: ACP3 (15), CABINPRESS (1),
            /// AIRCOND (3) and CARGOHEAT (2), 21 in all.
            /// </summary>
            public static IEnumerable<IAxisDescriptor> All
            {
                get
                {
                    // As with PEDESTAL, a new overhead group must be appended to this chain to
                    // show up in OVHD.All and Axes.All.
                    return ACP3.All.Concat(CABINPRESS.All).Concat(AIRCOND.All).Concat(CARGOHEAT.All);
                }
            }
            /// <summary>
            /// Container containing all axes from ACP3 panels.
            /// </summary>
            public sealed class ACP3
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private ACP3()
                {
                }

                /// <summary>
                /// ACP3 sits under OVHD instead of PEDESTAL but carries the same 15 volume axes, in
                /// the same order as ACP1 and ACP2.
                /// </summary>
                public static IEnumerable<IAxisDescriptor> All
                {
                    get
                    {
                        return new IAxisDescriptor[] {
                            ADF1VOLUME,
                            ADF2VOLUME,
                            CABVOLUME,
                            HF1VOLUME,
                            HF2VOLUME,
                            ILSVOLUME,
                            INTVOLUME,
                            MKRVOLUME,
                            MLSVOLUME,
                            PAVOLUME,
                            VHF1VOLUME,
                            VHF2VOLUME,
                            VHF3VOLUME,
                            VOR1VOLUME,
                            VOR2VOLUME,
                        };
                    }
                }
                /// <summary>
                /// The same indices as ACP1 and ACP2, now under DeviceType.ACP3. The three volume
                /// groups stay parallel only if a change to one is made to all three.
                /// </summary>
                public static readonly IAxisDescriptor ADF1VOLUME = new AxisEventDescriptor(DeviceType.ACP3, 32, AxisType.Simple);
                public static readonly IAxisDescriptor ADF2VOLUME = new AxisEventDescriptor(DeviceType.ACP3, 33, AxisType.Simple);
                public static readonly IAxisDescriptor CABVOLUME = new AxisEventDescriptor(DeviceType.ACP3, 19, AxisType.Simple);
                public static readonly IAxisDescriptor HF1VOLUME = new AxisEventDescriptor(DeviceType.ACP3, 13, AxisType.Simple);
                public static readonly IAxisDescriptor HF2VOLUME = new AxisEventDescriptor(DeviceType.ACP3, 17, AxisType.Simple);
                public static readonly IAxisDescriptor ILSVOLUME = new AxisEventDescriptor(DeviceType.ACP3, 24, AxisType.Simple);
                public static readonly IAxisDescriptor INTVOLUME = new AxisEventDescriptor(DeviceType.ACP3, 18, AxisType.Simple);
                public static readonly IAxisDescriptor MKRVOLUME = new AxisEventDescriptor(DeviceType.ACP3, 23, AxisType.Simple);
                public static readonly IAxisDescriptor MLSVOLUME = new AxisEventDescriptor(DeviceType.ACP3, 25, AxisType.Simple);
                public static readonly IAxisDescriptor PAVOLUME = new AxisEventDescriptor(DeviceType.ACP3, 20, AxisType.Simple);
                public static readonly IAxisDescriptor VHF1VOLUME = new AxisEventDescriptor(DeviceType.ACP3, 1, AxisType.Simple);
                public static readonly IAxisDescriptor VHF2VOLUME = new AxisEventDescriptor(DeviceType.ACP3, 5, AxisType.Simple);
                public static readonly IAxisDescriptor VHF3VOLUME = new AxisEventDescriptor(DeviceType.ACP3, 9, AxisType.Simple);
                public static readonly IAxisDescriptor VOR1VOLUME = new AxisEventDescriptor(DeviceType.ACP3, 21, AxisType.Simple);
                public static readonly IAxisDescriptor VOR2VOLUME = new AxisEventDescriptor(DeviceType.ACP3, 22, AxisType.Simple);
            }
            /// <summary>
            /// CABINPRESS, AIRCOND and CARGOHEAT all use DeviceType.Overhead, so they share one
            /// index space. Between them, 1, 5, 9, 13, 17 and 21 are each used exactly once. When
            /// adding an overhead axis, compare its index against all three classes, not just its
            /// own.
            /// </summary>
            public sealed class CABINPRESS
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private CABINPRESS()
                {
                }

                /// <summary>
                /// Yields a single-element array, so CABINPRESS.All always has exactly one entry.
                /// </summary>
                public static IEnumerable<IAxisDescriptor> All
                {
                    get
                    {
                        return new IAxisDescriptor[] {
                            LANDINGELEVANALOG
                        };
                    }
                }
                /// <summary>
                /// Takes index 21, the highest Overhead index used in this file.
                /// </summary>
                public static readonly IAxisDescriptor LANDINGELEVANALOG = new AxisEventDescriptor(DeviceType.Overhead, 21, AxisType.Simple);
            }
            /// <summary>
            /// Holds three axes on DeviceType.Overhead, with indices 5, 9 and 1, alongside
            /// CABINPRESS and CARGOHEAT.
            /// </summary>
            public sealed class AIRCOND
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private AIRCOND()
                {
                }

                /// <summary>
                /// All axes loaded from the panel
                /// </summary>
                public static IEnumerable<IAxisDescriptor> All
                {
                    get
                    {
                        // The list order (AFT, FWD, COCKPIT) follows the field order, not
                        // ascending index order.
                        return new IAxisDescriptor[] {
                            AFTTEMPERATURE,
                            FWDTEMPERATURE,
                            COCKPITTEMPERATURE,
                        };
                    }
                }
                /// <summary>
                /// Indices 5, 9 and 1. CARGOHEAT takes 13 and 17, and CABINPRESS takes 21 on the
                /// same device.
                /// </summary>
                public static readonly IAxisDescriptor AFTTEMPERATURE = new AxisEventDescriptor(DeviceType.Overhead, 5, AxisType.Simple);
                public static readonly IAxisDescriptor FWDTEMPERATURE = new AxisEventDescriptor(DeviceType.Overhead, 9, AxisType.Simple);
                public static readonly IAxisDescriptor COCKPITTEMPERATURE = new AxisEventDescriptor(DeviceType.Overhead, 1, AxisType.Simple);
            }
            /// <summary>
            /// Holds two axes on DeviceType.Overhead, which makes CARGOHEAT the last group in
            /// OVHD.All.
            /// </summary>
            public sealed class CARGOHEAT
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private CARGOHEAT()
                {
                }

                public static IEnumerable<IAxisDescriptor> All
                {
                    get
                    {
                        return new IAxisDescriptor[] {
                            AFTCARGOTEMPERATURE,
                            FWDCARGOTEMPERATURE,
                        };
                    }
                }
                /// <summary>
                /// Indices 17 and 13; AFT is listed first even though its index is higher.
                /// </summary>
                public static readonly IAxisDescriptor AFTCARGOTEMPERATURE = new AxisEventDescriptor(DeviceType.Overhead, 17, AxisType.Simple);
                public static readonly IAxisDescriptor FWDCARGOTEMPERATURE = new AxisEventDescriptor(DeviceType.Overhead, 13, AxisType.Simple);
            }
        }

        /// <summary>
        /// Container containing all axes from MIP panels.
        /// </summary>
        public sealed class MIP
        {
            /// <summary>
            // Private constructor to prevent instantiation.
            /// </summary>
            private MIP()
            {
            }
            /// <summary>
            /// Yields the nine MIP axes: the CS-prefixed entries first, then the FO-prefixed ones,
            /// then ISISBRIGHTNESS. These are also the last nine entries of Axes.All.
            /// </summary>
            public static IEnumerable<IAxisDescriptor> All
            {
                get
                {
                    return new IAxisDescriptor[] {
                        CSNDBRIGHTNESS,
                        CSPFDBRIGHTNESS,
                        CSWXRADARBRIGHTNESS,
                        CSLOUDSPEAKER,
                        FONDBRIGHTNESS,
                        FOPFDBRIGHTNESS,
                        FOWXRADARBRIGHTNESS,
                        FOLOUDSPEAKER,
                        ISISBRIGHTNESS,
                    };
                }
            }
            /// <summary>
            /// All nine use DeviceType.Mip, with indices 1, 5, 9, 13, 17, 21, 25, 29 and 33, each
            /// used once in this class.
            /// </summary>
            public static readonly IAxisDescriptor CSNDBRIGHTNESS = new AxisEventDescriptor(DeviceType.Mip, 5, AxisType.Simple);
            public static readonly IAxisDescriptor CSPFDBRIGHTNESS = new AxisEventDescriptor(DeviceType.Mip, 1, AxisType.Simple);
            public static readonly IAxisDescriptor CSWXRADARBRIGHTNESS = new AxisEventDescriptor(DeviceType.Mip, 29, AxisType.Simple);
            public static readonly IAxisDescriptor CSLOUDSPEAKER = new AxisEventDescriptor(DeviceType.Mip, 33, AxisType.Simple);
            public static readonly IAxisDescriptor FONDBRIGHTNESS = new AxisEventDescriptor(DeviceType.Mip, 9, AxisType.Simple);
            public static readonly IAxisDescriptor FOPFDBRIGHTNESS = new AxisEventDescriptor(DeviceType.Mip, 13, AxisType.Simple);
            public static readonly IAxisDescriptor FOWXRADARBRIGHTNESS = new AxisEventDescriptor(DeviceType.Mip, 21, AxisType.Simple);
            public static readonly IAxisDescriptor FOLOUDSPEAKER = new AxisEventDescriptor(DeviceType.Mip, 25, AxisType.Simple);
            public static readonly IAxisDescriptor ISISBRIGHTNESS = new AxisEventDescriptor(DeviceType.Mip, 17, AxisType.Simple);
        }
        /// <summary>
        /// Holds 14 axes that also use DeviceType.Mip. This class is not part of Axes.All, so
        /// callers must enumerate B73XMIP.All or read its fields directly.
        /// </summary>
        public sealed class B73XMIP
        {
            /// <summary>
            // Private constructor to prevent instantiation.
            /// </summary>
            private B73XMIP()
            {
            }
            /// <summary>
            /// Like the other leaf getters, builds a new 14-element array on every read, in the
            /// order the fields are declared.
            /// </summary>
            public static IEnumerable<IAxisDescriptor> All
            {
                get
                {
                    return new IAxisDescriptor[] {
                        A_MIP_BRIGHTNESS_LI,
                        A_MIP_BRIGHTNESS_LO,
                        A_MIP_BRIGHTNESS_RI,
                        A_MIP_BRIGHTNESS_RO,
                        A_MIP_CAPT_LIGHT_PANEL,
                        A_MIP_FO_LIGHT_PANEL,
                        A_MIP_PANEL,
                        A_MCP_FLOOD_LT,
                        A_MIP_TERRAIN_BRIGHTNESS_LI,
                        A_MIP_TERRAIN_BRIGHTNESS_LO,
                        A_MIP_TERRAIN_BRIGHTNESS_RI,
                        A_MIP_TERRAIN_BRIGHTNESS_RO,
                        A_MIP_BRIGHTNESS_DU_U,
                        A_MIP_BRIGHTNESS_DU_L,
                    };
                }
            }
            /// <summary>
            /// The descriptors outside the terrain-brightness set use DeviceType.Mip indices from
            /// 40 to 55, above the 1 to 33 range used by the MIP class.
            /// </summary>
            public static readonly IAxisDescriptor A_MIP_BRIGHTNESS_LI = new AxisEventDescriptor(DeviceType.Mip, 48, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_BRIGHTNESS_LO = new AxisEventDescriptor(DeviceType.Mip, 52, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_BRIGHTNESS_RI = new AxisEventDescriptor(DeviceType.Mip, 42, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_BRIGHTNESS_RO = new AxisEventDescriptor(DeviceType.Mip, 40, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_CAPT_LIGHT_PANEL = new AxisEventDescriptor(DeviceType.Mip, 55, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_FO_LIGHT_PANEL = new AxisEventDescriptor(DeviceType.Mip, 45, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_PANEL = new AxisEventDescriptor(DeviceType.Mip, 47, AxisType.Simple);
            public static readonly IAxisDescriptor A_MCP_FLOOD_LT = new AxisEventDescriptor(DeviceType.Mip, 50, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_TERRAIN_BRIGHTNESS_LI = new AxisEventDescriptor(DeviceType.Mip, 5, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_TERRAIN_BRIGHTNESS_LO = new AxisEventDescriptor(DeviceType.Mip, 5, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_TERRAIN_BRIGHTNESS_RI = new AxisEventDescriptor(DeviceType.Mip, 5, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_TERRAIN_BRIGHTNESS_RO = new AxisEventDescriptor(DeviceType.Mip, 5, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_BRIGHTNESS_DU_U = new AxisEventDescriptor(DeviceType.Mip, 51, AxisType.Simple);
            public static readonly IAxisDescriptor A_MIP_BRIGHTNESS_DU_L = new AxisEventDescriptor(DeviceType.Mip, 53, AxisType.Simple);
        }
    }

}
