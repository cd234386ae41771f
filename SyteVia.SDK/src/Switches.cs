/*
 * Builds the top of the switch catalogue and the circuit-breaker panel. Switches.All chains the
 * OVHD, MIP, PEDESTAL, GLARE and CBCTRL aggregates, and CBCTRL.All chains 28 row classes from
 * LINEA to LINEZ. Rows such as LINEA keep their descriptors in static readonly fields, each made
 * from DeviceType.CBCTRL, an index, a label equal to the field name and false, and their All
 * getters copy those fields into a new array. Reading CBCTRL.All runs all 28 row getters at once,
 * which creates the row fields. It then returns a lazy Concat chain over the results, ordered by
 * row, then by array slot.
 */
namespace SyteVia.SDK
{
    using System.Collections.Generic;
    using System.Linq;

    public sealed partial class Switches
    {
        /// <summary>
        /// The private constructor keeps this catalogue static-only; every descriptor is reached
        /// through static members.
        /// </summary>
        private Switches()
        { }

        #region Aggregators
        /// <summary>
        /// Every cockpit panel's switches in one sequence, in the order OVHD, MIP, PEDESTAL, GLARE,
        /// then CBCTRL.
        /// </summary>
        public static IEnumerable<IEventDescriptor> All
        {
            // Every argument of the nested Concat calls is evaluated while this getter runs,
            // innermost first, so OVHD.All, MIP.All, PEDESTAL.All, GLARE.All and CBCTRL.All are
            // each read exactly once per read of Switches.All, in that order. Enumerating the
            // returned chain again walks the sequences those five reads produced rather than
            // reading the panel properties a second time. A panel left out of this nesting is left
            // out of Switches.All.
            get
            {
                // Enumerable.Concat is deferred, so each enumeration of the result reads every
                // panel's All property again; that is cheap here because those getters only build
                // small arrays.
                return Enumerable.Concat(
                    Enumerable.Concat(
                        Enumerable.Concat(
                            Enumerable.Concat(
                                Switches.OVHD.All,
                                Switches.MIP.All),
                            Switches.PEDESTAL.All),
                        Switches.GLARE.All),
                    Switches.CBCTRL.All);
            }
        }
        #endregion

        public sealed partial class CBCTRL
        {
            /// <summary>
            /// The private constructor keeps this class static-only.
            /// </summary>
            private CBCTRL()
            { }

            #region Aggregators
            /// <summary>
            /// The circuit-breaker panel's rows, concatenated from LINEA through LINEZ in this
            /// fixed order.
            /// </summary>
            public static IEnumerable<IEventDescriptor> All
            {
                // Nested Concat arguments are evaluated innermost first, so the 28 row getters run
                // once per read of CBCTRL.All, in the order LINEA, LINEAB, LINEAS, LINEB and on to
                // LINEZ, while the chain is being built. Position in the result is a running
                // count, not the hardware index. A01 to A14 sit at positions 0 to 13, matching
                // their indices, and AB fills 14 to 16. AS01, however, lands at position 17 with
                // index 19, and the gap widens further down. A new row must be added as another
                // Concat layer here, or it is missing from both aggregates.
                get
                {
                    // The chain is deferred and rebuilt on every get; enumerating it twice calls
                    // each row's All getter twice and yields the same descriptor instances each
                    // time.
                    return Enumerable.Concat(
                        Enumerable.Concat(
                            Enumerable.Concat(
                                Enumerable.Concat(
                                    Enumerable.Concat(
                                        Enumerable.Concat(
                                            Enumerable.Concat(
                                                Enumerable.Concat(
                                                    Enumerable.Concat(
                                                        Enumerable.Concat(
                                                            Enumerable.Concat(
                                                                Enumerable.Concat(
                                                                    Enumerable.Concat(
                                                                        Enumerable.Concat(
                                                                            Enumerable.Concat(
                                                                                Enumerable.Concat(
                                                                                    Enumerable.Concat(
                                                                                        Enumerable.Concat(
                                                                                            Enumerable.Concat(
                                                                                                Enumerable.Concat(
                                                                                                    Enumerable.Concat(
                                                                                                        Enumerable.Concat(
                                                                                                            Enumerable.Concat(
                                                                                                                Enumerable.Concat(
                                                                                                                    Enumerable.Concat(Enumerable.Concat(Enumerable.Concat(Switches.CBCTRL.LINEA.All, Switches.CBCTRL.LINEAB.All), Switches.CBCTRL.LINEAS.All), Switches.CBCTRL.LINEB.All),
                                                                                                                    Switches.CBCTRL.LINEC.All),
                                                                                                                Switches.CBCTRL.LINECB.All),
                                                                                                            Switches.CBCTRL.LINED.All),
                                                                                                        Switches.CBCTRL.LINEE.All),
                                                                                                    Switches.CBCTRL.LINEF.All),
                                                                                                Switches.CBCTRL.LINEG.All),
                                                                                            Switches.CBCTRL.LINEH.All),
                                                                                        Switches.CBCTRL.LINEHA.All),
                                                                                    Switches.CBCTRL.LINEJ.All),
                                                                                Switches.CBCTRL.LINEK.All),
                                                                            Switches.CBCTRL.LINEL.All),
                                                                        Switches.CBCTRL.LINEM.All),
                                                                    Switches.CBCTRL.LINEN.All),
                                                                Switches.CBCTRL.LINEP.All),
                                                            Switches.CBCTRL.LINEQ.All),
                                                        Switches.CBCTRL.LINER.All),
                                                    Switches.CBCTRL.LINES.All),
                                                Switches.CBCTRL.LINET.All),
                                            Switches.CBCTRL.LINEU.All),
                                        Switches.CBCTRL.LINEV.All),
                                    Switches.CBCTRL.LINEW.All),
                                Switches.CBCTRL.LINEX.All),
                            Switches.CBCTRL.LINEY.All),
                        Switches.CBCTRL.LINEZ.All);
                }
            }
            #endregion

            /// <summary>
            /// Row A holds hardware indices 0 to 13 in one unbroken run, so each label number is
            /// its index plus one (A01 is 0, A14 is 13).
            /// </summary>
            public sealed class LINEA
            {
                /// <summary>
                /// LINEA has no instances, so each of its descriptors exists once as a static
                /// field. The same references appear in LINEA.All, CBCTRL.All and Switches.All, and
                /// reference comparison between them works.
                /// </summary>
                private LINEA()
                { }

                #region Aggregators
                /// <summary>
                /// Returns a new array on every call, so a caller that casts and modifies it cannot
                /// change what the next caller sees; the descriptors inside are the shared static
                /// instances.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    // The 14 slots hold A01 to A14 in index order 0 to 13, so array slot and
                    // hardware index coincide in this row. Because LINEA is the first row chained,
                    // these are also positions 0 to 13 of CBCTRL.All.
                    get
                    {
                        // The order of this array is the order callers see when enumerating the
                        // row and the panel.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEA.A01, Switches.CBCTRL.LINEA.A02, Switches.CBCTRL.LINEA.A03, Switches.CBCTRL.LINEA.A04, Switches.CBCTRL.LINEA.A05, Switches.CBCTRL.LINEA.A06, Switches.CBCTRL.LINEA.A07,
                            Switches.CBCTRL.LINEA.A08, Switches.CBCTRL.LINEA.A09, Switches.CBCTRL.LINEA.A10, Switches.CBCTRL.LINEA.A11, Switches.CBCTRL.LINEA.A12, Switches.CBCTRL.LINEA.A13, Switches.CBCTRL.LINEA.A14
                        };
                    }
                }
                #endregion

                /// <summary>
                /// Static readonly fields are created once, in declaration order, on first access
                /// to the class, and the same instance is returned by All on every call.
                /// </summary>
                public static readonly IEventDescriptor A01 = new SwitchEventDescriptor(DeviceType.CBCTRL, 0, "A01", false);
                /// <summary>
                /// Descriptors in these rows are built the same way: DeviceType.CBCTRL, an index, a
                /// label string identical to the field name, and false as the last argument.
                /// Renaming a field without its string would make the two disagree.
                /// </summary>
                public static readonly IEventDescriptor A02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 1, "A02", false);
                public static readonly IEventDescriptor A03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 2, "A03", false);
                public static readonly IEventDescriptor A04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 3, "A04", false);
                public static readonly IEventDescriptor A05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 4, "A05", false);
                public static readonly IEventDescriptor A06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 5, "A06", false);
                public static readonly IEventDescriptor A07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 6, "A07", false);
                /// <summary>
                /// A08 has index 7: label 08 minus one gives 7. This rule holds across row A but
                /// breaks as soon as row AB starts, where AB01 is 14, not 0.
                /// </summary>
                public static readonly IEventDescriptor A08 = new SwitchEventDescriptor(DeviceType.CBCTRL, 7, "A08", false);
                public static readonly IEventDescriptor A09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 8, "A09", false);
                public static readonly IEventDescriptor A10 = new SwitchEventDescriptor(DeviceType.CBCTRL, 9, "A10", false);
                public static readonly IEventDescriptor A11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 10, "A11", false);
                public static readonly IEventDescriptor A12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 11, "A12", false);
                public static readonly IEventDescriptor A13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 12, "A13", false);
                /// <summary>
                /// A14 takes 13, the last index of row A, and the next index, 14, already belongs
                /// to AB01. A switch added to row A would have to take a free index such as 17 or
                /// 18 rather than 14.
                /// </summary>
                public static readonly IEventDescriptor A14 = new SwitchEventDescriptor(DeviceType.CBCTRL, 13, "A14", false);
            }

            /// <summary>
            /// Row AB uses indices 14 to 16, continuing directly after row A's last index 13.
            /// </summary>
            public sealed class LINEAB
            {
                private LINEAB()
                { }

                #region Aggregators
                /// <summary>
                /// Lists the row's three descriptors. They fill positions 14 to 16 of CBCTRL.All,
                /// and because rows A and AB are packed from 0, those positions still equal the
                /// indices.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    // AB01, AB09 and AB12 appear in label order, which here is also index order
                    // 14, 15, 16.
                    get
                    {
                        // Returns a new array on every call holding the three shared AB
                        // descriptors.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEAB.AB01, Switches.CBCTRL.LINEAB.AB09, Switches.CBCTRL.LINEAB.AB12
                        };
                    }
                }
                #endregion

                /// <summary>
                /// AB01 at 14 follows A14 at 13 directly, so rows A and AB share one unbroken index
                /// run from 0 to 16.
                /// </summary>
                public static readonly IEventDescriptor AB01 = new SwitchEventDescriptor(DeviceType.CBCTRL, 14, "AB01", false);
                /// <summary>
                /// AB09 takes 15 even though its label jumps from 01 to 09. Indices in this row are
                /// packed while labels are sparse, so a label number cannot be turned into an index
                /// by arithmetic.
                /// </summary>
                public static readonly IEventDescriptor AB09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 15, "AB09", false);
                /// <summary>
                /// AB12 at 16 is the last packed index before 17 and 18, which no descriptor in
                /// these rows uses.
                /// </summary>
                public static readonly IEventDescriptor AB12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 16, "AB12", false);
            }

            /// <summary>
            /// Row AS starts at index 19, leaving 17 and 18 unassigned between AB12 and AS01.
            /// </summary>
            public sealed class LINEAS
            {
                private LINEAS()
                { }

                #region Aggregators
                /// <summary>
                /// Two descriptors at positions 17 and 18 of CBCTRL.All. Their indices are 19 and
                /// 20, so from this row on, position and index differ.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call holding the two shared AS descriptors.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEAS.AS01, Switches.CBCTRL.LINEAS.AS02
                        };
                    }
                }
                #endregion

                /// <summary>
                /// AS01 at 19 is three above AB12's 16, and its position in CBCTRL.All, 17, is two
                /// behind its index.
                /// </summary>
                public static readonly IEventDescriptor AS01 = new SwitchEventDescriptor(DeviceType.CBCTRL, 19, "AS01", false);
                /// <summary>
                /// AS02 at 20 ends the row. B10 at 22 is the next index used.
                /// </summary>
                public static readonly IEventDescriptor AS02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 20, "AS02", false);
            }

            /// <summary>
            /// Row B starts at index 22, leaving 21 unassigned after AS02.
            /// </summary>
            public sealed class LINEB
            {
                private LINEB()
                { }

                #region Aggregators
                /// <summary>
                /// Thirteen descriptors occupying positions 19 to 31 of CBCTRL.All.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    // Trace: B01 is array slot 0, so it is position 19 in CBCTRL.All with index
                    // 23. B10 is slot 9, so it is position 28 with index 22, the one place in this
                    // row where a later slot has a lower index.
                    get
                    {
                        // The array lists B01 to B09 before B10, so enumerating this row yields
                        // label order, not the index order 22 to 34 set by the fields below.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEB.B01, Switches.CBCTRL.LINEB.B02, Switches.CBCTRL.LINEB.B03, Switches.CBCTRL.LINEB.B04, Switches.CBCTRL.LINEB.B05, Switches.CBCTRL.LINEB.B06, Switches.CBCTRL.LINEB.B07,
                            Switches.CBCTRL.LINEB.B08, Switches.CBCTRL.LINEB.B09, Switches.CBCTRL.LINEB.B10, Switches.CBCTRL.LINEB.B11, Switches.CBCTRL.LINEB.B12, Switches.CBCTRL.LINEB.B13
                        };
                    }
                }
                #endregion

                /// <summary>
                /// B10 is declared first and takes index 22, ahead of B01 at 23, so in this row the
                /// index order does not follow the label order.
                /// </summary>
                public static readonly IEventDescriptor B10 = new SwitchEventDescriptor(DeviceType.CBCTRL, 22, "B10", false);
                /// <summary>
                /// B01 takes 23 because B10 claimed 22. From B01 through B09 the index is the label
                /// number plus 22, so B05 is 27.
                /// </summary>
                public static readonly IEventDescriptor B01 = new SwitchEventDescriptor(DeviceType.CBCTRL, 23, "B01", false);
                public static readonly IEventDescriptor B02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 24, "B02", false);
                public static readonly IEventDescriptor B03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 25, "B03", false);
                public static readonly IEventDescriptor B04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 26, "B04", false);
                public static readonly IEventDescriptor B05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 27, "B05", false);
                public static readonly IEventDescriptor B06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 28, "B06", false);
                public static readonly IEventDescriptor B07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 29, "B07", false);
                public static readonly IEventDescriptor B08 = new SwitchEventDescriptor(DeviceType.CBCTRL, 30, "B08", false);
                /// <summary>
                /// B09 at 31 is the last descriptor that fits the label plus 22 rule.
                /// </summary>
                public static readonly IEventDescriptor B09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 31, "B09", false);
                /// <summary>
                /// After B09 at 31 the run continues with B11 at 32, so B11 to B13 are label plus
                /// 21. That is one less than for B01 to B09, because B10 sits at the front of the
                /// row.
                /// </summary>
                public static readonly IEventDescriptor B11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 32, "B11", false);
                public static readonly IEventDescriptor B12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 33, "B12", false);
                /// <summary>
                /// B13 at 34 closes row B. C01 takes 35, so rows B and C form one unbroken index
                /// run.
                /// </summary>
                public static readonly IEventDescriptor B13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 34, "B13", false);
            }

            /// <summary>
            /// Row C uses indices 35 to 43 in unbroken order, directly after B13 at 34, while its
            /// labels skip C03 to C06 and C08.
            /// </summary>
            public sealed class LINEC
            {
                private LINEC()
                { }

                #region Aggregators
                /// <summary>
                /// Nine descriptors at positions 32 to 40 of CBCTRL.All. Their indices are 35 to
                /// 43, so each position is three less than its index.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call, in the same order as the fields
                        // below.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEC.C01, Switches.CBCTRL.LINEC.C02, Switches.CBCTRL.LINEC.C07, Switches.CBCTRL.LINEC.C09, Switches.CBCTRL.LINEC.C10, Switches.CBCTRL.LINEC.C11, Switches.CBCTRL.LINEC.C12,
                            Switches.CBCTRL.LINEC.C13, Switches.CBCTRL.LINEC.C14
                        };
                    }
                }
                #endregion

                /// <summary>
                /// C01 and C02 follow index equals label plus 34. That rule fails from C07 on,
                /// because there are no C03 to C06 descriptors.
                /// </summary>
                public static readonly IEventDescriptor C01 = new SwitchEventDescriptor(DeviceType.CBCTRL, 35, "C01", false);
                public static readonly IEventDescriptor C02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 36, "C02", false);
                /// <summary>
                /// C07 takes 37, the next free index after C02, not 41 as label arithmetic would
                /// suggest.
                /// </summary>
                public static readonly IEventDescriptor C07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 37, "C07", false);
                /// <summary>
                /// C09 at 38 follows C07 directly although there is no C08, so indices here follow
                /// declaration order, not label numbers.
                /// </summary>
                public static readonly IEventDescriptor C09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 38, "C09", false);
                public static readonly IEventDescriptor C10 = new SwitchEventDescriptor(DeviceType.CBCTRL, 39, "C10", false);
                public static readonly IEventDescriptor C11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 40, "C11", false);
                public static readonly IEventDescriptor C12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 41, "C12", false);
                public static readonly IEventDescriptor C13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 42, "C13", false);
                /// <summary>
                /// C14 at 43 ends row C. The next index in use is 46, in LINECB.
                /// </summary>
                public static readonly IEventDescriptor C14 = new SwitchEventDescriptor(DeviceType.CBCTRL, 43, "C14", false);
            }

            /// <summary>
            /// Indices 44 and 45 are unassigned between C14 (43) and this row's only switch at 46.
            /// </summary>
            public sealed class LINECB
            {
                private LINECB()
                { }

                #region Aggregators
                /// <summary>
                /// A single-element row. Its one descriptor sits at position 41 of CBCTRL.All,
                /// between C14 and D02, although its index is 46.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new single-element array on every call.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINECB.H11
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// This row holds a single switch whose label starts with H, although the class is
                /// LINECB; the label and index 46 are what the hardware mapping uses, not the class
                /// name.
                /// </summary>
                public static readonly IEventDescriptor H11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 46, "H11", false);
                #endregion
            }

            /// <summary>
            /// Row D runs from 47 to 56 without gaps, directly after index 46.
            /// </summary>
            public sealed class LINED
            {
                private LINED()
                { }

                #region Aggregators
                /// <summary>
                /// Ten descriptors at positions 42 to 51. Each index is five more than its
                /// position, so D02 at position 42 has index 47.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call, in the same order as the fields
                        // below.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINED.D02, Switches.CBCTRL.LINED.D03, Switches.CBCTRL.LINED.D04, Switches.CBCTRL.LINED.D05, Switches.CBCTRL.LINED.D06, Switches.CBCTRL.LINED.D09, Switches.CBCTRL.LINED.D10,
                            Switches.CBCTRL.LINED.D11, Switches.CBCTRL.LINED.D12, Switches.CBCTRL.LINED.D13
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// Row D has no D01 descriptor, and D02 opens the row at 47, right after H11 at 46.
                /// </summary>
                public static readonly IEventDescriptor D02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 47, "D02", false);
                public static readonly IEventDescriptor D03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 48, "D03", false);
                public static readonly IEventDescriptor D04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 49, "D04", false);
                public static readonly IEventDescriptor D05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 50, "D05", false);
                public static readonly IEventDescriptor D06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 51, "D06", false);
                /// <summary>
                /// D09 takes 52, immediately after D06 at 51, so the absent labels D07 and D08
                /// leave no gap in the indices.
                /// </summary>
                public static readonly IEventDescriptor D09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 52, "D09", false);
                public static readonly IEventDescriptor D10 = new SwitchEventDescriptor(DeviceType.CBCTRL, 53, "D10", false);
                public static readonly IEventDescriptor D11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 54, "D11", false);
                public static readonly IEventDescriptor D12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 55, "D12", false);
                /// <summary>
                /// D13 at 56 ends row D. The next index in use is E01's 59.
                /// </summary>
                public static readonly IEventDescriptor D13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 56, "D13", false);
                #endregion
            }

            /// <summary>
            /// Row E starts at 59, leaving 57 and 58 unassigned after D13.
            /// </summary>
            public sealed class LINEE
            {
                private LINEE()
                { }

                #region Aggregators
                /// <summary>
                /// Thirteen descriptors at positions 52 to 64. E01 at position 52 has index 59,
                /// seven higher.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call, in the same order as the fields
                        // below.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEE.E01, Switches.CBCTRL.LINEE.E02, Switches.CBCTRL.LINEE.E03, Switches.CBCTRL.LINEE.E04, Switches.CBCTRL.LINEE.E05, Switches.CBCTRL.LINEE.E06, Switches.CBCTRL.LINEE.E07,
                            Switches.CBCTRL.LINEE.E09, Switches.CBCTRL.LINEE.E10, Switches.CBCTRL.LINEE.E11, Switches.CBCTRL.LINEE.E12, Switches.CBCTRL.LINEE.E13, Switches.CBCTRL.LINEE.E14
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// E01 to E07 follow index equals label plus 58. E09 breaks the rule because there
                /// is no E08 descriptor and no index is held back for one.
                /// </summary>
                public static readonly IEventDescriptor E01 = new SwitchEventDescriptor(DeviceType.CBCTRL, 59, "E01", false);
                public static readonly IEventDescriptor E02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 60, "E02", false);
                public static readonly IEventDescriptor E03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 61, "E03", false);
                public static readonly IEventDescriptor E04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 62, "E04", false);
                public static readonly IEventDescriptor E05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 63, "E05", false);
                public static readonly IEventDescriptor E06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 64, "E06", false);
                public static readonly IEventDescriptor E07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 65, "E07", false);
                /// <summary>
                /// E09 at 66 sits next to E07 at 65. From here the rule is label plus 57, so E14 is
                /// 71.
                /// </summary>
                public static readonly IEventDescriptor E09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 66, "E09", false);
                public static readonly IEventDescriptor E10 = new SwitchEventDescriptor(DeviceType.CBCTRL, 67, "E10", false);
                public static readonly IEventDescriptor E11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 68, "E11", false);
                public static readonly IEventDescriptor E12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 69, "E12", false);
                public static readonly IEventDescriptor E13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 70, "E13", false);
                /// <summary>
                /// E14 at 71 closes row E. F01 is next at 73.
                /// </summary>
                public static readonly IEventDescriptor E14 = new SwitchEventDescriptor(DeviceType.CBCTRL, 71, "E14", false);
                #endregion
            }

            /// <summary>
            /// Row F uses 73 to 78, leaving 72 unassigned after E14 at 71.
            /// </summary>
            public sealed class LINEF
            {
                private LINEF()
                { }

                #region Aggregators
                /// <summary>
                /// Six descriptors at positions 65 to 70 of CBCTRL.All, each eight below its index.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call, in the same order as the fields
                        // below.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEF.F01, Switches.CBCTRL.LINEF.F02, Switches.CBCTRL.LINEF.F03, Switches.CBCTRL.LINEF.F04, Switches.CBCTRL.LINEF.F06, Switches.CBCTRL.LINEF.F11
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// F01 to F04 take 73 to 76, and F06 and F11 continue at 77 and 78. The gaps in the
                /// labels at F05 and at F07 to F10 do not appear in the indices.
                /// </summary>
                public static readonly IEventDescriptor F01 = new SwitchEventDescriptor(DeviceType.CBCTRL, 73, "F01", false);
                public static readonly IEventDescriptor F02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 74, "F02", false);
                public static readonly IEventDescriptor F03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 75, "F03", false);
                public static readonly IEventDescriptor F04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 76, "F04", false);
                public static readonly IEventDescriptor F06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 77, "F06", false);
                /// <summary>
                /// F11 at 78 is the last of row F. G06 starts at 80.
                /// </summary>
                public static readonly IEventDescriptor F11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 78, "F11", false);
                #endregion
            }

            /// <summary>
            /// Row G starts at 80, leaving 79 unassigned after F11 at 78.
            /// </summary>
            public sealed class LINEG
            {
                private LINEG()
                { }

                #region Aggregators
                /// <summary>
                /// Eight descriptors at positions 71 to 78. Because index 82 is skipped inside the
                /// row, the offset from position to index grows from 9 to 10 partway through: G07
                /// is position 72 with index 81, and G09 is position 73 with index 83.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call, in the same order as the fields
                        // below.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEG.G06, Switches.CBCTRL.LINEG.G07, Switches.CBCTRL.LINEG.G09, Switches.CBCTRL.LINEG.G10, Switches.CBCTRL.LINEG.G11, Switches.CBCTRL.LINEG.G12, Switches.CBCTRL.LINEG.G13,
                            Switches.CBCTRL.LINEG.G14
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// G06 opens row G at 80. There are no G01 to G05 descriptors, so G06 is the row's
                /// first element.
                /// </summary>
                public static readonly IEventDescriptor G06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 80, "G06", false);
                public static readonly IEventDescriptor G07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 81, "G07", false);
                /// <summary>
                /// Index 82 is skipped between G07 (81) and G09 (83), so indices are not contiguous
                /// even within one row.
                /// </summary>
                public static readonly IEventDescriptor G09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 83, "G09", false);
                /// <summary>
                /// G10 at 84 continues the G09 run one by one, so G09 to G14 are label plus 74.
                /// </summary>
                public static readonly IEventDescriptor G10 = new SwitchEventDescriptor(DeviceType.CBCTRL, 84, "G10", false);
                public static readonly IEventDescriptor G11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 85, "G11", false);
                public static readonly IEventDescriptor G12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 86, "G12", false);
                public static readonly IEventDescriptor G13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 87, "G13", false);
                /// <summary>
                /// G14 at 88 closes the row. The next index in use is H04 at 95.
                /// </summary>
                public static readonly IEventDescriptor G14 = new SwitchEventDescriptor(DeviceType.CBCTRL, 88, "G14", false);
                #endregion
            }

            /// <summary>
            /// Row H uses 95 to 98, leaving 89 to 94 unassigned after G14 at 88.
            /// </summary>
            public sealed class LINEH
            {
                private LINEH()
                { }

                #region Aggregators
                /// <summary>
                /// Four descriptors at positions 79 to 82, with indices 95 to 98, an offset of 16.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call, in the same order as the fields
                        // below.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEH.H04, Switches.CBCTRL.LINEH.H08, Switches.CBCTRL.LINEH.H10, Switches.CBCTRL.LINEH.H14
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// H04, H08, H10 and H14 take 95 to 98 in one packed run despite the gaps in their
                /// labels. The label H11 is declared in LINECB at index 46, so gathering row H by
                /// class leaves it out, while gathering by label prefix picks it up.
                /// </summary>
                public static readonly IEventDescriptor H04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 95, "H04", false);
                public static readonly IEventDescriptor H08 = new SwitchEventDescriptor(DeviceType.CBCTRL, 96, "H08", false);
                public static readonly IEventDescriptor H10 = new SwitchEventDescriptor(DeviceType.CBCTRL, 97, "H10", false);
                /// <summary>
                /// H14 at 98 ends row H. The next index in use is 105, in row HA.
                /// </summary>
                public static readonly IEventDescriptor H14 = new SwitchEventDescriptor(DeviceType.CBCTRL, 98, "H14", false);
                #endregion
            }

            /// <summary>
            /// Row HA occupies 105 to 113, leaving 99 to 104 unassigned after H14 at 98.
            /// </summary>
            public sealed class LINEHA
            {
                private LINEHA()
                { }

                #region Aggregators
                /// <summary>
                /// Nine descriptors at positions 83 to 91. HA1 at position 83 has index 105, and
                /// HA14 at position 91 has index 106.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call; HA14 is placed last even though its
                        // index is second lowest in the row.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEHA.HA1, Switches.CBCTRL.LINEHA.HA2, Switches.CBCTRL.LINEHA.HA3, Switches.CBCTRL.LINEHA.HA4, Switches.CBCTRL.LINEHA.HA5, Switches.CBCTRL.LINEHA.HA6, Switches.CBCTRL.LINEHA.HA7,
                            Switches.CBCTRL.LINEHA.HA8, Switches.CBCTRL.LINEHA.HA14
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// HA1 starts at 105 and HA2 skips to 107 because 106 is given to HA14 at the end
                /// of this class.
                /// </summary>
                public static readonly IEventDescriptor HA1 = new SwitchEventDescriptor(DeviceType.CBCTRL, 105, "HA1", false);
                /// <summary>
                /// HA2 at 107 starts a packed run to HA8 at 113, so HA2 to HA8 are label plus 105.
                /// HA labels carry no leading zero, so an ordinal string sort puts HA14 before HA2.
                /// </summary>
                public static readonly IEventDescriptor HA2 = new SwitchEventDescriptor(DeviceType.CBCTRL, 107, "HA2", false);
                public static readonly IEventDescriptor HA3 = new SwitchEventDescriptor(DeviceType.CBCTRL, 108, "HA3", false);
                public static readonly IEventDescriptor HA4 = new SwitchEventDescriptor(DeviceType.CBCTRL, 109, "HA4", false);
                public static readonly IEventDescriptor HA5 = new SwitchEventDescriptor(DeviceType.CBCTRL, 110, "HA5", false);
                public static readonly IEventDescriptor HA6 = new SwitchEventDescriptor(DeviceType.CBCTRL, 111, "HA6", false);
                public static readonly IEventDescriptor HA7 = new SwitchEventDescriptor(DeviceType.CBCTRL, 112, "HA7", false);
                /// <summary>
                /// HA8 at 113 is the highest index in the row, although HA14 is listed after it in
                /// All.
                /// </summary>
                public static readonly IEventDescriptor HA8 = new SwitchEventDescriptor(DeviceType.CBCTRL, 113, "HA8", false);
                /// <summary>
                /// HA14 takes index 106, which falls between HA1 (105) and HA2 (107), yet it is
                /// listed last in All, so enumeration order differs from index order here as well.
                /// </summary>
                public static readonly IEventDescriptor HA14 = new SwitchEventDescriptor(DeviceType.CBCTRL, 106, "HA14", false);
                #endregion
            }

            /// <summary>
            /// Row J holds only index 114, directly after HA8 at 113.
            /// </summary>
            public sealed class LINEJ
            {
                private LINEJ()
                { }

                #region Aggregators
                /// <summary>
                /// One descriptor, at position 92 of CBCTRL.All.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new single-element array on every call.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEJ.J18
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// J18 at 114 directly follows HA8 at 113. Its label number, 18, does not match any
                /// pattern in the index.
                /// </summary>
                public static readonly IEventDescriptor J18 = new SwitchEventDescriptor(DeviceType.CBCTRL, 114, "J18", false);
                #endregion
            }

            /// <summary>
            /// Row K uses 119 to 126, leaving 115 to 118 unassigned after J18.
            /// </summary>
            public sealed class LINEK
            {
                private LINEK()
                { }

                #region Aggregators
                /// <summary>
                /// Eight descriptors at positions 93 to 100, each index 26 above its position.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call, in the same order as the fields
                        // below.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEK.K02, Switches.CBCTRL.LINEK.K06, Switches.CBCTRL.LINEK.K07, Switches.CBCTRL.LINEK.K08, Switches.CBCTRL.LINEK.K09, Switches.CBCTRL.LINEK.K11, Switches.CBCTRL.LINEK.K12,
                            Switches.CBCTRL.LINEK.K39
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// K02 starts at 119. K02 through K12, plus K39, take 119 to 126 with no gaps,
                /// whatever their labels.
                /// </summary>
                public static readonly IEventDescriptor K02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 119, "K02", false);
                public static readonly IEventDescriptor K06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 120, "K06", false);
                public static readonly IEventDescriptor K07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 121, "K07", false);
                public static readonly IEventDescriptor K08 = new SwitchEventDescriptor(DeviceType.CBCTRL, 122, "K08", false);
                public static readonly IEventDescriptor K09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 123, "K09", false);
                public static readonly IEventDescriptor K11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 124, "K11", false);
                public static readonly IEventDescriptor K12 = new SwitchEventDescriptor(DeviceType.CBCTRL, 125, "K12", false);
                /// <summary>
                /// K39 at 126 ends the row even though its label is far above K12's. L02 is next at
                /// 129.
                /// </summary>
                public static readonly IEventDescriptor K39 = new SwitchEventDescriptor(DeviceType.CBCTRL, 126, "K39", false);
                #endregion
            }

            /// <summary>
            /// Row L uses 129 to 142, leaving 127 and 128 unassigned after K39.
            /// </summary>
            public sealed class LINEL
            {
                private LINEL()
                { }

                #region Aggregators
                /// <summary>
                /// Fourteen descriptors at positions 101 to 114, each index 28 above its position.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get {
                        // Returns a new array on every call, in the same order as the fields
                        // below.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEL.L02, Switches.CBCTRL.LINEL.L03, Switches.CBCTRL.LINEL.L04, Switches.CBCTRL.LINEL.L05, Switches.CBCTRL.LINEL.L13, Switches.CBCTRL.LINEL.L32, Switches.CBCTRL.LINEL.L35,
                            Switches.CBCTRL.LINEL.L38, Switches.CBCTRL.LINEL.L39, Switches.CBCTRL.LINEL.L40, Switches.CBCTRL.LINEL.L41, Switches.CBCTRL.LINEL.L42, Switches.CBCTRL.LINEL.L43, Switches.CBCTRL.LINEL.L44
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// L02 to L05 take 129 to 132, then L13, L32 and L35 continue at 133 to 135 despite
                /// the gaps in their labels.
                /// </summary>
                public static readonly IEventDescriptor L02 = new SwitchEventDescriptor(DeviceType.CBCTRL, 129, "L02", false);
                public static readonly IEventDescriptor L03 = new SwitchEventDescriptor(DeviceType.CBCTRL, 130, "L03", false);
                public static readonly IEventDescriptor L04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 131, "L04", false);
                public static readonly IEventDescriptor L05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 132, "L05", false);
                public static readonly IEventDescriptor L13 = new SwitchEventDescriptor(DeviceType.CBCTRL, 133, "L13", false);
                public static readonly IEventDescriptor L32 = new SwitchEventDescriptor(DeviceType.CBCTRL, 134, "L32", false);
                public static readonly IEventDescriptor L35 = new SwitchEventDescriptor(DeviceType.CBCTRL, 135, "L35", false);
                /// <summary>
                /// From L38 to L44, labels and indices both rise by one, so in that stretch the
                /// index is label plus 98; for example, L40 is 138.
                /// </summary>
                public static readonly IEventDescriptor L38 = new SwitchEventDescriptor(DeviceType.CBCTRL, 136, "L38", false);
                public static readonly IEventDescriptor L39 = new SwitchEventDescriptor(DeviceType.CBCTRL, 137, "L39", false);
                public static readonly IEventDescriptor L40 = new SwitchEventDescriptor(DeviceType.CBCTRL, 138, "L40", false);
                public static readonly IEventDescriptor L41 = new SwitchEventDescriptor(DeviceType.CBCTRL, 139, "L41", false);
                public static readonly IEventDescriptor L42 = new SwitchEventDescriptor(DeviceType.CBCTRL, 140, "L42", false);
                public static readonly IEventDescriptor L43 = new SwitchEventDescriptor(DeviceType.CBCTRL, 141, "L43", false);
                /// <summary>
                /// L44 at 142 closes row L. M17 is next at 145.
                /// </summary>
                public static readonly IEventDescriptor L44 = new SwitchEventDescriptor(DeviceType.CBCTRL, 142, "L44", false);
                #endregion
            }

            /// <summary>
            /// Row M uses 145 to 165 without gaps, leaving 143 and 144 unassigned after L44.
            /// </summary>
            public sealed class LINEM
            {
                private LINEM()
                { }

                #region Aggregators
                /// <summary>
                /// Twenty-one descriptors at positions 115 to 135 of CBCTRL.All, each index 30
                /// above its position.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call, in the same order as the fields
                        // below.
                        return new IEventDescriptor[] 
                        { 
                            Switches.CBCTRL.LINEM.M17, Switches.CBCTRL.LINEM.M18, Switches.CBCTRL.LINEM.M19, Switches.CBCTRL.LINEM.M20, Switches.CBCTRL.LINEM.M21, Switches.CBCTRL.LINEM.M22, Switches.CBCTRL.LINEM.M23,
                            Switches.CBCTRL.LINEM.M24, Switches.CBCTRL.LINEM.M25, Switches.CBCTRL.LINEM.M26, Switches.CBCTRL.LINEM.M27, Switches.CBCTRL.LINEM.M32, Switches.CBCTRL.LINEM.M33, Switches.CBCTRL.LINEM.M34,
                            Switches.CBCTRL.LINEM.M35, Switches.CBCTRL.LINEM.M36, Switches.CBCTRL.LINEM.M38, Switches.CBCTRL.LINEM.M39, Switches.CBCTRL.LINEM.M40, Switches.CBCTRL.LINEM.M41, Switches.CBCTRL.LINEM.M42 
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// M17 to M27 follow index equals label plus 128; for example, M20 is 148.
                /// </summary>
                public static readonly IEventDescriptor M17 = new SwitchEventDescriptor(DeviceType.CBCTRL, 145, "M17", false);
                public static readonly IEventDescriptor M18 = new SwitchEventDescriptor(DeviceType.CBCTRL, 146, "M18", false);
                public static readonly IEventDescriptor M19 = new SwitchEventDescriptor(DeviceType.CBCTRL, 147, "M19", false);
                public static readonly IEventDescriptor M20 = new SwitchEventDescriptor(DeviceType.CBCTRL, 148, "M20", false);
                public static readonly IEventDescriptor M21 = new SwitchEventDescriptor(DeviceType.CBCTRL, 149, "M21", false);
                public static readonly IEventDescriptor M22 = new SwitchEventDescriptor(DeviceType.CBCTRL, 150, "M22", false);
                public static readonly IEventDescriptor M23 = new SwitchEventDescriptor(DeviceType.CBCTRL, 151, "M23", false);
                public static readonly IEventDescriptor M24 = new SwitchEventDescriptor(DeviceType.CBCTRL, 152, "M24", false);
                public static readonly IEventDescriptor M25 = new SwitchEventDescriptor(DeviceType.CBCTRL, 153, "M25", false);
                public static readonly IEventDescriptor M26 = new SwitchEventDescriptor(DeviceType.CBCTRL, 154, "M26", false);
                public static readonly IEventDescriptor M27 = new SwitchEventDescriptor(DeviceType.CBCTRL, 155, "M27", false);
                /// <summary>
                /// M32 takes 156, right after M27 at 155. There are no M28 to M31 descriptors, so
                /// the offset drops to label plus 124 for M32 to M36.
                /// </summary>
                public static readonly IEventDescriptor M32 = new SwitchEventDescriptor(DeviceType.CBCTRL, 156, "M32", false);
                public static readonly IEventDescriptor M33 = new SwitchEventDescriptor(DeviceType.CBCTRL, 157, "M33", false);
                public static readonly IEventDescriptor M34 = new SwitchEventDescriptor(DeviceType.CBCTRL, 158, "M34", false);
                public static readonly IEventDescriptor M35 = new SwitchEventDescriptor(DeviceType.CBCTRL, 159, "M35", false);
                public static readonly IEventDescriptor M36 = new SwitchEventDescriptor(DeviceType.CBCTRL, 160, "M36", false);
                /// <summary>
                /// M38 at 161 skips the label M37 without skipping an index, making M38 to M42
                /// label plus 123.
                /// </summary>
                public static readonly IEventDescriptor M38 = new SwitchEventDescriptor(DeviceType.CBCTRL, 161, "M38", false);
                public static readonly IEventDescriptor M39 = new SwitchEventDescriptor(DeviceType.CBCTRL, 162, "M39", false);
                public static readonly IEventDescriptor M40 = new SwitchEventDescriptor(DeviceType.CBCTRL, 163, "M40", false);
                public static readonly IEventDescriptor M41 = new SwitchEventDescriptor(DeviceType.CBCTRL, 164, "M41", false);
                /// <summary>
                /// M42 at 165 ends row M. N04 is next at 168.
                /// </summary>
                public static readonly IEventDescriptor M42 = new SwitchEventDescriptor(DeviceType.CBCTRL, 165, "M42", false);
                #endregion
            }

            /// <summary>
            /// Row N uses 168 to 182, leaving 166 and 167 unassigned after M42.
            /// </summary>
            public sealed class LINEN
            {
                private LINEN()
                { }

                #region Aggregators
                /// <summary>
                /// Fifteen descriptors at positions 136 to 150, each index 32 above its position.
                /// N3 is position 145 with index 177.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call, in the same order as the fields
                        // below, so N3 comes after N26.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEN.N04, Switches.CBCTRL.LINEN.N05, Switches.CBCTRL.LINEN.N06, Switches.CBCTRL.LINEN.N07, Switches.CBCTRL.LINEN.N11, Switches.CBCTRL.LINEN.N16, Switches.CBCTRL.LINEN.N20,
                            Switches.CBCTRL.LINEN.N23, Switches.CBCTRL.LINEN.N26, Switches.CBCTRL.LINEN.N3, Switches.CBCTRL.LINEN.N30, Switches.CBCTRL.LINEN.N34, Switches.CBCTRL.LINEN.N35, Switches.CBCTRL.LINEN.N36,
                            Switches.CBCTRL.LINEN.N37
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// N04 to N07 take 168 to 171. Row N has no N01 or N02, and N3 appears later under
                /// its one-digit label.
                /// </summary>
                public static readonly IEventDescriptor N04 = new SwitchEventDescriptor(DeviceType.CBCTRL, 168, "N04", false);
                public static readonly IEventDescriptor N05 = new SwitchEventDescriptor(DeviceType.CBCTRL, 169, "N05", false);
                public static readonly IEventDescriptor N06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 170, "N06", false);
                public static readonly IEventDescriptor N07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 171, "N07", false);
                public static readonly IEventDescriptor N11 = new SwitchEventDescriptor(DeviceType.CBCTRL, 172, "N11", false);
                public static readonly IEventDescriptor N16 = new SwitchEventDescriptor(DeviceType.CBCTRL, 173, "N16", false);
                public static readonly IEventDescriptor N20 = new SwitchEventDescriptor(DeviceType.CBCTRL, 174, "N20", false);
                public static readonly IEventDescriptor N23 = new SwitchEventDescriptor(DeviceType.CBCTRL, 175, "N23", false);
                /// <summary>
                /// N26 at 176 is immediately followed by N3 at 177.
                /// </summary>
                public static readonly IEventDescriptor N26 = new SwitchEventDescriptor(DeviceType.CBCTRL, 176, "N26", false);
                /// <summary>
                /// N3 has a two-character label and sits at index 177 between N26 and N30, so label
                /// sorting and index order disagree here.
                /// </summary>
                public static readonly IEventDescriptor N3 = new SwitchEventDescriptor(DeviceType.CBCTRL, 177, "N3", false);
                /// <summary>
                /// N30 at 178 follows N3 at 177. An ordinal string sort puts N3 between N26 and
                /// N30, matching index order, while sorting by the label's number would put N3
                /// before N04.
                /// </summary>
                public static readonly IEventDescriptor N30 = new SwitchEventDescriptor(DeviceType.CBCTRL, 178, "N30", false);
                public static readonly IEventDescriptor N34 = new SwitchEventDescriptor(DeviceType.CBCTRL, 179, "N34", false);
                public static readonly IEventDescriptor N35 = new SwitchEventDescriptor(DeviceType.CBCTRL, 180, "N35", false);
                public static readonly IEventDescriptor N36 = new SwitchEventDescriptor(DeviceType.CBCTRL, 181, "N36", false);
                /// <summary>
                /// N37 at 182 closes row N. P06 is next at 185.
                /// </summary>
                public static readonly IEventDescriptor N37 = new SwitchEventDescriptor(DeviceType.CBCTRL, 182, "N37", false);
                #endregion
            }

            /// <summary>
            /// Row P uses 185 to 199, leaving 183 and 184 unassigned after N37.
            /// </summary>
            public sealed class LINEP
            {
                private LINEP()
                { }

                #region Aggregators
                /// <summary>
                /// Fifteen descriptors at positions 151 to 165, each index 34 above its position.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // Returns a new array on every call, in the same order as the fields
                        // below.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEP.P06, Switches.CBCTRL.LINEP.P07, Switches.CBCTRL.LINEP.P09, Switches.CBCTRL.LINEP.P16, Switches.CBCTRL.LINEP.P19, Switches.CBCTRL.LINEP.P20, Switches.CBCTRL.LINEP.P23,
                            Switches.CBCTRL.LINEP.P26, Switches.CBCTRL.LINEP.P30, Switches.CBCTRL.LINEP.P32, Switches.CBCTRL.LINEP.P33, Switches.CBCTRL.LINEP.P39, Switches.CBCTRL.LINEP.P40, Switches.CBCTRL.LINEP.P41,
                            Switches.CBCTRL.LINEP.P42
                        };
                    }
                }
                #endregion

                #region MyRegion
                /// <summary>
                /// P06 at 185 opens row P. Labels jump widely, from P06 to P42, while indices run
                /// from 185 to 199 without a gap.
                /// </summary>
                public static readonly IEventDescriptor P06 = new SwitchEventDescriptor(DeviceType.CBCTRL, 185, "P06", false);
                public static readonly IEventDescriptor P07 = new SwitchEventDescriptor(DeviceType.CBCTRL, 186, "P07", false);
                public static readonly IEventDescriptor P09 = new SwitchEventDescriptor(DeviceType.CBCTRL, 187, "P09", false);
                public static readonly IEventDescriptor P16 = new SwitchEventDescriptor(DeviceType.CBCTRL, 188, "P16", false);
                public static readonly IEventDescriptor P19 = new SwitchEventDescriptor(DeviceType.CBCTRL, 189, "P19", false);
                public static readonly IEventDescriptor P20 = new SwitchEventDescriptor(DeviceType.CBCTRL, 190, "P20", false);
                public static readonly IEventDescriptor P23 = new SwitchEventDescriptor(DeviceType.CBCTRL, 191, "P23", false);
                public static readonly IEventDescriptor P26 = new SwitchEventDescriptor(DeviceType.CBCTRL, 192, "P26", false);
                public static readonly IEventDescriptor P30 = new SwitchEventDescriptor(DeviceType.CBCTRL, 193, "P30", false);
                public static readonly IEventDescriptor P32 = new SwitchEventDescriptor(DeviceType.CBCTRL, 194, "P32", false);
                public static readonly IEventDescriptor P33 = new SwitchEventDescriptor(DeviceType.CBCTRL, 195, "P33", false);
                /// <summary>
                /// P39 at 196 begins a run in which labels and indices both climb by one, so P39 to
                /// P42 are label plus 157.
                /// </summary>
                public static readonly IEventDescriptor P39 = new SwitchEventDescriptor(DeviceType.CBCTRL, 196, "P39", false);
                public static readonly IEventDescriptor P40 = new SwitchEventDescriptor(DeviceType.CBCTRL, 197, "P40", false);
                public static readonly IEventDescriptor P41 = new SwitchEventDescriptor(DeviceType.CBCTRL, 198, "P41", false);
                /// <summary>
                /// P42 at 199 ends row P, and its position in CBCTRL.All is 165.
                /// </summary>
                public static readonly IEventDescriptor P42 = new SwitchEventDescriptor(DeviceType.CBCTRL, 199, "P42", false);
                #endregion
            }

            public sealed partial class LINEQ
            {
                /// <summary>
                /// The private constructor keeps this class static-only.
                /// </summary>
                private LINEQ()
                { }

                #region Aggregators
                /// <summary>
                /// Twenty-four descriptors, placed right after row P at positions 166 to 189 of
                /// CBCTRL.All.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    // The array reads LINEQ's Q fields by full name in label order, Q02 to Q44. A
                    // new Q switch must be listed here to appear in LINEQ.All, CBCTRL.All and
                    // Switches.All.
                    get
                    {
                        // Returns a new array on every call with the Q descriptors in this fixed
                        // order.
                        return new IEventDescriptor[]
                        {
                            Switches.CBCTRL.LINEQ.Q02, Switches.CBCTRL.LINEQ.Q03, Switches.CBCTRL.LINEQ.Q04, Switches.CBCTRL.LINEQ.Q05, Switches.CBCTRL.LINEQ.Q06, Switches.CBCTRL.LINEQ.Q07, Switches.CBCTRL.LINEQ.Q08,
                            Switches.CBCTRL.LINEQ.Q09, Switches.CBCTRL.LINEQ.Q16, Switches.CBCTRL.LINEQ.Q17, Switches.CBCTRL.LINEQ.Q18, Switches.CBCTRL.LINEQ.Q19, Switches.CBCTRL.LINEQ.Q21, Switches.CBCTRL.LINEQ.Q23,
                            Switches.CBCTRL.LINEQ.Q26, Switches.CBCTRL.LINEQ.Q34, Switches.CBCTRL.LINEQ.Q35, Switches.CBCTRL.LINEQ.Q38, Switches.CBCTRL.LINEQ.Q39, Switches.CBCTRL.LINEQ.Q40, Switches.CBCTRL.LINEQ.Q41,
                            Switches.CBCTRL.LINEQ.Q42, Switches.CBCTRL.LINEQ.Q43, Switches.CBCTRL.LINEQ.Q44
                        };
                    }
                }
                #endregion
            }
        }
    }
}
