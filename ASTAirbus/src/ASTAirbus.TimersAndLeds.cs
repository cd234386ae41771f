/*
 * Holds the rudder trim and radio timer handlers of the ASTAirbus module, plus private enums that
 * name LED entries grouped by offset. The trim handlers write a fixed control value into
 * FSUIPCControll and then call processor.Process(). RudderTrimTimer_Tick chooses that value from
 * the sign of rudder_trim_current, and RudderTrimTimerA_Tick chooses it from
 * rudder_trim_direction. Each radio handler stops its own timer and resets the shared
 * vhf1stby_flag. Each enum sits in a region named after its offset and gives its members values
 * between 0 and 7.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using FSUIPC;
using SeldaVia.Framework;
using System.Xml.Serialization;
namespace ASTAirbus
{
    public partial class ASTAirbus : IModule
    {
        /// <summary>
        /// Offset object at address 0x0bc8. Both trim handlers set a value here and then call
        /// processor.Process(), so the value in place when Process runs is the one set just before
        /// it.
        /// </summary>
        public Offset<long> FSUIPCControll = new Offset<long>(0x0bc8);
        private bool obsCS = false;
        /// <summary>
        /// Starts true, and either radio timer sets it back to true. CS and FO share this one flag,
        /// so after either timer fires it reads true.
        /// </summary>
        private bool vhf1stby_flag = true;
        private bool obsFO = false;
        /// <summary>
        /// Its sign picks the control value in RudderTrimTimer_Tick, and zero stops that timer.
        /// RudderTrimTimerA_Tick uses it only against a limit of -20 or 20. None of these handlers
        /// changes it.
        /// </summary>
        private double rudder_trim_current = 0;
        /// <summary>
        /// In RudderTrimTimerA_Tick, true selects 66278 with a lower limit of -20, and false (the
        /// default) selects 66279 with an upper limit of 20.
        /// </summary>
        private bool rudder_trim_direction = false;
        /// <summary>
        /// Runs once per enable: the timer is switched off first, then the shared standby flag is
        /// restored and obsCS is cleared.
        /// </summary>
        private void RadioCSTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            RadioTimerCS.Enabled = false;
            vhf1stby_flag = true;
            obsCS = false;
        }
        /// <summary>
        /// Same steps as RadioCSTimer_Elapsed, but for RadioTimerFO, and it clears obsFO instead of
        /// obsCS. It still sets the shared vhf1stby_flag.
        /// </summary>
        private void RadioFOTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            RadioTimerFO.Enabled = false;
            vhf1stby_flag = true;
            obsFO = false;
        }
        /// <summary>
        /// Sends one command per tick, chosen by the sign of rudder_trim_current. For example, 3.5
        /// writes 66278 and -0.2 writes 66279, and each write is followed by processor.Process().
        /// The comparison with 0 is exact on a double, so any nonzero remainder keeps the timer
        /// sending.
        /// </summary>
        private void RudderTrimTimer_Tick(object sender, System.EventArgs e)
        {
            if (rudder_trim_current != 0)
            {
                if (rudder_trim_current > 0)
                {
                    FSUIPCControll.Value = 66278;
                    processor.Process();
                }
                else
                {
                    FSUIPCControll.Value = 66279;
                    processor.Process();
                }
            }
            // Checked after the send, so a tick that finds zero sends nothing and disables the
            // timer. While the value stays nonzero, the timer keeps firing.
            if (rudder_trim_current == 0)
            {
                RudderTrimTimer.Enabled = false;
            }
        }
        /// <summary>
        /// Unlike RudderTrimTimer_Tick, this handler never disables its timer. It only skips the
        /// send once rudder_trim_current passes the limit for the chosen direction.
        /// </summary>
        private void RudderTrimTimerA_Tick(object sender, System.EventArgs e)
        {
            if (rudder_trim_direction)
            {
                // The limit is inclusive: at -20 a command is still sent, at -20.5 nothing is.
                if (rudder_trim_current >= -20)
                {
                    FSUIPCControll.Value = 66278;
                    processor.Process();                    
                }
            }
            else
            {
                // Mirror of the other branch: at 20 it still sends 66279, at 20.1 it sends
                // nothing.
                if (rudder_trim_current <= 20)
                {
                    FSUIPCControll.Value = 66279;
                    processor.Process();                    
                }
            }
        }
        #region 3122
        /// <summary>
        /// Values run 0 through 7 with no gaps or repeats, one per named entry.
        /// </summary>
        private enum Offset3122Leds
        {
            ADF1_SOUND = 0,
            DME_SOUND = 1,
            MARKER_SOUND = 2,
            NAV2_SOUND = 3,
            NAV1_SOUND = 4,
            COM_BOTH = 5,
            COM2_TRANSMIT = 6,
            COM1_TRANSMIT = 7,
        }
        #endregion
        #region 4640
        /// <summary>
        /// Entries come in OFF/FAULT pairs: OFF takes the even value and FAULT the next odd one,
        /// e.g. BAT1_OFF is 0 and BAT1_FAULT is 1.
        /// </summary>
        private enum Offset4640Leds
        {
            BAT1_OFF = 0,
            BAT1_FAULT = 1,
            BAT2_OFF = 2,
            BAT2_FAULT = 3,
            GALLEY_SHED_OFF = 4,
            GALLEY_SHED_FAULT = 5,
            AC_ESS_FEED_OFF = 6,
            AC_ESS_FEED_FAULT = 7,
        }
        #endregion
        #region 4641
        /// <summary>
        /// Seven members with values 0 to 6; value 7 has no member.
        /// </summary>
        private enum Offset4641Leds
        {
            IDG1_FAULT = 0,
            IDG2_FAULT = 1,
            ELEC_GEN1_OFF = 2,
            ELEC_GEN1_FAULT = 3,
            ELEC_GEN2_OFF = 4,
            ELEC_GEN2_FAULT = 5,
            BUS_TIE_OFF = 6,
        }
        #endregion
        #region 4642
        private enum Offset4642Leds
        {
            EXT_PWR_AVAIL = 0,
            EXT_PWR_OFF = 1,
            APU_GEN_FAULT = 2,
            APU_GEN_OFF = 3,
            APU_BLEED_ON = 4,
            APU_BLEED_FAULT = 5,
            ENG1_BLEED_OFF = 6,
            ENG1_BLEED_FAULT = 7,
        }
        #endregion
        #region 4643
        private enum Offset4643Leds
        {
            ENG2_BLEED_OFF = 0,
            ENG2_BLEED_FAULT = 1,
            PACK1_OFF = 2,
            PACK1_FAULT = 3,
            PACK2_OFF = 4,
            PACK2_FAULT = 5,
            HOT_AIR_OFF = 6,
            HOT_AIR_FAULT = 7,
        }
        #endregion
        #region 4645
        private enum Offset4645Leds
        {
            APU_MASTER_ON = 0,
            APU_MASTER_FAULT = 1,
            APU_START_ON = 2,
            APU_START_AVAIL = 3,
            HYD1_PUMP_OFF = 4,
            HYD1_PUMP_FAULT = 5,
            HYD2_ON = 6,
            HYD2_FAULT = 7,
        }
        #endregion
        #region 4646
        /// <summary>
        /// Six members with values 0 to 5; values 6 and 7 have no member.
        /// </summary>
        private enum Offset4646ELeds
        {
            HYD2_ELEC_PUMP_ON = 0,
            HYD2_ELEC_PUMP_FAULT = 1,
            HYD_PTU_OFF = 2,
            HYD_PTU_FAULT = 3,
            HYD_ELEC_BLUE_PUMP_OFF = 4,
            HYD_ELEC_BLUE_PUMP_FAULT = 5,
        }
        #endregion
        #region 4647
        /// <summary>
        /// Here FAULT takes the even value and OFF the odd one, the reverse of Offset4640Leds. For
        /// example, ELAC1_FAULT is 0 and ELAC1_OFF is 1.
        /// </summary>
        private enum Offset4647Leds
        {
            ELAC1_FAULT = 0,
            ELAC1_OFF = 1,
            ELAC2_FAULT = 2,
            ELAC2_OFF = 3,
            SEC1_FAULT = 4,
            SEC1_OFF = 5,
            SEC2_FAULT = 6,
            SEC2_OFF = 7,
        }
        #endregion
        #region 4648
        private enum Offset4648Leds
        {
            SEC3_FAULT = 0,
            SEC3_OFF = 1,
            FAC1_FAULT = 2,
            FAC1_OFF = 3,
            FAC2_FAULT = 4,
            FAC2_OFF = 5,
            MASTER_WARN = 6,
            MASTER_CAUTION = 7,
        }
        #endregion
        #region 4649
        private enum Offset4649Leds
        {
            LTK1_FAULT = 0,
            LTK1_OFF = 1,
            RTK1_FAULT = 2,
            RTK1_OFF = 3,
            CTR1_FAULT = 4,
            CTR1_OFF = 5,
            XFEED_FUEL_OPEN = 6,
            XFEED_FUEL_ON = 7,
        }
        #endregion
        #region 464A
        private enum Offset464ALeds
        {
            LTK2_FAULT = 0,
            LTK2_OFF = 1,
            RTK2_FAULT = 2,
            RTK2_OFF = 3,
            FUEL_MODE_SEL_MAN = 4,
            FUEL_MODE_SEL_FAULT = 5,
            WING_AI_FAULT = 6,
            WING_AI_ON = 7,
        }
        #endregion
        #region 464B
        private enum Offset464BLeds
        {
            AICE_ENG1_FAULT = 0,
            AICE_ENG1_ON = 1,
            AICE_ENG2_FAULT = 2,
            AICE_ENG2_ON = 3,
            PROBE_HEAT_FAULT = 4,
            PROBE_HEAT_ON = 5,
            CTR2_FAULT = 6,
            CTR2_OFF = 7,
        }
        #endregion
        #region 464C
        private enum Offset464CLeds
        {
            REFUEL_PWR_FAULT = 0,
            REFUEL_PWR_ON = 1,
            REFUEL_CTR_FAULT = 2,
            REFUEL_CTR_ON = 3,
            REFUEL_CAPT = 4,
            REFUEL_END = 5,
            GPWS_GS_WARNING = 6,
            GPWS_WARNING = 7,
        }
        #endregion
        #region 464D
        private enum Offset464DLeds
        {
            GPWS_SYS_FAULT = 0,
            GPWS_SYS_OFF = 1,
            GPWS_FLAP_OFF = 2,
            GPWS_GS_OFF = 3,
            GPWS_LDG_LDG3_ON = 4,
            ADIRS_ON_BAT = 5,
            ADR1_FAULT = 6,
            ADR1_OFF = 7,
        }
        #endregion
        #region 464E
        private enum Offset464ELeds
        {
            ADR2_FAULT = 0,
            ADR2_OFF = 1,
            ADR3_FAULT = 2,
            ADR3_OFF = 3,
            IRS1_FAULT = 4,
            IRS1_ALIGN = 5,
            IRS2_FAULT = 6,
            IRS2_ALIGN = 7,
        }
        #endregion
        #region 464F
        /// <summary>
        /// Five members with values 0 to 4.
        /// </summary>
        private enum Offset464FLeds
        {
            IRS3_FAULT = 0,
            IRS3_ALIGN = 1,
            DITCHING_ON = 2,
            CAB_PRESS_MODE_FAULT = 3,
            CAB_PRESS_MODE_MAN = 4,
        }
        #endregion
        #region 4660
        /// <summary>
        /// The RED entries fill 0 to 2 and the GREEN entries fill 3 to 5, both in nose, left, right
        /// order.
        /// </summary>
        private enum Offset4660Leds
        {
            NOSE_GEAR_RED = 0,
            LEFT_GEAR_RED = 1,
            RIGHT_GEAR_RED = 2,
            NOSE_GEAR_GREEN = 3,
            LEFT_GEAR_GREEN = 4,
            RIGHT_GEAR_GREEN = 5,
        }
        #endregion
        #region 4661
        private enum Offset4661Leds
        {
            FIRE_ENG1 = 0,
            FIRE_ENG2 = 1,
            FIRE_APU = 2,
            SQUIB_ENG1_1 = 3,
            SQUIB_ENG1_2 = 4,
            DISCH_ENG1_1 = 5,
            DISCH_ENG1_2 = 6,
            SQUIB_APU = 7,
        }
        #endregion
        #region 4662
        /// <summary>
        /// Five members with values 0 to 4; 5 to 7 have no member.
        /// </summary>
        private enum Offset4662Leds
        {
            DISH_APU = 0,
            SQUIB_ENG2_1 = 1,
            SQUIB_ENG2_2 = 2,
            DISCH_ENG2_1 = 3,
            DISCH_ENG2_2 = 4,
        }
        #endregion
        #region 4663
        /// <summary>
        /// A single member at value 0.
        /// </summary>
        private enum Offset4663Leds
        {
            OXYGEN_CREW_SUPPLY_OFF = 0,
        }
        #endregion
        #region 4820
        private enum Offset4820Leds
        {
            ECP_APU = 0,
            ECP_BLEED = 1,
            ECP_CLR = 2,
            ECP_COND = 3,
            ECP_DOOR = 4,
            ECP_ELEC = 5,
            ECP_ENG = 6,
            ECP_FCTL = 7,
        }
        #endregion
        #region 4821
        /// <summary>
        /// Six members with values 0 to 5.
        /// </summary>
        private enum Offset4821Leds
        {
            ECP_FUEL = 0,
            ECP_HYD = 1,
            ECP_CAB_PRESS = 2,
            ECP_WHEEL = 3,
            ECP_ALL = 4,
            ECP_STS = 5,
        }
        #endregion
        #region 4822
        private enum Offset4822Leds
        {
            ATB_LOW = 0,
            ATB_MED = 1,
            ATB_MAX = 2,
            ATB_DECEL_LOW = 3,
            ATB_HOT = 4,
            ATB_HOT_ON = 5,
            ATB_DECEL_MED = 6,
            ATB_DECEL_MAX = 7,
        }
        #endregion
        #region 4824
        /// <summary>
        /// Four members with values 0 to 3, one per engine start entry.
        /// </summary>
        private enum Offset4824Leds
        {
            ENG1_START = 0,
            ENG2_START = 1,
            ENG3_START = 2,
            ENG4_START = 3,
        }
        #endregion
        #region 4825
        /// <summary>
        /// Value 2 has no member, so the values are 0, 1 and 3 through 6.
        /// </summary>
        private enum Offset4825Leds
        {
            FCU_AP1 = 0,
            FCU_AP2 = 1,
            FCU_EXPED = 3,
            FCU_APPR = 4,
            FCU_LOC = 5,
            FCU_HDG_MANAGED = 6,
        }
        #endregion
        #region 4826
        /// <summary>
        /// Only 1, 3, 5, 6 and 7 are named; 0, 2 and 4 have no member.
        /// </summary>
        private enum Offset4826Leds
        {
            FCU_SPEED_MODE = 1,
            FCU_ATHR = 3,
            FCU_SPD_MANAGED = 5,
            FCU_ALT_MANAGED = 6,
            FCU_MACH_MODE = 7,
        }
        #endregion
        #region 4827
        /// <summary>
        /// Three members with values 0 to 2.
        /// </summary>
        private enum Offset4827Leds
        {
            FCU_SPD_DASHED = 0,
            FCU_HDG_DASHED = 1,
            FCU_VS_DASHED = 2,
        }
        #endregion
        #region 4828
        /// <summary>
        /// The CPT entries take 0 to 3 in FD, ILS, STD, QNH order, and the FO entries repeat that
        /// order at 4 to 7.
        /// </summary>
        private enum Offset4828Leds
        {
            EFIS_CPT_FD = 0,
            EFIS_CPT_ILS = 1,
            EFIS_CPT_STD = 2,
            EFIS_CPT_QNH = 3,
            EFIS_FO_FD = 4,
            EFIS_FO_ILS = 5,
            EFIS_FO_STD = 6,
            EFIS_FO_QNH = 7,
        }
        #endregion
        #region 4829
        /// <summary>
        /// Six members with values 0 to 5; Offset4830Leds uses the same layout.
        /// </summary>
        private enum Offset4829Leds
        {
            EFIS_CPT_CSTR = 0,
            EFIS_CPT_WPT = 1,
            EFIS_CPT_VOR = 2,
            EFIS_CPT_NDB = 3,
            EFIS_CPT_ARPT = 4,
            CPT_TERRAIN_ON = 5,
        }
        #endregion
        #region 4830
        /// <summary>
        /// Same order as Offset4829Leds with FO in place of CPT, so for example EFIS_FO_VOR and
        /// EFIS_CPT_VOR are both 2.
        /// </summary>
        private enum Offset4830Leds
        {
            EFIS_FO_CSTR = 0,
            EFIS_FO_WPT = 1,
            EFIS_FO_VOR = 2,
            EFIS_FO_NDB = 3,
            EFIS_FO_ARPT = 4,
            FO_TERRAIN_ON = 5,
        }
        #endregion
        #region 4831
        private enum Offset4831Leds
        {
            /// <summary>
            /// Members alternate sides instead of grouping them: FO arrow is 0, CPT text 1, CPT
            /// arrow 2, FO text 3.
            /// </summary>
            GLARE_FO_SS_PRIORITY_RED_ARROW = 0,
            GLARE_CPT_SS_PRIORITY_GREEN_TEXT = 1,
            GLARE_CPT_SS_PRIORITY_RED_ARROW = 2,
            GLARE_FO_SS_PRIORITY_GREEN_TEXT = 3,
        }
        #endregion
        #region 4832
        /// <summary>
        /// A single member at value 0.
        /// </summary>
        private enum Offset4832Leds
        {
            DC_POWER = 0,
        }
        #endregion
    }
}
