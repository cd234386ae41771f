/*
 * Maps named lamps, lights and switched outputs to device channels as a fixed tree of static
 * descriptors. Each field holds an LedOutputDescriptor built from a DeviceType, an int array of
 * one or more channel numbers, a name string and a Group. Leaf classes return their fields in a
 * new array from All. Parent classes join child lists with Concat, up to Outputs.All, so a caller
 * either takes one field directly or walks an All sequence. HARDWARE, B73XPWRCTRL, B73XOVHD and a
 * few leaf classes lie outside that top chain. Only CARGOSMOKE has assignable fields; every other
 * field is readonly.
 */
using System.Collections.Generic;
using System.Linq;

namespace SyteVia.SDK
{
    /// <summary>
    /// Static catalogue of every lamp and indicator output, nested by panel section. Each entry
    /// carries a device type, one or more channel numbers on that device, a name and a group.
    /// </summary>
    public sealed class Outputs
    {
        /// <summary>
        /// Private constructor: the class is only a namespace for static members and is never
        /// instantiated.
        /// </summary>
        private Outputs() { }
        /// <summary>
        /// Chains the section lists lazily with LINQ Concat. Nothing is read until the result is
        /// enumerated, and each enumeration re-reads every section's All. Sections not named in
        /// this chain are not part of this sequence.
        /// </summary>
        public static IEnumerable<IOutputDescriptor> All => MIP.All.Concat(PEDESTAL.All)
                                                                   .Concat(OVHD.All)
                                                                   .Concat(GLARE.All)
                                                                   .Concat(BACKLIGHT.All)
                                                                   .Concat(CBCTRL.All)
                                                                   .Concat(PWRCTRL.All)
                                                                   .Concat(B73XMIP.All);

        /// <summary>
        /// Circuit-breaker board outputs, split into one nested class per breaker line.
        /// </summary>
        public sealed class CBCTRL
        {
            /// <summary>
            /// CBCTRL.All yields 265 items from its 26 chained line classes, on channels from 0 to
            /// 319. LINEAB and LINEAS add five more fields outside that sequence. Like every
            /// section here, the class declares only a private parameterless constructor, so code
            /// outside it cannot create an instance and uses it only through static members.
            /// Without that declaration the language would supply an implicit public constructor,
            /// and instances with no state of their own could be created.
            /// </summary>
            private CBCTRL() { }
            /// <summary>
            /// Lines are concatenated in the order listed here, so the sequence follows this order
            /// rather than channel order. A nested line class is part of this sequence only if it
            /// is named in this chain.
            /// </summary>
            public static IEnumerable<IOutputDescriptor> All => LINEA.All
                                                                .Concat(LINEB.All)
                                                                .Concat(LINEC.All)
                                                                .Concat(LINECB.All)
                                                                .Concat(LINED.All)
                                                                .Concat(LINEE.All)
                                                                .Concat(LINEF.All)
                                                                .Concat(LINEG.All)
                                                                .Concat(LINEH.All)
                                                                .Concat(LINEHA.All)
                                                                .Concat(LINEJ.All)
                                                                .Concat(LINEK.All)
                                                                .Concat(LINEL.All)
                                                                .Concat(LINEM.All)
                                                                .Concat(LINEN.All)
                                                                .Concat(LINEP.All)
                                                                .Concat(LINEQ.All)
                                                                .Concat(LINER.All)
                                                                .Concat(LINES.All)
                                                                .Concat(LINET.All)
                                                                .Concat(LINEU.All)
                                                                .Concat(LINEV.All)
                                                                .Concat(LINEW.All)
                                                                .Concat(LINEX.All)
                                                                .Concat(LINEY.All)
                                                                .Concat(LINEZ.All);

            /// <summary>
            /// Each line class pairs an All list with one field per lamp. The All array must name
            /// every field meant for bulk use, because fields are not discovered automatically.
            /// </summary>
            public sealed class LINEA
            {
                /// <summary>
                /// LINEA.All returns its 14 fields in declaration order, which is also channel
                /// order, so enumeration yields 0, 1 and so on up to 13. Throughout LINEA the name
                /// number is the channel plus one: A01 is 0, A07 is 6, A14 is 13. A lamp added here
                /// needs a channel that no other CBCTRL field uses. The next one up, 14, is already
                /// taken by LINEAB.AB01.
                /// </summary>
                private LINEA() { }
                /// <summary>
                /// Builds a new array on every read, so callers can't change a shared list through
                /// it. The fields it names are set by the static initialiser before this getter can
                /// run.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        A01,
                        A02,
                        A03,
                        A04,
                        A05,
                        A06,
                        A07,
                        A08,
                        A09,
                        A10,
                        A11,
                        A12,
                        A13,
                        A14
                };

                /// <summary>
                /// Breaker channels on the CBCTRL device run upward across lines. Line A uses 0 to
                /// 13, and each later line continues from a higher number.
                /// </summary>
                public static readonly IOutputDescriptor A01 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 0 }, "A01", Group.CBCTRL);
                /// <summary>
                /// A02 on channel 1 follows the same offset (2 − 1 = 1). The CBCTRL channel numbers
                /// are shared by every line class, so a number changed here can meet another
                /// line's. For example, moving A02 to 14 would give it the same channel as
                /// LINEAB.AB01.
                /// </summary>
                public static readonly IOutputDescriptor A02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 1 }, "A02", Group.CBCTRL);
                public static readonly IOutputDescriptor A03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 2 }, "A03", Group.CBCTRL);
                public static readonly IOutputDescriptor A04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 3 }, "A04", Group.CBCTRL);
                public static readonly IOutputDescriptor A05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 4 }, "A05", Group.CBCTRL);
                public static readonly IOutputDescriptor A06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 5 }, "A06", Group.CBCTRL);
                public static readonly IOutputDescriptor A07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 6 }, "A07", Group.CBCTRL);
                public static readonly IOutputDescriptor A08 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 7 }, "A08", Group.CBCTRL);
                public static readonly IOutputDescriptor A09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 8 }, "A09", Group.CBCTRL);
                public static readonly IOutputDescriptor A10 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 9 }, "A10", Group.CBCTRL);
                public static readonly IOutputDescriptor A11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 10 }, "A11", Group.CBCTRL);
                public static readonly IOutputDescriptor A12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 11 }, "A12", Group.CBCTRL);
                public static readonly IOutputDescriptor A13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 12 }, "A13", Group.CBCTRL);
                public static readonly IOutputDescriptor A14 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 13 }, "A14", Group.CBCTRL);
            }

            /// <summary>
            /// Not named in CBCTRL.All, so its entries appear only when this class is referenced
            /// directly.
            /// </summary>
            public sealed class LINEAB
            {
                /// <summary>
                /// LINEAB takes channels 14 to 16, directly after LINEA's 13, even though
                /// CBCTRL.All leaves it out. Its names jump from AB01 to AB09 and AB12 while its
                /// channels stay consecutive, so the number in a name cannot be used to compute a
                /// channel. In CBCTRL.All the sequence therefore goes from A14 on 13 straight to
                /// B01 on 23.
                /// </summary>
                private LINEAB() { }
                /// <summary>
                /// All is an expression-bodied property, so the array is built on each read, after
                /// the class's static fields have been set. A static readonly field declared above
                /// AB01 and holding this array would instead be initialised first, in textual
                /// order, and would capture three null references. The same reasoning applies to
                /// every leaf All in this catalogue.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        AB01,
                        AB09,
                        AB12
                };

                public static readonly IOutputDescriptor AB01 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 14 }, "AB01", Group.CBCTRL);
                public static readonly IOutputDescriptor AB09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 15 }, "AB09", Group.CBCTRL);
                public static readonly IOutputDescriptor AB12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 16 }, "AB12", Group.CBCTRL);
            }

            /// <summary>
            /// Not named in CBCTRL.All, so its entries appear only when this class is referenced
            /// directly.
            /// </summary>
            public sealed class LINEAS
            {
                /// <summary>
                /// LINEAS sits on 19 and 20. No field anywhere in Outputs uses CBCTRL channels 17,
                /// 18 or 21, so the gaps on both sides of this line are free. Its two entries are
                /// listed and declared in channel order.
                /// </summary>
                private LINEAS() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        AS01,
                        AS02
                };

                public static readonly IOutputDescriptor AS01 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 19 }, "AS01", Group.CBCTRL);
                public static readonly IOutputDescriptor AS02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 20 }, "AS02", Group.CBCTRL);
            }

            /// <summary>
            /// LINEB declares thirteen fields, B01 to B12 plus B14; there is no B13. Together they
            /// fill 22 to 34 with no gap, so thirteen names map to thirteen consecutive channels.
            /// Channel 21, just below this line, has no field.
            /// </summary>
            public sealed class LINEB
            {
                private LINEB() { }
                /// <summary>
                /// The list follows name order while the channels follow declaration order.
                /// Enumeration therefore yields 23 to 31 for B01 to B09, then 22 for B10, then 32,
                /// 33 and 34. Code that expects ascending channels within one line sees a single
                /// drop at B10; nowhere else in LINEB is the order broken.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        B01,
                        B02,
                        B03,
                        B04,
                        B05,
                        B06,
                        B07,
                        B08,
                        B09,
                        B10,
                        B11,
                        B12,
                        B14
                };

                /// <summary>
                /// Declared before B01, so B10 takes the lowest channel of this line (22). Channel
                /// order follows declaration order, not the number in the name.
                /// </summary>
                public static readonly IOutputDescriptor B10 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 22 }, "B10", Group.CBCTRL);
                /// <summary>
                /// B01 takes 23 because B10, declared first, holds 22. From here each declaration
                /// adds one: B02 is 24 and B09 is 31. B11, declared right after B09, is 32 rather
                /// than 33 because B10 is not in this run. B14 ends the line on 34, next to LINEC's
                /// first channel, 35.
                /// </summary>
                public static readonly IOutputDescriptor B01 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 23 }, "B01", Group.CBCTRL);
                public static readonly IOutputDescriptor B02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 24 }, "B02", Group.CBCTRL);
                public static readonly IOutputDescriptor B03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 25 }, "B03", Group.CBCTRL);
                public static readonly IOutputDescriptor B04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 26 }, "B04", Group.CBCTRL);
                public static readonly IOutputDescriptor B05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 27 }, "B05", Group.CBCTRL);
                public static readonly IOutputDescriptor B06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 28 }, "B06", Group.CBCTRL);
                public static readonly IOutputDescriptor B07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 29 }, "B07", Group.CBCTRL);
                public static readonly IOutputDescriptor B08 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 30 }, "B08", Group.CBCTRL);
                public static readonly IOutputDescriptor B09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 31 }, "B09", Group.CBCTRL);
                public static readonly IOutputDescriptor B11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 32 }, "B11", Group.CBCTRL);
                public static readonly IOutputDescriptor B12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 33 }, "B12", Group.CBCTRL);
                public static readonly IOutputDescriptor B14 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 34 }, "B14", Group.CBCTRL);
            }

            /// <summary>
            /// LINEC has nine fields on 35 to 43, directly after LINEB's 34. The names skip C03 to
            /// C06 and C08, so C07 is on 37 and C09 on 38 even though their numbers differ by two.
            /// Channels 44 and 45 after this line have no field anywhere in Outputs.
            /// </summary>
            public sealed class LINEC
            {
                private LINEC() { }
                /// <summary>
                /// In LINEC the list, the declarations and the channels all run in the same order.
                /// Enumerating its nine items yields 35 up to 43 with no drop, unlike LINEB and
                /// LINEHA.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        C01,
                        C02,
                        C07,
                        C09,
                        C10,
                        C11,
                        C12,
                        C13,
                        C14
                };

                public static readonly IOutputDescriptor C01 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 35 }, "C01", Group.CBCTRL);
                public static readonly IOutputDescriptor C02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 36 }, "C02", Group.CBCTRL);
                public static readonly IOutputDescriptor C07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 37 }, "C07", Group.CBCTRL);
                public static readonly IOutputDescriptor C09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 38 }, "C09", Group.CBCTRL);
                public static readonly IOutputDescriptor C10 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 39 }, "C10", Group.CBCTRL);
                public static readonly IOutputDescriptor C11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 40 }, "C11", Group.CBCTRL);
                public static readonly IOutputDescriptor C12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 41 }, "C12", Group.CBCTRL);
                public static readonly IOutputDescriptor C13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 42 }, "C13", Group.CBCTRL);
                public static readonly IOutputDescriptor C14 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 43 }, "C14", Group.CBCTRL);
            }

            /// <summary>
            /// Holds a lamp named H11, but it sits in its own line class, so it is enumerated
            /// between LINEC and LINED.
            /// </summary>
            public sealed class LINECB
            {
                /// <summary>
                /// Channel 46 lies between LINEC's highest (43) and LINED's lowest (47). Placing
                /// LINECB between them in CBCTRL.All keeps enumeration ascending across all three
                /// classes: 43, 46, 47. Because the lamp's name begins with H, code that groups
                /// CBCTRL lamps by the first letter of their name would put H11 with LINEH's lamps
                /// on 95 to 98, far from its own channel.
                /// </summary>
                private LINECB() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        H11
                };

                /// <summary>
                /// The lamp name says H while the class is LINECB. Lookups by name or by channel
                /// give this entry, not one from LINEH.
                /// </summary>
                public static readonly IOutputDescriptor H11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 46 }, "H11", Group.CBCTRL);
            }

            /// <summary>
            /// LINED has ten fields on 47 to 56, with no D01, D07 or D08. Names, list and channels
            /// agree in order. Channels 57 and 58 above it have no field, so LINEE starts at 59.
            /// </summary>
            public sealed class LINED
            {
                private LINED() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        D02,
                        D03,
                        D04,
                        D05,
                        D06,
                        D09,
                        D10,
                        D11,
                        D12,
                        D13
                };

                public static readonly IOutputDescriptor D02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 47 }, "D02", Group.CBCTRL);
                public static readonly IOutputDescriptor D03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 48 }, "D03", Group.CBCTRL);
                public static readonly IOutputDescriptor D04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 49 }, "D04", Group.CBCTRL);
                public static readonly IOutputDescriptor D05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 50 }, "D05", Group.CBCTRL);
                public static readonly IOutputDescriptor D06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 51 }, "D06", Group.CBCTRL);
                public static readonly IOutputDescriptor D09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 52 }, "D09", Group.CBCTRL);
                public static readonly IOutputDescriptor D10 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 53 }, "D10", Group.CBCTRL);
                public static readonly IOutputDescriptor D11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 54 }, "D11", Group.CBCTRL);
                public static readonly IOutputDescriptor D12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 55 }, "D12", Group.CBCTRL);
                public static readonly IOutputDescriptor D13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 56 }, "D13", Group.CBCTRL);
            }

            /// <summary>
            /// LINEE has thirteen fields, E01 to E14 without E08, on 59 to 71. Because E08 is
            /// missing, the gap between name number and channel shrinks at E09: E07 is on 65, 58
            /// above its number, but E09 is on 66, only 57 above. Channel 72 after this line is
            /// unused.
            /// </summary>
            public sealed class LINEE
            {
                private LINEE() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        E01,
                        E02,
                        E03,
                        E04,
                        E05,
                        E06,
                        E07,
                        E09,
                        E10,
                        E11,
                        E12,
                        E13,
                        E14
                };

                public static readonly IOutputDescriptor E01 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 59 }, "E01", Group.CBCTRL);
                public static readonly IOutputDescriptor E02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 60 }, "E02", Group.CBCTRL);
                public static readonly IOutputDescriptor E03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 61 }, "E03", Group.CBCTRL);
                public static readonly IOutputDescriptor E04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 62 }, "E04", Group.CBCTRL);
                public static readonly IOutputDescriptor E05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 63 }, "E05", Group.CBCTRL);
                public static readonly IOutputDescriptor E06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 64 }, "E06", Group.CBCTRL);
                public static readonly IOutputDescriptor E07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 65 }, "E07", Group.CBCTRL);
                public static readonly IOutputDescriptor E09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 66 }, "E09", Group.CBCTRL);
                public static readonly IOutputDescriptor E10 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 67 }, "E10", Group.CBCTRL);
                public static readonly IOutputDescriptor E11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 68 }, "E11", Group.CBCTRL);
                public static readonly IOutputDescriptor E12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 69 }, "E12", Group.CBCTRL);
                public static readonly IOutputDescriptor E13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 70 }, "E13", Group.CBCTRL);
                public static readonly IOutputDescriptor E14 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 71 }, "E14", Group.CBCTRL);
            }

            /// <summary>
            /// LINEF has six fields on 73 to 78. F01 to F04 take 73 to 76, then F06 takes 77 and
            /// F11 takes 78, the next channels in turn despite the jumps in name. Channel 79 above
            /// it has no field.
            /// </summary>
            public sealed class LINEF
            {
                private LINEF() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        F01,
                        F02,
                        F03,
                        F04,
                        F06,
                        F11
                };

                public static readonly IOutputDescriptor F01 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 73 }, "F01", Group.CBCTRL);
                public static readonly IOutputDescriptor F02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 74 }, "F02", Group.CBCTRL);
                public static readonly IOutputDescriptor F03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 75 }, "F03", Group.CBCTRL);
                public static readonly IOutputDescriptor F04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 76 }, "F04", Group.CBCTRL);
                public static readonly IOutputDescriptor F06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 77 }, "F06", Group.CBCTRL);
                public static readonly IOutputDescriptor F11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 78 }, "F11", Group.CBCTRL);
            }

            /// <summary>
            /// LINEG has eight fields starting at G06; there is no G01 to G05 and no G08. The list
            /// and the declarations both run from G06 to G14, so enumeration is ascending, though
            /// not consecutive; see G09.
            /// </summary>
            public sealed class LINEG
            {
                private LINEG() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        G06,
                        G07,
                        G09,
                        G10,
                        G11,
                        G12,
                        G13,
                        G14
                };

                public static readonly IOutputDescriptor G06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 80 }, "G06", Group.CBCTRL);
                public static readonly IOutputDescriptor G07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 81 }, "G07", Group.CBCTRL);
                /// <summary>
                /// Channel 82 is skipped here: G07 is on 81 and G09 on 83. Checked line by line,
                /// this is the one gap inside any CBCTRL line class; every other line, LINEHA's
                /// reordering included, runs on consecutive channels. No field in Outputs uses
                /// CBCTRL channel 82.
                /// </summary>
                public static readonly IOutputDescriptor G09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 83 }, "G09", Group.CBCTRL);
                public static readonly IOutputDescriptor G10 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 84 }, "G10", Group.CBCTRL);
                public static readonly IOutputDescriptor G11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 85 }, "G11", Group.CBCTRL);
                public static readonly IOutputDescriptor G12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 86 }, "G12", Group.CBCTRL);
                public static readonly IOutputDescriptor G13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 87 }, "G13", Group.CBCTRL);
                public static readonly IOutputDescriptor G14 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 88 }, "G14", Group.CBCTRL);
            }
            /// <summary>
            /// LINEH has four fields on 95 to 98: H04, H08, H10 and H14. Channels 89 to 94, between
            /// LINEG and LINEH, have no field. This class is not the full set of H-named lamps,
            /// because H11 is in LINECB on 46.
            /// </summary>
            public sealed class LINEH
            {
                private LINEH() { }
                /// <summary>
                /// Enumerating LINEH alone yields four items. CBCTRL.All reaches H11 much earlier,
                /// between LINEC and LINED. The 37 items of LINED, LINEE, LINEF and LINEG separate
                /// it from H04.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        H04,
                        H08,
                        H10,
                        H14
                };

                public static readonly IOutputDescriptor H04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 95 }, "H04", Group.CBCTRL);
                public static readonly IOutputDescriptor H08 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 96 }, "H08", Group.CBCTRL);
                public static readonly IOutputDescriptor H10 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 97 }, "H10", Group.CBCTRL);
                public static readonly IOutputDescriptor H14 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 98 }, "H14", Group.CBCTRL);
            }
            /// <summary>
            /// LINEHA has nine fields on 105 to 113; channels 99 to 104 below it have no field. Its
            /// names carry no leading zero (HA1, not HA01), so code that builds names as letters
            /// plus two digits would not produce them.
            /// </summary>
            public sealed class LINEHA
            {
                private LINEHA() { }
                /// <summary>
                /// HA14 is listed last but sits on 106, so enumeration yields 105, then 107 to 113,
                /// then 106. Of the CBCTRL lines, LINEB and LINEHA are the two whose list order
                /// breaks channel order.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        HA1,
                        HA2,
                        HA3,
                        HA4,
                        HA5,
                        HA6,
                        HA7,
                        HA8,
                        HA14
                };

                /// <summary>
                /// HA14 takes channel 106, which falls between HA1 (105) and HA2 (107). List
                /// position and channel order differ here.
                /// </summary>
                public static readonly IOutputDescriptor HA1 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 105 }, "HA1", Group.CBCTRL);
                /// <summary>
                /// HA2 takes 107 rather than 106 because HA14 holds 106. From here each field adds
                /// one, HA3 on 108 up to HA8 on 113, and J18 in LINEJ continues at 114.
                /// </summary>
                public static readonly IOutputDescriptor HA2 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 107 }, "HA2", Group.CBCTRL);
                public static readonly IOutputDescriptor HA3 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 108 }, "HA3", Group.CBCTRL);
                public static readonly IOutputDescriptor HA4 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 109 }, "HA4", Group.CBCTRL);
                public static readonly IOutputDescriptor HA5 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 110 }, "HA5", Group.CBCTRL);
                public static readonly IOutputDescriptor HA6 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 111 }, "HA6", Group.CBCTRL);
                public static readonly IOutputDescriptor HA7 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 112 }, "HA7", Group.CBCTRL);
                public static readonly IOutputDescriptor HA8 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 113 }, "HA8", Group.CBCTRL);
                public static readonly IOutputDescriptor HA14 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 106 }, "HA14", Group.CBCTRL);
            }

            /// <summary>
            /// LINEJ has a single field, but All still returns a one-element array, so callers can
            /// treat every line class the same way. J18 on 114 directly follows LINEHA's 113.
            /// Channels 115 to 118 after it are unused.
            /// </summary>
            public sealed class LINEJ
            {
                private LINEJ() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        J18
                };

                public static readonly IOutputDescriptor J18 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 114 }, "J18", Group.CBCTRL);
            }
            /// <summary>
            /// LINEK has eight fields on 119 to 126. K39 follows K12 on the very next channel, 126,
            /// although its name jumps from 12 to 39, so a name number says nothing about channel
            /// spacing. Channels 127 and 128 after it are unused.
            /// </summary>
            public sealed class LINEK
            {
                private LINEK() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        K02,
                        K06,
                        K07,
                        K08,
                        K09,
                        K11,
                        K12,
                        K39
                };

                public static readonly IOutputDescriptor K02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 119 }, "K02", Group.CBCTRL);
                public static readonly IOutputDescriptor K06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 120 }, "K06", Group.CBCTRL);
                public static readonly IOutputDescriptor K07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 121 }, "K07", Group.CBCTRL);
                public static readonly IOutputDescriptor K08 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 122 }, "K08", Group.CBCTRL);
                public static readonly IOutputDescriptor K09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 123 }, "K09", Group.CBCTRL);
                public static readonly IOutputDescriptor K11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 124 }, "K11", Group.CBCTRL);
                public static readonly IOutputDescriptor K12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 125 }, "K12", Group.CBCTRL);
                public static readonly IOutputDescriptor K39 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 126 }, "K39", Group.CBCTRL);
            }

            /// <summary>
            /// LINEL has fourteen fields on 129 to 142. The names jump from L05 to L13 and from L13
            /// to L32, yet the channels keep rising by one. Channels 143 and 144 after it are
            /// unused.
            /// </summary>
            public sealed class LINEL
            {
                private LINEL() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        L02,
                        L03,
                        L04,
                        L05,
                        L13,
                        L32,
                        L35,
                        L38,
                        L39,
                        L40,
                        L41,
                        L42,
                        L43,
                        L44
                };

                public static readonly IOutputDescriptor L02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 129 }, "L02", Group.CBCTRL);
                public static readonly IOutputDescriptor L03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 130 }, "L03", Group.CBCTRL);
                public static readonly IOutputDescriptor L04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 131 }, "L04", Group.CBCTRL);
                public static readonly IOutputDescriptor L05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 132 }, "L05", Group.CBCTRL);
                public static readonly IOutputDescriptor L13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 133 }, "L13", Group.CBCTRL);
                public static readonly IOutputDescriptor L32 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 134 }, "L32", Group.CBCTRL);
                public static readonly IOutputDescriptor L35 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 135 }, "L35", Group.CBCTRL);
                public static readonly IOutputDescriptor L38 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 136 }, "L38", Group.CBCTRL);
                public static readonly IOutputDescriptor L39 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 137 }, "L39", Group.CBCTRL);
                public static readonly IOutputDescriptor L40 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 138 }, "L40", Group.CBCTRL);
                public static readonly IOutputDescriptor L41 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 139 }, "L41", Group.CBCTRL);
                public static readonly IOutputDescriptor L42 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 140 }, "L42", Group.CBCTRL);
                public static readonly IOutputDescriptor L43 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 141 }, "L43", Group.CBCTRL);
                public static readonly IOutputDescriptor L44 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 142 }, "L44", Group.CBCTRL);
            }

            /// <summary>
            /// LINEM has twenty-one fields on 145 to 165, the second largest CBCTRL line after
            /// LINEQ's twenty-four. Names and channels run in the same order, so enumeration is
            /// ascending. Channels 166 and 167 after it are unused.
            /// </summary>
            public sealed class LINEM
            {
                private LINEM() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        M17,
                        M18,
                        M19,
                        M20,
                        M21,
                        M22,
                        M23,
                        M24,
                        M25,
                        M26,
                        M27,
                        M32,
                        M33,
                        M34,
                        M35,
                        M36,
                        M38,
                        M39,
                        M40,
                        M41,
                        M42
                };

                /// <summary>
                /// For M17 to M27 the channel is the name number plus 128: M17 gives 145, M20 gives
                /// 148, M27 gives 155. After the jump to M32 on 156 the offset drops to 124. After
                /// M36 on 160, M38 on 161 drops it to 123, so no single rule covers the line.
                /// </summary>
                public static readonly IOutputDescriptor M17 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 145 }, "M17", Group.CBCTRL);
                public static readonly IOutputDescriptor M18 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 146 }, "M18", Group.CBCTRL);
                public static readonly IOutputDescriptor M19 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 147 }, "M19", Group.CBCTRL);
                public static readonly IOutputDescriptor M20 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 148 }, "M20", Group.CBCTRL);
                public static readonly IOutputDescriptor M21 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 149 }, "M21", Group.CBCTRL);
                public static readonly IOutputDescriptor M22 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 150 }, "M22", Group.CBCTRL);
                public static readonly IOutputDescriptor M23 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 151 }, "M23", Group.CBCTRL);
                public static readonly IOutputDescriptor M24 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 152 }, "M24", Group.CBCTRL);
                public static readonly IOutputDescriptor M25 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 153 }, "M25", Group.CBCTRL);
                public static readonly IOutputDescriptor M26 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 154 }, "M26", Group.CBCTRL);
                public static readonly IOutputDescriptor M27 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 155 }, "M27", Group.CBCTRL);
                public static readonly IOutputDescriptor M32 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 156 }, "M32", Group.CBCTRL);
                public static readonly IOutputDescriptor M33 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 157 }, "M33", Group.CBCTRL);
                public static readonly IOutputDescriptor M34 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 158 }, "M34", Group.CBCTRL);
                public static readonly IOutputDescriptor M35 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 159 }, "M35", Group.CBCTRL);
                public static readonly IOutputDescriptor M36 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 160 }, "M36", Group.CBCTRL);
                public static readonly IOutputDescriptor M38 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 161 }, "M38", Group.CBCTRL);
                public static readonly IOutputDescriptor M39 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 162 }, "M39", Group.CBCTRL);
                public static readonly IOutputDescriptor M40 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 163 }, "M40", Group.CBCTRL);
                public static readonly IOutputDescriptor M41 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 164 }, "M41", Group.CBCTRL);
                public static readonly IOutputDescriptor M42 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 165 }, "M42", Group.CBCTRL);
            }

            /// <summary>
            /// LINEN has fifteen fields on 168 to 182. N3 has no leading zero, and that is what
            /// decides its place in the list; see All. Channels 183 and 184 after it are unused.
            /// </summary>
            public sealed class LINEN
            {
                private LINEN() { }
                /// <summary>
                /// The list is in ordinal text order of the names. "N26" sorts before "N3" because
                /// strings compare character by character and '2' is less than '3', and "N3" sorts
                /// before "N30" because it is a prefix of it. Declarations and channels follow the
                /// same sequence: N26 is on 176, N3 on 177, N30 on 178.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        N04,
                        N05,
                        N06,
                        N07,
                        N11,
                        N16,
                        N20,
                        N23,
                        N26,
                        N3,
                        N30,
                        N34,
                        N35,
                        N36,
                        N37
                };

                public static readonly IOutputDescriptor N04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 168 }, "N04", Group.CBCTRL);
                public static readonly IOutputDescriptor N05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 169 }, "N05", Group.CBCTRL);
                public static readonly IOutputDescriptor N06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 170 }, "N06", Group.CBCTRL);
                public static readonly IOutputDescriptor N07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 171 }, "N07", Group.CBCTRL);
                public static readonly IOutputDescriptor N11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 172 }, "N11", Group.CBCTRL);
                public static readonly IOutputDescriptor N16 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 173 }, "N16", Group.CBCTRL);
                public static readonly IOutputDescriptor N20 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 174 }, "N20", Group.CBCTRL);
                public static readonly IOutputDescriptor N23 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 175 }, "N23", Group.CBCTRL);
                public static readonly IOutputDescriptor N26 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 176 }, "N26", Group.CBCTRL);
                /// <summary>
                /// The name has a single digit and no leading zero, unlike its neighbours. Matching
                /// by name text has to use it exactly as written.
                /// </summary>
                public static readonly IOutputDescriptor N3 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 177 }, "N3", Group.CBCTRL);
                public static readonly IOutputDescriptor N30 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 178 }, "N30", Group.CBCTRL);
                public static readonly IOutputDescriptor N34 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 179 }, "N34", Group.CBCTRL);
                public static readonly IOutputDescriptor N35 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 180 }, "N35", Group.CBCTRL);
                public static readonly IOutputDescriptor N36 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 181 }, "N36", Group.CBCTRL);
                public static readonly IOutputDescriptor N37 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 182 }, "N37", Group.CBCTRL);
            }
            /// <summary>
            /// LINEP has fifteen fields on 185 to 199. Names, list, declarations and channels all
            /// run in one order, from P06 on 185 to P42 on 199. Channels 200 and 201 after it are
            /// unused.
            /// </summary>
            public sealed class LINEP
            {
                private LINEP() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        P06,
                        P07,
                        P09,
                        P16,
                        P19,
                        P20,
                        P23,
                        P26,
                        P30,
                        P32,
                        P33,
                        P39,
                        P40,
                        P41,
                        P42
                };

                public static readonly IOutputDescriptor P06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 185 }, "P06", Group.CBCTRL);
                public static readonly IOutputDescriptor P07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 186 }, "P07", Group.CBCTRL);
                public static readonly IOutputDescriptor P09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 187 }, "P09", Group.CBCTRL);
                public static readonly IOutputDescriptor P16 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 188 }, "P16", Group.CBCTRL);
                public static readonly IOutputDescriptor P19 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 189 }, "P19", Group.CBCTRL);
                public static readonly IOutputDescriptor P20 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 190 }, "P20", Group.CBCTRL);
                public static readonly IOutputDescriptor P23 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 191 }, "P23", Group.CBCTRL);
                public static readonly IOutputDescriptor P26 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 192 }, "P26", Group.CBCTRL);
                public static readonly IOutputDescriptor P30 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 193 }, "P30", Group.CBCTRL);
                public static readonly IOutputDescriptor P32 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 194 }, "P32", Group.CBCTRL);
                public static readonly IOutputDescriptor P33 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 195 }, "P33", Group.CBCTRL);
                public static readonly IOutputDescriptor P39 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 196 }, "P39", Group.CBCTRL);
                public static readonly IOutputDescriptor P40 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 197 }, "P40", Group.CBCTRL);
                public static readonly IOutputDescriptor P41 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 198 }, "P41", Group.CBCTRL);
                public static readonly IOutputDescriptor P42 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 199 }, "P42", Group.CBCTRL);
            }

            /// <summary>
            /// LINEQ has twenty-four fields on 202 to 225, the largest CBCTRL line class. Its list
            /// runs in the same order as its channels. Channels 226 and 227 after it are unused.
            /// </summary>
            public sealed class LINEQ
            {
                private LINEQ() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        Q02,
                        Q03,
                        Q04,
                        Q05,
                        Q06,
                        Q07,
                        Q08,
                        Q09,
                        Q16,
                        Q17,
                        Q18,
                        Q19,
                        Q21,
                        Q23,
                        Q26,
                        Q34,
                        Q35,
                        Q38,
                        Q39,
                        Q40,
                        Q41,
                        Q42,
                        Q43,
                        Q44
                };

                public static readonly IOutputDescriptor Q02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 202 }, "Q02", Group.CBCTRL);
                public static readonly IOutputDescriptor Q03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 203 }, "Q03", Group.CBCTRL);
                public static readonly IOutputDescriptor Q04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 204 }, "Q04", Group.CBCTRL);
                public static readonly IOutputDescriptor Q05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 205 }, "Q05", Group.CBCTRL);
                public static readonly IOutputDescriptor Q06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 206 }, "Q06", Group.CBCTRL);
                public static readonly IOutputDescriptor Q07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 207 }, "Q07", Group.CBCTRL);
                public static readonly IOutputDescriptor Q08 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 208 }, "Q08", Group.CBCTRL);
                public static readonly IOutputDescriptor Q09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 209 }, "Q09", Group.CBCTRL);
                public static readonly IOutputDescriptor Q16 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 210 }, "Q16", Group.CBCTRL);
                public static readonly IOutputDescriptor Q17 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 211 }, "Q17", Group.CBCTRL);
                public static readonly IOutputDescriptor Q18 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 212 }, "Q18", Group.CBCTRL);
                public static readonly IOutputDescriptor Q19 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 213 }, "Q19", Group.CBCTRL);
                public static readonly IOutputDescriptor Q21 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 214 }, "Q21", Group.CBCTRL);
                public static readonly IOutputDescriptor Q23 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 215 }, "Q23", Group.CBCTRL);
                public static readonly IOutputDescriptor Q26 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 216 }, "Q26", Group.CBCTRL);
                public static readonly IOutputDescriptor Q34 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 217 }, "Q34", Group.CBCTRL);
                public static readonly IOutputDescriptor Q35 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 218 }, "Q35", Group.CBCTRL);
                public static readonly IOutputDescriptor Q38 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 219 }, "Q38", Group.CBCTRL);
                public static readonly IOutputDescriptor Q39 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 220 }, "Q39", Group.CBCTRL);
                public static readonly IOutputDescriptor Q40 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 221 }, "Q40", Group.CBCTRL);
                public static readonly IOutputDescriptor Q41 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 222 }, "Q41", Group.CBCTRL);
                public static readonly IOutputDescriptor Q42 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 223 }, "Q42", Group.CBCTRL);
                public static readonly IOutputDescriptor Q43 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 224 }, "Q43", Group.CBCTRL);
                public static readonly IOutputDescriptor Q44 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 225 }, "Q44", Group.CBCTRL);
            }

            /// <summary>
            /// LINER has seventeen fields on 228 to 244. The name numbers jump from R11 to R20 and
            /// from R29 to R41 while the channels stay consecutive. Channels 245 and 246 after it
            /// are unused.
            /// </summary>
            public sealed class LINER
            {
                private LINER() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        R03,
                        R04,
                        R05,
                        R06,
                        R08,
                        R10,
                        R11,
                        R20,
                        R21,
                        R23,
                        R24,
                        R25,
                        R26,
                        R27,
                        R28,
                        R29,
                        R41
                };

                public static readonly IOutputDescriptor R03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 228 }, "R03", Group.CBCTRL);
                public static readonly IOutputDescriptor R04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 229 }, "R04", Group.CBCTRL);
                public static readonly IOutputDescriptor R05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 230 }, "R05", Group.CBCTRL);
                public static readonly IOutputDescriptor R06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 231 }, "R06", Group.CBCTRL);
                public static readonly IOutputDescriptor R08 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 232 }, "R08", Group.CBCTRL);
                public static readonly IOutputDescriptor R10 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 233 }, "R10", Group.CBCTRL);
                public static readonly IOutputDescriptor R11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 234 }, "R11", Group.CBCTRL);
                public static readonly IOutputDescriptor R20 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 235 }, "R20", Group.CBCTRL);
                public static readonly IOutputDescriptor R21 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 236 }, "R21", Group.CBCTRL);
                public static readonly IOutputDescriptor R23 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 237 }, "R23", Group.CBCTRL);
                public static readonly IOutputDescriptor R24 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 238 }, "R24", Group.CBCTRL);
                public static readonly IOutputDescriptor R25 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 239 }, "R25", Group.CBCTRL);
                public static readonly IOutputDescriptor R26 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 240 }, "R26", Group.CBCTRL);
                public static readonly IOutputDescriptor R27 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 241 }, "R27", Group.CBCTRL);
                public static readonly IOutputDescriptor R28 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 242 }, "R28", Group.CBCTRL);
                public static readonly IOutputDescriptor R29 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 243 }, "R29", Group.CBCTRL);
                public static readonly IOutputDescriptor R41 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 244 }, "R41", Group.CBCTRL);
            }
            /// <summary>
            /// LINES has three fields on 247 to 249. It is the shortest multi-lamp CBCTRL line in
            /// the chain, and its names use no leading zero for S6 and S7.
            /// </summary>
            public sealed class LINES
            {
                private LINES() { }
                /// <summary>
                /// The list is in ordinal text order: "S22" sorts before "S6" because '2' is less
                /// than '6', and "S6" sorts before "S7". Declarations and channels follow the list:
                /// S22 is on 247, S6 on 248 and S7 on 249. Enumeration therefore stays ascending by
                /// channel even though the name numbers do not.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        S22,
                        S6,
                        S7
                };

                /// <summary>
                /// S6 and S7 have no leading zero, and S22 is listed first, so in this line list
                /// order is not name order.
                /// </summary>
                public static readonly IOutputDescriptor S22 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 247 }, "S22", Group.CBCTRL);
                public static readonly IOutputDescriptor S6 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 248 }, "S6", Group.CBCTRL);
                public static readonly IOutputDescriptor S7 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 249 }, "S7", Group.CBCTRL);
            }

            /// <summary>
            /// LINET has six fields on 252 to 257, after unused 250 and 251. Here the channel is
            /// the name number plus 250: T02 gives 252 and T07 gives 257.
            /// </summary>
            public sealed class LINET
            {
                private LINET() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        T02,
                        T03,
                        T04,
                        T05,
                        T06,
                        T07
                };

                public static readonly IOutputDescriptor T02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 252 }, "T02", Group.CBCTRL);
                public static readonly IOutputDescriptor T03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 253 }, "T03", Group.CBCTRL);
                public static readonly IOutputDescriptor T04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 254 }, "T04", Group.CBCTRL);
                public static readonly IOutputDescriptor T05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 255 }, "T05", Group.CBCTRL);
                public static readonly IOutputDescriptor T06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 256 }, "T06", Group.CBCTRL);
                public static readonly IOutputDescriptor T07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 257 }, "T07", Group.CBCTRL);
            }

            /// <summary>
            /// LINEU has four fields on 260 to 263, after unused 258 and 259. U19 and U21 take 262
            /// and 263, the next free channels, despite the gaps in their names.
            /// </summary>
            public sealed class LINEU
            {
                private LINEU() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        U03,
                        U06,
                        U19,
                        U21
                };

                public static readonly IOutputDescriptor U03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 260 }, "U03", Group.CBCTRL);
                public static readonly IOutputDescriptor U06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 261 }, "U06", Group.CBCTRL);
                public static readonly IOutputDescriptor U19 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 262 }, "U19", Group.CBCTRL);
                public static readonly IOutputDescriptor U21 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 263 }, "U21", Group.CBCTRL);
            }
            /// <summary>
            /// LINEV has nine fields on 266 to 274, after unused 264 and 265. List and channels run
            /// in the same order, so enumeration is ascending.
            /// </summary>
            public sealed class LINEV
            {
                private LINEV() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        V02,
                        V03,
                        V05,
                        V12,
                        V13,
                        V17,
                        V18,
                        V19,
                        V20
                };

                public static readonly IOutputDescriptor V02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 266 }, "V02", Group.CBCTRL);
                public static readonly IOutputDescriptor V03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 267 }, "V03", Group.CBCTRL);
                public static readonly IOutputDescriptor V05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 268 }, "V05", Group.CBCTRL);
                public static readonly IOutputDescriptor V12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 269 }, "V12", Group.CBCTRL);
                public static readonly IOutputDescriptor V13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 270 }, "V13", Group.CBCTRL);
                public static readonly IOutputDescriptor V17 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 271 }, "V17", Group.CBCTRL);
                public static readonly IOutputDescriptor V18 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 272 }, "V18", Group.CBCTRL);
                public static readonly IOutputDescriptor V19 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 273 }, "V19", Group.CBCTRL);
                public static readonly IOutputDescriptor V20 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 274 }, "V20", Group.CBCTRL);
            }

            /// <summary>
            /// LINEW has thirteen fields on 277 to 289, after unused 275 and 276. The names run
            /// from W02 to W26 with gaps; the channels have none.
            /// </summary>
            public sealed class LINEW
            {
                private LINEW() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        W02,
                        W03,
                        W05,
                        W06,
                        W07,
                        W08,
                        W09,
                        W10,
                        W13,
                        W18,
                        W20,
                        W25,
                        W26
                };

                public static readonly IOutputDescriptor W02 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 277 }, "W02", Group.CBCTRL);
                public static readonly IOutputDescriptor W03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 278 }, "W03", Group.CBCTRL);
                public static readonly IOutputDescriptor W05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 279 }, "W05", Group.CBCTRL);
                public static readonly IOutputDescriptor W06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 280 }, "W06", Group.CBCTRL);
                public static readonly IOutputDescriptor W07 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 281 }, "W07", Group.CBCTRL);
                public static readonly IOutputDescriptor W08 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 282 }, "W08", Group.CBCTRL);
                public static readonly IOutputDescriptor W09 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 283 }, "W09", Group.CBCTRL);
                public static readonly IOutputDescriptor W10 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 284 }, "W10", Group.CBCTRL);
                public static readonly IOutputDescriptor W13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 285 }, "W13", Group.CBCTRL);
                public static readonly IOutputDescriptor W18 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 286 }, "W18", Group.CBCTRL);
                public static readonly IOutputDescriptor W20 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 287 }, "W20", Group.CBCTRL);
                public static readonly IOutputDescriptor W25 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 288 }, "W25", Group.CBCTRL);
                public static readonly IOutputDescriptor W26 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 289 }, "W26", Group.CBCTRL);
            }

            /// <summary>
            /// LINEX has four fields on 292 to 295, after unused 290 and 291. X10 to X20 take the
            /// channels in name order.
            /// </summary>
            public sealed class LINEX
            {
                private LINEX() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        X10,
                        X13,
                        X18,
                        X20
                };

                public static readonly IOutputDescriptor X10 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 292 }, "X10", Group.CBCTRL);
                public static readonly IOutputDescriptor X13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 293 }, "X13", Group.CBCTRL);
                public static readonly IOutputDescriptor X18 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 294 }, "X18", Group.CBCTRL);
                public static readonly IOutputDescriptor X20 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 295 }, "X20", Group.CBCTRL);
            }
            /// <summary>
            /// LINEY has thirteen fields on 296 to 308. It starts right after LINEX's 295 with no
            /// unused channel between, and LINEZ in turn starts right after it at 309.
            /// </summary>
            public sealed class LINEY
            {
                private LINEY() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        Y03,
                        Y04,
                        Y05,
                        Y06,
                        Y11,
                        Y12,
                        Y13,
                        Y14,
                        Y15,
                        Y16,
                        Y17,
                        Y22,
                        Y23
                };

                public static readonly IOutputDescriptor Y03 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 296 }, "Y03", Group.CBCTRL);
                public static readonly IOutputDescriptor Y04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 297 }, "Y04", Group.CBCTRL);
                public static readonly IOutputDescriptor Y05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 298 }, "Y05", Group.CBCTRL);
                public static readonly IOutputDescriptor Y06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 299 }, "Y06", Group.CBCTRL);
                public static readonly IOutputDescriptor Y11 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 300 }, "Y11", Group.CBCTRL);
                public static readonly IOutputDescriptor Y12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 301 }, "Y12", Group.CBCTRL);
                public static readonly IOutputDescriptor Y13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 302 }, "Y13", Group.CBCTRL);
                public static readonly IOutputDescriptor Y14 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 303 }, "Y14", Group.CBCTRL);
                public static readonly IOutputDescriptor Y15 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 304 }, "Y15", Group.CBCTRL);
                public static readonly IOutputDescriptor Y16 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 305 }, "Y16", Group.CBCTRL);
                public static readonly IOutputDescriptor Y17 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 306 }, "Y17", Group.CBCTRL);
                public static readonly IOutputDescriptor Y22 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 307 }, "Y22", Group.CBCTRL);
                public static readonly IOutputDescriptor Y23 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 308 }, "Y23", Group.CBCTRL);
            }

            /// <summary>
            /// LINEZ has eleven fields on 309 to 319. Z23 on 319 is the highest CBCTRL channel used
            /// anywhere in Outputs and the last item of CBCTRL.All.
            /// </summary>
            public sealed class LINEZ
            {
                private LINEZ() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        Z04,
                        Z05,
                        Z06,
                        Z12,
                        Z13,
                        Z14,
                        Z15,
                        Z16,
                        Z20,
                        Z22,
                        Z23
                };

                public static readonly IOutputDescriptor Z04 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 309 }, "Z04", Group.CBCTRL);
                public static readonly IOutputDescriptor Z05 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 310 }, "Z05", Group.CBCTRL);
                public static readonly IOutputDescriptor Z06 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 311 }, "Z06", Group.CBCTRL);
                public static readonly IOutputDescriptor Z12 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 312 }, "Z12", Group.CBCTRL);
                public static readonly IOutputDescriptor Z13 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 313 }, "Z13", Group.CBCTRL);
                public static readonly IOutputDescriptor Z14 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 314 }, "Z14", Group.CBCTRL);
                public static readonly IOutputDescriptor Z15 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 315 }, "Z15", Group.CBCTRL);
                public static readonly IOutputDescriptor Z16 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 316 }, "Z16", Group.CBCTRL);
                public static readonly IOutputDescriptor Z20 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 317 }, "Z20", Group.CBCTRL);
                public static readonly IOutputDescriptor Z22 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 318 }, "Z22", Group.CBCTRL);
                public static readonly IOutputDescriptor Z23 = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 319 }, "Z23", Group.CBCTRL);
            }
        }
        /// <summary>
        /// Power-control board switches and cabin lights. All channels are on the PWRCTRL device.
        /// </summary>
        public sealed class PWRCTRL
        {
            /// <summary>
            /// PWRCTRL.All lists nineteen single-channel entries, all in Group.PWRCTRL, and it
            /// comes just before B73XMIP in Outputs.All. Other classes use the same device:
            /// BACKLIGHT takes 28 to 43, B73XPWRCTRL takes 0 to 3 and HARDWARE.PWRCTRLRESET takes
            /// 0. The channel numbers of this device are therefore spread over four classes.
            /// </summary>
            private PWRCTRL() { }
            /// <summary>
            /// Channels 4 to 9 and 23 to 29 have no entry in this list.
            /// </summary>
            public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
            {
                FCUPWR,
                OVHDPWR,
                MIPPWR,
                PEDESTALPWR,
                DOMELTLEFT,
                DOMELTRIGHT,
                OVHDREADINGLTLEFT,
                OVHDREADINGLTRIGHT,
                MIPFLOODLTLEFT,
                MIPFLOODLTRIGHT,
                PEDESTALFLOODLT,
                MIPTABLELTLEFT,
                MIPTABLELTRIGHT,
                MIPCONSOLEFLOORLTLEFT,
                MIPCONSOLEFLOORLTRIGHT,
                MIPREADINGLTLEFT,
                MIPREADINGLTRIGHT,
                SOLENOIDCS,
                SOLENOIDFO
            };

            /// <summary>
            /// Channels 0 to 3 switch panel power.
            /// </summary>
            public static readonly IOutputDescriptor FCUPWR = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 0 }, "FCUPWR", Group.PWRCTRL);
            /// <summary>
            /// FCUPWR to PEDESTALPWR take 0 to 3 in list order. B73XPWRCTRL's four switches name
            /// the same DeviceType and the same four numbers, so the two sets address identical
            /// device channels under different names and groups.
            /// </summary>
            public static readonly IOutputDescriptor OVHDPWR = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 1 }, "OVHDPWR", Group.PWRCTRL);
            public static readonly IOutputDescriptor MIPPWR = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 2 }, "MIPPWR", Group.PWRCTRL);
            public static readonly IOutputDescriptor PEDESTALPWR = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 3 }, "PEDESTALPWR", Group.PWRCTRL);
            /// <summary>
            /// The light pairs run left then right from channel 10: DOMELT on 10 and 11,
            /// OVHDREADINGLT on 12 and 13, MIPFLOODLT on 14 and 15. After the unpaired
            /// PEDESTALFLOODLT on 16, the left light moves to the odd channel: MIPTABLELT on 17 and
            /// 18, MIPCONSOLEFLOORLT on 19 and 20, MIPREADINGLT on 21 and 22.
            /// </summary>
            public static readonly IOutputDescriptor DOMELTLEFT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 10 }, "DOMELTLEFT", Group.PWRCTRL);
            public static readonly IOutputDescriptor DOMELTRIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 11 }, "DOMELTRIGHT", Group.PWRCTRL);
            public static readonly IOutputDescriptor OVHDREADINGLTLEFT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 12 }, "OVHDREADINGLTLEFT", Group.PWRCTRL);
            public static readonly IOutputDescriptor OVHDREADINGLTRIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 13 }, "OVHDREADINGLTRIGHT", Group.PWRCTRL);
            public static readonly IOutputDescriptor MIPFLOODLTLEFT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 14 }, "MIPFLOODLTLEFT", Group.PWRCTRL);
            public static readonly IOutputDescriptor MIPFLOODLTRIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 15 }, "MIPFLOODLTRIGHT", Group.PWRCTRL);
            /// <summary>
            /// PEDESTALFLOODLT is the one light in this block without a left/right partner, and it
            /// is what shifts the later pairs by one channel.
            /// </summary>
            public static readonly IOutputDescriptor PEDESTALFLOODLT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 16 }, "PEDESTALFLOODLT", Group.PWRCTRL);
            public static readonly IOutputDescriptor MIPTABLELTLEFT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 17 }, "MIPTABLELTLEFT", Group.PWRCTRL);
            public static readonly IOutputDescriptor MIPTABLELTRIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 18 }, "MIPTABLELTRIGHT", Group.PWRCTRL);
            public static readonly IOutputDescriptor MIPCONSOLEFLOORLTLEFT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 19 }, "MIPCONSOLEFLOORLTLEFT", Group.PWRCTRL);
            public static readonly IOutputDescriptor MIPCONSOLEFLOORLTRIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 20 }, "MIPCONSOLEFLOORLTRIGHT", Group.PWRCTRL);
            public static readonly IOutputDescriptor MIPREADINGLTLEFT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 21 }, "MIPREADINGLTLEFT", Group.PWRCTRL);
            public static readonly IOutputDescriptor MIPREADINGLTRIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 22 }, "MIPREADINGLTRIGHT", Group.PWRCTRL);
            /// <summary>
            /// Channels 30 and 31 drive the two solenoid outputs.
            /// </summary>
            public static readonly IOutputDescriptor SOLENOIDCS = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 30 }, "SOLENOIDCS", Group.PWRCTRL);
            /// <summary>
            /// Channel 31 is also BACKLIGHT.PWRCTRLMCDU1BACKLIGHT, and 30 is also
            /// PWRCTRLECAMBACKLIGHT. Both PWRCTRL and BACKLIGHT are chained into Outputs.All, so
            /// one pass over that sequence meets each of these two channels twice, under different
            /// names and groups.
            /// </summary>
            public static readonly IOutputDescriptor SOLENOIDFO = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 31 }, "SOLENOIDFO", Group.PWRCTRL);
        }

        /// <summary>
        /// One reset line per panel device, each on channel 0 of its own device type. The group is
        /// PWRCTRL for all of them, whatever the device.
        /// </summary>
        public sealed class HARDWARE
        {
            /// <summary>
            /// HARDWARE.All lists twenty entries, each on channel 0 of a different DeviceType.
            /// Several of these channel-0 slots are also lamps in other sections, as the notes on
            /// the fields below show, so a reset entry and a lamp entry can name the same device
            /// channel.
            /// </summary>
            private HARDWARE() { }
            /// <summary>
            /// Not named in Outputs.All, so reset outputs are enumerated only through this list.
            /// </summary>
            public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
            {
                FCURESET,
                OVHDRESET,
                MCDU1RESET,
                MCDU2RESET,
                MIPRESET,
                CLOCKRESET,
                ECAMRESET,
                LOWERPEDRESET,
                ATCRESET,
                RMP1RESET,
                RMP2RESET,
                RMP3RESET,
                ACP1RESET,
                ACP2RESET,
                ACP3RESET,
                REFUELRESET,
                PWRCTRLRESET,
                CBCTRLRESET,
                DCDUCSRESET,
                DCDUFORESET
            };

            /// <summary>
            /// Uses the Glare device type, so this reset shares channel 0 with any other Glare
            /// output on channel 0.
            /// </summary>
            public static readonly IOutputDescriptor FCURESET = new LedOutputDescriptor(DeviceType.Glare, new int[] { 0 }, "FCURESET", Group.PWRCTRL);
            /// <summary>
            /// Overhead channel 0 is also OVHD.FIRE.ENG2AGENT2DISCH, which is in Outputs.All, while
            /// this reset entry is not.
            /// </summary>
            public static readonly IOutputDescriptor OVHDRESET = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 0 }, "OVHDRESET", Group.PWRCTRL);
            /// <summary>
            /// MCDU1 channel 0 is also PEDESTAL.MCDU1.FM1, and MCDU2RESET on the next line matches
            /// PEDESTAL.MCDU2.FM1 the same way. Neither MCDU class nor HARDWARE is reached from
            /// Outputs.All.
            /// </summary>
            public static readonly IOutputDescriptor MCDU1RESET = new LedOutputDescriptor(DeviceType.MCDU1, new int[] { 0 }, "MCDU1RESET", Group.PWRCTRL);
            public static readonly IOutputDescriptor MCDU2RESET = new LedOutputDescriptor(DeviceType.MCDU2, new int[] { 0 }, "MCDU2RESET", Group.PWRCTRL);
            /// <summary>
            /// Mip channel 0 is also MIP.LANDINGGEARRIGHTDOWN, which Outputs.All does reach.
            /// </summary>
            public static readonly IOutputDescriptor MIPRESET = new LedOutputDescriptor(DeviceType.Mip, new int[] { 0 }, "MIPRESET", Group.PWRCTRL);
            /// <summary>
            /// DeviceType.CLOCK is used by this field alone; no lamp in Outputs is on the CLOCK
            /// device.
            /// </summary>
            public static readonly IOutputDescriptor CLOCKRESET = new LedOutputDescriptor(DeviceType.CLOCK, new int[] { 0 }, "CLOCKRESET", Group.PWRCTRL);
            /// <summary>
            /// ECAM channel 0 is also PEDESTAL.ECAM.HYD.
            /// </summary>
            public static readonly IOutputDescriptor ECAMRESET = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 0 }, "ECAMRESET", Group.PWRCTRL);
            /// <summary>
            /// LOWERPED channel 0 has no other entry; the two LOWER lamps use 5 and 6.
            /// </summary>
            public static readonly IOutputDescriptor LOWERPEDRESET = new LedOutputDescriptor(DeviceType.LOWERPED, new int[] { 0 }, "LOWERPEDRESET", Group.PWRCTRL);
            /// <summary>
            /// ATC channel 0 has no other entry; PEDESTAL.ATC.ATCFAIL uses 7, and these two are the
            /// only fields on DeviceType.ATC.
            /// </summary>
            public static readonly IOutputDescriptor ATCRESET = new LedOutputDescriptor(DeviceType.ATC, new int[] { 0 }, "ATCRESET", Group.PWRCTRL);
            /// <summary>
            /// Channel 0 on each RMP device is also that panel's VHF1 lamp, so RMP1RESET, RMP2RESET
            /// and RMP3RESET coincide with RMP1.VHF1, RMP2.VHF1 and RMP3.VHF1.
            /// </summary>
            public static readonly IOutputDescriptor RMP1RESET = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 0 }, "RMP1RESET", Group.PWRCTRL);
            public static readonly IOutputDescriptor RMP2RESET = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 0 }, "RMP2RESET", Group.PWRCTRL);
            public static readonly IOutputDescriptor RMP3RESET = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 0 }, "RMP3RESET", Group.PWRCTRL);
            /// <summary>
            /// No ACP lamp uses channel 0 (the lowest is PADASH on 1), so neither this reset nor
            /// the two ACP resets after it coincides with a lamp.
            /// </summary>
            public static readonly IOutputDescriptor ACP1RESET = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 0 }, "ACP1RESET", Group.PWRCTRL);
            public static readonly IOutputDescriptor ACP2RESET = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 0 }, "ACP2RESET", Group.PWRCTRL);
            public static readonly IOutputDescriptor ACP3RESET = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 0 }, "ACP3RESET", Group.PWRCTRL);
            /// <summary>
            /// REFUEL channel 0 is also OVHD.PUSHBACK.FACELEFTON, because the pushback lamps share
            /// the REFUEL device.
            /// </summary>
            public static readonly IOutputDescriptor REFUELRESET = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 0 }, "REFUELRESET", Group.PWRCTRL);
            /// <summary>
            /// PWRCTRL channel 0 is also PWRCTRL.FCUPWR and B73XPWRCTRL.MIP_BKLT_CP_SWITCH, so
            /// three entries name this one channel.
            /// </summary>
            public static readonly IOutputDescriptor PWRCTRLRESET = new LedOutputDescriptor(DeviceType.PWRCTRL, new int[] { 0 }, "PWRCTRLRESET", Group.PWRCTRL);
            /// <summary>
            /// CBCTRL channel 0 is also CBCTRL.LINEA.A01.
            /// </summary>
            public static readonly IOutputDescriptor CBCTRLRESET = new LedOutputDescriptor(DeviceType.CBCTRL, new int[] { 0 }, "CBCTRLRESET", Group.PWRCTRL);
            /// <summary>
            /// DCDUCS channel 0 is also MIP.DCDUCS.DCDUCS_ATC, and DCDUFORESET on the next line
            /// matches MIP.DCDUFO.DCDUFO_ATC.
            /// </summary>
            public static readonly IOutputDescriptor DCDUCSRESET = new LedOutputDescriptor(DeviceType.DCDUCS, new int[] { 0 }, "DCDUCSRESET", Group.PWRCTRL);
            public static readonly IOutputDescriptor DCDUFORESET = new LedOutputDescriptor(DeviceType.DCDUFO, new int[] { 0 }, "DCDUFORESET", Group.PWRCTRL);
        }

        /// <summary>
        /// Main instrument panel lamps. The two DCDU sub-lists are appended after the MIP's own
        /// lamps.
        /// </summary>
        public sealed class MIP
        {
            /// <summary>
            /// MIP's own 21 entries use Mip channels 0 to 7, 16 to 19, 21 to 23 and 32 to 39;
            /// channel 20 and channels 24 to 31 have no entry in this class. B73XMIP uses the same
            /// device only from 56 up, so the two sections never name the same channel. MIP.All
            /// yields 25 items including the four DCDU ones.
            /// </summary>
            private MIP() { }
            /// <summary>
            /// Array entries come first, then DCDUCS, then DCDUFO. The Concat is lazy, so the
            /// sub-lists are read at enumeration time.
            /// </summary>
            public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
            {
                AUTOBRKLODECEL,
                AUTOBRKLO,
                AUTOBRKMAXDECEL,
                AUTOBRKMAX,
                AUTOBRKMEDDECEL,
                AUTOBRKMED,
                AUTOBRKFANHOT,
                AUTOBRKFAN,
                LDGGEARNOTDOWN,
                LANDINGGEARLEFTDOWN,
                LANDINGGEARLEFTUNLK,
                LANDINGGEARNOSEUNLK,
                LANDINGGEARNOSEDOWN,
                LANDINGGEARRIGHTUNLK,
                LANDINGGEARRIGHTDOWN,
                TERRAINONNDFO,
                GSCS,
                GPWSCS,
                GSFO,
                GPWSFO,
                TERRAINONNDCS
            }.Concat(DCDUCS.All)
             .Concat(DCDUFO.All);

            /// <summary>
            /// Channel numbers do not follow list order. Each entry maps to its own pin on the Mip
            /// device.
            /// </summary>
            public static readonly IOutputDescriptor AUTOBRKLODECEL = new LedOutputDescriptor(DeviceType.Mip, new int[] { 35 }, "AUTOBRKLODECEL", Group.MIP);
            /// <summary>
            /// The AUTOBRK lamps take 32 and 34 to 39, while 33 belongs to TERRAINONNDFO. Within
            /// that block the order is MAX 32, MED 34, LODECEL 35, MEDDECEL 36, MAXDECEL 37 and LO
            /// 39.
            /// </summary>
            public static readonly IOutputDescriptor AUTOBRKLO = new LedOutputDescriptor(DeviceType.Mip, new int[] { 39 }, "AUTOBRKLO", Group.MIP);
            public static readonly IOutputDescriptor AUTOBRKMAXDECEL = new LedOutputDescriptor(DeviceType.Mip, new int[] { 37 }, "AUTOBRKMAXDECEL", Group.MIP);
            public static readonly IOutputDescriptor AUTOBRKMAX = new LedOutputDescriptor(DeviceType.Mip, new int[] { 32 }, "AUTOBRKMAX", Group.MIP);
            public static readonly IOutputDescriptor AUTOBRKMEDDECEL = new LedOutputDescriptor(DeviceType.Mip, new int[] { 36 }, "AUTOBRKMEDDECEL", Group.MIP);
            public static readonly IOutputDescriptor AUTOBRKMED = new LedOutputDescriptor(DeviceType.Mip, new int[] { 34 }, "AUTOBRKMED", Group.MIP);
            /// <summary>
            /// The fan lamps take 1 and 6, inside the 0 to 7 block that the landing-gear lamps
            /// otherwise fill, so all eight channels 0 to 7 are used.
            /// </summary>
            public static readonly IOutputDescriptor AUTOBRKFANHOT = new LedOutputDescriptor(DeviceType.Mip, new int[] { 1 }, "AUTOBRKFANHOT", Group.MIP);
            public static readonly IOutputDescriptor AUTOBRKFAN = new LedOutputDescriptor(DeviceType.Mip, new int[] { 6 }, "AUTOBRKFAN", Group.MIP);
            /// <summary>
            /// LDGGEARNOTDOWN on 18 sits in the 16 to 23 block with the GS, GPWS and terrain lamps,
            /// not beside the other gear lamps on 0 to 7.
            /// </summary>
            public static readonly IOutputDescriptor LDGGEARNOTDOWN = new LedOutputDescriptor(DeviceType.Mip, new int[] { 18 }, "LDGGEARNOTDOWN", Group.MIP);
            /// <summary>
            /// Gear channels do not follow any pattern in the name: RIGHTDOWN 0, NOSEDOWN 2,
            /// LEFTUNLK 3, NOSEUNLK 4, RIGHTUNLK 5, LEFTDOWN 7. Code has to take the channel from
            /// the field, not compute it.
            /// </summary>
            public static readonly IOutputDescriptor LANDINGGEARLEFTDOWN = new LedOutputDescriptor(DeviceType.Mip, new int[] { 7 }, "LANDINGGEARLEFTDOWN", Group.MIP);
            public static readonly IOutputDescriptor LANDINGGEARLEFTUNLK = new LedOutputDescriptor(DeviceType.Mip, new int[] { 3 }, "LANDINGGEARLEFTUNLK", Group.MIP);
            public static readonly IOutputDescriptor LANDINGGEARNOSEUNLK = new LedOutputDescriptor(DeviceType.Mip, new int[] { 4 }, "LANDINGGEARNOSEUNLK", Group.MIP);
            public static readonly IOutputDescriptor LANDINGGEARNOSEDOWN = new LedOutputDescriptor(DeviceType.Mip, new int[] { 2 }, "LANDINGGEARNOSEDOWN", Group.MIP);
            public static readonly IOutputDescriptor LANDINGGEARRIGHTUNLK = new LedOutputDescriptor(DeviceType.Mip, new int[] { 5 }, "LANDINGGEARRIGHTUNLK", Group.MIP);
            public static readonly IOutputDescriptor LANDINGGEARRIGHTDOWN = new LedOutputDescriptor(DeviceType.Mip, new int[] { 0 }, "LANDINGGEARRIGHTDOWN", Group.MIP);
            /// <summary>
            /// Two channels: both are driven together for this single lamp.
            /// </summary>
            public static readonly IOutputDescriptor TERRAINONNDFO = new LedOutputDescriptor(DeviceType.Mip, new int[] { 33, 38 }, "TERRAINONNDFO", Group.MIP);
            /// <summary>
            /// The CS and FO pairs swap positions: GSCS is on 17 and GPWSCS on 22, but GSFO is on
            /// 21 and GPWSFO on 16. The two terrain lamps also differ in layout, CS on 19 and 23
            /// and FO on 33 and 38.
            /// </summary>
            public static readonly IOutputDescriptor GSCS = new LedOutputDescriptor(DeviceType.Mip, new int[] { 17 }, "GSCS", Group.MIP);
            public static readonly IOutputDescriptor GPWSCS = new LedOutputDescriptor(DeviceType.Mip, new int[] { 22 }, "GPWSCS", Group.MIP);
            public static readonly IOutputDescriptor GSFO = new LedOutputDescriptor(DeviceType.Mip, new int[] { 21 }, "GSFO", Group.MIP);
            public static readonly IOutputDescriptor GPWSFO = new LedOutputDescriptor(DeviceType.Mip, new int[] { 16 }, "GPWSFO", Group.MIP);
            /// <summary>
            /// Two channels driven together, as for TERRAINONNDFO.
            /// </summary>
            public static readonly IOutputDescriptor TERRAINONNDCS = new LedOutputDescriptor(DeviceType.Mip, new int[] { 19, 23 }, "TERRAINONNDCS", Group.MIP);

            /// <summary>
            /// Captain-side DCDU lamps, on their own device type with channels starting at 0.
            /// </summary>
            public sealed class DCDUCS
            {
                /// <summary>
                /// DCDUCS and DCDUFO each use channels 0 and 1 of their own device, so the same two
                /// numbers recur under a different DeviceType.
                /// </summary>
                private DCDUCS() { }
                /// <summary>
                /// MIP.All appends this list after the 21 MIP lamps, so DCDUCS_ATC is the 22nd item
                /// of MIP.All and DCDUFO_MSG, from the next class, the 25th.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                    DCDUCS_ATC,
                    DCDUCS_MSG
                };

                public static readonly IOutputDescriptor DCDUCS_ATC = new LedOutputDescriptor(DeviceType.DCDUCS, new int[] { 0 }, "DCDUCS_ATC", Group.DCDUCS);
                public static readonly IOutputDescriptor DCDUCS_MSG = new LedOutputDescriptor(DeviceType.DCDUCS, new int[] { 1 }, "DCDUCS_MSG", Group.DCDUCS);
            }

            /// <summary>
            /// First-officer DCDU lamps. Their group is DCDUCS, the same as the captain side; only
            /// the device type tells the two apart.
            /// </summary>
            public sealed class DCDUFO
            {
                /// <summary>
                /// Concat joins DCDUFO after DCDUCS in MIP.All. Swapping the two Concat calls would
                /// change the item order but not the set of entries.
                /// </summary>
                private DCDUFO() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                    DCDUFO_ATC,
                    DCDUFO_MSG
                };

                /// <summary>
                /// Because both DCDU classes use Group.DCDUCS, a filter on that group returns four
                /// entries spread over two devices.
                /// </summary>
                public static readonly IOutputDescriptor DCDUFO_ATC = new LedOutputDescriptor(DeviceType.DCDUFO, new int[] { 0 }, "DCDUFO_ATC", Group.DCDUCS);
                public static readonly IOutputDescriptor DCDUFO_MSG = new LedOutputDescriptor(DeviceType.DCDUFO, new int[] { 1 }, "DCDUFO_MSG", Group.DCDUCS);
            }
        }

        /// <summary>
        /// Pedestal panels. ATC, MCDU1 and MCDU2 are not named in this chain, so their outputs are
        /// not enumerated here.
        /// </summary>
        public sealed class PEDESTAL
        {
            private PEDESTAL() { }
            /// <summary>
            /// Yields 111 items: ACP1 33, ACP2 33, ECAM 13, TQ 4, LOWER 2, RMP1 13 and RMP2 13, in
            /// that order. ACP3 and RMP3 are chained through OVHD instead, so all three ACP and RMP
            /// panels still reach Outputs.All.
            /// </summary>
            public static IEnumerable<IOutputDescriptor> All => ACP1.All
                                                               .Concat(ACP2.All)
                                                               .Concat(ECAM.All)
                                                               .Concat(TQ.All)
                                                               .Concat(LOWER.All)
                                                               .Concat(RMP1.All)
                                                               .Concat(RMP2.All);

            /// <summary>
            /// Audio control panel 1. ACP2 and ACP3 repeat this exact channel layout on their own
            /// device types.
            /// </summary>
            public sealed class ACP1
            {
                /// <summary>
                /// Each ACP uses channels 1 to 62 with gaps, and channel 0 is unused. The CALL-type
                /// lamps fill 56 to 62 without a gap: HF2CALL 56, VHF3CALL 57, INTMECH 58, CABATT
                /// 59, VHF2CALL 60, VHF1CALL 61, HF1CALL 62.
                /// </summary>
                private ACP1() { }
                /// <summary>
                /// The list is alphabetical by name, not by channel. ACP2 and ACP3 use the same
                /// order, so the Nth item of each ACP list is the same lamp on a different device.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ADF1POT,
                        ADF2POT,
                        CABATT,
                        CABDASH,
                        CABPOT,
                        HF1CALL,
                        HF1DASH,
                        HF1POT,
                        HF2CALL,
                        HF2DASH,
                        HF2POT,
                        ILSPOT,
                        INTDASH,
                        INTMECH,
                        INTPOT,
                        MKRPOT,
                        MLSPOT,
                        ONVOICE,
                        ONVOICEDASH,
                        PADASH,
                        PAPOT,
                        RESET,
                        VHF1CALL,
                        VHF1DASH,
                        VHF1POT,
                        VHF2CALL,
                        VHF2DASH,
                        VHF2POT,
                        VHF3CALL,
                        VHF3DASH,
                        VHF3POT,
                        VOR1POT,
                        VOR2POT
                };

                /// <summary>
                /// Entries ending in POT use two channels each; DASH and CALL entries use one.
                /// </summary>
                public static readonly IOutputDescriptor ADF1POT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 34, 35 }, "ADF1POT", Group.ACP1);
                /// <summary>
                /// Every POT pair starts on an even channel and takes the next odd one: ADF2POT 2
                /// and 3, ADF1POT 34 and 35. The fifteen POT entries use 30 channels and the
                /// eighteen single-channel entries add 18, giving 48 distinct channels for 33
                /// entries.
                /// </summary>
                public static readonly IOutputDescriptor ADF2POT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 2, 3 }, "ADF2POT", Group.ACP1);
                public static readonly IOutputDescriptor CABATT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 59 }, "CABATT", Group.ACP1);
                /// <summary>
                /// In seven panels the DASH channel directly follows its POT pair: CABPOT 4 and 5,
                /// then CABDASH 6. HF1, HF2, INT, VHF1, VHF2 and VHF3 do the same. PADASH is the
                /// exception, on 1 while PAPOT is on 48 and 49, and ONVOICEDASH on 25 has no POT.
                /// </summary>
                public static readonly IOutputDescriptor CABDASH = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 6 }, "CABDASH", Group.ACP1);
                public static readonly IOutputDescriptor CABPOT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 4, 5 }, "CABPOT", Group.ACP1);
                public static readonly IOutputDescriptor HF1CALL = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 62 }, "HF1CALL", Group.ACP1);
                public static readonly IOutputDescriptor HF1DASH = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 22 }, "HF1DASH", Group.ACP1);
                public static readonly IOutputDescriptor HF1POT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 20, 21 }, "HF1POT", Group.ACP1);
                public static readonly IOutputDescriptor HF2CALL = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 56 }, "HF2CALL", Group.ACP1);
                public static readonly IOutputDescriptor HF2DASH = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 54 }, "HF2DASH", Group.ACP1);
                public static readonly IOutputDescriptor HF2POT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 52, 53 }, "HF2POT", Group.ACP1);
                public static readonly IOutputDescriptor ILSPOT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 18, 19 }, "ILSPOT", Group.ACP1);
                public static readonly IOutputDescriptor INTDASH = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 38 }, "INTDASH", Group.ACP1);
                /// <summary>
                /// INTMECH on 58 sits among the CALL lamps rather than beside INTPOT and INTDASH on
                /// 36 to 38.
                /// </summary>
                public static readonly IOutputDescriptor INTMECH = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 58 }, "INTMECH", Group.ACP1);
                public static readonly IOutputDescriptor INTPOT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 36, 37 }, "INTPOT", Group.ACP1);
                public static readonly IOutputDescriptor MKRPOT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 26, 27 }, "MKRPOT", Group.ACP1);
                public static readonly IOutputDescriptor MLSPOT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 50, 51 }, "MLSPOT", Group.ACP1);
                /// <summary>
                /// ONVOICE on 9 and ONVOICEDASH on 25 are far apart, and neither follows the
                /// POT-then-DASH pattern of the other panels.
                /// </summary>
                public static readonly IOutputDescriptor ONVOICE = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 9 }, "ONVOICE", Group.ACP1);
                public static readonly IOutputDescriptor ONVOICEDASH = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 25 }, "ONVOICEDASH", Group.ACP1);
                public static readonly IOutputDescriptor PADASH = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 1 }, "PADASH", Group.ACP1);
                public static readonly IOutputDescriptor PAPOT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 48, 49 }, "PAPOT", Group.ACP1);
                /// <summary>
                /// This RESET is a lamp of the panel on channel 17. It is separate from
                /// HARDWARE.ACP1RESET, which uses channel 0 and Group.PWRCTRL.
                /// </summary>
                public static readonly IOutputDescriptor RESET = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 17 }, "RESET", Group.ACP1);
                public static readonly IOutputDescriptor VHF1CALL = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 61 }, "VHF1CALL", Group.ACP1);
                public static readonly IOutputDescriptor VHF1DASH = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 14 }, "VHF1DASH", Group.ACP1);
                public static readonly IOutputDescriptor VHF1POT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 12, 13 }, "VHF1POT", Group.ACP1);
                public static readonly IOutputDescriptor VHF2CALL = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 60 }, "VHF2CALL", Group.ACP1);
                public static readonly IOutputDescriptor VHF2DASH = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 46 }, "VHF2DASH", Group.ACP1);
                public static readonly IOutputDescriptor VHF2POT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 44, 45 }, "VHF2POT", Group.ACP1);
                public static readonly IOutputDescriptor VHF3CALL = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 57 }, "VHF3CALL", Group.ACP1);
                public static readonly IOutputDescriptor VHF3DASH = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 30 }, "VHF3DASH", Group.ACP1);
                public static readonly IOutputDescriptor VHF3POT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 28, 29 }, "VHF3POT", Group.ACP1);
                public static readonly IOutputDescriptor VOR1POT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 10, 11 }, "VOR1POT", Group.ACP1);
                public static readonly IOutputDescriptor VOR2POT = new LedOutputDescriptor(DeviceType.ACP1, new int[] { 42, 43 }, "VOR2POT", Group.ACP1);
            }

            /// <summary>
            /// ACP2 copies ACP1 field for field. The three ACP classes share no code, so a channel
            /// change made in one is not seen by the others, and the copies have to be edited
            /// together to stay aligned.
            /// </summary>
            public sealed class ACP2
            {
                private ACP2() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ADF1POT,
                        ADF2POT,
                        CABATT,
                        CABDASH,
                        CABPOT,
                        HF1CALL,
                        HF1DASH,
                        HF1POT,
                        HF2CALL,
                        HF2DASH,
                        HF2POT,
                        ILSPOT,
                        INTDASH,
                        INTMECH,
                        INTPOT,
                        MKRPOT,
                        MLSPOT,
                        ONVOICE,
                        ONVOICEDASH,
                        PADASH,
                        PAPOT,
                        RESET,
                        VHF1CALL,
                        VHF1DASH,
                        VHF1POT,
                        VHF2CALL,
                        VHF2DASH,
                        VHF2POT,
                        VHF3CALL,
                        VHF3DASH,
                        VHF3POT,
                        VOR1POT,
                        VOR2POT
                };

                /// <summary>
                /// Same channel numbers as ACP1. Only DeviceType.ACP2 and the group separate the
                /// two panels.
                /// </summary>
                public static readonly IOutputDescriptor ADF1POT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 34, 35 }, "ADF1POT", Group.ACP2);
                public static readonly IOutputDescriptor ADF2POT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 2, 3 }, "ADF2POT", Group.ACP2);
                public static readonly IOutputDescriptor CABATT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 59 }, "CABATT", Group.ACP2);
                public static readonly IOutputDescriptor CABDASH = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 6 }, "CABDASH", Group.ACP2);
                public static readonly IOutputDescriptor CABPOT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 4, 5 }, "CABPOT", Group.ACP2);
                public static readonly IOutputDescriptor HF1CALL = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 62 }, "HF1CALL", Group.ACP2);
                public static readonly IOutputDescriptor HF1DASH = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 22 }, "HF1DASH", Group.ACP2);
                public static readonly IOutputDescriptor HF1POT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 20, 21 }, "HF1POT", Group.ACP2);
                public static readonly IOutputDescriptor HF2CALL = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 56 }, "HF2CALL", Group.ACP2);
                public static readonly IOutputDescriptor HF2DASH = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 54 }, "HF2DASH", Group.ACP2);
                public static readonly IOutputDescriptor HF2POT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 52, 53 }, "HF2POT", Group.ACP2);
                public static readonly IOutputDescriptor ILSPOT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 18, 19 }, "ILSPOT", Group.ACP2);
                public static readonly IOutputDescriptor INTDASH = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 38 }, "INTDASH", Group.ACP2);
                public static readonly IOutputDescriptor INTMECH = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 58 }, "INTMECH", Group.ACP2);
                public static readonly IOutputDescriptor INTPOT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 36, 37 }, "INTPOT", Group.ACP2);
                public static readonly IOutputDescriptor MKRPOT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 26, 27 }, "MKRPOT", Group.ACP2);
                public static readonly IOutputDescriptor MLSPOT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 50, 51 }, "MLSPOT", Group.ACP2);
                public static readonly IOutputDescriptor ONVOICE = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 9 }, "ONVOICE", Group.ACP2);
                public static readonly IOutputDescriptor ONVOICEDASH = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 25 }, "ONVOICEDASH", Group.ACP2);
                public static readonly IOutputDescriptor PADASH = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 1 }, "PADASH", Group.ACP2);
                public static readonly IOutputDescriptor PAPOT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 48, 49 }, "PAPOT", Group.ACP2);
                public static readonly IOutputDescriptor RESET = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 17 }, "RESET", Group.ACP2);
                public static readonly IOutputDescriptor VHF1CALL = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 61 }, "VHF1CALL", Group.ACP2);
                public static readonly IOutputDescriptor VHF1DASH = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 14 }, "VHF1DASH", Group.ACP2);
                public static readonly IOutputDescriptor VHF1POT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 12, 13 }, "VHF1POT", Group.ACP2);
                public static readonly IOutputDescriptor VHF2CALL = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 60 }, "VHF2CALL", Group.ACP2);
                public static readonly IOutputDescriptor VHF2DASH = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 46 }, "VHF2DASH", Group.ACP2);
                public static readonly IOutputDescriptor VHF2POT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 44, 45 }, "VHF2POT", Group.ACP2);
                public static readonly IOutputDescriptor VHF3CALL = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 57 }, "VHF3CALL", Group.ACP2);
                public static readonly IOutputDescriptor VHF3DASH = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 30 }, "VHF3DASH", Group.ACP2);
                public static readonly IOutputDescriptor VHF3POT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 28, 29 }, "VHF3POT", Group.ACP2);
                public static readonly IOutputDescriptor VOR1POT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 10, 11 }, "VOR1POT", Group.ACP2);
                public static readonly IOutputDescriptor VOR2POT = new LedOutputDescriptor(DeviceType.ACP2, new int[] { 42, 43 }, "VOR2POT", Group.ACP2);
            }

            /// <summary>
            /// Thirteen entries on ECAM channels 0 to 23, with gaps at 2, 4, 10, 12, 13 and 16 to
            /// 20. Channel 24 is BACKLIGHT.ECAMBACKLIGHT.
            /// </summary>
            public sealed class ECAM
            {
                private ECAM() { }
                /// <summary>
                /// The list is alphabetical except CABPRESS, which sits between HYD and STS.
                /// Enumeration does not follow channel order either: APU on 14 comes first and HYD
                /// on 0 is tenth.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        APU,
                        BLEED,
                        CLR,
                        COND,
                        DOOR,
                        ELEC,
                        ENG,
                        FCTL,
                        FUEL,
                        HYD,
                        CABPRESS,
                        STS,
                        WHEEL
                };

                public static readonly IOutputDescriptor APU = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 14 }, "APU", Group.ECAM);
                public static readonly IOutputDescriptor BLEED = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 1 }, "BLEED", Group.ECAM);
                /// <summary>
                /// CLR spans two channels and is driven as one lamp.
                /// </summary>
                public static readonly IOutputDescriptor CLR = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 21, 22 }, "CLR", Group.ECAM);
                public static readonly IOutputDescriptor COND = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 9 }, "COND", Group.ECAM);
                public static readonly IOutputDescriptor DOOR = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 15 }, "DOOR", Group.ECAM);
                public static readonly IOutputDescriptor ELEC = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 3 }, "ELEC", Group.ECAM);
                public static readonly IOutputDescriptor ENG = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 6 }, "ENG", Group.ECAM);
                public static readonly IOutputDescriptor FCTL = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 8 }, "FCTL", Group.ECAM);
                public static readonly IOutputDescriptor FUEL = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 5 }, "FUEL", Group.ECAM);
                public static readonly IOutputDescriptor HYD = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 0 }, "HYD", Group.ECAM);
                public static readonly IOutputDescriptor CABPRESS = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 7 }, "CABPRESS", Group.ECAM);
                public static readonly IOutputDescriptor STS = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 23 }, "STS", Group.ECAM);
                public static readonly IOutputDescriptor WHEEL = new LedOutputDescriptor(DeviceType.ECAM, new int[] { 11 }, "WHEEL", Group.ECAM);
            }

            /// <summary>
            /// Engine fault and fire lamps on the throttle quadrant device, channels 0 to 3.
            /// </summary>
            public sealed class TQ
            {
                /// <summary>
                /// The list order ENG1FAULT, ENG1FIRE, ENG2FAULT, ENG2FIRE maps to channels 3, 0,
                /// 1, 2, so enumeration is not ascending by channel. No HARDWARE reset names
                /// DeviceType.TQ; its backlight is BACKLIGHT.PWRCTRLTQBACKLIGHT on the PWRCTRL
                /// device.
                /// </summary>
                private TQ() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ENG1FAULT,
                        ENG1FIRE,
                        ENG2FAULT,
                        ENG2FIRE
                };

                public static readonly IOutputDescriptor ENG1FAULT = new LedOutputDescriptor(DeviceType.TQ, new int[] { 3 }, "ENG1FAULT", Group.TQ);
                public static readonly IOutputDescriptor ENG1FIRE = new LedOutputDescriptor(DeviceType.TQ, new int[] { 0 }, "ENG1FIRE", Group.TQ);
                public static readonly IOutputDescriptor ENG2FAULT = new LedOutputDescriptor(DeviceType.TQ, new int[] { 1 }, "ENG2FAULT", Group.TQ);
                public static readonly IOutputDescriptor ENG2FIRE = new LedOutputDescriptor(DeviceType.TQ, new int[] { 2 }, "ENG2FIRE", Group.TQ);
            }

            /// <summary>
            /// Holds a single field and has no All list, so it is reached only by direct reference.
            /// </summary>
            public sealed class ATC
            {
                /// <summary>
                /// ATCFAIL on channel 7 is the only lamp on DeviceType.ATC; together with
                /// HARDWARE.ATCRESET on 0, these are the whole use of that device in Outputs.
                /// </summary>
                private ATC() { }
                /// <summary>
                /// Uses the TRANSPONDER group rather than an ATC group.
                /// </summary>
                public static readonly IOutputDescriptor ATCFAIL = new LedOutputDescriptor(DeviceType.ATC, new int[] { 7 }, "ATCFAIL", Group.TRANSPONDER);
            }

            /// <summary>
            /// The class is LOWER, the device LOWERPED and the group LOWER. Code filtering by
            /// DeviceType must ask for LOWERPED to find these two lamps.
            /// </summary>
            public sealed class LOWER
            {
                private LOWER() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        COCKPITDOORFAULT,
                        COCKPITDOOROPEN
                };

                /// <summary>
                /// The list puts COCKPITDOORFAULT on 6 before COCKPITDOOROPEN on 5, so enumeration
                /// runs downward here.
                /// </summary>
                public static readonly IOutputDescriptor COCKPITDOORFAULT = new LedOutputDescriptor(DeviceType.LOWERPED, new int[] { 6 }, "COCKPITDOORFAULT", Group.LOWER);
                public static readonly IOutputDescriptor COCKPITDOOROPEN = new LedOutputDescriptor(DeviceType.LOWERPED, new int[] { 5 }, "COCKPITDOOROPEN", Group.LOWER);
            }

            /// <summary>
            /// Radio management panel 1. RMP2 and RMP3 use the same channel layout on their own
            /// device types.
            /// </summary>
            public sealed class RMP1
            {
                /// <summary>
                /// Thirteen single-channel entries. The list is alphabetical except SEL, which is
                /// placed last although it is on channel 2.
                /// </summary>
                private RMP1() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ADF,
                        AM,
                        BFO,
                        HF1,
                        HF2,
                        ILS,
                        MLS,
                        NAV,
                        VHF1,
                        VHF2,
                        VHF3,
                        VOR,
                        SEL
                };

                /// <summary>
                /// Channels 3, 10 and 11 are not assigned in this layout.
                /// </summary>
                public static readonly IOutputDescriptor ADF = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 12 }, "ADF", Group.RMP1);
                public static readonly IOutputDescriptor AM = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 4 }, "AM", Group.RMP1);
                public static readonly IOutputDescriptor BFO = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 9 }, "BFO", Group.RMP1);
                public static readonly IOutputDescriptor HF1 = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 7 }, "HF1", Group.RMP1);
                public static readonly IOutputDescriptor HF2 = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 5 }, "HF2", Group.RMP1);
                public static readonly IOutputDescriptor ILS = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 14 }, "ILS", Group.RMP1);
                public static readonly IOutputDescriptor MLS = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 13 }, "MLS", Group.RMP1);
                public static readonly IOutputDescriptor NAV = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 8 }, "NAV", Group.RMP1);
                /// <summary>
                /// VHF1 is on 0, VHF3 on 1 and VHF2 on 6, so the three VHF lamps are not in numeric
                /// order of their names.
                /// </summary>
                public static readonly IOutputDescriptor VHF1 = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 0 }, "VHF1", Group.RMP1);
                public static readonly IOutputDescriptor VHF2 = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 6 }, "VHF2", Group.RMP1);
                public static readonly IOutputDescriptor VHF3 = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 1 }, "VHF3", Group.RMP1);
                public static readonly IOutputDescriptor VOR = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 15 }, "VOR", Group.RMP1);
                public static readonly IOutputDescriptor SEL = new LedOutputDescriptor(DeviceType.RMP1, new int[] { 2 }, "SEL", Group.RMP1);
            }

            /// <summary>
            /// Same layout as RMP1, on DeviceType.RMP2 and Group.RMP2. OVHD.RMP3 repeats it a third
            /// time, so all three copies have to change together to stay aligned.
            /// </summary>
            public sealed class RMP2
            {
                private RMP2() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ADF,
                        AM,
                        BFO,
                        HF1,
                        HF2,
                        ILS,
                        MLS,
                        NAV,
                        VHF1,
                        VHF2,
                        VHF3,
                        VOR,
                        SEL
                };

                public static readonly IOutputDescriptor ADF = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 12 }, "ADF", Group.RMP2);
                public static readonly IOutputDescriptor AM = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 4 }, "AM", Group.RMP2);
                public static readonly IOutputDescriptor BFO = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 9 }, "BFO", Group.RMP2);
                public static readonly IOutputDescriptor HF1 = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 7 }, "HF1", Group.RMP2);
                public static readonly IOutputDescriptor HF2 = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 5 }, "HF2", Group.RMP2);
                public static readonly IOutputDescriptor ILS = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 14 }, "ILS", Group.RMP2);
                public static readonly IOutputDescriptor MLS = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 13 }, "MLS", Group.RMP2);
                public static readonly IOutputDescriptor NAV = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 8 }, "NAV", Group.RMP2);
                public static readonly IOutputDescriptor VHF1 = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 0 }, "VHF1", Group.RMP2);
                public static readonly IOutputDescriptor VHF2 = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 6 }, "VHF2", Group.RMP2);
                public static readonly IOutputDescriptor VHF3 = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 1 }, "VHF3", Group.RMP2);
                public static readonly IOutputDescriptor VOR = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 15 }, "VOR", Group.RMP2);
                public static readonly IOutputDescriptor SEL = new LedOutputDescriptor(DeviceType.RMP2, new int[] { 2 }, "SEL", Group.RMP2);
            }

            /// <summary>
            /// MCDU lamps for the captain side (group MCDUCS). Not included in PEDESTAL.All.
            /// </summary>
            public sealed class MCDU1
            {
                /// <summary>
                /// Nine entries but only eight distinct name strings, because MCDU and MENU both
                /// carry "MCDU". Code that builds a dictionary keyed by name from this list would
                /// meet a duplicate key.
                /// </summary>
                private MCDU1() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        FM1,
                        IND,
                        RDY,
                        DASH,
                        FM,
                        FAIL,
                        FM2,
                        MCDU,
                        MENU
                };

                public static readonly IOutputDescriptor FM1 = new LedOutputDescriptor(DeviceType.MCDU1, new int[] { 0 }, "FM1", Group.MCDUCS);
                public static readonly IOutputDescriptor IND = new LedOutputDescriptor(DeviceType.MCDU1, new int[] { 1 }, "IND", Group.MCDUCS);
                public static readonly IOutputDescriptor RDY = new LedOutputDescriptor(DeviceType.MCDU1, new int[] { 2 }, "RDY", Group.MCDUCS);
                public static readonly IOutputDescriptor DASH = new LedOutputDescriptor(DeviceType.MCDU1, new int[] { 3 }, "DASH", Group.MCDUCS);
                public static readonly IOutputDescriptor FM = new LedOutputDescriptor(DeviceType.MCDU1, new int[] { 4 }, "FM", Group.MCDUCS);
                public static readonly IOutputDescriptor FAIL = new LedOutputDescriptor(DeviceType.MCDU1, new int[] { 5 }, "FAIL", Group.MCDUCS);
                /// <summary>
                /// Channel 6 is skipped; FM2 takes 7.
                /// </summary>
                public static readonly IOutputDescriptor FM2 = new LedOutputDescriptor(DeviceType.MCDU1, new int[] { 7 }, "FM2", Group.MCDUCS);
                public static readonly IOutputDescriptor MCDU = new LedOutputDescriptor(DeviceType.MCDU1, new int[] { 8 }, "MCDU", Group.MCDUCS);
                /// <summary>
                /// The name string is "MCDU", the same as the MCDU field above. Lookups by name
                /// return two entries with different channels (8 and 9).
                /// </summary>
                public static readonly IOutputDescriptor MENU = new LedOutputDescriptor(DeviceType.MCDU1, new int[] { 9 }, "MCDU", Group.MCDUCS);
            }

            /// <summary>
            /// A mirror of MCDU1 on DeviceType.MCDU2 with Group.MCDUFO. Channels and names match
            /// item for item, including the repeated "MCDU" name on channels 8 and 9.
            /// </summary>
            public sealed class MCDU2
            {
                private MCDU2() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        FM1,
                        IND,
                        RDY,
                        DASH,
                        FM,
                        FAIL,
                        FM2,
                        MCDU,
                        MENU
                };

                public static readonly IOutputDescriptor FM1 = new LedOutputDescriptor(DeviceType.MCDU2, new int[] { 0 }, "FM1", Group.MCDUFO);
                public static readonly IOutputDescriptor IND = new LedOutputDescriptor(DeviceType.MCDU2, new int[] { 1 }, "IND", Group.MCDUFO);
                public static readonly IOutputDescriptor RDY = new LedOutputDescriptor(DeviceType.MCDU2, new int[] { 2 }, "RDY", Group.MCDUFO);
                public static readonly IOutputDescriptor DASH = new LedOutputDescriptor(DeviceType.MCDU2, new int[] { 3 }, "DASH", Group.MCDUFO);
                public static readonly IOutputDescriptor FM = new LedOutputDescriptor(DeviceType.MCDU2, new int[] { 4 }, "FM", Group.MCDUFO);
                public static readonly IOutputDescriptor FAIL = new LedOutputDescriptor(DeviceType.MCDU2, new int[] { 5 }, "FAIL", Group.MCDUFO);
                public static readonly IOutputDescriptor FM2 = new LedOutputDescriptor(DeviceType.MCDU2, new int[] { 7 }, "FM2", Group.MCDUFO);
                public static readonly IOutputDescriptor MCDU = new LedOutputDescriptor(DeviceType.MCDU2, new int[] { 8 }, "MCDU", Group.MCDUFO);
                /// <summary>
                /// The name string is "MCDU", the same as the MCDU field above, as on MCDU1.
                /// </summary>
                public static readonly IOutputDescriptor MENU = new LedOutputDescriptor(DeviceType.MCDU2, new int[] { 9 }, "MCDU", Group.MCDUFO);
            }
        }

        /// <summary>
        /// Overhead panel sections. The order of this chain sets the enumeration order; REFUEL and
        /// PUSHBACK come last.
        /// </summary>
        public sealed class OVHD
        {
            /// <summary>
            /// OVHD.All yields 234 items from 26 sections. ACP3 leads the chain and RMP3 sits
            /// between RCDR and VENTILATION. Declaration order has no effect: REFUEL and PUSHBACK
            /// are declared first in this class yet are enumerated at the end.
            /// </summary>
            private OVHD() { }
            public static IEnumerable<IOutputDescriptor> All => ACP3.All
                                                               .Concat(ADIRS.All)
                                                               .Concat(ANTIICE.All)
                                                               .Concat(FIRE.All)
                                                               .Concat(APU.All)
                                                               .Concat(AFT.All)
                                                               .Concat(CABINPRESS.All)
                                                               .Concat(CALLS.All)
                                                               .Concat(CARGOHEAT.All)
                                                               .Concat(CARGOSMOKE.All)
                                                               .Concat(ELEC.All)
                                                               .Concat(EMERELEC.All)
                                                               .Concat(EVAC.All)
                                                               .Concat(FCTL.All)
                                                               .Concat(GPWS.All)
                                                               .Concat(OXYGEN.All)
                                                               .Concat(RCDR.All)
                                                               .Concat(RMP3.All)
                                                               .Concat(VENTILATION.All)
                                                               .Concat(AIRCOND.All)
                                                               .Concat(HYD.All)
                                                               .Concat(FUEL.All)
                                                               .Concat(SIGNS.All)
                                                               .Concat(ENG.All)
                                                               .Concat(PUSHBACK.All)
                                                               .Concat(REFUEL.All);
            /// <summary>
            /// Refuel panel lamps on the REFUEL device.
            /// </summary>
            public sealed class REFUEL
            {
                /// <summary>
                /// Six entries on REFUEL channels 1, 5, 6, 9, 13 and 14. With PUSHBACK's eight,
                /// fourteen of channels 0 to 15 are in use, leaving 2 and 10 with no entry.
                /// </summary>
                private REFUEL() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        PWRFAULT,
                        PWRON,
                        REFUELINGFAULT,
                        REFUELINGON,
                        CKPT,
                        END
                };

                /// <summary>
                /// FAULT and ON pairs are not adjacent: PWRFAULT 1 with PWRON 6, REFUELINGFAULT 9
                /// with REFUELINGON 14.
                /// </summary>
                public static readonly IOutputDescriptor PWRFAULT = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 1 }, "PWRFAULT", Group.REFUEL);
                public static readonly IOutputDescriptor PWRON = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 6 }, "PWRON", Group.REFUEL);
                public static readonly IOutputDescriptor REFUELINGFAULT = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 9 }, "REFUELINGFAULT", Group.REFUEL);
                public static readonly IOutputDescriptor REFUELINGON = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 14 }, "REFUELINGON", Group.REFUEL);
                public static readonly IOutputDescriptor CKPT = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 5 }, "CKPT", Group.REFUEL);
                public static readonly IOutputDescriptor END = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 13 }, "END", Group.REFUEL);
            }
            /// <summary>
            /// Pushback lamps. They share DeviceType.REFUEL with the refuel panel and are told
            /// apart only by group. The channels of the two panels must not overlap.
            /// </summary>
            public sealed class PUSHBACK
            {
                /// <summary>
                /// Each FAULT/ON pair is listed together, but the channel spacing varies: FACELEFT
                /// 7 and 0, STRAIGHTBACK 15 and 8, FACERIGHT 11 and 12, PUSHBACKSTOP 3 and 4.
                /// </summary>
                private PUSHBACK() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        FACELEFTFAULT,
                        FACELEFTON,
                        STRAIGHTBACKFAULT,
                        STRAIGHTBACKON,
                        FACERIGHTFAULT,
                        FACERIGHTON,
                        PUSHBACKSTOPFAULT,
                        PUSHBACKSTOPON
                };

                public static readonly IOutputDescriptor FACELEFTFAULT = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 7 }, "FACELEFTFAULT", Group.PUSHBACK);
                public static readonly IOutputDescriptor FACELEFTON = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 0 }, "FACELEFTON", Group.PUSHBACK);
                public static readonly IOutputDescriptor STRAIGHTBACKFAULT = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 15 }, "STRAIGHTBACKFAULT", Group.PUSHBACK);
                public static readonly IOutputDescriptor STRAIGHTBACKON = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 8 }, "STRAIGHTBACKON", Group.PUSHBACK);
                public static readonly IOutputDescriptor FACERIGHTFAULT = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 11 }, "FACERIGHTFAULT", Group.PUSHBACK);
                public static readonly IOutputDescriptor FACERIGHTON = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 12 }, "FACERIGHTON", Group.PUSHBACK);
                public static readonly IOutputDescriptor PUSHBACKSTOPFAULT = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 3 }, "PUSHBACKSTOPFAULT", Group.PUSHBACK);
                public static readonly IOutputDescriptor PUSHBACKSTOPON = new LedOutputDescriptor(DeviceType.REFUEL, new int[] { 4 }, "PUSHBACKSTOPON", Group.PUSHBACK);
            }

            /// <summary>
            /// Audio control panel 3, on the overhead. It uses the same channel layout as ACP1 and
            /// ACP2.
            /// </summary>
            public sealed class ACP3
            {
                /// <summary>
                /// Third copy of the ACP layout, on DeviceType.ACP3 and Group.ACP3. It reaches
                /// Outputs.All through OVHD.All, whereas ACP1 and ACP2 come through PEDESTAL.All.
                /// </summary>
                private ACP3() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ADF1POT,
                        ADF2POT,
                        CABATT,
                        CABDASH,
                        CABPOT,
                        HF1CALL,
                        HF1DASH,
                        HF1POT,
                        HF2CALL,
                        HF2DASH,
                        HF2POT,
                        ILSPOT,
                        INTDASH,
                        INTMECH,
                        INTPOT,
                        MKRPOT,
                        MLSPOT,
                        ONVOICE,
                        ONVOICEDASH,
                        PADASH,
                        PAPOT,
                        RESET,
                        VHF1CALL,
                        VHF1DASH,
                        VHF1POT,
                        VHF2CALL,
                        VHF2DASH,
                        VHF2POT,
                        VHF3CALL,
                        VHF3DASH,
                        VHF3POT,
                        VOR1POT,
                        VOR2POT
                };

                public static readonly IOutputDescriptor ADF1POT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 34, 35 }, "ADF1POT", Group.ACP3);
                public static readonly IOutputDescriptor ADF2POT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 2, 3 }, "ADF2POT", Group.ACP3);
                public static readonly IOutputDescriptor CABATT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 59 }, "CABATT", Group.ACP3);
                public static readonly IOutputDescriptor CABDASH = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 6 }, "CABDASH", Group.ACP3);
                public static readonly IOutputDescriptor CABPOT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 4, 5 }, "CABPOT", Group.ACP3);
                public static readonly IOutputDescriptor HF1CALL = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 62 }, "HF1CALL", Group.ACP3);
                public static readonly IOutputDescriptor HF1DASH = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 22 }, "HF1DASH", Group.ACP3);
                public static readonly IOutputDescriptor HF1POT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 20, 21 }, "HF1POT", Group.ACP3);
                public static readonly IOutputDescriptor HF2CALL = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 56 }, "HF2CALL", Group.ACP3);
                public static readonly IOutputDescriptor HF2DASH = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 54 }, "HF2DASH", Group.ACP3);
                public static readonly IOutputDescriptor HF2POT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 52, 53 }, "HF2POT", Group.ACP3);
                public static readonly IOutputDescriptor ILSPOT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 18, 19 }, "ILSPOT", Group.ACP3);
                public static readonly IOutputDescriptor INTDASH = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 38 }, "INTDASH", Group.ACP3);
                public static readonly IOutputDescriptor INTMECH = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 58 }, "INTMECH", Group.ACP3);
                public static readonly IOutputDescriptor INTPOT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 36, 37 }, "INTPOT", Group.ACP3);
                public static readonly IOutputDescriptor MKRPOT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 26, 27 }, "MKRPOT", Group.ACP3);
                public static readonly IOutputDescriptor MLSPOT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 50, 51 }, "MLSPOT", Group.ACP3);
                public static readonly IOutputDescriptor ONVOICE = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 9 }, "ONVOICE", Group.ACP3);
                public static readonly IOutputDescriptor ONVOICEDASH = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 25 }, "ONVOICEDASH", Group.ACP3);
                public static readonly IOutputDescriptor PADASH = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 1 }, "PADASH", Group.ACP3);
                public static readonly IOutputDescriptor PAPOT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 48, 49 }, "PAPOT", Group.ACP3);
                public static readonly IOutputDescriptor RESET = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 17 }, "RESET", Group.ACP3);
                public static readonly IOutputDescriptor VHF1CALL = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 61 }, "VHF1CALL", Group.ACP3);
                public static readonly IOutputDescriptor VHF1DASH = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 14 }, "VHF1DASH", Group.ACP3);
                public static readonly IOutputDescriptor VHF1POT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 12, 13 }, "VHF1POT", Group.ACP3);
                public static readonly IOutputDescriptor VHF2CALL = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 60 }, "VHF2CALL", Group.ACP3);
                public static readonly IOutputDescriptor VHF2DASH = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 46 }, "VHF2DASH", Group.ACP3);
                public static readonly IOutputDescriptor VHF2POT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 44, 45 }, "VHF2POT", Group.ACP3);
                public static readonly IOutputDescriptor VHF3CALL = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 57 }, "VHF3CALL", Group.ACP3);
                public static readonly IOutputDescriptor VHF3DASH = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 30 }, "VHF3DASH", Group.ACP3);
                public static readonly IOutputDescriptor VHF3POT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 28, 29 }, "VHF3POT", Group.ACP3);
                public static readonly IOutputDescriptor VOR1POT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 10, 11 }, "VOR1POT", Group.ACP3);
                public static readonly IOutputDescriptor VOR2POT = new LedOutputDescriptor(DeviceType.ACP3, new int[] { 42, 43 }, "VOR2POT", Group.ACP3);
            }

            public sealed class ADIRS
            {
                /// <summary>
                /// Thirteen entries. FCTL lamps use the same overhead range without sharing a
                /// channel: ELAC1OFF 177, ELAC1FAULT 182, SEC1OFF 185, SEC1FAULT 190 and FAC1OFF
                /// 193 fill gaps between ADIRS channels.
                /// </summary>
                private ADIRS() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ADR1FAULT,
                        ADR1OFF,
                        ADR2FAULT,
                        ADR2OFF,
                        ADR3FAULT,
                        ADR3OFF,
                        ADIRU1ALIGN,
                        ADIRU1FAULT,
                        ADIRU2ALIGN,
                        ADIRU2FAULT,
                        ADIRU3ALIGN,
                        ADIRU3FAULT,
                        ONBAT
                };

                /// <summary>
                /// ADIRS lamps are on overhead channels 176 to 197.
                /// </summary>
                public static readonly IOutputDescriptor ADR1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 176 }, "ADR1FAULT", Group.ADIRS);
                /// <summary>
                /// Each ADR pair is five channels apart (ADR1 176 and 181, ADR2 197 and 192, ADR3
                /// 189 and 184). Each ADIRU pair is two apart (ADIRU1 178 and 180, ADIRU2 194 and
                /// 196, ADIRU3 186 and 188).
                /// </summary>
                public static readonly IOutputDescriptor ADR1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 181 }, "ADR1OFF", Group.ADIRS);
                public static readonly IOutputDescriptor ADR2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 197 }, "ADR2FAULT", Group.ADIRS);
                public static readonly IOutputDescriptor ADR2OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 192 }, "ADR2OFF", Group.ADIRS);
                public static readonly IOutputDescriptor ADR3FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 189 }, "ADR3FAULT", Group.ADIRS);
                public static readonly IOutputDescriptor ADR3OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 184 }, "ADR3OFF", Group.ADIRS);
                public static readonly IOutputDescriptor ADIRU1ALIGN = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 180 }, "ADIRU1ALIGN", Group.ADIRS);
                public static readonly IOutputDescriptor ADIRU1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 178 }, "ADIRU1FAULT", Group.ADIRS);
                public static readonly IOutputDescriptor ADIRU2ALIGN = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 196 }, "ADIRU2ALIGN", Group.ADIRS);
                public static readonly IOutputDescriptor ADIRU2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 194 }, "ADIRU2FAULT", Group.ADIRS);
                public static readonly IOutputDescriptor ADIRU3ALIGN = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 188 }, "ADIRU3ALIGN", Group.ADIRS);
                public static readonly IOutputDescriptor ADIRU3FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 186 }, "ADIRU3FAULT", Group.ADIRS);
                /// <summary>
                /// Two channels lit together for one ON BAT lamp.
                /// </summary>
                public static readonly IOutputDescriptor ONBAT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 179, 183 }, "ONBAT", Group.ADIRS);
            }

            public sealed class ANTIICE
            {
                /// <summary>
                /// Seven entries spread over 115 to 135. APU and CABINPRESS lamps fill the channels
                /// between them, and none of the three sections shares a channel with another.
                /// </summary>
                private ANTIICE() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ENG1ANTIICEFAULT,
                        ENG1ANTIICEON,
                        ENG2ANTIICEFAULT,
                        ENG2ANTIICEON,
                        WINDOWSPROBEHEATON,
                        WINGANTIICEFAULT,
                        WINGANTIICEON
                };

                public static readonly IOutputDescriptor ENG1ANTIICEFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 131 }, "ENG1ANTIICEFAULT", Group.ANTIICE);
                public static readonly IOutputDescriptor ENG1ANTIICEON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 135 }, "ENG1ANTIICEON", Group.ANTIICE);
                public static readonly IOutputDescriptor ENG2ANTIICEFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 119 }, "ENG2ANTIICEFAULT", Group.ANTIICE);
                public static readonly IOutputDescriptor ENG2ANTIICEON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 115 }, "ENG2ANTIICEON", Group.ANTIICE);
                /// <summary>
                /// The only two-channel entry in ANTIICE, on adjacent channels 124 and 125.
                /// </summary>
                public static readonly IOutputDescriptor WINDOWSPROBEHEATON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 124, 125 }, "WINDOWSPROBEHEATON", Group.ANTIICE);
                public static readonly IOutputDescriptor WINGANTIICEFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 127 }, "WINGANTIICEFAULT", Group.ANTIICE);
                public static readonly IOutputDescriptor WINGANTIICEON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 123 }, "WINGANTIICEON", Group.ANTIICE);
            }

            public sealed class FIRE
            {
                /// <summary>
                /// Thirteen entries covering overhead 0 to 23 except 16 and 21. The three fire
                /// lamps take twelve of those channels between them.
                /// </summary>
                private FIRE() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        APUAGENTDISCH,
                        APUAGENTSQUIB,
                        APUFIRE,
                        ENG1AGENT1DISCH,
                        ENG1AGENT1SQUIB,
                        ENG1AGENT2DISCH,
                        ENG1AGENT2SQUIB,
                        ENG1FIRE,
                        ENG2AGENT1DISCH,
                        ENG2AGENT1SQUIB,
                        ENG2AGENT2DISCH,
                        ENG2AGENT2SQUIB,
                        ENG2FIRE
                };

                public static readonly IOutputDescriptor APUAGENTDISCH = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 17 }, "APUAGENTDISCH", Group.FIRE);
                public static readonly IOutputDescriptor APUAGENTSQUIB = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 22 }, "APUAGENTSQUIB", Group.FIRE);
                /// <summary>
                /// Fire lamps use four channels each, all driven together.
                /// </summary>
                public static readonly IOutputDescriptor APUFIRE = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 10, 11, 12, 15 }, "APUFIRE", Group.FIRE);
                /// <summary>
                /// The DISCH and SQUIB lamps of one agent are always five apart: ENG1 AGENT1 1 and
                /// 6, ENG1 AGENT2 13 and 8, ENG2 AGENT1 14 and 9, ENG2 AGENT2 0 and 5, APU 17 and
                /// 22.
                /// </summary>
                public static readonly IOutputDescriptor ENG1AGENT1DISCH = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 1 }, "ENG1AGENT1DISCH", Group.FIRE);
                public static readonly IOutputDescriptor ENG1AGENT1SQUIB = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 6 }, "ENG1AGENT1SQUIB", Group.FIRE);
                public static readonly IOutputDescriptor ENG1AGENT2DISCH = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 13 }, "ENG1AGENT2DISCH", Group.FIRE);
                public static readonly IOutputDescriptor ENG1AGENT2SQUIB = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 8 }, "ENG1AGENT2SQUIB", Group.FIRE);
                /// <summary>
                /// All three fire lamps have the same shape: base, base + 1, base + 2, base + 5.
                /// APUFIRE from 10 gives 10, 11, 12 and 15; ENG1FIRE from 18 gives 18, 19, 20 and
                /// 23; ENG2FIRE from 2 gives 2, 3, 4 and 7.
                /// </summary>
                public static readonly IOutputDescriptor ENG1FIRE = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 18, 19, 20, 23 }, "ENG1FIRE", Group.FIRE);
                public static readonly IOutputDescriptor ENG2AGENT1DISCH = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 14 }, "ENG2AGENT1DISCH", Group.FIRE);
                public static readonly IOutputDescriptor ENG2AGENT1SQUIB = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 9 }, "ENG2AGENT1SQUIB", Group.FIRE);
                public static readonly IOutputDescriptor ENG2AGENT2DISCH = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 0 }, "ENG2AGENT2DISCH", Group.FIRE);
                public static readonly IOutputDescriptor ENG2AGENT2SQUIB = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 5 }, "ENG2AGENT2SQUIB", Group.FIRE);
                public static readonly IOutputDescriptor ENG2FIRE = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 2, 3, 4, 7 }, "ENG2FIRE", Group.FIRE);
            }

            public sealed class APU
            {
                /// <summary>
                /// Four entries on 116, 117, 132 and 133. The MASTERSW pair and the START pair each
                /// take two consecutive channels.
                /// </summary>
                private APU() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        MASTERSWFAULT,
                        MASTERSW,
                        STARTAVAIL,
                        START
                };

                public static readonly IOutputDescriptor MASTERSWFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 133 }, "MASTERSWFAULT", Group.APU);
                public static readonly IOutputDescriptor MASTERSW = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 132 }, "MASTERSW", Group.APU);
                public static readonly IOutputDescriptor STARTAVAIL = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 116 }, "STARTAVAIL", Group.APU);
                public static readonly IOutputDescriptor START = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 117 }, "START", Group.APU);
            }

            public sealed class AFT
            {
                /// <summary>
                /// Thirteen entries in 240 to 271, nine of them two-channel. BACKLIGHT's overhead
                /// channels start at 288, above this range.
                /// </summary>
                private AFT() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        TESTOK,
                        TESTON,
                        BLUEPUMPOVRDOFF,
                        AVIONICSCOMPLT,
                        ENG1FADEC,
                        ENG2FADEC,
                        HYDLEAKBOFF,
                        HYDLEAKGOFF,
                        HYDLEAKYOFF,
                        OXYGENTMRRESETFAULT,
                        OXYGENTMRRESET,
                        SVCEINTOVRD,
                        TOILET
                };

                public static readonly IOutputDescriptor TESTOK = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 246 }, "TESTOK", Group.AFT);
                public static readonly IOutputDescriptor TESTON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 241 }, "TESTON", Group.AFT);
                public static readonly IOutputDescriptor BLUEPUMPOVRDOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 242, 244 }, "BLUEPUMPOVRDOFF", Group.AFT);
                public static readonly IOutputDescriptor AVIONICSCOMPLT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 251, 255 }, "AVIONICSCOMPLT", Group.AFT);
                /// <summary>
                /// Two-channel entries here are spaced in different ways: ENG1FADEC 257 and 262 and
                /// TOILET 240 and 245 are five apart, while the HYDLEAK pairs are two apart, for
                /// example 258 and 260.
                /// </summary>
                public static readonly IOutputDescriptor ENG1FADEC = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 257, 262 }, "ENG1FADEC", Group.AFT);
                public static readonly IOutputDescriptor ENG2FADEC = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 249, 254 }, "ENG2FADEC", Group.AFT);
                public static readonly IOutputDescriptor HYDLEAKBOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 258, 260 }, "HYDLEAKBOFF", Group.AFT);
                public static readonly IOutputDescriptor HYDLEAKGOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 266, 268 }, "HYDLEAKGOFF", Group.AFT);
                public static readonly IOutputDescriptor HYDLEAKYOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 250, 252 }, "HYDLEAKYOFF", Group.AFT);
                public static readonly IOutputDescriptor OXYGENTMRRESETFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 247 }, "OXYGENTMRRESETFAULT", Group.AFT);
                public static readonly IOutputDescriptor OXYGENTMRRESET = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 243 }, "OXYGENTMRRESET", Group.AFT);
                public static readonly IOutputDescriptor SVCEINTOVRD = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 267, 271 }, "SVCEINTOVRD", Group.AFT);
                public static readonly IOutputDescriptor TOILET = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 240, 245 }, "TOILET", Group.AFT);
            }

            public sealed class CABINPRESS
            {
                /// <summary>
                /// DITCHING uses 128 and 130; channel 129 between them is used by no entry in
                /// ANTIICE, APU or CABINPRESS.
                /// </summary>
                private CABINPRESS() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        DITCHING,
                        MODEFAULT,
                        MODEMAN
                };

                public static readonly IOutputDescriptor DITCHING = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 128, 130 }, "DITCHING", Group.CABINPRESS);
                public static readonly IOutputDescriptor MODEFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 120 }, "MODEFAULT", Group.CABINPRESS);
                public static readonly IOutputDescriptor MODEMAN = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 122 }, "MODEMAN", Group.CABINPRESS);
            }

            public sealed class CALLS
            {
                /// <summary>
                /// Two entries, 137 and 142, interleaved with GPWS and EMERELEC channels in the 136
                /// to 147 band without sharing any.
                /// </summary>
                private CALLS() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        EMERCALL,
                        EMERON
                };

                public static readonly IOutputDescriptor EMERCALL = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 142 }, "EMERCALL", Group.CALLS);
                public static readonly IOutputDescriptor EMERON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 137 }, "EMERON", Group.CALLS);
            }

            public sealed class CARGOHEAT
            {
                /// <summary>
                /// Six entries on 200 to 229. For each valve FAULT is five above OFF: AFT 205 and
                /// 200, FWD 213 and 208, HOTAIR 229 and 224.
                /// </summary>
                private CARGOHEAT() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        AFTISOLVALVEFAULT,
                        AFTISOLVALVEOFF,
                        FWDISOLVALVEFAULT,
                        FWDISOLVALVEOFF,
                        HOTAIRFAULT,
                        HOTAIROFF
                };

                public static readonly IOutputDescriptor AFTISOLVALVEFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 205 }, "AFTISOLVALVEFAULT", Group.CARGOHEAT);
                public static readonly IOutputDescriptor AFTISOLVALVEOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 200 }, "AFTISOLVALVEOFF", Group.CARGOHEAT);
                public static readonly IOutputDescriptor FWDISOLVALVEFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 213 }, "FWDISOLVALVEFAULT", Group.CARGOHEAT);
                public static readonly IOutputDescriptor FWDISOLVALVEOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 208 }, "FWDISOLVALVEOFF", Group.CARGOHEAT);
                public static readonly IOutputDescriptor HOTAIRFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 229 }, "HOTAIRFAULT", Group.CARGOHEAT);
                public static readonly IOutputDescriptor HOTAIROFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 224 }, "HOTAIROFF", Group.CARGOHEAT);
            }

            public sealed class CARGOSMOKE
            {
                /// <summary>
                /// Eight entries interleaved with CARGOHEAT, VENTILATION and FCTL channels in 202
                /// to 228, without sharing any.
                /// </summary>
                private CARGOSMOKE() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        AFTSMOKEDISCH,
                        AFTSMOKE,
                        AFTDISCHFAULT,
                        AFTDISCHON,
                        FWDDISCH,
                        FWDDISCHON,
                        FWDSMOKE,
                        FWDDISCHFAULT
                };

                /// <summary>
                /// These fields are not readonly, so code elsewhere can reassign them. All reads
                /// the current value each time it is called.
                /// </summary>
                public static IOutputDescriptor AFTSMOKEDISCH = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 226 }, "AFTSMOKEDISCH", Group.CARGOSMOKE);
                /// <summary>
                /// Because these fields can be reassigned, the array built by CARGOSMOKE.All holds
                /// whatever references the fields had at the moment of the call. A sequence already
                /// taken from OVHD.All or Outputs.All keeps the older references, because those
                /// getters call CARGOSMOKE.All while building their chain.
                /// </summary>
                public static IOutputDescriptor AFTSMOKE = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 228 }, "AFTSMOKE", Group.CARGOSMOKE);
                public static IOutputDescriptor AFTDISCHFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 204 }, "AFTDISCHFAULT", Group.CARGOSMOKE);
                public static IOutputDescriptor AFTDISCHON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 202 }, "AFTDISCHON", Group.CARGOSMOKE);

                /// <summary>
                /// FWDDISCH and FWDDISCHON, like the four AFT fields, lack readonly, so six of
                /// CARGOSMOKE's eight fields can be reassigned.
                /// </summary>
                public static IOutputDescriptor FWDDISCH = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 220 }, "FWDDISCH", Group.CARGOSMOKE);
                public static IOutputDescriptor FWDDISCHON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 210 }, "FWDDISCHON", Group.CARGOSMOKE);
                /// <summary>
                /// Readonly from here on, unlike the four fields above.
                /// </summary>
                public static readonly IOutputDescriptor FWDSMOKE = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 218 }, "FWDSMOKE", Group.CARGOSMOKE);
                public static readonly IOutputDescriptor FWDDISCHFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 212 }, "FWDDISCHFAULT", Group.CARGOSMOKE);
            }

            public sealed class ELEC
            {
                /// <summary>
                /// Nineteen entries on 58 to 87. Three of them take two channels: BUSTIEOFF,
                /// IDG1FAULT and IDG2FAULT.
                /// </summary>
                private ELEC() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ACESSFEEDALTN,
                        ACESSFEEDFAULT,
                        APUGENFAULT,
                        APUGENOFF,
                        BAT1FAULT,
                        BAT1OFF,
                        BAT2FAULT,
                        BAT2OFF,
                        BUSTIEOFF,
                        EXTPWRAVAIL,
                        EXTPWRON,
                        GALLEYSHEDFAULT,
                        GALLEYSHEDOFF,
                        GEN1FAULT,
                        GEN1OFF,
                        GEN2FAULT,
                        GEN2OFF,
                        IDG1FAULT,
                        IDG2FAULT
                };

                public static readonly IOutputDescriptor ACESSFEEDALTN = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 87 }, "ACESSFEEDALTN", Group.ELEC);
                public static readonly IOutputDescriptor ACESSFEEDFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 83 }, "ACESSFEEDFAULT", Group.ELEC);
                public static readonly IOutputDescriptor APUGENFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 76 }, "APUGENFAULT", Group.ELEC);
                public static readonly IOutputDescriptor APUGENOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 74 }, "APUGENOFF", Group.ELEC);
                /// <summary>
                /// For both batteries FAULT is two above OFF (BAT1 60 and 58, BAT2 84 and 82). The
                /// generators differ: GEN1FAULT 65 is below GEN1OFF 70, and GEN2FAULT 75 below
                /// GEN2OFF 79.
                /// </summary>
                public static readonly IOutputDescriptor BAT1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 60 }, "BAT1FAULT", Group.ELEC);
                public static readonly IOutputDescriptor BAT1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 58 }, "BAT1OFF", Group.ELEC);
                public static readonly IOutputDescriptor BAT2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 84 }, "BAT2FAULT", Group.ELEC);
                public static readonly IOutputDescriptor BAT2OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 82 }, "BAT2OFF", Group.ELEC);
                public static readonly IOutputDescriptor BUSTIEOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 66, 68 }, "BUSTIEOFF", Group.ELEC);
                public static readonly IOutputDescriptor EXTPWRAVAIL = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 59 }, "EXTPWRAVAIL", Group.ELEC);
                public static readonly IOutputDescriptor EXTPWRON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 63 }, "EXTPWRON", Group.ELEC);
                public static readonly IOutputDescriptor GALLEYSHEDFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 86 }, "GALLEYSHEDFAULT", Group.ELEC);
                public static readonly IOutputDescriptor GALLEYSHEDOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 81 }, "GALLEYSHEDOFF", Group.ELEC);
                public static readonly IOutputDescriptor GEN1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 65 }, "GEN1FAULT", Group.ELEC);
                public static readonly IOutputDescriptor GEN1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 70 }, "GEN1OFF", Group.ELEC);
                public static readonly IOutputDescriptor GEN2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 75 }, "GEN2FAULT", Group.ELEC);
                public static readonly IOutputDescriptor GEN2OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 79 }, "GEN2OFF", Group.ELEC);
                public static readonly IOutputDescriptor IDG1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 73, 78 }, "IDG1FAULT", Group.ELEC);
                public static readonly IOutputDescriptor IDG2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 67, 71 }, "IDG2FAULT", Group.ELEC);
            }

            public sealed class EMERELEC
            {
                private EMERELEC() { }
                /// <summary>
                /// MANON is declared below but not named in this list, so bulk enumeration leaves
                /// it out.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        EMERGENTESTFAULT,
                        EMERGENTESTON,
                        GEN1LINEOFF,
                        GEN1LINESMOKE,
                        MANFAULT,
                        RATEMERGENFAULT
                };

                /// <summary>
                /// Reached only by direct reference, because EMERELEC.All does not list it.
                /// </summary>
                public static readonly IOutputDescriptor MANON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 147 }, "MANON", Group.EMERELEC);
                /// <summary>
                /// The two EMERGENTEST lamps use adjacent channels 140 and 141. RATEMERGENFAULT
                /// takes 163 and 167, around the GEN1LINE lamps on 164 and 165.
                /// </summary>
                public static readonly IOutputDescriptor EMERGENTESTFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 140 }, "EMERGENTESTFAULT", Group.EMERELEC);
                public static readonly IOutputDescriptor EMERGENTESTON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 141 }, "EMERGENTESTON", Group.EMERELEC);
                public static readonly IOutputDescriptor GEN1LINEOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 165 }, "GEN1LINEOFF", Group.EMERELEC);
                public static readonly IOutputDescriptor GEN1LINESMOKE = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 164 }, "GEN1LINESMOKE", Group.EMERELEC);
                public static readonly IOutputDescriptor MANFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 151 }, "MANFAULT", Group.EMERELEC);
                public static readonly IOutputDescriptor RATEMERGENFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 163, 167 }, "RATEMERGENFAULT", Group.EMERELEC);
            }

            public sealed class EVAC
            {
                /// <summary>
                /// COMMANDEVAC on 155 and COMMANDON on 159 interleave with the GPWS TERR lamps
                /// (156, 157) and OXYGEN's HIGHALTLANDING (154, 158).
                /// </summary>
                private EVAC() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                    COMMANDEVAC,
                    COMMANDON
                };

                public static readonly IOutputDescriptor COMMANDEVAC = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 155 }, "COMMANDEVAC", Group.EVAC);
                public static readonly IOutputDescriptor COMMANDON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 159 }, "COMMANDON", Group.EVAC);
            }

            public sealed class FCTL
            {
                /// <summary>
                /// Fourteen entries. For every unit the FAULT and OFF channels are five apart, for
                /// example ELAC1 182 and 177, FAC2 201 and 206, SEC3 225 and 230.
                /// </summary>
                private FCTL() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ELAC1FAULT,
                        ELAC1OFF,
                        ELAC2FAULT,
                        ELAC2OFF,
                        FAC1FAULT,
                        FAC1OFF,
                        FAC2FAULT,
                        FAC2OFF,
                        SEC1FAULT,
                        SEC1OFF,
                        SEC2FAULT,
                        SEC2OFF,
                        SEC3FAULT,
                        SEC3OFF
                };

                public static readonly IOutputDescriptor ELAC1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 182 }, "ELAC1FAULT", Group.FCTL);
                public static readonly IOutputDescriptor ELAC1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 177 }, "ELAC1OFF", Group.FCTL);
                public static readonly IOutputDescriptor ELAC2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 214 }, "ELAC2FAULT", Group.FCTL);
                public static readonly IOutputDescriptor ELAC2OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 209 }, "ELAC2OFF", Group.FCTL);
                public static readonly IOutputDescriptor FAC1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 198 }, "FAC1FAULT", Group.FCTL);
                public static readonly IOutputDescriptor FAC1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 193 }, "FAC1OFF", Group.FCTL);
                public static readonly IOutputDescriptor FAC2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 201 }, "FAC2FAULT", Group.FCTL);
                public static readonly IOutputDescriptor FAC2OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 206 }, "FAC2OFF", Group.FCTL);
                public static readonly IOutputDescriptor SEC1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 190 }, "SEC1FAULT", Group.FCTL);
                public static readonly IOutputDescriptor SEC1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 185 }, "SEC1OFF", Group.FCTL);
                public static readonly IOutputDescriptor SEC2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 222 }, "SEC2FAULT", Group.FCTL);
                public static readonly IOutputDescriptor SEC2OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 217 }, "SEC2OFF", Group.FCTL);
                public static readonly IOutputDescriptor SEC3FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 225 }, "SEC3FAULT", Group.FCTL);
                public static readonly IOutputDescriptor SEC3OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 230 }, "SEC3OFF", Group.FCTL);
            }

            public sealed class GPWS
            {
                /// <summary>
                /// Three two-channel entries (FLAPMODEOFF, GSOFF, LDGFLAP3) and four single ones.
                /// The SYS and TERR pairs sit on adjacent channels, 148 and 149 and 156 and 157.
                /// </summary>
                private GPWS() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        FLAPMODEOFF,
                        GSOFF,
                        LDGFLAP3,
                        SYSFAULT,
                        SYSOFF,
                        TERRFAULT,
                        TERROFF
                };

                public static readonly IOutputDescriptor FLAPMODEOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 136, 138 }, "FLAPMODEOFF", Group.GPWS);
                public static readonly IOutputDescriptor GSOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 144, 146 }, "GSOFF", Group.GPWS);
                public static readonly IOutputDescriptor LDGFLAP3 = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 139, 143 }, "LDGFLAP3", Group.GPWS);
                public static readonly IOutputDescriptor SYSFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 149 }, "SYSFAULT", Group.GPWS);
                public static readonly IOutputDescriptor SYSOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 148 }, "SYSOFF", Group.GPWS);
                public static readonly IOutputDescriptor TERRFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 156 }, "TERRFAULT", Group.GPWS);
                public static readonly IOutputDescriptor TERROFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 157 }, "TERROFF", Group.GPWS);
            }

            public sealed class OXYGEN
            {
                /// <summary>
                /// Three of the five entries take two channels four or five apart: CREWSUPPLYOFF
                /// 145 and 150, HIGHALTLANDING 154 and 158, PASSENGERSYS 162 and 166.
                /// </summary>
                private OXYGEN() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        CREWSUPPLYOFF,
                        HIGHALTLANDING,
                        MASKMANONFAULT,
                        MASKMAN,
                        PASSENGERSYS
                };

                public static readonly IOutputDescriptor CREWSUPPLYOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 145, 150 }, "CREWSUPPLYOFF", Group.OXYGEN);
                public static readonly IOutputDescriptor HIGHALTLANDING = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 154, 158 }, "HIGHALTLANDING", Group.OXYGEN);
                public static readonly IOutputDescriptor MASKMANONFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 174 }, "MASKMANONFAULT", Group.OXYGEN);
                public static readonly IOutputDescriptor MASKMAN = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 170 }, "MASKMAN", Group.OXYGEN);
                public static readonly IOutputDescriptor PASSENGERSYS = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 162, 166 }, "PASSENGERSYS", Group.OXYGEN);
            }

            public sealed class RCDR
            {
                /// <summary>
                /// A single two-channel entry on 171 and 172, directly after OXYGEN's MASKMAN on
                /// 170.
                /// </summary>
                private RCDR() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        GNDCTL
                };

                public static readonly IOutputDescriptor GNDCTL = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 171, 172 }, "GNDCTL", Group.RCDR);
            }

            public sealed class RMP3
            {
                /// <summary>
                /// Third copy of the RMP layout, on DeviceType.RMP3. It joins Outputs.All through
                /// OVHD.All rather than through PEDESTAL.All.
                /// </summary>
                private RMP3() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ADF,
                        AM,
                        BFO,
                        HF1,
                        HF2,
                        ILS,
                        MLS,
                        NAV,
                        VHF1,
                        VHF2,
                        VHF3,
                        VOR,
                        SEL
                };

                public static readonly IOutputDescriptor ADF = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 12 }, "ADF", Group.RMP3);
                public static readonly IOutputDescriptor AM = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 4 }, "AM", Group.RMP3);
                public static readonly IOutputDescriptor BFO = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 9 }, "BFO", Group.RMP3);
                public static readonly IOutputDescriptor HF1 = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 7 }, "HF1", Group.RMP3);
                public static readonly IOutputDescriptor HF2 = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 5 }, "HF2", Group.RMP3);
                public static readonly IOutputDescriptor ILS = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 14 }, "ILS", Group.RMP3);
                public static readonly IOutputDescriptor MLS = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 13 }, "MLS", Group.RMP3);
                public static readonly IOutputDescriptor NAV = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 8 }, "NAV", Group.RMP3);
                public static readonly IOutputDescriptor VHF1 = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 0 }, "VHF1", Group.RMP3);
                public static readonly IOutputDescriptor VHF2 = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 6 }, "VHF2", Group.RMP3);
                public static readonly IOutputDescriptor VHF3 = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 1 }, "VHF3", Group.RMP3);
                public static readonly IOutputDescriptor VOR = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 15 }, "VOR", Group.RMP3);
                public static readonly IOutputDescriptor SEL = new LedOutputDescriptor(DeviceType.RMP3, new int[] { 2 }, "SEL", Group.RMP3);
            }

            public sealed class VENTILATION
            {
                /// <summary>
                /// Five entries. CABFANSOFF takes 203 and 207, and the BLOWER and EXTRACT pairs are
                /// four apart (215 and 211, 219 and 223).
                /// </summary>
                private VENTILATION() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        BLOWERFAULT,
                        BLOWEROVRD,
                        CABFANSOFF,
                        EXTRACTFAULT,
                        EXTRACT
                };

                public static readonly IOutputDescriptor BLOWERFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 215 }, "BLOWERFAULT", Group.VENTILATION);
                public static readonly IOutputDescriptor BLOWEROVRD = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 211 }, "BLOWEROVRD", Group.VENTILATION);
                public static readonly IOutputDescriptor CABFANSOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 203, 207 }, "CABFANSOFF", Group.VENTILATION);
                public static readonly IOutputDescriptor EXTRACTFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 219 }, "EXTRACTFAULT", Group.VENTILATION);
                public static readonly IOutputDescriptor EXTRACT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 223 }, "EXTRACT", Group.VENTILATION);
            }

            public sealed class AIRCOND
            {
                /// <summary>
                /// Thirteen entries on 89 to 111; RAMAIR, on 91 and 95, is the only two-channel
                /// one.
                /// </summary>
                private AIRCOND() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        APUBLEEDFAULT,
                        APUBLEED,
                        ENG1BLEEDFAULT,
                        ENG1BLEED1OFF,
                        ENG2BLEEDFAULT,
                        ENG2BLEEDOFF,
                        HOTAIRFAULT,
                        HOTAIROFF,
                        PACK1FAULT,
                        PACK1OFF,
                        PACK2FAULT,
                        PACK2OFF,
                        RAMAIR
                };

                /// <summary>
                /// The trailing comma inside the array is legal C# and still gives one channel.
                /// </summary>
                public static readonly IOutputDescriptor APUBLEEDFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 89, }, "APUBLEEDFAULT", Group.AIRCOND);
                public static readonly IOutputDescriptor APUBLEED = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 93 }, "APUBLEED", Group.AIRCOND);
                public static readonly IOutputDescriptor ENG1BLEEDFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 99 }, "ENG1BLEEDFAULT", Group.AIRCOND);
                /// <summary>
                /// The name has a 1 before OFF that ENG2BLEEDOFF lacks. Code that builds names from
                /// a pattern has to use this text as it stands.
                /// </summary>
                public static readonly IOutputDescriptor ENG1BLEED1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 103 }, "ENG1BLEED1OFF", Group.AIRCOND);
                public static readonly IOutputDescriptor ENG2BLEEDFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 106 }, "ENG2BLEEDFAULT", Group.AIRCOND);
                public static readonly IOutputDescriptor ENG2BLEEDOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 108 }, "ENG2BLEEDOFF", Group.AIRCOND);
                /// <summary>
                /// The name matches CARGOHEAT.HOTAIRFAULT, but this is a different channel (92
                /// against 229) and a different group.
                /// </summary>
                public static readonly IOutputDescriptor HOTAIRFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 92 }, "HOTAIRFAULT", Group.AIRCOND);
                public static readonly IOutputDescriptor HOTAIROFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 90 }, "HOTAIROFF", Group.AIRCOND);
                /// <summary>
                /// PACK1FAULT on 107 is four below PACK1OFF on 111, while PACK2FAULT on 100 is two
                /// above PACK2OFF on 98, so the FAULT/OFF spacing differs between the packs.
                /// </summary>
                public static readonly IOutputDescriptor PACK1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 107 }, "PACK1FAULT", Group.AIRCOND);
                public static readonly IOutputDescriptor PACK1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 111 }, "PACK1OFF", Group.AIRCOND);
                public static readonly IOutputDescriptor PACK2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 100 }, "PACK2FAULT", Group.AIRCOND);
                public static readonly IOutputDescriptor PACK2OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 98 }, "PACK2OFF", Group.AIRCOND);
                public static readonly IOutputDescriptor RAMAIR = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 91, 95 }, "RAMAIR", Group.AIRCOND);
            }

            public sealed class HYD
            {
                /// <summary>
                /// Twelve single-channel entries on 25 to 44. They interleave with FUEL's channels
                /// but never share one.
                /// </summary>
                private HYD() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        BLUEELECPUMPFAULT,
                        BLUEELECPUMPOFF,
                        ENG1HYDPUMPFAULT,
                        ENG1HYDPUMPOFF,
                        YELLOWHYDPUMPFAULT,
                        YELLOWHYDPUMPOFF,
                        PTUFAULT,
                        PTUFAULTOFF,
                        RATMANFAULT,
                        RATMANON,
                        YELLOWELECPUMPFAULT,
                        YELLOWELECPUMPON
                };

                public static readonly IOutputDescriptor BLUEELECPUMPFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 42 }, "BLUEELECPUMPFAULT", Group.HYD);
                public static readonly IOutputDescriptor BLUEELECPUMPOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 44 }, "BLUEELECPUMPOFF", Group.HYD);
                public static readonly IOutputDescriptor ENG1HYDPUMPFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 27 }, "ENG1HYDPUMPFAULT", Group.HYD);
                public static readonly IOutputDescriptor ENG1HYDPUMPOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 31 }, "ENG1HYDPUMPOFF", Group.HYD);
                public static readonly IOutputDescriptor YELLOWHYDPUMPFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 30 }, "YELLOWHYDPUMPFAULT", Group.HYD);
                public static readonly IOutputDescriptor YELLOWHYDPUMPOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 25 }, "YELLOWHYDPUMPOFF", Group.HYD);
                public static readonly IOutputDescriptor PTUFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 26 }, "PTUFAULT", Group.HYD);
                /// <summary>
                /// Some FAULT and OFF/ON pairs are two apart (BLUEELECPUMP 42 and 44, PTU 26 and
                /// 28, RATMAN 34 and 36); others are not (ENG1HYDPUMP 27 and 31, YELLOWHYDPUMP 30
                /// and 25).
                /// </summary>
                public static readonly IOutputDescriptor PTUFAULTOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 28 }, "PTUFAULTOFF", Group.HYD);
                public static readonly IOutputDescriptor RATMANFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 34 }, "RATMANFAULT", Group.HYD);
                public static readonly IOutputDescriptor RATMANON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 36 }, "RATMANON", Group.HYD);
                public static readonly IOutputDescriptor YELLOWELECPUMPFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 33 }, "YELLOWELECPUMPFAULT", Group.HYD);
                public static readonly IOutputDescriptor YELLOWELECPUMPON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 38 }, "YELLOWELECPUMPON", Group.HYD);
            }

            public sealed class FUEL
            {
                /// <summary>
                /// Sixteen entries on 24 to 54, interleaved with HYD channels but never sharing
                /// one.
                /// </summary>
                private FUEL() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        CTRMODESELFAULT,
                        CTRMODESELMAN,
                        CTK1FAULT,
                        CTK1OFF,
                        CTK2FAULT,
                        CTK2OFF,
                        LTK1FAULT,
                        LTK1OFF,
                        LTK2FAULT,
                        LTK2OFF,
                        RTK1FAULT,
                        RTK1OFF,
                        RTK2FAULT,
                        RTK2OFF,
                        XFEEDON,
                        XFEEDOPEN
                };

                public static readonly IOutputDescriptor CTRMODESELFAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 40 }, "CTRMODESELFAULT", Group.FUEL);
                public static readonly IOutputDescriptor CTRMODESELMAN = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 45 }, "CTRMODESELMAN", Group.FUEL);
                /// <summary>
                /// Tank FAULT/OFF pairs differ by four or five: CTK1 32 and 37, LTK1 35 and 39,
                /// RTK2 49 and 54.
                /// </summary>
                public static readonly IOutputDescriptor CTK1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 32 }, "CTK1FAULT", Group.FUEL);
                public static readonly IOutputDescriptor CTK1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 37 }, "CTK1OFF", Group.FUEL);
                public static readonly IOutputDescriptor CTK2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 53 }, "CTK2FAULT", Group.FUEL);
                public static readonly IOutputDescriptor CTK2OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 48 }, "CTK2OFF", Group.FUEL);
                public static readonly IOutputDescriptor LTK1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 35 }, "LTK1FAULT", Group.FUEL);
                public static readonly IOutputDescriptor LTK1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 39 }, "LTK1OFF", Group.FUEL);
                public static readonly IOutputDescriptor LTK2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 43 }, "LTK2FAULT", Group.FUEL);
                public static readonly IOutputDescriptor LTK2OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 47 }, "LTK2OFF", Group.FUEL);
                public static readonly IOutputDescriptor RTK1FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 41 }, "RTK1FAULT", Group.FUEL);
                public static readonly IOutputDescriptor RTK1OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 46 }, "RTK1OFF", Group.FUEL);
                public static readonly IOutputDescriptor RTK2FAULT = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 49 }, "RTK2FAULT", Group.FUEL);
                public static readonly IOutputDescriptor RTK2OFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 54 }, "RTK2OFF", Group.FUEL);
                public static readonly IOutputDescriptor XFEEDON = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 29 }, "XFEEDON", Group.FUEL);
                public static readonly IOutputDescriptor XFEEDOPEN = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 24 }, "XFEEDOPEN", Group.FUEL);
            }

            public sealed class SIGNS
            {
                /// <summary>
                /// One two-channel entry on 112 and 114, chained after FUEL and before ENG in
                /// OVHD.All.
                /// </summary>
                private SIGNS() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        EMEREXITLTOFF
                };

                public static readonly IOutputDescriptor EMEREXITLTOFF = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 112, 114 }, "EMEREXITLTOFF", Group.SIGNS);
            }

            public sealed class ENG
            {
                /// <summary>
                /// Four two-channel entries, each pair four apart: 233 and 237, 234 and 238, 227
                /// and 231, 235 and 239.
                /// </summary>
                private ENG() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ENG1MANSTART,
                        ENG2MANSTART,
                        ENG1N1MODE,
                        ENG2N1MODE
                };

                public static readonly IOutputDescriptor ENG1MANSTART = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 233, 237 }, "ENG1MANSTART", Group.ENG);
                public static readonly IOutputDescriptor ENG2MANSTART = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 234, 238 }, "ENG2MANSTART", Group.ENG);
                public static readonly IOutputDescriptor ENG1N1MODE = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 227, 231 }, "ENG1N1MODE", Group.ENG);
                public static readonly IOutputDescriptor ENG2N1MODE = new LedOutputDescriptor(DeviceType.Overhead, new int[] { 235, 239 }, "ENG2N1MODE", Group.ENG);
            }
        }

        public sealed class GLARE
        {
            /// <summary>
            /// GLARE.All yields 51 items: 18 from EFIS, 15 from FCU and 18 from WINGS. All of them,
            /// plus BACKLIGHT.FCUBACKLIGHT and HARDWARE.FCURESET, are on DeviceType.Glare, whose
            /// used channels run from 0 to 95.
            /// </summary>
            private GLARE() { }
            /// <summary>
            /// EFIS (captain, then first officer), then FCU, then the glareshield wing lamps.
            /// </summary>
            public static IEnumerable<IOutputDescriptor> All => EFIS.All.Concat(FCU.All)
                                                               .Concat(WINGS.All);

            public sealed class EFIS
            {
                /// <summary>
                /// CS and FO are nested two levels down, and GLARE.All reaches them only through
                /// EFIS.All, so both have to stay in this Concat to be enumerated.
                /// </summary>
                private EFIS() { }
                /// <summary>
                /// Captain entries are enumerated before first-officer entries.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => CS.All.Concat(FO.All);

                public sealed class CS
                {
                    /// <summary>
                    /// Single lamps take 48 to 54, and the two-channel QFE and QNH take 56 and 57
                    /// and 61 and 62. Glare channels 55, 58 to 60 and 63 have no entry.
                    /// </summary>
                    private CS() { }
                    public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                    {
                            ARPT,
                            CSTR,
                            FD,
                            ILS,
                            NDB,
                            QFE,
                            QNH,
                            VORD,
                            WPT
                    };

                    /// <summary>
                    /// The names repeat in FO; only the channels (48–62 here, 72–94 there) and the
                    /// group differ.
                    /// </summary>
                    public static readonly IOutputDescriptor ARPT = new LedOutputDescriptor(DeviceType.Glare, new int[] { 53 }, "ARPT", Group.EFISCS);
                    public static readonly IOutputDescriptor CSTR = new LedOutputDescriptor(DeviceType.Glare, new int[] { 52 }, "CSTR", Group.EFISCS);
                    public static readonly IOutputDescriptor FD = new LedOutputDescriptor(DeviceType.Glare, new int[] { 48 }, "FD", Group.EFISCS);
                    public static readonly IOutputDescriptor ILS = new LedOutputDescriptor(DeviceType.Glare, new int[] { 49 }, "ILS", Group.EFISCS);
                    public static readonly IOutputDescriptor NDB = new LedOutputDescriptor(DeviceType.Glare, new int[] { 54 }, "NDB", Group.EFISCS);
                    public static readonly IOutputDescriptor QFE = new LedOutputDescriptor(DeviceType.Glare, new int[] { 56, 57 }, "QFE", Group.EFISCS);
                    public static readonly IOutputDescriptor QNH = new LedOutputDescriptor(DeviceType.Glare, new int[] { 61, 62 }, "QNH", Group.EFISCS);
                    public static readonly IOutputDescriptor VORD = new LedOutputDescriptor(DeviceType.Glare, new int[] { 51 }, "VORD", Group.EFISCS);
                    public static readonly IOutputDescriptor WPT = new LedOutputDescriptor(DeviceType.Glare, new int[] { 50 }, "WPT", Group.EFISCS);
                }

                public sealed class FO
                {
                    /// <summary>
                    /// The offsets from CS are not constant: FD 48 to 72 and ILS 49 to 73 add 24,
                    /// but NDB 54 to 74 adds 20 and WPT 50 to 78 adds 28. QFE and QNH are not
                    /// adjacent pairs here either (88 and 94, 89 and 93).
                    /// </summary>
                    private FO() { }
                    public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                    {
                            ARPT,
                            CSTR,
                            FD,
                            ILS,
                            NDB,
                            QFE,
                            QNH,
                            VORD,
                            WPT
                    };

                    public static readonly IOutputDescriptor ARPT = new LedOutputDescriptor(DeviceType.Glare, new int[] { 77 }, "ARPT", Group.EFISFO);
                    public static readonly IOutputDescriptor CSTR = new LedOutputDescriptor(DeviceType.Glare, new int[] { 76 }, "CSTR", Group.EFISFO);
                    public static readonly IOutputDescriptor FD = new LedOutputDescriptor(DeviceType.Glare, new int[] { 72 }, "FD", Group.EFISFO);
                    public static readonly IOutputDescriptor ILS = new LedOutputDescriptor(DeviceType.Glare, new int[] { 73 }, "ILS", Group.EFISFO);
                    public static readonly IOutputDescriptor NDB = new LedOutputDescriptor(DeviceType.Glare, new int[] { 74 }, "NDB", Group.EFISFO);
                    public static readonly IOutputDescriptor QFE = new LedOutputDescriptor(DeviceType.Glare, new int[] { 88, 94 }, "QFE", Group.EFISFO);
                    public static readonly IOutputDescriptor QNH = new LedOutputDescriptor(DeviceType.Glare, new int[] { 89, 93 }, "QNH", Group.EFISFO);
                    public static readonly IOutputDescriptor VORD = new LedOutputDescriptor(DeviceType.Glare, new int[] { 75 }, "VORD", Group.EFISFO);
                    public static readonly IOutputDescriptor WPT = new LedOutputDescriptor(DeviceType.Glare, new int[] { 78 }, "WPT", Group.EFISFO);
                }
            }

            public sealed class FCU
            {
                /// <summary>
                /// FCU entries cover Glare 0 to 45 except 7, 15, 16, 23, 24, 31 and 39, which no
                /// field uses.
                /// </summary>
                private FCU() { }
                /// <summary>
                /// Three entries (HDGVS, TRKFPA, ALTLVLCH) take eight channels each, and none of
                /// those 24 channels belongs to another FCU entry.
                /// </summary>
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        ATHR,
                        ALTDOT,
                        ALTLVLCH,
                        AP1,
                        AP2,
                        APPR,
                        EXPED,
                        HDGVS,
                        LATDOT,
                        LAT,
                        LOC,
                        MACH,
                        AIRSPEEDDOT,
                        SPD,
                        TRKFPA
                };

                public static readonly IOutputDescriptor ATHR = new LedOutputDescriptor(DeviceType.Glare, new int[] { 19 }, "ATHR", Group.FCU);
                public static readonly IOutputDescriptor ALTDOT = new LedOutputDescriptor(DeviceType.Glare, new int[] { 41 }, "ALTDOT", Group.FCU);
                /// <summary>
                /// Eight channels driven together as one indication.
                /// </summary>
                public static readonly IOutputDescriptor ALTLVLCH = new LedOutputDescriptor(DeviceType.Glare, new int[] { 33, 35, 38, 40, 42, 43, 44, 45 }, "ALTLVLCH", Group.FCU);
                public static readonly IOutputDescriptor AP1 = new LedOutputDescriptor(DeviceType.Glare, new int[] { 22 }, "AP1", Group.FCU);
                public static readonly IOutputDescriptor AP2 = new LedOutputDescriptor(DeviceType.Glare, new int[] { 20 }, "AP2", Group.FCU);
                public static readonly IOutputDescriptor APPR = new LedOutputDescriptor(DeviceType.Glare, new int[] { 17 }, "APPR", Group.FCU);
                public static readonly IOutputDescriptor EXPED = new LedOutputDescriptor(DeviceType.Glare, new int[] { 18 }, "EXPED", Group.FCU);
                /// <summary>
                /// Eight channels driven together. HDGVS and TRKFPA each claim a separate set of
                /// pins.
                /// </summary>
                public static readonly IOutputDescriptor HDGVS = new LedOutputDescriptor(DeviceType.Glare, new int[] { 0, 1, 8, 9, 25, 30, 34, 36 }, "HDGVS", Group.FCU);
                /// <summary>
                /// The DOT lamps are single channels next to their partners: LATDOT 10 beside LAT
                /// 11 and 12, AIRSPEEDDOT 4 between SPD 2 and 3 and MACH 5 and 6. ALTDOT 41 sits
                /// inside the span of ALTLVLCH, 33 to 45.
                /// </summary>
                public static readonly IOutputDescriptor LATDOT = new LedOutputDescriptor(DeviceType.Glare, new int[] { 10 }, "LATDOT", Group.FCU);
                public static readonly IOutputDescriptor LAT = new LedOutputDescriptor(DeviceType.Glare, new int[] { 11, 12 }, "LAT", Group.FCU);
                public static readonly IOutputDescriptor LOC = new LedOutputDescriptor(DeviceType.Glare, new int[] { 21 }, "LOC", Group.FCU);
                public static readonly IOutputDescriptor MACH = new LedOutputDescriptor(DeviceType.Glare, new int[] { 5, 6 }, "MACH", Group.FCU);
                public static readonly IOutputDescriptor AIRSPEEDDOT = new LedOutputDescriptor(DeviceType.Glare, new int[] { 4 }, "AIRSPEEDDOT", Group.FCU);
                public static readonly IOutputDescriptor SPD = new LedOutputDescriptor(DeviceType.Glare, new int[] { 2, 3 }, "SPD", Group.FCU);
                public static readonly IOutputDescriptor TRKFPA = new LedOutputDescriptor(DeviceType.Glare, new int[] { 13, 14, 26, 27, 28, 29, 32, 37 }, "TRKFPA", Group.FCU);
            }

            public sealed class WINGS
            {
                /// <summary>
                /// The CS side uses 64 to 71 and the FO side 80 to 87, eight channels each, with 79
                /// unused. The FO layout is not a shift of the CS one: CS caution is on 66 and 68,
                /// FO caution on 81 and 84.
                /// </summary>
                private WINGS() { }
                public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
                {
                        CSAUTOLAND,
                        CSMASTERCAUTION,
                        CSMASTERCAUTIONUP,
                        CSMASTERCAUTIONDOWN,
                        CSMASTERWARNING,
                        CSMASTERWARNINGUP,
                        CSMASTERWARNINGDOWN,
                        SIDESTICKPRIORITYARROWCS,
                        SIDESTICKPRIORITYCS,
                        FOAUTOLAND,
                        FOMASTERCAUTION,
                        FOMASTERCAUTIONUP,
                        FOMASTERCAUTIONDOWN,
                        FOMASTERWARNING,
                        FOMASTERWARNINGUP,
                        FOMASTERWARNINGDOWN,
                        SIDESTICKPRIORITYARROWFO,
                        SIDESTICKPRIORITYFO
                };

                /// <summary>
                /// Each side appears both as a combined entry and as its UP/DOWN halves. For
                /// example, CSMASTERCAUTION drives 66 and 68, and the two entries below it drive 66
                /// and 68 one at a time. Bulk use lights the same channel through more than one
                /// entry.
                /// </summary>
                public static readonly IOutputDescriptor CSAUTOLAND = new LedOutputDescriptor(DeviceType.Glare, new int[] { 64, 65 }, "CSAUTOLAND", Group.WINGS);
                public static readonly IOutputDescriptor CSMASTERCAUTION = new LedOutputDescriptor(DeviceType.Glare, new int[] { 66, 68 }, "CSMASTERCAUTION", Group.WINGS);
                public static readonly IOutputDescriptor CSMASTERCAUTIONUP = new LedOutputDescriptor(DeviceType.Glare, new int[] { 66 }, "CSMASTERCAUTIONUP", Group.WINGS);
                public static readonly IOutputDescriptor CSMASTERCAUTIONDOWN = new LedOutputDescriptor(DeviceType.Glare, new int[] { 68 }, "CSMASTERCAUTIONDOWN", Group.WINGS);
                public static readonly IOutputDescriptor CSMASTERWARNING = new LedOutputDescriptor(DeviceType.Glare, new int[] { 67, 69 }, "CSMASTERWARNING", Group.WINGS);
                public static readonly IOutputDescriptor CSMASTERWARNINGUP = new LedOutputDescriptor(DeviceType.Glare, new int[] { 67 }, "CSMASTERWARNINGUP", Group.WINGS);
                public static readonly IOutputDescriptor CSMASTERWARNINGDOWN = new LedOutputDescriptor(DeviceType.Glare, new int[] { 69 }, "CSMASTERWARNINGDOWN", Group.WINGS);
                public static readonly IOutputDescriptor SIDESTICKPRIORITYARROWCS = new LedOutputDescriptor(DeviceType.Glare, new int[] { 70 }, "SIDESTICKPRIORITYARROWCS", Group.WINGS);
                public static readonly IOutputDescriptor SIDESTICKPRIORITYCS = new LedOutputDescriptor(DeviceType.Glare, new int[] { 71 }, "SIDESTICKPRIORITYCS", Group.WINGS);
                /// <summary>
                /// Of the 18 entries in WINGS.All, the 8 UP and DOWN halves cover only channels
                /// already covered by a combined entry, so a pass over the list names those
                /// channels twice.
                /// </summary>
                public static readonly IOutputDescriptor FOAUTOLAND = new LedOutputDescriptor(DeviceType.Glare, new int[] { 82, 83 }, "FOAUTOLAND", Group.WINGS);
                public static readonly IOutputDescriptor FOMASTERCAUTION = new LedOutputDescriptor(DeviceType.Glare, new int[] { 81, 84 }, "FOMASTERCAUTION", Group.WINGS);
                public static readonly IOutputDescriptor FOMASTERCAUTIONUP = new LedOutputDescriptor(DeviceType.Glare, new int[] { 81 }, "FOMASTERCAUTIONUP", Group.WINGS);
                public static readonly IOutputDescriptor FOMASTERCAUTIONDOWN = new LedOutputDescriptor(DeviceType.Glare, new int[] { 84 }, "FOMASTERCAUTIONDOWN", Group.WINGS);
                public static readonly IOutputDescriptor FOMASTERWARNING = new LedOutputDescriptor(DeviceType.Glare, new int[] { 80, 85 }, "FOMASTERWARNING", Group.WINGS);
                public static readonly IOutputDescriptor FOMASTERWARNINGUP = new LedOutputDescriptor(DeviceType.Glare, new int[] { 80 }, "FOMASTERWARNINGUP", Group.WINGS);
                public static readonly IOutputDescriptor FOMASTERWARNINGDOWN = new LedOutputDescriptor(DeviceType.Glare, new int[] { 85 }, "FOMASTERWARNINGDOWN", Group.WINGS);
                public static readonly IOutputDescriptor SIDESTICKPRIORITYARROWFO = new LedOutputDescriptor(DeviceType.Glare, new int[] { 86 }, "SIDESTICKPRIORITYARROWFO", Group.WINGS);
                public static readonly IOutputDescriptor SIDESTICKPRIORITYFO = new LedOutputDescriptor(DeviceType.Glare, new int[] { 87 }, "SIDESTICKPRIORITYFO", Group.WINGS);
            }
        }
        /// <summary>
        /// Backlight outputs across several devices. PWRCTRL-prefixed entries are switched by the
        /// power board.
        /// </summary>
        public sealed class BACKLIGHT
        {
            /// <summary>
            /// 24 entries on four devices: one Glare, six Overhead, one ECAM and sixteen PWRCTRL.
            /// </summary>
            private BACKLIGHT() { }
            public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
            {
                FCUBACKLIGHT,
                OVERHEADBACKLIGHT,
                OVERHEADBACKLIGHTPRO,
                OVERHEADDOMELEFTPRO,
                OVERHEADDOMERIGHTPRO,
                OVERHEADREADINGLEFTPRO,
                OVERHEADREADINGRIGHTPRO,

                ECAMBACKLIGHT,

                PWRCTRLFCUBACKLIGHT,
                PWRCTRLOVERHEADBACKLIGHT,
                PWRCTRLECAMBACKLIGHT,
                PWRCTRLMCDU1BACKLIGHT,
                PWRCTRLMCDU2BACKLIGHT,
                PWRCTRLRMP1BACKLIGHT,
                PWRCTRLRMP2BACKLIGHT,
                PWRCTRLRMP3BACKLIGHT,
                PWRCTRLACP1BACKLIGHT,
                PWRCTRLACP2BACKLIGHT,
                PWRCTRLACP3BACKLIGHT,
                PWRCTRLATCBACKLIGHT,
                PWRCTRLWXRADARBACKLIGHT,
                PWRCTRLLOWERPEDBACKLIGHT,
                PWRCTRLTQBACKLIGHT,
                PWRCTRLMIPBACKLIGHT
            };

            /// <summary>
            /// new[] { 95 } is an implicitly typed array; with an int literal it is an int[], the
            /// same as the new int[] { ... } form used elsewhere. Glare 95 is one above FO EFIS
            /// QFE's 94.
            /// </summary>
            public static readonly IOutputDescriptor FCUBACKLIGHT = new LedOutputDescriptor(DeviceType.Glare, new[] { 95 },  "FCUBACKLIGHT",  Group.BACKLIGHT);
            /// <summary>
            /// Covers channels 288 to 292. Each of those is also listed on its own in the PRO
            /// entries below, so setting both this entry and a PRO entry writes the same pin twice.
            /// </summary>
            public static readonly IOutputDescriptor OVERHEADBACKLIGHT = new LedOutputDescriptor(DeviceType.Overhead, new[] { 288, 289, 290, 291, 292 },  "OVERHEADBACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor OVERHEADBACKLIGHTPRO = new LedOutputDescriptor(DeviceType.Overhead, new[] { 288 },  "OVERHEADBACKLIGHTPRO",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor OVERHEADDOMELEFTPRO = new LedOutputDescriptor(DeviceType.Overhead, new[] { 289 },  "OVERHEADDOMELEFTPRO",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor OVERHEADDOMERIGHTPRO = new LedOutputDescriptor(DeviceType.Overhead, new[] { 290 },  "OVERHEADDOMERIGHTPRO",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor OVERHEADREADINGLEFTPRO = new LedOutputDescriptor(DeviceType.Overhead, new[] { 291 },  "OVERHEADREADINGLEFTPRO",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor OVERHEADREADINGRIGHTPRO = new LedOutputDescriptor(DeviceType.Overhead, new[] { 292 },  "OVERHEADREADINGRIGHTPRO",  Group.BACKLIGHT);
            /// <summary>
            /// ECAM 24 is one above STS on 23, the highest ECAM lamp channel.
            /// </summary>
            public static readonly IOutputDescriptor ECAMBACKLIGHT = new LedOutputDescriptor(DeviceType.ECAM, new[] { 24 },  "ECAMBACKLIGHT",  Group.BACKLIGHT);

            /// <summary>
            /// Channels 28 to 31 on PWRCTRL are also used by entries in the PWRCTRL class
            /// (SOLENOIDCS 30, SOLENOIDFO 31).
            /// </summary>
            public static readonly IOutputDescriptor PWRCTRLFCUBACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 28 },  "PWRCTRLFCUBACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLOVERHEADBACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 29 },  "PWRCTRLOVERHEADBACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLECAMBACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 30 },  "PWRCTRLECAMBACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLMCDU1BACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 31 },  "PWRCTRLMCDU1BACKLIGHT",  Group.BACKLIGHT);
            /// <summary>
            /// From 32 upward the backlight channels are used by no other PWRCTRL entry, and 28 and
            /// 29 are also free in PWRCTRL, so only 30 and 31 coincide.
            /// </summary>
            public static readonly IOutputDescriptor PWRCTRLMCDU2BACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 32 },  "PWRCTRLMCDU2BACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLRMP1BACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 33 },  "PWRCTRLRMP1BACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLRMP2BACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 34 },  "PWRCTRLRMP2BACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLRMP3BACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 35 },  "PWRCTRLRMP3BACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLACP1BACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 36 },  "PWRCTRLACP1BACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLACP2BACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 37 },  "PWRCTRLACP2BACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLACP3BACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 38 },  "PWRCTRLACP3BACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLATCBACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 39 },  "PWRCTRLATCBACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLWXRADARBACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 40 },  "PWRCTRLWXRADARBACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLLOWERPEDBACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 41 },  "PWRCTRLLOWERPEDBACKLIGHT",  Group.BACKLIGHT);
            public static readonly IOutputDescriptor PWRCTRLTQBACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 42 },  "PWRCTRLTQBACKLIGHT",  Group.BACKLIGHT);
            /// <summary>
            /// PWRCTRLMIPBACKLIGHT on 43 is the highest PWRCTRL channel in Outputs; the sixteen
            /// PWRCTRL backlights fill 28 to 43 without a gap.
            /// </summary>
            public static readonly IOutputDescriptor PWRCTRLMIPBACKLIGHT = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 43 },  "PWRCTRLMIPBACKLIGHT",  Group.BACKLIGHT);
        }
        /// <summary>
        /// Lamps of a second MIP layout, on the same Mip device as the MIP class. Both sections are
        /// part of Outputs.All.
        /// </summary>
        public sealed class B73XMIP
        {
            /// <summary>
            /// 54 entries, each on two Mip channels. From I_MC_FLT_CONT on, 16 entries take the
            /// consecutive pairs 124 and 125 up to 154 and 155, with no channel shared.
            /// </summary>
            private B73XMIP() { }
            /// <summary>
            /// Every entry drives a channel pair. Pairs are not always adjacent; for example,
            /// ANTI_SKID_INOP uses 109 and 93.
            /// </summary>
            public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
            {
                I_MIP_ANTI_SKID_INOP,
                I_MIP_ASA_APA_1,
                I_MIP_ASA_APA_2,
                I_MIP_ASA_APR_1,
                I_MIP_ASA_APR_2,
                I_MIP_ASA_ATA_1,
                I_MIP_ASA_ATA_2,
                I_MIP_ASA_ATR_1,
                I_MIP_ASA_ATR_2,
                I_MIP_ASA_FMC_1,
                I_MIP_ASA_FMC_2,
                I_MIP_AUTOBRAKE_DISARM,
                I_MIP_AUTOLAND,
                I_MIP_AUTOLAND_FO,
                I_MIP_BELOW_GS_CP,
                I_MIP_BELOW_GS_FO,
                I_MIP_BRAKE_TEMP,
                I_MIP_CABIN_ALTITUDE,
                I_MIP_CABIN_ALTITUDE_FO,
                I_MIP_FLAP_LOAD_RELIEF,
                I_MIP_GEAR_LEFT_DOWN,
                I_MIP_GEAR_LEFT_TRANSIT,
                I_MIP_GEAR_NOSE_DOWN,
                I_MIP_GEAR_NOSE_TRANSIT,
                I_MIP_GEAR_RIGHT_DOWN,
                I_MIP_GEAR_RIGHT_TRANSIT,
                I_MIP_GPWS_INOP,
                I_MIP_LE_FLAP_EXT,
                I_MIP_LE_FLAP_TRANSIT,
                I_MIP_PARKING_BRAKE,
                I_MIP_RUNWAY_INOP,
                I_MIP_SPEEDBRAKE_DO_NOT_ARM,
                I_MIP_SPOILER_ARMED,
                I_MIP_SPOILER_EXTEND,
                I_MIP_STAB_OUT_OF_TRIM,
                I_MIP_TAKEOFF_CONFIG,
                I_MIP_TAKEOFF_CONFIG_FO,
                I_MIP_TIRE_PRESSURE,
                I_MC_FLT_CONT,
                I_MC_IRS,
                I_MC_FUEL,
                I_MC_ELEC,
                I_MC_APU,
                I_MC_OVHT,
                I_MC_ANTIICE,
                I_MC_HYDRAULICS,
                I_MC_DOORS,
                I_MC_ENG,
                I_MC_OVERHEAD,
                I_MC_AIRCOND,
                I_MC_CP,
                I_MC_FO,
                I_FW_CP,
                I_FW_FO
            };

            /// <summary>
            /// Some channels here appear in more than one entry. For example, 93 is used by
            /// ANTI_SKID_INOP and GEAR_LEFT_TRANSIT, so one lamp write can affect another.
            /// </summary>
            public static readonly IOutputDescriptor I_MIP_ANTI_SKID_INOP = new LedOutputDescriptor(DeviceType.Mip,    new[] { 109,  93 },  "I_MIP_ANTI_SKID_INOP",        Group.B73XMIP);
            /// <summary>
            /// In 80 to 111 many channels belong to two entries. For example, 84 is in
            /// I_MIP_ASA_FMC_1 and I_MIP_CABIN_ALTITUDE, and 86 is in I_MIP_ASA_APA_1 and
            /// I_MIP_CABIN_ALTITUDE_FO.
            /// </summary>
            public static readonly IOutputDescriptor I_MIP_ASA_APA_1 = new LedOutputDescriptor(DeviceType.Mip,    new[] {  86, 102 },  "I_MIP_ASA_APA_1",             Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_ASA_APA_2 = new LedOutputDescriptor(DeviceType.Mip,    new[] {  98,  82 },  "I_MIP_ASA_APA_2",             Group.B73XMIP);
            /// <summary>
            /// The four APR and ATA entries take 56 to 63 in adjacent pairs; no other Mip entry in
            /// Outputs uses those channels.
            /// </summary>
            public static readonly IOutputDescriptor I_MIP_ASA_APR_1 = new LedOutputDescriptor(DeviceType.Mip,    new[] {  56,  57 },  "I_MIP_ASA_APR_1",             Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_ASA_APR_2 = new LedOutputDescriptor(DeviceType.Mip,    new[] {  58,  59 },  "I_MIP_ASA_APR_2",             Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_ASA_ATA_1 = new LedOutputDescriptor(DeviceType.Mip,    new[] {  60,  61 },  "I_MIP_ASA_ATA_1",             Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_ASA_ATA_2 = new LedOutputDescriptor(DeviceType.Mip,    new[] {  62,  63 },  "I_MIP_ASA_ATA_2",             Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_ASA_ATR_1 = new LedOutputDescriptor(DeviceType.Mip,    new[] {  85, 101 },  "I_MIP_ASA_ATR_1",             Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_ASA_ATR_2 = new LedOutputDescriptor(DeviceType.Mip,    new[] {  96,  80 },  "I_MIP_ASA_ATR_2",             Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_ASA_FMC_1 = new LedOutputDescriptor(DeviceType.Mip,    new[] {  84, 100 },  "I_MIP_ASA_FMC_1",             Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_ASA_FMC_2 = new LedOutputDescriptor(DeviceType.Mip,    new[] {  97,  81 },  "I_MIP_ASA_FMC_2",             Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_AUTOBRAKE_DISARM = new LedOutputDescriptor(DeviceType.Mip,    new[] {  94, 110 },  "I_MIP_AUTOBRAKE_DISARM",       Group.B73XMIP);
            /// <summary>
            /// Mip channels 40 to 55 and 64 to 73 have no entry in Outputs, so this block of
            /// adjacent pairs starts at 74.
            /// </summary>
            public static readonly IOutputDescriptor I_MIP_AUTOLAND = new LedOutputDescriptor(DeviceType.Mip,    new[] {  74,  75 },  "I_MIP_AUTOLAND",              Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_AUTOLAND_FO = new LedOutputDescriptor(DeviceType.Mip,    new[] {  76,  77 },  "I_MIP_AUTOLAND_FO",           Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_BELOW_GS_CP = new LedOutputDescriptor(DeviceType.Mip,    new[] {  78,  79 },  "I_MIP_BELOW_GS_CP",           Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_BELOW_GS_FO = new LedOutputDescriptor(DeviceType.Mip,    new[] {  80,  81 },  "I_MIP_BELOW_GS_FO",           Group.B73XMIP);
            /// <summary>
            /// Eleven entries pair a channel with one 16 away, as 92 and 108 here; the others are
            /// ANTI_SKID_INOP, the six ASA entries, AUTOBRAKE_DISARM, GPWS_INOP and TIRE_PRESSURE.
            /// Here 92 is also in GEAR_LEFT_TRANSIT and 108 in PARKING_BRAKE.
            /// </summary>
            public static readonly IOutputDescriptor I_MIP_BRAKE_TEMP = new LedOutputDescriptor(DeviceType.Mip,    new[] {  92, 108 },  "I_MIP_BRAKE_TEMP",            Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_CABIN_ALTITUDE = new LedOutputDescriptor(DeviceType.Mip,    new[] {  84,  85 },  "I_MIP_CABIN_ALTITUDE",        Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_CABIN_ALTITUDE_FO = new LedOutputDescriptor(DeviceType.Mip,    new[] {  86,  87 },  "I_MIP_CABIN_ALTITUDE_FO",     Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_FLAP_LOAD_RELIEF = new LedOutputDescriptor(DeviceType.Mip,    new[] {  88,  89 },  "I_MIP_FLAP_LOAD_RELIEF",      Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_GEAR_LEFT_DOWN = new LedOutputDescriptor(DeviceType.Mip,    new[] {  90,  91 },  "I_MIP_GEAR_LEFT_DOWN",        Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_GEAR_LEFT_TRANSIT = new LedOutputDescriptor(DeviceType.Mip,    new[] {  92,  93 },  "I_MIP_GEAR_LEFT_TRANSIT",     Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_GEAR_NOSE_DOWN = new LedOutputDescriptor(DeviceType.Mip,    new[] {  94,  95 },  "I_MIP_GEAR_NOSE_DOWN",        Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_GEAR_NOSE_TRANSIT = new LedOutputDescriptor(DeviceType.Mip,    new[] {  96,  97 },  "I_MIP_GEAR_NOSE_TRANSIT",     Group.B73XMIP);
            /// <summary>
            /// 98 and 103 are five apart, unlike the adjacent pairs around them. 98 is also in
            /// I_MIP_ASA_APA_2, while 103 has no other entry.
            /// </summary>
            public static readonly IOutputDescriptor I_MIP_GEAR_RIGHT_DOWN = new LedOutputDescriptor(DeviceType.Mip,    new[] {  98, 103 },  "I_MIP_GEAR_RIGHT_DOWN",       Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_GEAR_RIGHT_TRANSIT = new LedOutputDescriptor(DeviceType.Mip,    new[] { 100, 101 },  "I_MIP_GEAR_RIGHT_TRANSIT",    Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_GPWS_INOP = new LedOutputDescriptor(DeviceType.Mip,    new[] {  83,  99 },  "I_MIP_GPWS_INOP",             Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_LE_FLAP_EXT = new LedOutputDescriptor(DeviceType.Mip,    new[] { 104, 105 },  "I_MIP_LE_FLAP_EXT",            Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_LE_FLAP_TRANSIT = new LedOutputDescriptor(DeviceType.Mip,    new[] { 106, 107 },  "I_MIP_LE_FLAP_TRANSIT",        Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_PARKING_BRAKE = new LedOutputDescriptor(DeviceType.Mip,    new[] { 108, 109 },  "I_MIP_PARKING_BRAKE",          Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_RUNWAY_INOP = new LedOutputDescriptor(DeviceType.Mip,    new[] { 110, 111 },  "I_MIP_RUNWAY_INOP",            Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_SPEEDBRAKE_DO_NOT_ARM = new LedOutputDescriptor(DeviceType.Mip,    new[] { 112, 113 },  "I_MIP_SPEEDBRAKE_DO_NOT_ARM",  Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_SPOILER_ARMED = new LedOutputDescriptor(DeviceType.Mip,    new[] { 114, 115 },  "I_MIP_SPOILER_ARMED",          Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_SPOILER_EXTEND = new LedOutputDescriptor(DeviceType.Mip,    new[] { 116, 117 },  "I_MIP_SPOILER_EXTEND",         Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_STAB_OUT_OF_TRIM = new LedOutputDescriptor(DeviceType.Mip,    new[] { 118, 119 },  "I_MIP_STAB_OUT_OF_TRIM",       Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_TAKEOFF_CONFIG = new LedOutputDescriptor(DeviceType.Mip,    new[] { 120, 121 },  "I_MIP_TAKEOFF_CONFIG",         Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_TAKEOFF_CONFIG_FO = new LedOutputDescriptor(DeviceType.Mip,    new[] { 122, 123 },  "I_MIP_TAKEOFF_CONFIG_FO",      Group.B73XMIP);
            public static readonly IOutputDescriptor I_MIP_TIRE_PRESSURE = new LedOutputDescriptor(DeviceType.Mip,    new[] {  91, 107 },  "I_MIP_TIRE_PRESSURE",          Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_FLT_CONT = new LedOutputDescriptor(DeviceType.Mip,    new[] { 124, 125 },  "I_MC_FLT_CONT",                Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_IRS = new LedOutputDescriptor(DeviceType.Mip,    new[] { 126, 127 },  "I_MC_IRS",                     Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_FUEL = new LedOutputDescriptor(DeviceType.Mip,    new[] { 128, 129 },  "I_MC_FUEL",                    Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_ELEC = new LedOutputDescriptor(DeviceType.Mip,    new[] { 130, 131 },  "I_MC_ELEC",                    Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_APU = new LedOutputDescriptor(DeviceType.Mip,    new[] { 132, 133 },  "I_MC_APU",                     Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_OVHT = new LedOutputDescriptor(DeviceType.Mip,    new[] { 134, 135 },  "I_MC_OVHT",                    Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_ANTIICE = new LedOutputDescriptor(DeviceType.Mip,    new[] { 136, 137 },  "I_MC_ANTIICE",                 Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_HYDRAULICS = new LedOutputDescriptor(DeviceType.Mip,    new[] { 138, 139 },  "I_MC_HYDRAULICS",              Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_DOORS = new LedOutputDescriptor(DeviceType.Mip,    new[] { 140, 141 },  "I_MC_DOORS",                   Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_ENG = new LedOutputDescriptor(DeviceType.Mip,    new[] { 142, 143 },  "I_MC_ENG",                     Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_OVERHEAD = new LedOutputDescriptor(DeviceType.Mip,    new[] { 144, 145 },  "I_MC_OVERHEAD",                Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_AIRCOND = new LedOutputDescriptor(DeviceType.Mip,    new[] { 146, 147 },  "I_MC_AIRCOND",                 Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_CP = new LedOutputDescriptor(DeviceType.Mip,    new[] { 148, 149 },  "I_MC_CP",                      Group.B73XMIP);
            public static readonly IOutputDescriptor I_MC_FO = new LedOutputDescriptor(DeviceType.Mip,    new[] { 150, 151 },  "I_MC_FO",                      Group.B73XMIP);
            /// <summary>
            /// I_FW_FO on 154 and 155, just below, is the highest Mip channel in Outputs.
            /// </summary>
            public static readonly IOutputDescriptor I_FW_CP = new LedOutputDescriptor(DeviceType.Mip,    new[] { 152, 153 },  "I_FW_CP",                      Group.B73XMIP);
            public static readonly IOutputDescriptor I_FW_FO = new LedOutputDescriptor(DeviceType.Mip,    new[] { 154, 155 },  "I_FW_FO",                      Group.B73XMIP);

        }

        /// <summary>
        /// Not named in Outputs.All. Channels 0 to 3 on PWRCTRL are the same numbers used by
        /// PWRCTRL.FCUPWR to PEDESTALPWR.
        /// </summary>
        public sealed class B73XPWRCTRL
        {
            /// <summary>
            /// The group is B73XMIP, not PWRCTRL, so a filter on Group.PWRCTRL skips these four
            /// even when this class is enumerated directly.
            /// </summary>
            private B73XPWRCTRL() { }
            public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
            {
                MIP_BKLT_CP_SWITCH,
                MIP_BKLT_FO_SWITCH,
                MIP_FLOODLT_SWITCH,
                MCP_FLOODLT_SWITCH
            };

            public static readonly IOutputDescriptor MIP_BKLT_CP_SWITCH = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 0 },  "MIP_BKLT_CP_SWITCH",  Group.B73XMIP);
            public static readonly IOutputDescriptor MIP_BKLT_FO_SWITCH = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 1 },  "MIP_BKLT_FO_SWITCH",  Group.B73XMIP);
            public static readonly IOutputDescriptor MIP_FLOODLT_SWITCH = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 2 },  "MIP_FLOODLT_SWITCH",  Group.B73XMIP);
            public static readonly IOutputDescriptor MCP_FLOODLT_SWITCH = new LedOutputDescriptor(DeviceType.PWRCTRL, new[] { 3 },  "MCP_FLOODLT_SWITCH",  Group.B73XMIP);
        }

        /// <summary>
        /// Not named in Outputs.All. It uses overhead channels above 320.
        /// </summary>
        public sealed class B73XOVHD
        {
            /// <summary>
            /// Four two-channel entries on consecutive overhead channels 321 to 328. No other
            /// overhead entry in Outputs goes above 292.
            /// </summary>
            private B73XOVHD() { }
            public static IEnumerable<IOutputDescriptor> All => new IOutputDescriptor[]
            {
                I_OH_IRS_ALIGN_L,
                I_OH_IRS_ALIGN_R,
                I_OH_IRS_ONDC_L,
                I_OH_IRS_ONDC_R
            };

            public static readonly IOutputDescriptor I_OH_IRS_ALIGN_L = new LedOutputDescriptor(DeviceType.Overhead, new[] { 321, 322 },  "I_OH_IRS_ALIGN_L",  Group.B73XOVHD);
            /// <summary>
            /// The first channel is 323, so this pair is consecutive.
            /// </summary>
            public static readonly IOutputDescriptor I_OH_IRS_ALIGN_R = new LedOutputDescriptor(DeviceType.Overhead, new[] { 323, 324 },  "I_OH_IRS_ALIGN_R",  Group.B73XOVHD);
            public static readonly IOutputDescriptor I_OH_IRS_ONDC_L = new LedOutputDescriptor(DeviceType.Overhead,  new[] { 325, 326 },  "I_OH_IRS_ONDC_L",   Group.B73XOVHD);
            public static readonly IOutputDescriptor I_OH_IRS_ONDC_R = new LedOutputDescriptor(DeviceType.Overhead,  new[] { 327, 328 },  "I_OH_IRS_ONDC_R",   Group.B73XOVHD);
        }
    }
}
