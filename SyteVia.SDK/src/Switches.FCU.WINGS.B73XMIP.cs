/*
 * Defines fixed switch event descriptors as static readonly fields and exposes each group's
 * descriptors through a static All property. The groups are nested sealed classes: FCU and WINGS
 * sit under GLARE, and B73XMIP sits directly under Switches beside GLARE. Each descriptor declared
 * in FCU and WINGS is built once, when its class is statically initialized. It takes
 * DeviceType.Glare, a numeric identifier, the field's own name obtained with nameof, and false.
 * The All getters only read those fields and build a fresh array in a fixed order on every call,
 * so callers never need an instance of these classes.
 */
using System.Collections.Generic;

namespace SyteVia.SDK
{
    /// <summary>
    /// Contains lists of known switch event descriptors.
    /// </summary>
    public sealed partial class Switches
    {
        /// <summary>
        /// Switches on the glareshield.
        /// </summary>
        public sealed partial class GLARE
        {
            /// <summary>
            /// Switches connected to the simulated Flight Control Unit.
            /// </summary>
            public sealed partial class FCU
            {
                /// <summary>
                /// Every FCU field follows this pattern: DeviceType.Glare, an identifier, the name
                /// string produced by nameof (here "ATHR"), and false. Because the name comes from
                /// nameof, renaming a field also changes the name its descriptor carries. No
                /// identifier repeats within FCU or WINGS, and nothing here rejects duplicates, so
                /// new numbers must be checked by hand against the existing ones.
                /// </summary>
                public static readonly IEventDescriptor ATHR = new SwitchEventDescriptor(DeviceType.Glare, 42, nameof(ATHR), false);

                /// <summary>
                /// ALTITUDECHANGE100 takes 51 while the next field, ALTITUDECHANGE1000, takes 50.
                /// Declaration order therefore does not follow identifier order, and All reproduces
                /// declaration order, not numeric order.
                /// </summary>
                public static readonly IEventDescriptor ALTITUDECHANGE100 = new SwitchEventDescriptor(DeviceType.Glare, 51, nameof(ALTITUDECHANGE100), false);

                public static readonly IEventDescriptor ALTITUDECHANGE1000 = new SwitchEventDescriptor(DeviceType.Glare, 50,nameof(ALTITUDECHANGE1000), false);

                /// <summary>
                /// ALTITUDEPULL (62) and ALTITUDEPUSH (63) are two separate descriptor objects,
                /// each with its own identifier and name.
                /// </summary>
                public static readonly IEventDescriptor ALTITUDEPULL = new SwitchEventDescriptor(DeviceType.Glare, 62,nameof(ALTITUDEPULL), false);

                public static readonly IEventDescriptor ALTITUDEPUSH = new SwitchEventDescriptor(DeviceType.Glare, 63, nameof(ALTITUDEPUSH), false);

                public static readonly IEventDescriptor AP1 = new SwitchEventDescriptor(DeviceType.Glare, 44, nameof(AP1), false);

                public static readonly IEventDescriptor AP2 = new SwitchEventDescriptor(DeviceType.Glare, 45, nameof(AP2), false);

                public static readonly IEventDescriptor APPR = new SwitchEventDescriptor(DeviceType.Glare, 56, nameof(APPR), false);

                public static readonly IEventDescriptor EXPED = new SwitchEventDescriptor(DeviceType.Glare, 57, nameof(EXPED), false);

                public static readonly IEventDescriptor HDGVSTRKFPA = new SwitchEventDescriptor(DeviceType.Glare, 41, nameof(HDGVSTRKFPA), false);

                /// <summary>
                /// Here the push descriptor has the lower number (HEADINGPUSH 38, HEADINGPULL 39),
                /// the opposite of the altitude pair's 63 and 62. No single offset maps a pull
                /// identifier to its push identifier across the pairs.
                /// </summary>
                public static readonly IEventDescriptor HEADINGPULL = new SwitchEventDescriptor(DeviceType.Glare, 39, nameof(HEADINGPULL), false);

                public static readonly IEventDescriptor HEADINGPUSH = new SwitchEventDescriptor(DeviceType.Glare, 38, nameof(HEADINGPUSH), false);

                public static readonly IEventDescriptor LOC = new SwitchEventDescriptor(DeviceType.Glare, 43, nameof(LOC), false);

                public static readonly IEventDescriptor METRICALT = new SwitchEventDescriptor(DeviceType.Glare, 49, nameof(METRICALT), false);

                public static readonly IEventDescriptor SPDMACH = new SwitchEventDescriptor(DeviceType.Glare, 40, nameof(SPDMACH), false);

                /// <summary>
                /// The speed pair matches the heading pair, with push one below pull (34 and 35),
                /// and so does the VS pair further down (54 and 55).
                /// </summary>
                public static readonly IEventDescriptor SPEEDPULL = new SwitchEventDescriptor(DeviceType.Glare, 35, nameof(SPEEDPULL), false);

                public static readonly IEventDescriptor SPEEDPUSH = new SwitchEventDescriptor(DeviceType.Glare, 34, nameof(SPEEDPUSH), false);

                public static readonly IEventDescriptor VSPULL = new SwitchEventDescriptor(DeviceType.Glare, 55, nameof(VSPULL), false);

                public static readonly IEventDescriptor VSPUSH = new SwitchEventDescriptor(DeviceType.Glare, 54, nameof(VSPUSH), false);

                /// <summary>
                /// Gets the list of known switches.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    // Each call returns a newly allocated array. A caller that casts the result
                    // back to an array and changes it alters only its own copy; the readonly
                    // fields and the arrays other callers receive stay the same. The descriptor
                    // objects themselves are shared by every returned array.
                    get
                    {

                        // The 19 entries match the 19 fields above in declaration order. This code
                        // runs in a property getter, not a static field initializer, so by the
                        // time a caller outside the class's own initialization reaches it, every
                        // field is set and no entry is null.
                        return new[]
                        {
                            ATHR,
                            ALTITUDECHANGE100,
                            ALTITUDECHANGE1000,
                            ALTITUDEPULL,
                            ALTITUDEPUSH,
                            AP1,
                            AP2,
                            APPR,
                            EXPED,
                            HDGVSTRKFPA,
                            HEADINGPULL,
                            HEADINGPUSH,
                            LOC,
                            METRICALT,
                            SPDMACH,
                            SPEEDPULL,
                            SPEEDPUSH,
                            VSPULL,
                            VSPUSH
                        };
                    }
                }
            }

            /// <summary>
            /// Unlike FCU, WINGS is declared in full here and not as partial. Its private
            /// constructor prevents instances from being created outside the class, so it is used
            /// only through its static fields and All.
            /// </summary>
            public sealed class WINGS
            {
                /// <summary>
                /// The CS fields use identifiers 24, 25, 26, 27 and 30, and the FO fields use 80,
                /// 86, 87, 91 and 94. Within each group the declaration order differs from numeric
                /// order; for example AUTOLANDCS is 25 and comes before CHRONOCS at 24.
                /// </summary>
                public static readonly IEventDescriptor AUTOLANDCS = new SwitchEventDescriptor(DeviceType.Glare, 25, nameof(AUTOLANDCS), false);

                public static readonly IEventDescriptor CHRONOCS = new SwitchEventDescriptor(DeviceType.Glare, 24, nameof(CHRONOCS), false);

                public static readonly IEventDescriptor MASTERCAUTIONCS = new SwitchEventDescriptor(DeviceType.Glare, 30, nameof(MASTERCAUTIONCS), false);

                public static readonly IEventDescriptor MASTERWARNINGCS = new SwitchEventDescriptor(DeviceType.Glare, 27, nameof(MASTERWARNINGCS), false);

                public static readonly IEventDescriptor SIDESTICKPRIORITYCS = new SwitchEventDescriptor(DeviceType.Glare, 26, nameof(SIDESTICKPRIORITYCS), false);

                public static readonly IEventDescriptor AUTOLANDFO = new SwitchEventDescriptor(DeviceType.Glare, 87, nameof(AUTOLANDFO), false);

                public static readonly IEventDescriptor CHRONOFO = new SwitchEventDescriptor(DeviceType.Glare, 94, nameof(CHRONOFO), false);

                public static readonly IEventDescriptor MASTERCAUTIONFO = new SwitchEventDescriptor(DeviceType.Glare, 80, nameof(MASTERCAUTIONFO), false);

                public static readonly IEventDescriptor MASTERWARNINGFO = new SwitchEventDescriptor(DeviceType.Glare, 86, nameof(MASTERWARNINGFO), false);

                public static readonly IEventDescriptor SIDESTICKPRIORITYFO = new SwitchEventDescriptor(DeviceType.Glare, 91, nameof(SIDESTICKPRIORITYFO), false);

                /// <summary>
                /// Being the only constructor and private, it also removes the public parameterless
                /// constructor the compiler would otherwise supply.
                /// </summary>
                private WINGS()
                {
                }

                /// <summary>
                /// Gets the list of known switches.
                /// </summary>
                public static IEnumerable<IEventDescriptor> All
                {
                    // Returns the five CS fields followed by the five FO fields, ten entries in
                    // declaration order. As in FCU.All, each call allocates a new array, so the
                    // result can be changed by a caller without affecting other callers.
                    get
                    {
                        return new[]
                        {
                            AUTOLANDCS,
                            CHRONOCS,
                            MASTERCAUTIONCS,
                            MASTERWARNINGCS,
                            SIDESTICKPRIORITYCS,
                            AUTOLANDFO,
                            CHRONOFO,
                            MASTERCAUTIONFO,
                            MASTERWARNINGFO,
                            SIDESTICKPRIORITYFO
                        };
                    }
                }
            }
        }

        public sealed partial class B73XMIP
        {
            /// <summary>
            /// This private constructor keeps B73XMIP from being instantiated outside the class.
            /// Any other partial declaration of B73XMIP cannot add a second parameterless
            /// constructor, because the two would conflict.
            /// </summary>
            private B73XMIP()
            {
            }

            /// <summary>
            /// Gets the list of known switches.
            /// </summary>
            public static IEnumerable<IEventDescriptor> All
            {
                // This array states its element type explicitly as IEventDescriptor, unlike the
                // FCU and WINGS getters, which infer it. The result is an IEventDescriptor array
                // whatever the listed fields' declared types, as long as each converts to
                // IEventDescriptor.
                get
                {
                    // Entries come out in the order written here: the ISFD entries first and the
                    // MAX_ selector and switch entries last, not sorted by name or number. A new
                    // array is built on every call, so code that reads All repeatedly makes one
                    // allocation per read.
                    return new IEventDescriptor[]
                    {
                        S_MIP_ISFD_APP, 
                        S_MIP_ISFD_BARO_STD, 
                        S_MIP_ISFD_HP_INCH, 
                        S_MIP_ISFD_MINUS, 
                        S_MIP_ISFD_PLUS, 
                        S_MIP_ISFD_RST, 
                        S_MIP_ANTI_SKID_INOP_PTT, 
                        S_MIP_AUTOBRAKE_OFF, 
                        S_MIP_AUTOBRAKE_RTO, 
                        S_MIP_AUTOBRAKE_1, 
                        S_MIP_AUTOBRAKE_2, 
                        S_MIP_AUTOBRAKE_3, 
                        S_MIP_AUTOBRAKE_MAX, 
                        S_MIP_AUTOBRAKE_DISARM_PTT, 
                        S_MIP_AUTOLAND_FO_PTT, 
                        S_MIP_AUTOLAND_PTT, 
                        S_MIP_CABIN_ALTITUDE_FO_PTT, 
                        S_MIP_CABIN_ALTITUDE_PTT, 
                        S_MIP_LE_FLAP_EXT_PTT, 
                        S_MIP_LE_FLAP_TRANSIT_PTT, 
                        S_MIP_LIGHTTEST_BRIGHT, 
                        S_MIP_LIGHTTEST_DIM, 
                        S_MIP_LIGHTTEST_TEST, 
                        S_MIP_LOWER_DU_CAPT_NORM, 
                        S_MIP_LOWER_DU_CAPT_ND, 
                        S_MIP_LOWER_DU_CAPT_ENGPRI, 
                        S_MIP_LOWER_DU_FO_NORM, 
                        S_MIP_LOWER_DU_FO_ND, 
                        S_MIP_LOWER_DU_FO_ENGPRI, 
                        S_MIP_MAIN_DU_CAPT_NORM, 
                        S_MIP_MAIN_DU_CAPT_OUTDBPFD, 
                        S_MIP_MAIN_DU_CAPT_ENGPRI, 
                        S_MIP_MAIN_DU_CAPT_PFD, 
                        S_MIP_MAIN_DU_CAPT_MFD, 
                        S_MIP_MAIN_DU_FO_NORM, 
                        S_MIP_MAIN_DU_FO_OUTDBPFD, 
                        S_MIP_MAIN_DU_FO_ENGPRI, 
                        S_MIP_MAIN_DU_FO_PFD, 
                        S_MIP_MAIN_DU_FO_MFD, 
                        S_MIP_N1_SET_AUTO, 
                        S_MIP_N1_SET_1, 
                        S_MIP_N1_SET_2, 
                        S_MIP_N1_SET_BOTH, 
                        S_MIP_N1_SET_VALUE_CENTER, 
                        S_MIP_N1_SET_VALUE_UP, 
                        S_MIP_N1_SET_VALUE_DOWN, 
                        S_MIP_N1_SET_VALUE_UP_FAST, 
                        S_MIP_N1_SET_VALUE_DOWN_FAST, 
                        S_MIP_NOSEWHEEL_STEERING, 
                        S_MIP_PARKING_BRAKE, 
                        S_MIP_RMI_CAPT_NAV1_VOR, 
                        S_MIP_RMI_CAPT_NAV1_ADF, 
                        S_MIP_RMI_CAPT_NAV2_VOR, 
                        S_MIP_RMI_CAPT_NAV2_ADF, 
                        S_MIP_RMI_FO_NAV1_VOR, 
                        S_MIP_RMI_FO_NAV1_ADF, 
                        S_MIP_RMI_FO_NAV2_VOR, 
                        S_MIP_RMI_FO_NAV2_ADF, 
                        S_MIP_RUNWAY_INOP_PTT, 
                        S_MIP_SPEEDBRAKE_DO_NOT_ARM_PTT, 
                        S_MIP_SPOILER_ARMED_PTT, 
                        S_MIP_SPOILER_EXTEND_PTT, 
                        S_MIP_STAB_OUT_OF_TRIM_PTT, 
                        S_MIP_STANDBY_ATTITUDE_MODE, 
                        S_MIP_STANDBY_ATTITUDE_OFF, 
                        S_MIP_STANDBY_ATTITUDE_BCRS, 
                        S_MIP_TAKEOFF_CONFIG_FO_PTT, 
                        S_MIP_TAKEOFF_CONFIG_PTT, 
                        S_MIP_FUELFLOW_USED, 
                        S_MIP_FUELFLOW_RESET, 
                        S_MIP_SPD_REF_VALUE_CENTER, 
                        S_MIP_SPD_REF_VALUE_UP, 
                        S_MIP_SPD_REF_VALUE_DOWN, 
                        S_MIP_SPD_REF_VALUE_UP_FAST, 
                        S_MIP_SPD_REF_VALUE_DOWN_FAST, 
                        S_MIP_SPDREF_AUTO, 
                        S_MIP_SPDREF_V1, 
                        S_MIP_SPDREF_VR, 
                        S_MIP_SPDREF_WT, 
                        S_MIP_SPDREF_VREF, 
                        S_MIP_SPDREF_BUG, 
                        S_MIP_SPDREF_SET, 
                        S_MFD_ENG, 
                        S_MFD_SYS, 
                        S_MIP_CLOCK_CAPT, 
                        S_MIP_CLOCK_FO, 
                        S_MIP_FLAP_LOAD_RELIEF_PTT, 
                        S_MIP_GEAR_OFF, 
                        S_MIP_GEAR_DOWN, 
                        S_MIP_GEAR_UP, 
                        S_MIP_GEAR_LEFT_DOWN_PTT, 
                        S_MIP_GEAR_NOSE_DOWN_PTT, 
                        S_MIP_GEAR_OVERRIDE, 
                        S_MIP_GEAR_RIGHT_DOWN_PTT, 
                        S_MIP_GPWS_INOP_PTT, 
                        S_MIP_GS_PUSH_INHIBIT, 
                        S_MIP_GS_PUSH_INHIBIT_FO, 
                        S_GPWS_FLAP_INHIBIT, 
                        S_GPWS_GEAR_INHIBIT, 
                        S_GPWS_RUNWAY_INHIBIT, 
                        S_GPWS_TERRAIN_INHIBIT, 
                        S_GPWS_SYS_TEST, 
                        S_ASA_AP1, 
                        S_ASA_AP2, 
                        S_ASA_AT1, 
                        S_ASA_AT2, 
                        S_ASA_FMC1, 
                        S_ASA_FMC2, 
                        S_ASA_TEST_1_1, 
                        S_ASA_TEST_1_2, 
                        S_ASA_TEST_2_1, 
                        S_ASA_TEST_2_2, 
                        MAX_S_MFD_ENG, 
                        MAX_S_MFD_SYS, 
                        MAX_S_MFD_INFO, 
                        MAX_S_MFD_CR, 
                        MAX_S_MFD_XFR, 
                        S_MC_ACK_CP, 
                        S_MC_ACK_FO, 
                        S_RECALL_CP, 
                        S_RECALL_FO, 
                        S_FIRE_CUTOUT_CP, 
                        S_FIRE_CUTOUT_FO, 
                        MAX_S_MIP_MDS_CAPT_NORM, 
                        MAX_S_MIP_MDS_CAPT_OUTBD, 
                        MAX_S_MIP_MDS_CAPT_INBD, 
                        MAX_S_MIP_MDS_FO_NORM, 
                        MAX_S_MIP_MDS_FO_OUTBD, 
                        MAX_S_MIP_MDS_FO_INBD, 
                        MAX_S_MIP_SELECTOR_CAPT_C, 
                        MAX_S_MIP_SELECTOR_CAPT_L, 
                        MAX_S_MIP_SELECTOR_FO_C, 
                        MAX_S_MIP_SELECTOR_FO_R, 
                        MAX_S_MIP_SWITCH_CAP, 
                        MAX_S_MIP_SWITCH_FO
                    };
                }
            }
        }
    }
}
