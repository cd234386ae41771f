/*
 * Declares switch inputs as static, read-only descriptors: each field builds a
 * SwitchEventDescriptor from a device, a channel number, a name string and a final flag. B73XMIP
 * puts every entry on DeviceType.Mip with channels spread from 33 to 245, declared in name groups
 * rather than by channel, so channel order cannot be inferred from position in the list. B73XOVHD
 * holds eight DeviceType.Overhead entries, and its All property returns them in declaration order.
 * Every entry in both classes passes false as the last argument. No two fields in B73XMIP share a
 * channel number, and a new entry keeps that only if its number is checked against the whole list.
 */
using System.Collections.Generic;

namespace SyteVia.SDK
{
    /// <summary>
    /// Automatically generated switch definitions for all supported planes
    /// </summary>
    public sealed partial class Switches
    {
        public sealed partial class B73XMIP 
        {
            /// <summary>
            /// Each descriptor ties the device, the channel number and a name string that matches
            /// the field name. Keep the string equal to the identifier when renaming, because the
            /// field name is not read at run time.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_ISFD_APP = new SwitchEventDescriptor(DeviceType.Mip, 192, "S_MIP_ISFD_APP", false);
            /// <summary>
            /// The six ISFD entries, beginning with the one above, take consecutive channels 192 to
            /// 197 in the same order they are declared.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_ISFD_BARO_STD = new SwitchEventDescriptor(DeviceType.Mip, 193, "S_MIP_ISFD_BARO_STD", false);
            public static readonly IEventDescriptor S_MIP_ISFD_HP_INCH = new SwitchEventDescriptor(DeviceType.Mip, 194, "S_MIP_ISFD_HP_INCH", false);
            /// <summary>
            /// MINUS precedes PLUS in channel order, 195 then 196, and RST at 197 ends the block.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_ISFD_MINUS = new SwitchEventDescriptor(DeviceType.Mip, 195, "S_MIP_ISFD_MINUS", false);
            public static readonly IEventDescriptor S_MIP_ISFD_PLUS = new SwitchEventDescriptor(DeviceType.Mip, 196, "S_MIP_ISFD_PLUS", false);
            public static readonly IEventDescriptor S_MIP_ISFD_RST = new SwitchEventDescriptor(DeviceType.Mip, 197, "S_MIP_ISFD_RST", false);
            /// <summary>
            /// Every name ending in PTT lies in 215 to 234 and that range holds nothing else, but
            /// the entries are scattered through the class rather than listed in channel order.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_ANTI_SKID_INOP_PTT = new SwitchEventDescriptor(DeviceType.Mip, 215, "S_MIP_ANTI_SKID_INOP_PTT", false);
            /// <summary>
            /// The autobrake channels, together with the fuel flow pair at 104 and 105, the lower
            /// display selectors at 112 to 117, the MFD pair at 118 and 119 and the N1 SET
            /// positions at 120 to 123, form one unbroken run from 104 to 123.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_AUTOBRAKE_OFF = new SwitchEventDescriptor(DeviceType.Mip, 110, "S_MIP_AUTOBRAKE_OFF", false);
            public static readonly IEventDescriptor S_MIP_AUTOBRAKE_RTO = new SwitchEventDescriptor(DeviceType.Mip, 111, "S_MIP_AUTOBRAKE_RTO", false);
            /// <summary>
            /// The autobrake positions are ordered OFF, RTO, 1, 2, 3, MAX by name, but their
            /// channels run 110, 111, 107, 106, 108, 109.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_AUTOBRAKE_1 = new SwitchEventDescriptor(DeviceType.Mip, 107, "S_MIP_AUTOBRAKE_1", false);
            public static readonly IEventDescriptor S_MIP_AUTOBRAKE_2 = new SwitchEventDescriptor(DeviceType.Mip, 106, "S_MIP_AUTOBRAKE_2", false);
            public static readonly IEventDescriptor S_MIP_AUTOBRAKE_3 = new SwitchEventDescriptor(DeviceType.Mip, 108, "S_MIP_AUTOBRAKE_3", false);
            public static readonly IEventDescriptor S_MIP_AUTOBRAKE_MAX = new SwitchEventDescriptor(DeviceType.Mip, 109, "S_MIP_AUTOBRAKE_MAX", false);
            /// <summary>
            /// DISARM_PTT at 228 begins seven consecutive PTT channels, 228 to 234, declared here
            /// in the same order as their numbers.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_AUTOBRAKE_DISARM_PTT = new SwitchEventDescriptor(DeviceType.Mip, 228, "S_MIP_AUTOBRAKE_DISARM_PTT", false);
            /// <summary>
            /// Each FO_PTT entry here is one below its captain counterpart, 229 before 230 and 231
            /// before 232; the takeoff config pair further down follows the same pattern at 218 and
            /// 219.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_AUTOLAND_FO_PTT = new SwitchEventDescriptor(DeviceType.Mip, 229, "S_MIP_AUTOLAND_FO_PTT", false);
            public static readonly IEventDescriptor S_MIP_AUTOLAND_PTT = new SwitchEventDescriptor(DeviceType.Mip, 230, "S_MIP_AUTOLAND_PTT", false);
            public static readonly IEventDescriptor S_MIP_CABIN_ALTITUDE_FO_PTT = new SwitchEventDescriptor(DeviceType.Mip, 231, "S_MIP_CABIN_ALTITUDE_FO_PTT", false);
            public static readonly IEventDescriptor S_MIP_CABIN_ALTITUDE_PTT = new SwitchEventDescriptor(DeviceType.Mip, 232, "S_MIP_CABIN_ALTITUDE_PTT", false);
            public static readonly IEventDescriptor S_MIP_LE_FLAP_EXT_PTT = new SwitchEventDescriptor(DeviceType.Mip, 233, "S_MIP_LE_FLAP_EXT_PTT", false);
            public static readonly IEventDescriptor S_MIP_LE_FLAP_TRANSIT_PTT = new SwitchEventDescriptor(DeviceType.Mip, 234, "S_MIP_LE_FLAP_TRANSIT_PTT", false);
            /// <summary>
            /// BRIGHT, DIM and TEST are 38, 39 and 40.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_LIGHTTEST_BRIGHT = new SwitchEventDescriptor(DeviceType.Mip, 38, "S_MIP_LIGHTTEST_BRIGHT", false);
            public static readonly IEventDescriptor S_MIP_LIGHTTEST_DIM = new SwitchEventDescriptor(DeviceType.Mip, 39, "S_MIP_LIGHTTEST_DIM", false);
            public static readonly IEventDescriptor S_MIP_LIGHTTEST_TEST = new SwitchEventDescriptor(DeviceType.Mip, 40, "S_MIP_LIGHTTEST_TEST", false);
            /// <summary>
            /// The captain's lower display selector uses 115 to 117 and the first officer's uses
            /// 112 to 114, with NORM, ND and ENGPRI numbered differently on each side: captain 116,
            /// 117, 115 and first officer 113, 112, 114.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_LOWER_DU_CAPT_NORM = new SwitchEventDescriptor(DeviceType.Mip, 116, "S_MIP_LOWER_DU_CAPT_NORM", false);
            public static readonly IEventDescriptor S_MIP_LOWER_DU_CAPT_ND = new SwitchEventDescriptor(DeviceType.Mip, 117, "S_MIP_LOWER_DU_CAPT_ND", false);
            /// <summary>
            /// ENGPRI is declared last on both sides but has the lowest captain channel, 115, and
            /// the highest first officer channel, 114.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_LOWER_DU_CAPT_ENGPRI = new SwitchEventDescriptor(DeviceType.Mip, 115, "S_MIP_LOWER_DU_CAPT_ENGPRI", false);
            public static readonly IEventDescriptor S_MIP_LOWER_DU_FO_NORM = new SwitchEventDescriptor(DeviceType.Mip, 113, "S_MIP_LOWER_DU_FO_NORM", false);
            public static readonly IEventDescriptor S_MIP_LOWER_DU_FO_ND = new SwitchEventDescriptor(DeviceType.Mip, 112, "S_MIP_LOWER_DU_FO_ND", false);
            public static readonly IEventDescriptor S_MIP_LOWER_DU_FO_ENGPRI = new SwitchEventDescriptor(DeviceType.Mip, 114, "S_MIP_LOWER_DU_FO_ENGPRI", false);
            /// <summary>
            /// The captain's and first officer's main display selectors use separate channel
            /// blocks, 41 to 45 and 66 to 71, with the positions ordered differently within each
            /// block.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_MAIN_DU_CAPT_NORM = new SwitchEventDescriptor(DeviceType.Mip, 44, "S_MIP_MAIN_DU_CAPT_NORM", false);
            public static readonly IEventDescriptor S_MIP_MAIN_DU_CAPT_OUTDBPFD = new SwitchEventDescriptor(DeviceType.Mip, 45, "S_MIP_MAIN_DU_CAPT_OUTDBPFD", false);
            public static readonly IEventDescriptor S_MIP_MAIN_DU_CAPT_ENGPRI = new SwitchEventDescriptor(DeviceType.Mip, 43, "S_MIP_MAIN_DU_CAPT_ENGPRI", false);
            public static readonly IEventDescriptor S_MIP_MAIN_DU_CAPT_PFD = new SwitchEventDescriptor(DeviceType.Mip, 41, "S_MIP_MAIN_DU_CAPT_PFD", false);
            public static readonly IEventDescriptor S_MIP_MAIN_DU_CAPT_MFD = new SwitchEventDescriptor(DeviceType.Mip, 42, "S_MIP_MAIN_DU_CAPT_MFD", false);
            /// <summary>
            /// On the first officer side OUTDBPFD takes the lowest channel, 66, and PFD the
            /// highest, 71, the reverse of the captain side where PFD is 41 and OUTDBPFD is 45.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_MAIN_DU_FO_NORM = new SwitchEventDescriptor(DeviceType.Mip, 67, "S_MIP_MAIN_DU_FO_NORM", false);
            public static readonly IEventDescriptor S_MIP_MAIN_DU_FO_OUTDBPFD = new SwitchEventDescriptor(DeviceType.Mip, 66, "S_MIP_MAIN_DU_FO_OUTDBPFD", false);
            public static readonly IEventDescriptor S_MIP_MAIN_DU_FO_ENGPRI = new SwitchEventDescriptor(DeviceType.Mip, 68, "S_MIP_MAIN_DU_FO_ENGPRI", false);
            public static readonly IEventDescriptor S_MIP_MAIN_DU_FO_PFD = new SwitchEventDescriptor(DeviceType.Mip, 71, "S_MIP_MAIN_DU_FO_PFD", false);
            public static readonly IEventDescriptor S_MIP_MAIN_DU_FO_MFD = new SwitchEventDescriptor(DeviceType.Mip, 70, "S_MIP_MAIN_DU_FO_MFD", false);
            /// <summary>
            /// The N1 SET positions occupy 120 to 123 in the channel order AUTO, BOTH, 1, 2, so
            /// BOTH at 121 falls between AUTO and 1 although it is declared last.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_N1_SET_AUTO = new SwitchEventDescriptor(DeviceType.Mip, 120, "S_MIP_N1_SET_AUTO", false);
            public static readonly IEventDescriptor S_MIP_N1_SET_1 = new SwitchEventDescriptor(DeviceType.Mip, 122, "S_MIP_N1_SET_1", false);
            public static readonly IEventDescriptor S_MIP_N1_SET_2 = new SwitchEventDescriptor(DeviceType.Mip, 123, "S_MIP_N1_SET_2", false);
            public static readonly IEventDescriptor S_MIP_N1_SET_BOTH = new SwitchEventDescriptor(DeviceType.Mip, 121, "S_MIP_N1_SET_BOTH", false);
            /// <summary>
            /// The value knob has five separate channels, 200 to 204, one per direction and speed,
            /// plus the centre position.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_N1_SET_VALUE_CENTER = new SwitchEventDescriptor(DeviceType.Mip, 200, "S_MIP_N1_SET_VALUE_CENTER", false);
            /// <summary>
            /// The directions pair as UP then DOWN at each speed, so UP is 201 and 203 and DOWN is
            /// 202 and 204; the SPD_REF value entries reuse that layout.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_N1_SET_VALUE_UP = new SwitchEventDescriptor(DeviceType.Mip, 201, "S_MIP_N1_SET_VALUE_UP", false);
            public static readonly IEventDescriptor S_MIP_N1_SET_VALUE_DOWN = new SwitchEventDescriptor(DeviceType.Mip, 202, "S_MIP_N1_SET_VALUE_DOWN", false);
            public static readonly IEventDescriptor S_MIP_N1_SET_VALUE_UP_FAST = new SwitchEventDescriptor(DeviceType.Mip, 203, "S_MIP_N1_SET_VALUE_UP_FAST", false);
            public static readonly IEventDescriptor S_MIP_N1_SET_VALUE_DOWN_FAST = new SwitchEventDescriptor(DeviceType.Mip, 204, "S_MIP_N1_SET_VALUE_DOWN_FAST", false);
            /// <summary>
            /// NOSEWHEEL_STEERING and PARKING_BRAKE take 79 and 80, directly before the gear lever
            /// positions at 81 to 83.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_NOSEWHEEL_STEERING = new SwitchEventDescriptor(DeviceType.Mip, 79, "S_MIP_NOSEWHEEL_STEERING", false);
            public static readonly IEventDescriptor S_MIP_PARKING_BRAKE = new SwitchEventDescriptor(DeviceType.Mip, 80, "S_MIP_PARKING_BRAKE", false);
            /// <summary>
            /// The eight RMI entries take 205 to 212 without gaps: captain first, then first
            /// officer, and within each side NAV1 before NAV2 and VOR before ADF. The next number,
            /// 213, belongs to STANDBY_ATTITUDE_OFF.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_RMI_CAPT_NAV1_VOR = new SwitchEventDescriptor(DeviceType.Mip, 205, "S_MIP_RMI_CAPT_NAV1_VOR", false);
            public static readonly IEventDescriptor S_MIP_RMI_CAPT_NAV1_ADF = new SwitchEventDescriptor(DeviceType.Mip, 206, "S_MIP_RMI_CAPT_NAV1_ADF", false);
            public static readonly IEventDescriptor S_MIP_RMI_CAPT_NAV2_VOR = new SwitchEventDescriptor(DeviceType.Mip, 207, "S_MIP_RMI_CAPT_NAV2_VOR", false);
            public static readonly IEventDescriptor S_MIP_RMI_CAPT_NAV2_ADF = new SwitchEventDescriptor(DeviceType.Mip, 208, "S_MIP_RMI_CAPT_NAV2_ADF", false);
            public static readonly IEventDescriptor S_MIP_RMI_FO_NAV1_VOR = new SwitchEventDescriptor(DeviceType.Mip, 209, "S_MIP_RMI_FO_NAV1_VOR", false);
            public static readonly IEventDescriptor S_MIP_RMI_FO_NAV1_ADF = new SwitchEventDescriptor(DeviceType.Mip, 210, "S_MIP_RMI_FO_NAV1_ADF", false);
            public static readonly IEventDescriptor S_MIP_RMI_FO_NAV2_VOR = new SwitchEventDescriptor(DeviceType.Mip, 211, "S_MIP_RMI_FO_NAV2_VOR", false);
            public static readonly IEventDescriptor S_MIP_RMI_FO_NAV2_ADF = new SwitchEventDescriptor(DeviceType.Mip, 212, "S_MIP_RMI_FO_NAV2_ADF", false);
            /// <summary>
            /// RUNWAY_INOP_PTT through STAB_OUT_OF_TRIM_PTT take 220 to 224 in declaration order.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_RUNWAY_INOP_PTT = new SwitchEventDescriptor(DeviceType.Mip, 220, "S_MIP_RUNWAY_INOP_PTT", false);
            public static readonly IEventDescriptor S_MIP_SPEEDBRAKE_DO_NOT_ARM_PTT = new SwitchEventDescriptor(DeviceType.Mip, 221, "S_MIP_SPEEDBRAKE_DO_NOT_ARM_PTT", false);
            public static readonly IEventDescriptor S_MIP_SPOILER_ARMED_PTT = new SwitchEventDescriptor(DeviceType.Mip, 222, "S_MIP_SPOILER_ARMED_PTT", false);
            public static readonly IEventDescriptor S_MIP_SPOILER_EXTEND_PTT = new SwitchEventDescriptor(DeviceType.Mip, 223, "S_MIP_SPOILER_EXTEND_PTT", false);
            public static readonly IEventDescriptor S_MIP_STAB_OUT_OF_TRIM_PTT = new SwitchEventDescriptor(DeviceType.Mip, 224, "S_MIP_STAB_OUT_OF_TRIM_PTT", false);
            /// <summary>
            /// The MODE channel, 235, is far from its OFF and BCRS siblings at 213 and 214.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_STANDBY_ATTITUDE_MODE = new SwitchEventDescriptor(DeviceType.Mip, 235, "S_MIP_STANDBY_ATTITUDE_MODE", false);
            public static readonly IEventDescriptor S_MIP_STANDBY_ATTITUDE_OFF = new SwitchEventDescriptor(DeviceType.Mip, 213, "S_MIP_STANDBY_ATTITUDE_OFF", false);
            public static readonly IEventDescriptor S_MIP_STANDBY_ATTITUDE_BCRS = new SwitchEventDescriptor(DeviceType.Mip, 214, "S_MIP_STANDBY_ATTITUDE_BCRS", false);
            /// <summary>
            /// 218 and 219 fill the space between the nose gear entry at 217 and RUNWAY_INOP_PTT at
            /// 220.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_TAKEOFF_CONFIG_FO_PTT = new SwitchEventDescriptor(DeviceType.Mip, 218, "S_MIP_TAKEOFF_CONFIG_FO_PTT", false);
            public static readonly IEventDescriptor S_MIP_TAKEOFF_CONFIG_PTT = new SwitchEventDescriptor(DeviceType.Mip, 219, "S_MIP_TAKEOFF_CONFIG_PTT", false);
            /// <summary>
            /// USED is declared before RESET but has the higher channel, 105 against 104.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_FUELFLOW_USED = new SwitchEventDescriptor(DeviceType.Mip, 105, "S_MIP_FUELFLOW_USED", false);
            public static readonly IEventDescriptor S_MIP_FUELFLOW_RESET = new SwitchEventDescriptor(DeviceType.Mip, 104, "S_MIP_FUELFLOW_RESET", false);
            /// <summary>
            /// These five SPD_REF value channels, 236 to 240, are a different group from the SPDREF
            /// selector positions at 96 to 102 below.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_SPD_REF_VALUE_CENTER = new SwitchEventDescriptor(DeviceType.Mip, 236, "S_MIP_SPD_REF_VALUE_CENTER", false);
            /// <summary>
            /// The value channels repeat the N1 SET value layout with every number 36 higher:
            /// CENTER 200 becomes 236, UP 201 becomes 237, and DOWN_FAST 204 becomes 240.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_SPD_REF_VALUE_UP = new SwitchEventDescriptor(DeviceType.Mip, 237, "S_MIP_SPD_REF_VALUE_UP", false);
            public static readonly IEventDescriptor S_MIP_SPD_REF_VALUE_DOWN = new SwitchEventDescriptor(DeviceType.Mip, 238, "S_MIP_SPD_REF_VALUE_DOWN", false);
            public static readonly IEventDescriptor S_MIP_SPD_REF_VALUE_UP_FAST = new SwitchEventDescriptor(DeviceType.Mip, 239, "S_MIP_SPD_REF_VALUE_UP_FAST", false);
            public static readonly IEventDescriptor S_MIP_SPD_REF_VALUE_DOWN_FAST = new SwitchEventDescriptor(DeviceType.Mip, 240, "S_MIP_SPD_REF_VALUE_DOWN_FAST", false);
            /// <summary>
            /// The selector runs 96 to 102: AUTO, V1 and VR take the top three numbers, 100 to 102,
            /// WT and VREF descend to 99 and 98, and BUG and SET, declared last, take the lowest
            /// numbers, 96 and 97.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_SPDREF_AUTO = new SwitchEventDescriptor(DeviceType.Mip, 100, "S_MIP_SPDREF_AUTO", false);
            public static readonly IEventDescriptor S_MIP_SPDREF_V1 = new SwitchEventDescriptor(DeviceType.Mip, 101, "S_MIP_SPDREF_V1", false);
            public static readonly IEventDescriptor S_MIP_SPDREF_VR = new SwitchEventDescriptor(DeviceType.Mip, 102, "S_MIP_SPDREF_VR", false);
            public static readonly IEventDescriptor S_MIP_SPDREF_WT = new SwitchEventDescriptor(DeviceType.Mip, 99, "S_MIP_SPDREF_WT", false);
            public static readonly IEventDescriptor S_MIP_SPDREF_VREF = new SwitchEventDescriptor(DeviceType.Mip, 98, "S_MIP_SPDREF_VREF", false);
            public static readonly IEventDescriptor S_MIP_SPDREF_BUG = new SwitchEventDescriptor(DeviceType.Mip, 96, "S_MIP_SPDREF_BUG", false);
            public static readonly IEventDescriptor S_MIP_SPDREF_SET = new SwitchEventDescriptor(DeviceType.Mip, 97, "S_MIP_SPDREF_SET", false);
            /// <summary>
            /// These carry no MIP prefix but are still declared on the Mip device, at 118 and 119.
            /// </summary>
            public static readonly IEventDescriptor S_MFD_ENG = new SwitchEventDescriptor(DeviceType.Mip, 118, "S_MFD_ENG", false);
            public static readonly IEventDescriptor S_MFD_SYS = new SwitchEventDescriptor(DeviceType.Mip, 119, "S_MFD_SYS", false);
            /// <summary>
            /// With the clock pair at 241 and 242, channels 200 to 242 form one unbroken run across
            /// the N1 value, RMI, standby attitude, PTT, SPD_REF value and clock entries.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_CLOCK_CAPT = new SwitchEventDescriptor(DeviceType.Mip, 241, "S_MIP_CLOCK_CAPT", false);
            public static readonly IEventDescriptor S_MIP_CLOCK_FO = new SwitchEventDescriptor(DeviceType.Mip, 242, "S_MIP_CLOCK_FO", false);
            /// <summary>
            /// FLAP_LOAD_RELIEF_PTT at 225 sits between STAB_OUT_OF_TRIM_PTT at 224 and
            /// GEAR_RIGHT_DOWN_PTT at 226 in channel order, although those are declared in
            /// different parts of the class.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_FLAP_LOAD_RELIEF_PTT = new SwitchEventDescriptor(DeviceType.Mip, 225, "S_MIP_FLAP_LOAD_RELIEF_PTT", false);
            /// <summary>
            /// The gear lever entries are declared OFF, DOWN, UP and numbered 81, 82, 83 in that
            /// same order.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_GEAR_OFF = new SwitchEventDescriptor(DeviceType.Mip, 81, "S_MIP_GEAR_OFF", false);
            public static readonly IEventDescriptor S_MIP_GEAR_DOWN = new SwitchEventDescriptor(DeviceType.Mip, 82, "S_MIP_GEAR_DOWN", false);
            public static readonly IEventDescriptor S_MIP_GEAR_UP = new SwitchEventDescriptor(DeviceType.Mip, 83, "S_MIP_GEAR_UP", false);
            /// <summary>
            /// The three wheel PTT entries are split: left and nose take 216 and 217, and right
            /// takes 226.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_GEAR_LEFT_DOWN_PTT = new SwitchEventDescriptor(DeviceType.Mip, 216, "S_MIP_GEAR_LEFT_DOWN_PTT", false);
            public static readonly IEventDescriptor S_MIP_GEAR_NOSE_DOWN_PTT = new SwitchEventDescriptor(DeviceType.Mip, 217, "S_MIP_GEAR_NOSE_DOWN_PTT", false);
            /// <summary>
            /// GEAR_OVERRIDE at 128 is the only entry in this list between 124 and 142.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_GEAR_OVERRIDE = new SwitchEventDescriptor(DeviceType.Mip, 128, "S_MIP_GEAR_OVERRIDE", false);
            public static readonly IEventDescriptor S_MIP_GEAR_RIGHT_DOWN_PTT = new SwitchEventDescriptor(DeviceType.Mip, 226, "S_MIP_GEAR_RIGHT_DOWN_PTT", false);
            public static readonly IEventDescriptor S_MIP_GPWS_INOP_PTT = new SwitchEventDescriptor(DeviceType.Mip, 227, "S_MIP_GPWS_INOP_PTT", false);
            /// <summary>
            /// The GS_PUSH_INHIBIT pair takes 244 and 245 with the first officer variant one above
            /// the captain's, the opposite of the FO_PTT pairs.
            /// </summary>
            public static readonly IEventDescriptor S_MIP_GS_PUSH_INHIBIT = new SwitchEventDescriptor(DeviceType.Mip, 244, "S_MIP_GS_PUSH_INHIBIT", false);
            public static readonly IEventDescriptor S_MIP_GS_PUSH_INHIBIT_FO = new SwitchEventDescriptor(DeviceType.Mip, 245, "S_MIP_GS_PUSH_INHIBIT_FO", false);
            /// <summary>
            /// The GPWS entries use 64, 65 and 93 to 95, and their declaration order does not
            /// follow channel order: FLAP_INHIBIT at 65 precedes GEAR_INHIBIT at 64, and SYS_TEST
            /// at 93 is declared last.
            /// </summary>
            public static readonly IEventDescriptor S_GPWS_FLAP_INHIBIT = new SwitchEventDescriptor(DeviceType.Mip, 65, "S_GPWS_FLAP_INHIBIT", false);
            public static readonly IEventDescriptor S_GPWS_GEAR_INHIBIT = new SwitchEventDescriptor(DeviceType.Mip, 64, "S_GPWS_GEAR_INHIBIT", false);
            public static readonly IEventDescriptor S_GPWS_RUNWAY_INHIBIT = new SwitchEventDescriptor(DeviceType.Mip, 94, "S_GPWS_RUNWAY_INHIBIT", false);
            public static readonly IEventDescriptor S_GPWS_TERRAIN_INHIBIT = new SwitchEventDescriptor(DeviceType.Mip, 95, "S_GPWS_TERRAIN_INHIBIT", false);
            public static readonly IEventDescriptor S_GPWS_SYS_TEST = new SwitchEventDescriptor(DeviceType.Mip, 93, "S_GPWS_SYS_TEST", false);
            /// <summary>
            /// The ASA channels are interleaved between the two sides: AP1 is 54 and AP2 is 50,
            /// with the other units filling 51 to 55.
            /// </summary>
            public static readonly IEventDescriptor S_ASA_AP1 = new SwitchEventDescriptor(DeviceType.Mip, 54, "S_ASA_AP1", false);
            public static readonly IEventDescriptor S_ASA_AP2 = new SwitchEventDescriptor(DeviceType.Mip, 50, "S_ASA_AP2", false);
            /// <summary>
            /// Grouped by number, the 2 entries fill 50 to 52 as AP2, AT2, FMC2 and the 1 entries
            /// fill 53 to 55 as AT1, AP1, FMC1, so each FMC entry has the highest number of its
            /// set.
            /// </summary>
            public static readonly IEventDescriptor S_ASA_AT1 = new SwitchEventDescriptor(DeviceType.Mip, 53, "S_ASA_AT1", false);
            public static readonly IEventDescriptor S_ASA_AT2 = new SwitchEventDescriptor(DeviceType.Mip, 51, "S_ASA_AT2", false);
            public static readonly IEventDescriptor S_ASA_FMC1 = new SwitchEventDescriptor(DeviceType.Mip, 55, "S_ASA_FMC1", false);
            public static readonly IEventDescriptor S_ASA_FMC2 = new SwitchEventDescriptor(DeviceType.Mip, 52, "S_ASA_FMC2", false);
            /// <summary>
            /// The ASA test entries are spread across 33, 34, 89 and 92; TEST_1_1 is one above
            /// TEST_1_2, and TEST_2_1 at 92 is three above TEST_2_2 at 89. 33 and 34 are the lowest
            /// channels in the class.
            /// </summary>
            public static readonly IEventDescriptor S_ASA_TEST_1_1 = new SwitchEventDescriptor(DeviceType.Mip, 34, "S_ASA_TEST_1_1", false);
            public static readonly IEventDescriptor S_ASA_TEST_1_2 = new SwitchEventDescriptor(DeviceType.Mip, 33, "S_ASA_TEST_1_2", false);
            public static readonly IEventDescriptor S_ASA_TEST_2_1 = new SwitchEventDescriptor(DeviceType.Mip, 92, "S_ASA_TEST_2_1", false);
            public static readonly IEventDescriptor S_ASA_TEST_2_2 = new SwitchEventDescriptor(DeviceType.Mip, 89, "S_ASA_TEST_2_2", false);
            /// <summary>
            /// Entries with the MAX_ prefix occupy channels 143 to 159 on the same Mip device.
            /// MAX_S_MFD_ENG and MAX_S_MFD_SYS, at 143 and 144, are separate channels from
            /// S_MFD_ENG and S_MFD_SYS at 118 and 119.
            /// </summary>
            public static readonly IEventDescriptor MAX_S_MFD_ENG = new SwitchEventDescriptor(DeviceType.Mip, 143, "MAX_S_MFD_ENG", false);
            public static readonly IEventDescriptor MAX_S_MFD_SYS = new SwitchEventDescriptor(DeviceType.Mip, 144, "MAX_S_MFD_SYS", false);
            /// <summary>
            /// The five MAX_S_MFD entries fill 143 to 147, with XFR declared last but numbered 145,
            /// between SYS and INFO.
            /// </summary>
            public static readonly IEventDescriptor MAX_S_MFD_INFO = new SwitchEventDescriptor(DeviceType.Mip, 146, "MAX_S_MFD_INFO", false);
            public static readonly IEventDescriptor MAX_S_MFD_CR = new SwitchEventDescriptor(DeviceType.Mip, 147, "MAX_S_MFD_CR", false);
            public static readonly IEventDescriptor MAX_S_MFD_XFR = new SwitchEventDescriptor(DeviceType.Mip, 145, "MAX_S_MFD_XFR", false);
            /// <summary>
            /// The CP and FO acknowledge and recall pairs take 75 to 78, each FO entry one above
            /// its CP partner; the fire cutout pair declared after them takes the lower numbers 73
            /// and 74.
            /// </summary>
            public static readonly IEventDescriptor S_MC_ACK_CP = new SwitchEventDescriptor(DeviceType.Mip, 75, "S_MC_ACK_CP", false);
            public static readonly IEventDescriptor S_MC_ACK_FO = new SwitchEventDescriptor(DeviceType.Mip, 76, "S_MC_ACK_FO", false);
            public static readonly IEventDescriptor S_RECALL_CP = new SwitchEventDescriptor(DeviceType.Mip, 77, "S_RECALL_CP", false);
            public static readonly IEventDescriptor S_RECALL_FO = new SwitchEventDescriptor(DeviceType.Mip, 78, "S_RECALL_FO", false);
            public static readonly IEventDescriptor S_FIRE_CUTOUT_CP = new SwitchEventDescriptor(DeviceType.Mip, 73, "S_FIRE_CUTOUT_CP", false);
            public static readonly IEventDescriptor S_FIRE_CUTOUT_FO = new SwitchEventDescriptor(DeviceType.Mip, 74, "S_FIRE_CUTOUT_FO", false);
            /// <summary>
            /// The MDS, SELECTOR and SWITCH entries continue the MAX_ range from 148 to 159 in
            /// declaration order: captain NORM, OUTBD, INBD at 148 to 150, then the first officer's
            /// at 151 to 153.
            /// </summary>
            public static readonly IEventDescriptor MAX_S_MIP_MDS_CAPT_NORM = new SwitchEventDescriptor(DeviceType.Mip, 148, "MAX_S_MIP_MDS_CAPT_NORM", false);
            public static readonly IEventDescriptor MAX_S_MIP_MDS_CAPT_OUTBD = new SwitchEventDescriptor(DeviceType.Mip, 149, "MAX_S_MIP_MDS_CAPT_OUTBD", false);
            public static readonly IEventDescriptor MAX_S_MIP_MDS_CAPT_INBD = new SwitchEventDescriptor(DeviceType.Mip, 150, "MAX_S_MIP_MDS_CAPT_INBD", false);
            public static readonly IEventDescriptor MAX_S_MIP_MDS_FO_NORM = new SwitchEventDescriptor(DeviceType.Mip, 151, "MAX_S_MIP_MDS_FO_NORM", false);
            public static readonly IEventDescriptor MAX_S_MIP_MDS_FO_OUTBD = new SwitchEventDescriptor(DeviceType.Mip, 152, "MAX_S_MIP_MDS_FO_OUTBD", false);
            public static readonly IEventDescriptor MAX_S_MIP_MDS_FO_INBD = new SwitchEventDescriptor(DeviceType.Mip, 153, "MAX_S_MIP_MDS_FO_INBD", false);
            /// <summary>
            /// The selector entries use C and L for the captain and C and R for the first officer,
            /// numbered 154 to 157 in that order, and the two SWITCH entries close the range at 158
            /// and 159.
            /// </summary>
            public static readonly IEventDescriptor MAX_S_MIP_SELECTOR_CAPT_C = new SwitchEventDescriptor(DeviceType.Mip, 154, "MAX_S_MIP_SELECTOR_CAPT_C", false);
            public static readonly IEventDescriptor MAX_S_MIP_SELECTOR_CAPT_L = new SwitchEventDescriptor(DeviceType.Mip, 155, "MAX_S_MIP_SELECTOR_CAPT_L", false);
            public static readonly IEventDescriptor MAX_S_MIP_SELECTOR_FO_C = new SwitchEventDescriptor(DeviceType.Mip, 156, "MAX_S_MIP_SELECTOR_FO_C", false);
            public static readonly IEventDescriptor MAX_S_MIP_SELECTOR_FO_R = new SwitchEventDescriptor(DeviceType.Mip, 157, "MAX_S_MIP_SELECTOR_FO_R", false);
            public static readonly IEventDescriptor MAX_S_MIP_SWITCH_CAP = new SwitchEventDescriptor(DeviceType.Mip, 158, "MAX_S_MIP_SWITCH_CAP", false);
            public static readonly IEventDescriptor MAX_S_MIP_SWITCH_FO = new SwitchEventDescriptor(DeviceType.Mip, 159, "MAX_S_MIP_SWITCH_FO", false);
        }
        /// <summary>
        /// The overhead switches are on the Overhead device and use channels 500 to 507.
        /// </summary>
        public sealed class B73XOVHD 
        {
            /// <summary>
            /// The private constructor blocks instances; the class is used only through its static
            /// members.
            /// </summary>
            private B73XOVHD()
            {
                
            }

            /// <summary>
            /// Lists every overhead descriptor in this class. Add any new field here as well, or
            /// enumeration will skip it.
            /// </summary>
            public static IEnumerable<IEventDescriptor> All
            {
                // The getter reads the fields only when called, after the static initializers have
                // run; if this list were moved into a static readonly field declared above the
                // descriptors, textual initialization order would fill it with nulls.
                get
                {
                    // A new array is built on each call, so a caller that casts the result and
                    // changes it does not affect other callers.
                    return new IEventDescriptor[]
                    {
                        S_OH_IRS_SEL_L_NAV, S_OH_IRS_SEL_L_OFF, S_OH_IRS_SEL_L_ALIGN, S_OH_IRS_SEL_L_ATT, S_OH_IRS_SEL_R_NAV, S_OH_IRS_SEL_R_OFF, S_OH_IRS_SEL_R_ALIGN, S_OH_IRS_SEL_R_ATT
                    };
                }
            }
            /// <summary>
            /// The left selector uses 500 to 503 and the right uses 504 to 507, in the same
            /// position order NAV, OFF, ALIGN, ATT.
            /// </summary>
            public static readonly IEventDescriptor S_OH_IRS_SEL_L_NAV = new SwitchEventDescriptor(DeviceType.Overhead, 500, "S_OH_IRS_SEL_L_NAV", false);
            /// <summary>
            /// Each right-hand entry is its left counterpart plus 4; for example, L_ALIGN is 502
            /// and R_ALIGN is 506.
            /// </summary>
            public static readonly IEventDescriptor S_OH_IRS_SEL_L_OFF = new SwitchEventDescriptor(DeviceType.Overhead, 501, "S_OH_IRS_SEL_L_OFF", false);
            public static readonly IEventDescriptor S_OH_IRS_SEL_L_ALIGN = new SwitchEventDescriptor(DeviceType.Overhead, 502, "S_OH_IRS_SEL_L_ALIGN", false);
            public static readonly IEventDescriptor S_OH_IRS_SEL_L_ATT = new SwitchEventDescriptor(DeviceType.Overhead, 503, "S_OH_IRS_SEL_L_ATT", false);
            public static readonly IEventDescriptor S_OH_IRS_SEL_R_NAV = new SwitchEventDescriptor(DeviceType.Overhead, 504, "S_OH_IRS_SEL_R_NAV", false);
            public static readonly IEventDescriptor S_OH_IRS_SEL_R_OFF = new SwitchEventDescriptor(DeviceType.Overhead, 505, "S_OH_IRS_SEL_R_OFF", false);
            public static readonly IEventDescriptor S_OH_IRS_SEL_R_ALIGN = new SwitchEventDescriptor(DeviceType.Overhead, 506, "S_OH_IRS_SEL_R_ALIGN", false);
            public static readonly IEventDescriptor S_OH_IRS_SEL_R_ATT = new SwitchEventDescriptor(DeviceType.Overhead, 507, "S_OH_IRS_SEL_R_ATT", false);
        }
    }
}
