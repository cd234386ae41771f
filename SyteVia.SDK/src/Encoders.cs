using System.Collections.Generic;
using System.Linq;

namespace SyteVia.SDK
{
    /// <summary>
    /// Container containing all encoders from panels.
    /// </summary>
    public sealed class Encoders
    {
        /// <summary>
        // Private constructor to prevent instantiation.
        /// </summary>
        private Encoders()
        {
        }
        /// <summary>
        /// All encoders loaded from the panels
        /// </summary>
        public static IEnumerable<IEventDescriptor> All
        {
            // The order is GLARE, MIP, PEDESTAL, OVHD, CLOCK. B73XMIP is left out, so its encoders
            // are reached only through B73XMIP.All.
            get
            {
                return GLARE.All.Concat(MIP.All).Concat(PEDESTAL.All).Concat(OVHD.All).Concat(CLOCK.All);
            }
        }
        /// <summary>
        /// Container containing all encoders from Glare panels.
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
            /// All encoders loaded from Glare panels.
            /// </summary>
            public static IEnumerable<IEventDescriptor> All
            {
                get
                {
                    // The EFIS encoders come before the FCU encoders.
                    return EFIS.All.Concat(FCU.All);
                }
            }
            /// <summary>
            /// Container containing all encoders from EFIS panels.
            /// </summary>
            public sealed class EFIS
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private EFIS()
                {
                }

                /// <summary>
                /// All encoders loaded from EFIS panels.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        // CS comes before FO. Each field is named ALTPRESSURE, so consumers need
                        // the device and channel values to tell the two apart.
                        return CS.All.Concat(FO.All);
                    }
                }
                /// <summary>
                /// Container containing all encoders from CS hand.
                /// </summary>
                public sealed class CS
                {
                    /// <summary>
                    // Private constructor to prevent instantiation.
                    /// </summary>
                    private CS()
                    {
                    }

                    /// <summary>
                    /// All encoders loaded from CS hand.
                    /// </summary>
                    public static IEnumerable<IEventDescriptor> All
                    {
                        get
                        {
                            return new IEventDescriptor[] {
                            ALTPRESSURE
                        };
                        }
                    }

                    /// <summary>
                    /// Constructor arguments go device, two channel numbers, a third number, a
                    /// flag, a name and an encoder type. The CS and FO encoders differ in every
                    /// number and in the flag, which is false here and true for FO.
                    /// </summary>
                    public static readonly IEventDescriptor ALTPRESSURE = new EncoderEventDescriptor(DeviceType.Glare, 21, 22, 67, false, "ALTPRESSURE", EncoderType.Alps);
                }
                public sealed class FO
                {
                    /// <summary>
                    // Private constructor to prevent instantiation.
                    /// </summary>
                    private FO()
                    {
                    }

                    /// <summary>
                    /// All encoders loaded from FO hand.
                    /// </summary>
                    public static IEnumerable<IEventDescriptor> All
                    {
                        get
                        {
                            return new IEventDescriptor[] {
                            ALTPRESSURE
                        };
                        }
                    }

                    /// <summary>
                    /// FO uses channels 82 and 83 and the value 75, with the flag set to true.
                    /// </summary>
                    public static readonly IEventDescriptor ALTPRESSURE = new EncoderEventDescriptor(DeviceType.Glare, 82, 83, 75, true, "ALTPRESSURE", EncoderType.Alps);
                }
            }
            /// <summary>
            /// Container containing all encoders from FCU area.
            /// </summary>
            public sealed class FCU
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private FCU()
                {
                }

                /// <summary>
                /// All encoders loaded from FCU area.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        return new IEventDescriptor[]
                        {
                            ALTITUDE,
                            HDG,
                            SPD,
                            VS
                        };
                    }
                }

                /// <summary>
                /// ALTITUDE and VS share the third value 71, and HDG and SPD share 69, so that
                /// value is not unique to one encoder.
                /// </summary>
                public static readonly IEventDescriptor ALTITUDE = new EncoderEventDescriptor(DeviceType.Glare, 60, 61, 71, false, "ALTITUDE", EncoderType.Alps);

                /// <summary>
                /// HDG uses channels 36 and 37, and SPD uses 32 and 33, so the pairs do not
                /// overlap.
                /// </summary>
                public static readonly IEventDescriptor HDG = new EncoderEventDescriptor(DeviceType.Glare, 36, 37, 69, false, "HDG", EncoderType.Alps);
                public static readonly IEventDescriptor SPD = new EncoderEventDescriptor(DeviceType.Glare, 32, 33, 69, false, "SPD", EncoderType.Alps);
                public static readonly IEventDescriptor VS = new EncoderEventDescriptor(DeviceType.Glare, 52, 53, 71, false, "VS", EncoderType.Alps);
            }
        }
        public sealed class MIP
        {
            /// <summary>
            // Private constructor to prevent instantiation.
            /// </summary>
            private MIP()
            {
            }

            public static IEnumerable<IEventDescriptor> All
            {
                get
                {
                    return new IEventDescriptor[] {
                        ISISQNH,
                    };
                }
            }

            /// <summary>
            /// The channel pair is written as 11, 10, with the higher number first, unlike most
            /// pairs in this file. The flag is true.
            /// </summary>
            public static readonly IEventDescriptor ISISQNH = new EncoderEventDescriptor(DeviceType.Mip, 11, 10, 65, true, "ISISQNH", EncoderType.Alps);
        }
        public sealed class CLOCK
        {
            /// <summary>
            // Private constructor to prevent instantiation.
            /// </summary>
            private CLOCK()
            {
            }
            public static IEnumerable<IEventDescriptor> All
            {
                get
                {
                    return new IEventDescriptor[] {
                      CLOCKDATESET
                    };
                }
            }
            /// <summary>
            /// This encoder is on DeviceType.CLOCK with channels 9 and 10. The MIP ISISQNH encoder
            /// uses the same two numbers and the same 65 on a different device, so the device type
            /// is what tells them apart.
            /// </summary>
            public static readonly IEventDescriptor CLOCKDATESET = new EncoderEventDescriptor(DeviceType.CLOCK, 9, 10, 65, true, "CLOCKDATESET", EncoderType.Alps);
        }

        /// <summary>
        /// Container containing all encoders from Pedestal panels.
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
            /// Container containing all encoders from RMP1 panels.
            /// </summary>
            public sealed class RMP1
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private RMP1()
                {
                }

                /// <summary>
                /// RMP1, RMP2 and RMP3 all use channels 24 to 27 and the value 67, with the flag
                /// false. Only the device type differs between them.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        return new IEventDescriptor[] {
                            kHz,
                            MHz
                        };
                    }
                }
                /// <summary>
                /// The names kHz and MHz are given exactly as written here.
                /// </summary>
                public static readonly IEventDescriptor kHz = new EncoderEventDescriptor(DeviceType.RMP1, 24, 25, 67, false, "kHz", EncoderType.Alps);
                public static readonly IEventDescriptor MHz = new EncoderEventDescriptor(DeviceType.RMP1, 26, 27, 67, false, "MHz", EncoderType.Alps);
            }
            /// <summary>
            /// Container containing all encoders from RMP2 panels.
            /// </summary>
            public sealed class RMP2
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private RMP2()
                {
                }

                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        return new IEventDescriptor[]
                        {
                            kHz,
                            MHz
                        };
                    }
                }
                public static readonly IEventDescriptor kHz = new EncoderEventDescriptor(DeviceType.RMP2, 24, 25, 67, false, "kHz", EncoderType.Alps);
                public static readonly IEventDescriptor MHz = new EncoderEventDescriptor(DeviceType.RMP2, 26, 27, 67, false, "MHz", EncoderType.Alps);
            }

            /// <summary>
            /// All encoders loaded from Pedestal panels.
            /// </summary>
            public static IEnumerable<IEventDescriptor> All
            {
                // RMP1 comes before RMP2. RMP3 is reached through OVHD.All.
                get
                {
                    return RMP1.All.Concat(RMP2.All);
                }
            }
        }
        /// <summary>
        /// Container containing all encoders from Overhead panels.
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
            /// This contains only RMP3, because no other overhead encoders are defined.
            /// </summary>
            public static IEnumerable<IEventDescriptor> All
            {
                get
                {
                    return RMP3.All;
                }
            }
            public sealed class RMP3
            {
                /// <summary>
                // Private constructor to prevent instantiation.
                /// </summary>
                private RMP3()
                {
                }

                public static IEnumerable<IEventDescriptor> All
                {
                    get
                    {
                        return new IEventDescriptor[] {
                            kHz,
                            MHz
                        };
                    }
                }
                public static readonly IEventDescriptor kHz = new EncoderEventDescriptor(DeviceType.RMP3, 24, 25, 67, false, "kHz", EncoderType.Alps);
                public static readonly IEventDescriptor MHz = new EncoderEventDescriptor(DeviceType.RMP3, 26, 27, 67, false, "MHz", EncoderType.Alps);
            }
        }
        /// <summary>
        /// Encoders on DeviceType.Mip that Encoders.All never returns.
        /// </summary>
        public sealed class B73XMIP
        {
            /// <summary>
            // Private constructor to prevent instantiation.
            /// </summary>
            private B73XMIP()
            {
            }

            public static IEnumerable<IEventDescriptor> All
            {
                get
                {
                    return new IEventDescriptor[] {
                        E_MIP_N1_SET,
                        E_MIP_SPD_REF,
                        MAX_E_MIP_SELECTOR_CAPT,
                        MAX_E_MIP_SELECTOR_FO
                    };
                }
            }

            /// <summary>
            /// These channels, from 124 to 163, sit well above the 11 and 10 that MIP.ISISQNH uses
            /// on the same device.
            /// </summary>
            public static readonly IEventDescriptor E_MIP_N1_SET = new EncoderEventDescriptor(DeviceType.Mip, 124, 125, 79, true, "E_MIP_N1_SET", EncoderType.Alps);
            public static readonly IEventDescriptor E_MIP_SPD_REF = new EncoderEventDescriptor(DeviceType.Mip, 126, 127, 79, true, "E_MIP_SPD_REF", EncoderType.Alps);
            public static readonly IEventDescriptor MAX_E_MIP_SELECTOR_CAPT = new EncoderEventDescriptor(DeviceType.Mip, 160, 161, 79, true, "MAX_E_MIP_SELECTOR_CAPT", EncoderType.Alps);
            /// <summary>
            /// This is the only B73XMIP entry whose third value is 77 instead of 79.
            /// </summary>
            public static readonly IEventDescriptor MAX_E_MIP_SELECTOR_FO = new EncoderEventDescriptor(DeviceType.Mip, 162, 163, 77, true, "MAX_E_MIP_SELECTOR_FO", EncoderType.Alps);
        }
    }
}
