/*
 * Defines named number sets (enums) for this partial PMAirbus module, plus a few fields and three
 * timer handlers. The enums hold no logic: each value comes from C# counting up from 0, or from
 * the last explicit assignment, so gaps and shared member names matter when a value is looked up.
 * Each radio timer handler stops its own timer the first time it fires, sets the shared
 * vhf1stby_flag and clears the obs flag for its own side. The rudder trim handler writes one of
 * two control values to FSUIPCControll on every tick while rudder_trim_current is non-zero, and
 * stops its timer once that value is 0.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using FSUIPC;
using SeldaVia.Framework;
using System.Diagnostics.Eventing.Reader;
using System.Timers;

namespace PMAirbus
{  
     public partial class PMAirbus : IModule
     {
        /// <summary>
        /// Explicit assignments restart the count. LS = 10 leaves 7 to 9 unnamed, EXPED follows
        /// TRKFPA as 12, and EXPED_OLD = 14 leaves 13 unnamed.
        /// </summary>
        private enum AirbusReadOnly04F6Bits
        {
            VORD_CS,
            NDB_CS,
            WPT_CS,
            /// <summary>
            /// WPT is 2 and ARPT is 3 here, but Airbus5526Bits swaps them (ARPT_FO 2, WPT_FO 3). Do
            /// not assume the same order across enums.
            /// </summary>
            ARPT_CS,
            CSTR_CS,
            /// <summary>
            /// VOR1 is 5 here, 6 in AirbusReadOnly051CBits and 5 in Airbus5526Bits, so always
            /// qualify the member with its enum type.
            /// </summary>
            VOR1,
            VOR2,
            LS = 10,            
            TRKFPA = 11,
            EXPED,
            EXPED_OLD = 14,
        }

        /// <summary>
        /// No member is assigned a value, so the fifteen members run 0 to 14 in the order written.
        /// </summary>
        private enum AirbusReadOnly051CBits
        {
            Blank_VS,
            Blank_SPD,
            TOGA_MODE_Active,
            QNH_HPA_CS,
            Metric_Display,
            ADF1,
            VOR1,
            ADF2,
            VOR2,
            TRK_FPA,
            LS_CS,
            ALT_Mode,
            SPD_Managed_Mode,
            MCP_Minimized,
            GA_Mode,
        }

        /// <summary>
        /// Twelve members with no gaps run 0 to 11. QNH_HPA_CS is 7 here but 3 in
        /// AirbusReadOnly051CBits.
        /// </summary>
        private enum Airbus5526Bits
        {
            VORD_FO,
            NDB_FO,
            ARPT_FO,
            WPT_FO,
            CSTR_FO,
            VOR1,
            VOR2,
            QNH_HPA_CS,
            METRIC_DISPLAY,
            STD_FO,
            LS_FO,
            QNH_HPA_FO,
        }

        /// <summary>
        /// Only one value is named, and it is 5. Other numbers in this set have no member.
        /// </summary>
        private enum Airbus5534Bits
        {
            ECAM_ALL = 5,
        }

        private enum Airbus5615Leds
        {
            LED_ENG1_N1MODE_ON,
            LED_ENG2_N1MODE_ON,
            LED_ENG3_N1MODE_ON,
            LED_ENG4_N1MODE_ON,
        }

        /// <summary>
        /// The count runs 0 to 15 up to EFIS_CS_ARPT: ILS 0, PLAN 4, Range10 5, Range640 11, VORD
        /// 12, ARPT 15.
        /// </summary>
        private enum AirbusEFIS_CSTypes
        {
            EFIS_CS_Mode_ILS,
            EFIS_CS_Mode_ARC,
            EFIS_CS_Mode_CTR,
            EFIS_CS_Mode_ROSE,
            EFIS_CS_Mode_PLAN,
            EFIS_CS_Range10,
            EFIS_CS_Range20,
            EFIS_CS_Range40,
            EFIS_CS_Range80,
            EFIS_CS_Range160,
            EFIS_CS_Range320,
            EFIS_CS_Range640,
            EFIS_CS_VORD,
            EFIS_CS_NDB,
            EFIS_CS_WPT,
            EFIS_CS_ARPT,            
            /// <summary>
            /// Setting this to 18 leaves 16 and 17 unnamed. Counting resumes from here, so METRIC
            /// is 24, TQ_TOGA is 26 and TQ_MAX_REV ends at 31, the highest value among these enums.
            /// </summary>
            EFIS_CS_VOR1On = 18,
            EFIS_CS_ADF1On,
            EFIS_CS_ADF1VOR1Off,
            EFIS_CS_VOR2On,
            EFIS_CS_ADF2On,
            EFIS_CS_ADF2VOR2Off,
            EFIS_CS_METRIC,
            FCU_HDGVS_TRKFPA,
            TQ_TOGA,
            TQ_FLEX_MCT,
            TQ_CLB,
            TQ_IDLE,
            TQ_REV_IDLE,
            TQ_MAX_REV,
        }

        /// <summary>
        /// The count starts at 2, so 0 and 1 are unnamed. Each Dec member is even and its Inc
        /// partner is the next odd number: HDG 2/3, ALT 100-step 6/7, SPD 1-step 10/11, VS 14/15,
        /// CRS 16/17, QNH 18/19.
        /// </summary>
        private enum AirbusKnobsTypes
        {            
            FCU_HDG_KNOBDec1 = 2,
            FCU_HDG_KNOBInc1,
            FCU_HDG_KNOBDec10,
            FCU_HDG_KNOBInc10,
            FCU_ALT_KNOBDec100,
            FCU_ALT_KNOBInc100,
            FCU_ALT_KNOBDec1000,
            FCU_ALT_KNOBInc1000,
            FCU_SPD_KNOBDec1,            
            FCU_SPD_KNOBInc1,
            FCU_SPD_KNOBDec10,
            FCU_SPD_KNOBInc10,
            FCU_VS_KNOBDec100,            
            FCU_VS_KNOBInc100,
            FCU_CRS_KNOBDec1,
            FCU_CRS_KNOBInc1,
            EFIS_CS_QNH_KNOBDec,
            EFIS_CS_QNH_KNOBInc,
        }


        /// <summary>
        /// Sixteen members with no gaps run 0 to 15, so FCU_Mach_Light is 15.
        /// </summary>
        private enum AirbusFCULightsType
        {
            FCU_AP1_Light,
            FCU_AP2_Light,
            FCU_VS_Light,
            FCU_ALTHLD_Light,
            FCU_APPR_Light,
            FCU_LOC_Light,
            FCU_HDG_MANAGED_Light,
            FCU_HDG_Light,
            FCU_LVLCH_Light,
            FCU_SPD_Light,
            FCU_THR_Light,
            FCU_AT_Light,
            FCU_FDCS_Light,
            FCU_SPD_MANAGED_Light,
            FCU_ALT_MANAGED_Light,
            FCU_Mach_Light,
        }

        /// <summary>
        /// Values are 0 to 3, then 7, 9 to 12 and 14. Numbers 4 to 6, 8 and 13 have no member, so
        /// adding a member without an explicit value would take the number after the last one
        /// written.
        /// </summary>
        private enum FCU_Dashed_DisplayBits
        {
            SPD_DASHED,
            HDG_DASHED,
            VS_DASHED,
            QNH_MODE,            
            TRK_FPA = 7,
            FD_CS_LED = 9,
            FD_FO_LED,
            LS_CS_LED,
            LS_FO_LED,
            QNH_FO = 14,
        }

        private enum Airbus56F6Buttons
        {
            Batt1Mom,
            Batt2Mom,
            ApuMasterOnMom,
            ApuStartOnMom,
            ApuGenMom,
            /// <summary>
            /// StabTrimAct = 6 leaves 5 unnamed between ApuGenMom (4) and StabTrimAct.
            /// </summary>
            StabTrimAct = 6,
            StabTrimDisc,
        }

        /// <summary>
        /// The only named value is 11.
        /// </summary>
        private enum Airbus0500Type
        {
            FCU_EXPED_Light = 11,
        }

        private enum Offset5600Leds
        {
            LED_APUMASTER_FAULT,
            LED_APUSTART_AVAIL,
        }

        private enum Offset5601Leds
        {
            LED_APUMASTER_ON,
        }

        private enum Offset561ELeds
        {
            LED_AC_ESS_FEED_ALTN,
            LED_GALLEY_SHED_OFF,
            LED_COMMERCIAL_OFF = 3,
        }

        private enum Offset561FLeds
        {
            LED_GEN1_FAULT,
            LED_GEN2_FAULT,
            LED_APU_GEN_FAULT,
            LED_IDG1_FAULT = 4,
            LED_IDG2_FAULT,
            LED_GALLEY_FAULT,
            LED_AC_ESS_FEED_FAULT,
        }

        private enum AirbusReadWrite561ABits
        {
            ENG1,
            ENG2,
        }

        private enum Offset5627Leds
        {
            LED_BAT1_FAULT,
            LED_BAT2_FAULT,
        }

        private enum Offset5628Leds
        {
            LED_BAT1,
            LED_BAT2,
            /// <summary>
            /// The OFF members start at 6, leaving 2 to 5 unnamed after LED_BAT2 (1).
            /// </summary>
            LED_BAT1_OFF = 6,
            LED_BAT2_OFF,
        }

        private enum Offset562ALeds
        {
            LED_EXT_PWR_AVAIL = 1,
        }

        private enum Offset5642Switch
        {
            SW_RWYTURNOFF,
            SW_LANDING_LEFT = 2,
            SW_LANDING_RIGHT,
        }

        private enum Offset5643Switch
        {
            SW_NOSE = 1,
            SW_BEACON,
            SW_NOSE_TAXI,
            SW_NAVLOGO,
            SW_WING,
        }

        /// <summary>
        /// BASEPWR = 5 leaves 3 and 4 unnamed. PWR and STICK_SHAKER_TEST follow as 6 and 7.
        /// </summary>
        private enum AirbusReadWrite5616Bits
        {
            PARK_BRK,
            BRAKE1_IN,
            BRAKE2_IN,
            BASEPWR = 5,
            PWR,
            STICK_SHAKER_TEST,
        }

        private enum Offset5677Leds
        {
            LED_PACK1_FAULT,
            LED_PACK2_FAULT,
        }

        private enum Offset56B0Leds
        {
            LED_LTK1_FAULT,
            LED_LTK2_FAULT,
            LED_RTK1_FAULT,
            LED_RTK2_FAULT,
            LED_CTR1_FAULT,
            LED_CTR2_FAULT,
        }

        private enum Offset56B1Leds
        {
            LED_LTK1_OFF,
            LED_LTK2_OFF,
            LED_RTK1_OFF,
            LED_RTK2_OFF,
            LED_CTR1_OFF,
            LED_CTR2_OFF,
        }

        private enum Offset56B2Leds
        {
            LED_XFEED_ON,
            LED_MODE_SEL_MAN,
        }

        private enum Offset56B3Leds
        {
            LED_XFEED_OPEN,
            LED_FUEL_MODE_SEL_FAULT,
        }

        private enum Offset56D0Leds
        {
            /// <summary>
            /// The pump order here is green 0, blue 1, yellow 2. Offset56D1Leds puts yellow at 1
            /// and blue at 4.
            /// </summary>
            LED_GREEN_PUMP_FAULT,
            LED_BLUE_PUMP_FAULT,
            LED_YELLOW_PUMP_FAULT,
            LED_YELLOW_ELEC_PUMP_FAULT,
        }

        private enum Offset56D1Leds
        {
            LED_GREEN_PUMP_OFF,
            LED_YELLOW_PUMP_OFF,
            /// <summary>
            /// Assigning 4 leaves 2 and 3 unnamed. LED_YELLOW_ELEC_PUMP_ON and LED_PTU_OFF follow
            /// as 5 and 6.
            /// </summary>
            LED_BLUE_PUMP_OFF = 4,
            LED_YELLOW_ELEC_PUMP_ON,
            LED_PTU_OFF,
        }

        private enum Offset56D2Leds
        {
            LED_PTU_FAULT
        }

        private enum Airbus564ALeds
        {
            LED_ENG1_AGENT1_SQUIB,
            LED_ENG1_AGENT2_SQUIB,
            LED_ENG2_AGENT1_SQUIB,
            LED_ENG2_AGENT2_SQUIB,
            LED_APU_AGENT_SQUIB,
        }

        private enum AirbusReadWrite564BBits
        {
            ENG1_FIRE,
            ENG2_FIRE,
            ENG1_FAULT = 5,
            ENG2_FAULT,
        }

        private enum Airbus564CLeds
        {
            LED_ENG1_FIRE = 1,
            LED_ENG2_FIRE,
            LED_ENG3_FIRE,
            LED_ENG4_FIRE,
            LED_APU_FIRE,
        }

        private enum Airbus564ELeds
        {
            LED_GPWS_TERR_OFF,
            LED_GPWS_SYS_OFF,
            LED_GPWS_GSMODE_OFF,
            LED_GPWS_FLAPMODE_OFF,
            LED_GPWS_LDGFLAP3_OFF,                                                
            /// <summary>
            /// The LDGFLAP3 pair is split: OFF is 4 by counting and ON is set to 7, so 5 and 6 have
            /// no member.
            /// </summary>
            LED_GPWS_LDGFLAP3_ON = 7,
        }

        private enum Airbus5715Leds
        {
            LED_GPWS_SYS_FAULT = 3,
            LED_GPWS_TERR_FAULT,
        }

        private enum Offset5718Leds
        {
            FBWSetsFlags,
            STICK_PRIORITY_CPT_ARROW,
            STICK_PRIORITY_CPT,
            STICK_PRIORITY_FO_ARROW,
            STICK_PRIORITY_FO,
        }

        private enum Offset5719Leds
        {
            AUTO_LAND,
        }

        private enum Airbus563CLeds
        {
            LED_ENG1_AGENT1_DISCH,
            LED_ENG1_AGENT2_DISCH,
            LED_ENG2_AGENT1_DISCH,
            LED_ENG2_AGENT2_DISCH,
            LED_APU_AGENT_DISCH,
        }

        private enum Airbus564FLeds
        {
            LED_OXYGEN_VIDEO_INUSE = 1,
        }

        private enum Airbus567FLeds
        {
            LED_EMERELECPWR_GEN1LINE_SMOKE = 4,
            LED_EMERELECPWR_GEN1LINE_OFF,
            LED_EMERELECPWR_RATEMERGEN_FAULT,
        }

        private enum Airbus56A0Leds
        {
            LED_CARGOSMOKE_FWD_SMOKE,
            LED_CARGOSMOKE_AFT_SMOKE,
            LED_CARGOSMOKE_FIRE_TEST,
            LED_CARGOSMOKE_FWD_DISCH,
            LED_CARGOSMOKE_AFT_DISCH,
        }

        private enum Airbus568BLeds
        {
            LED_OXYGEN_CREWSUPPLY_OFF,
            LED_OXYGEN_PASSENGER_SYSON,
        }

        private enum Airbus0510Leds
        {
            pmMainElectInop,
            pmCaptPFDInop,
            pmCaptNDInop,
            pmSD1Inop,
            pmSD2Inop,
            pmFOPFDInop,
            pmFONDInop
        }
        
        /// <summary>
        /// Values 1 and 3 to 7 are named, mixing LED_ and SW_ names in one set. The count resumes
        /// after LED_RCDR_GND_CTL_ON, so SW_RCDR_CVRTEST_SOUND is 7.
        /// </summary>
        private enum Airbus5650Leds
        {
            LED_EMEREXITLT_OFF = 1,
            LED_RCDR_GND_CTL_ON = 3,
            SW_MASKMAN_ON,
            SW_RCDR_CVRERASE,
            SW_RCDR_CVRTEST,
            SW_RCDR_CVRTEST_SOUND,
        }

        private enum Airbus5652Switch
        {
            SW_ENG1_FIREHANDLE,
            /// <summary>
            /// The fire handles sit three apart: 0, 3 and 6.
            /// </summary>
            SW_ENG2_FIREHANDLE = 3,
            SW_AP_FIREHANDLE = 6,
        }

        private enum Airbus5647Switch
        {
            /// <summary>
            /// The three test switches take 5, 6 and 7, with 0 to 4 unnamed.
            /// </summary>
            SW_APU_FIRE_TEST = 5,
            SW_ENG1_FIRE_TEST,
            SW_ENG2_FIRE_TEST,
        }

        private enum Airbus5646Leds
        {
            SW_CALLS_MECH,
            SW_CALLS_FWD,
            LED_NO_SMOKING,
            LED_SEATBELT,
            /// <summary>
            /// LED_INFLIGHT = 6 leaves 4 and 5 unnamed. LED_CALLS_EMER_OFF follows as 7.
            /// </summary>
            LED_INFLIGHT = 6,
            LED_CALLS_EMER_OFF
        }

        private enum Airbus566DLeds
        {
            LED_CALLS_EMER_CALL = 1,
        }

        private enum Airbus5657Leds
        {
            LED_WINGAI_ON,
            AntiIceWing2,
            LED_ANTIICE_ENG1_ON,
            LED_ANTIICE_ENG2_ON,
            AntiIceEng3,
            AntiIceEng4,
            LED_ANTIICE_WING_FAULT,
        }

        private enum Airbus565ALeds
        {
            LED_ANTIICE_ENG1_FAULT,
            LED_ANTIICE_ENG2_FAULT,
            AntiIceEng3Fault,
            AntiIceEng4Fault,
            AntiIceEngWingFault,
            WindowHeatFault1,
            WindowHeatFault2,
        }

        private enum Airbus5662Switch
        {
            /// <summary>
            /// SW_RAIN_RPLNT values are 1 and 2, and the rudder trim switches are 5, 6 and 7.
            /// Numbers 0, 3 and 4 have no member.
            /// </summary>
            SW_RAIN_RPLNT_LEFT = 1,
            SW_RAIN_RPLNT_RIGHT,
            SW_RUDDER_TRIM_LEFT = 5,
            SW_RUDDER_TRIM_RIGHT,
            SW_RUDDER_TRIM_CENTER,
        }

        private enum Airbus5664Leds
        {
            /// <summary>
            /// The explicit 0 matches the default, so ProbeHeatR is 1.
            /// </summary>
            LED_PROBEHEAT_ON = 0,
            ProbeHeatR,
        }

        private enum Airbus56CBLeds
        {
            LED_SEC1_OFF,
            LED_SEC2_OFF,
            LED_SEC3_OFF,
            LED_ELAC1_OFF,
            LED_ELAC2_OFF,
            LED_FAC1_OFF,
            LED_FAC2_OFF,
        }

        private enum Airbus56CCLeds
        {
            LED_SEC1_FAULT,
            LED_SEC2_FAULT,
            LED_SEC3_FAULT,
            LED_ELAC1_FAULT,
            LED_ELAC2_FAULT,
            LED_FAC1_FAULT,
            LED_FAC2_FAULT,
        }

        private enum Airbus56CDLeds
        {
            LED_ADR1_OFF,
            LED_ADR2_OFF,
            LED_ADR3_OFF,
            LED_IR1_ALIGN,
            LED_IR2_ALIGN,
            LED_IR3_ALIGN,
            /// <summary>
            /// LED_ONBAT is set to 7, leaving 6 unnamed after LED_IR3_ALIGN (5).
            /// </summary>
            LED_ONBAT = 7,
        }

        private enum Airbus56CELeds
        {
            LED_ADR1_FAULT,
            LED_ADR2_FAULT,
            LED_ADR3_FAULT,
            LED_IR1_FAULT,
            LED_IR2_FAULT,
            LED_IR3_FAULT,
        }
        
        private enum AirbusWrite57BFBits
        {
            ABRK_LDGGEAR_LEFT_UNLINK,
            ABRK_LDGGEAR_RIGHT_UNLINK,
            ABRK_LDGGEAR_NOSE_UNLINK,
            ABRK_LDGGEAR_LEFT_DOWN,
            ABRK_LDGGEAR_RIGHT_DOWN,
            ABRK_LDGGEAR_NOSE_DOWN,
        }

        private enum AirbusReadWrite5734Bits
        {
            ABRK_DECEL_LOW,
            ABRK_DECEL_MED,
            ABRK_DECEL_MAX,
        }

        private enum Airbus5791Leds
        {
            SW_ECAC_HORNSHUTOFF,
            LED_EVAC_COMMAND_ON,
        }

        private enum Airbus5792Leds
        {
            LED_COCKPITDOOR_FAULT,
            LED_COCKPITDOOR_OPEN,
            LED_EVAC_COMMAND_EVAC,
            LED_ATC_FAIL,
        }

        private enum SPOILERSBits
        {
            ARMED,
            DISARMED,
        }

        private enum PM_MCDU_lightsBits
        {
            EXEC,
            MSG,
            FAIL,
            OFST,
            AUTOTUNE_ACTIVE,
            NEXT_WAYPOINT,
            CLIMB,
            CRUISE,
            DESCENT,
            TOD_IN50,
            TOD,
            TOD_LES50,
            MCDU_MINIMIZED,
            /// <summary>
            /// MCDU_MINIMIZED is 12 by counting, and ALIGN_IRS = 14 leaves 13 unnamed.
            /// </summary>
            ALIGN_IRS = 14
        }

        private enum Airbus5678Leds
        {
            LED_ENG1_BLEED_OFF,
            LED_ENG2_BLEED_OFF,
            /// <summary>
            /// LED_APU_BLEED_ON = 4 leaves 2 and 3 unnamed. Airbus5679Leds uses the same layout and
            /// then adds LED_CARGO_HOT_AIR_FAULT as 5.
            /// </summary>
            LED_APU_BLEED_ON = 4,
        }

        private enum Airbus5679Leds
        {
            LED_ENG1_BLEED_FAULT,
            LED_ENG2_BLEED_FAULT,
            LED_APU_BLEED_FAULT = 4,
            LED_CARGO_HOT_AIR_FAULT,
        }

        private enum Airbus5686Leds
        {
            LED_AFT_ISOL_VALVE_OFF,
            LED_FWD_ISOL_VALVE_OFF,
            LED_HOT_AIR_OFF,
        }

        private enum Airbus5687Leds
        {
            LED_AFT_ISOL_VALVE_FAULT,
            LED_FWD_ISOL_VALVE_FAULT,
            LED_VENTILATIONExtract_FAULT,
            LED_VENTILATIONBlower_FAULT,
        }

        private enum Airbus5689Leds
        {
            /// <summary>
            /// The set starts at 5, so the cabin fans member is 7.
            /// </summary>
            LED_VENTILATIONBlower_OVRD = 5,
            LED_VENTILATIONExtract_OVRD,
            LED_VENTILATIONCabFans_OFF,
        }

        private enum AirbusReadWrite5760Bits
        {
            BRAKE_FAN_ON,
        }

        private enum AirbusReadWrite5761Bits
        {
            BRAKE_FAN_SWITCH,
        }

        private enum AirbusReadWrite575FBits
        {
            BRAKE_FAN_HOT = 1,
        }

        private enum Airbus56AFLeds
        {
            LED_CABPRESSMODESEL_FAULT,
        }

        private enum AirbusReadWrite050ABits
        {
            TOGA,
            AP_DISCONNECT,
            ATHR_DISCONNECT,
        }

        private enum Offset3300AudioBits
        {
            /// <summary>
            /// The count starts at 1, so NAV2_ILS is 12 and 0 has no member.
            /// </summary>
            GOOD_NAV1 = 1,
            GOOD_NAV2,
            GOOD_ADF1,
            NAV1_DME,
            NAV2_DME,
            NAV1_ILS,
            AP_NAV1,
            AP_ILS_LOC,
            AP_ILS_GS,
            AP_ILS_LOC_BC,
            GOOD_ADF2,
            NAV2_ILS,
        }

        private enum AirbusWrite5735Bits
        {
            ABRK_LOW_SWITCH,
            ABRK_MED_SWITCH,
            ABRK_MAX_SWITCH,
        }

        private enum Offset56F8Leds
        {
            MASTER_CAUTION_SW,
            RECALL_SW,
            MASTER_WARN_SW,
            MASTER_FIRE_APU_SW,
            MASTER_FIRE1_SW,
            MASTER_FIRE2_SW,
            MASTER_FIRE3_SW,
            MASTER_FIRE4,
        }

        private enum Offset56F9Leds
        {
            MASTER_CAUTION,
            /// <summary>
            /// MASTER_WARN = 2 leaves 1 unnamed between it and MASTER_CAUTION (0).
            /// </summary>
            MASTER_WARN = 2,
        }
       
        /// <summary>
        /// RudderTrimTimer_Tick writes to this. In the FSUIPC client library, assigning Value
        /// queues the write, and a Process call for the offset's group sends it.
        /// </summary>
        public FSUIPC.Offset<long> FSUIPCControll;

        /// <summary>
        /// RadioCSTimer_Elapsed clears this flag. obsFO is the matching flag for
        /// RadioFOTimer_Elapsed.
        /// </summary>
        private bool obsCS;

        private bool obsFO;

        /// <summary>
        /// Only the sign is read by RudderTrimTimer_Tick: positive selects 66278, negative selects
        /// 66279, and 0 stops the timer. The magnitude never changes what is written.
        /// </summary>
        private double rudder_trim_current;
        

        /// <summary>
        /// Runs once per arming of RadioTimerCS, because it disables the timer before doing
        /// anything else.
        /// </summary>
        private void RadioCSTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabling first makes the timer behave as one-shot. If this line were removed it
            // would keep firing and repeat the flag changes at every interval.
            RadioTimerCS.Enabled = false;
            // vhf1stby_flag is shared with RadioFOTimer_Elapsed, so whichever timer expires sets
            // it.
            vhf1stby_flag = true;
            obsCS = false;
        }

        private void RadioFOTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Mirrors RadioCSTimer_Elapsed for the FO side: it stops RadioTimerFO, sets the same
            // shared vhf1stby_flag, and clears only obsFO.
            RadioTimerFO.Enabled = false;
            vhf1stby_flag = true;
            obsFO = false;
        }

        /// <summary>
        /// Called on every RudderTrimTimer tick. The handler never changes rudder_trim_current, so
        /// it sends the same control value each tick until that field becomes 0. Only then does the
        /// check below stop the timer.
        /// </summary>
        private void RudderTrimTimer_Tick(object sender, EventArgs e)
        {
            // A NaN value would pass this test, fail the > 0 test and take the 66279 branch. It
            // also fails the == 0 test below, so the timer would keep running.
            if (rudder_trim_current != 0)
            {
                if (rudder_trim_current > 0)
                {
                    // For example, with rudder_trim_current at 0.5 every tick writes 66278. With
                    // -0.5 the else branch writes 66279 instead.
                    FSUIPCControll.Value = 66278;
                    // Process follows each assignment so the queued value for the "PM Airbus"
                    // group is sent on this tick and does not wait for a later call.
                    processor.Process("PM Airbus");
                }

                else
                {
                    FSUIPCControll.Value = 66279;
                    processor.Process("PM Airbus");
                }
            }

            // This is checked after the write block, so a tick that finds 0 sends nothing and only
            // disables the timer.
            if (rudder_trim_current == 0)
            {
                // Once disabled, this handler does not run again until something re-enables
                // RudderTrimTimer.
                RudderTrimTimer.Enabled = false;               
            }
        }
    }

}
