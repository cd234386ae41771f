/*
 * Declares the integer ids and states that the client puts into its three-word packets or reads
 * from them. JH_Data goes in the command word of SendData. JH_Switches and JH_SwitchControl fill
 * the command and data words of SendSwitch. JH_LEDs types the id of a received LED packet.
 */
namespace NORLERIO.Client
{
    /// <summary>
    /// Only the numeric value reaches the wire, so renumbering a member changes what the server
    /// receives. DATA_NB is the only positive member, and all the fixed positions below it are
    /// negative.
    /// </summary>
    enum JH_Data : int
    {
        #region Special fixed data positions
        DATA_NB = 583,
        DATA_SPD = -1,
        DATA_HDG = -2,
        DATA_ALT = -3,
        DATA_VS = -4,
        DATA_CPT_QNH = -5,
        DATA_FO_QNH = -6,
        DATA_LDGELEV = -7,
        DATA_CKPT_TEMP = -8,
        DATA_FWDCAB_TEMP = -9,
        DATA_AFTCAB_TEMP = -10,
        DATA_FWDCARGO_TEMP = -11,
        DATA_AFTCARGO_TEMP = -12,
        DATA_BAT1_DISP = -13,
        DATA_BAT2_DISP = -14,
        DATA_CPT_PFD_DIMMER = -15,
        DATA_CPT_ND_DIMMER = -16,
        DATA_CPT_MCDU_DIMMER = -17,
        DATA_FO_PFD_DIMMER = -18,
        DATA_FO_ND_DIMMER = -19,
        DATA_FO_MCDU_DIMMER = -20,
        DATA_EWD_DIMMER = -21,
        DATA_SD_DIMMER = -22,
        /// <summary>
        /// The sixteen axes take -23 to -38 in order, so DATA_AXIS_n is -22 - n; for example,
        /// DATA_AXIS_10 is -22 - 10 = -32.
        /// </summary>
        DATA_AXIS_1 = -23,
        DATA_AXIS_2 = -24,
        DATA_AXIS_3 = -25,
        DATA_AXIS_4 = -26,
        DATA_AXIS_5 = -27,
        DATA_AXIS_6 = -28,
        DATA_AXIS_7 = -29,
        DATA_AXIS_8 = -30,
        DATA_AXIS_9 = -31,
        DATA_AXIS_10 = -32,
        DATA_AXIS_11 = -33,
        DATA_AXIS_12 = -34,
        DATA_AXIS_13 = -35,
        DATA_AXIS_14 = -36,
        DATA_AXIS_15 = -37,
        DATA_AXIS_16 = -38,
        DATA_XPDR = -39,
        DATA_FlightPhase = -40,
        DATA_TRIPLEBRAKE_L = -41,
        DATA_TRIPLEBRAKE_R = -42,
        DATA_TRIPLEBRAKE_ACCUPRESS = -43,
        /// <summary>
        /// The date and time fields run from -44 to -49, day through second, one apart.
        /// </summary>
        DATA_DAY = -44,
        DATA_MONTH = -45,
        DATA_YEAR = -46,
        DATA_HOUR = -47,
        DATA_MIN = -48,
        DATA_SEC = -49,
        DATA_ELEVTRIM = -50,
        DATA_CHR = -51,
        DATA_ET = -52,
        DATA_ELEVTRIMTHRESHOLD = -53,
        DATA_OVHD_INTEG = -54,
        DATA_MIP_PED_INTEG = -55,
        DATA_READING_LT_CPT = -56,
        DATA_READING_LT_FO = -57,
        DATA_READING_LT_OVHD_L = -58,
        DATA_READING_LT_OVHD_R = -59,
        DATA_MIP_FLOOD_LT_POT = -60,
        DATA_MIP_FLOOD_LT_L = -61,
        DATA_MIP_FLOOD_LT_R = -62,
        DATA_PED_FLOOD_LT = -63,
        DATA_FCU_INTEG = -64,
        DATA_FCU_DISP = -65,
        DATA_TABLE_LT_CPT = -66,
        DATA_TABLE_LT_FO = -67,
        DATA_SPLR = -68,
        DATA_THRLVR1 = -69,
        DATA_THRLVR2 = -70,
        DATA_RUDTRIM = -71,
        /// <summary>
        /// Three blocks of fifteen repeat the same names in the same order: ACP1 starts at -72,
        /// ACP2 at -87 and ACP3 at -102. An ACPn value is therefore the ACP1 value minus 15 * (n -
        /// 1); for example, DATA_ACP3_INT_POT is -77 - 30 = -107.
        /// </summary>
        DATA_ACP1_VHF1_POT = -72,
        DATA_ACP1_VHF2_POT = -73,
        DATA_ACP1_VHF3_POT = -74,
        DATA_ACP1_HF1_POT = -75,
        DATA_ACP1_HF2_POT = -76,
        DATA_ACP1_INT_POT = -77,
        DATA_ACP1_CAB_POT = -78,
        DATA_ACP1_PA_POT = -79,
        DATA_ACP1_VOR1_POT = -80,
        DATA_ACP1_VOR2_POT = -81,
        DATA_ACP1_ADF1_POT = -82,
        DATA_ACP1_ADF2_POT = -83,
        DATA_ACP1_MKR_POT = -84,
        DATA_ACP1_SAT1_POT = -85,
        DATA_ACP1_SAT2_POT = -86,
        DATA_ACP2_VHF1_POT = -87,
        DATA_ACP2_VHF2_POT = -88,
        DATA_ACP2_VHF3_POT = -89,
        DATA_ACP2_HF1_POT = -90,
        DATA_ACP2_HF2_POT = -91,
        DATA_ACP2_INT_POT = -92,
        DATA_ACP2_CAB_POT = -93,
        DATA_ACP2_PA_POT = -94,
        DATA_ACP2_VOR1_POT = -95,
        DATA_ACP2_VOR2_POT = -96,
        DATA_ACP2_ADF1_POT = -97,
        DATA_ACP2_ADF2_POT = -98,
        DATA_ACP2_MKR_POT = -99,
        DATA_ACP2_SAT1_POT = -100,
        DATA_ACP2_SAT2_POT = -101,
        DATA_ACP3_VHF1_POT = -102,
        DATA_ACP3_VHF2_POT = -103,
        DATA_ACP3_VHF3_POT = -104,
        DATA_ACP3_HF1_POT = -105,
        DATA_ACP3_HF2_POT = -106,
        DATA_ACP3_INT_POT = -107,
        DATA_ACP3_CAB_POT = -108,
        DATA_ACP3_PA_POT = -109,
        DATA_ACP3_VOR1_POT = -110,
        DATA_ACP3_VOR2_POT = -111,
        DATA_ACP3_ADF1_POT = -112,
        DATA_ACP3_ADF2_POT = -113,
        DATA_ACP3_MKR_POT = -114,
        DATA_ACP3_SAT1_POT = -115,
        DATA_ACP3_SAT2_POT = -116,
        /// <summary>
        /// The numbering jumps here from -116 to -143, and no member uses the values between.
        /// </summary>
        DATA_CPT_SPKR_POT = -143,
        DATA_FO_SPKR_POT = -144,
        DATA_IOS_SPKR_POT = -145,
        DATA_WXR_GAIN = -146,
        DATA_WXR_TILT = -147,
        DATA_CPT_WXR_EGPWS_DIMMER = -148,
        DATA_FO_WXR_EGPWS_DIMMER = -149,
        /// <summary>
        /// The last member stands apart at -194, after -149.
        /// </summary>
        DATA_GRAVITY_GEAR_POT = -194, 
	#endregion
    }

    /// <summary>
    /// Lamp ids of an LED packet (see Client.OnLEDStateChange).
    /// </summary>
    enum JH_LEDs : int
    {
    }

    /// <summary>
    /// Switch ids sent in the command slot of a switch packet (see Client.SendSwitch).
    /// </summary>
    enum JH_Switches : int
    {
        /// <summary>
        /// These members have no explicit values, so SW_MCDU_CLR is 0 and SW_MCDUfo_CLR is 1.
        /// SendSwitch writes that int as the command word, so reordering them changes what is sent.
        /// </summary>
        SW_MCDU_CLR,
        SW_MCDUfo_CLR
    }

    /// <summary>
    /// Switch state sent in the data slot of a switch packet.
    /// </summary>
    enum JH_SwitchControl : int
    {
        /// <summary>
        /// SW_UP is 0 and SW_DOWN is 1, written as the data word of a switch packet.
        /// </summary>
        SW_UP,
        SW_DOWN
    }

    /// <summary>
    /// LED_OFF is 0 and LED_ON is 1. LEDStateChangeEventArgs carries the state as a plain int, so a
    /// received state other than these two passes through unchanged.
    /// </summary>
    enum JH_LEDState : int
    {
        LED_OFF,
        LED_ON
    }
}
