/*
 * Turns named cockpit-hardware events into writes on FSUIPC offsets and sends them in one batch.
 * ExecuteFunction takes an event name and an object array of arguments, then takes a process-wide
 * lock on the literal "FSUIPC" and runs at most one switch case. A case may assign a fixed command
 * number to a shared control offset, set or clear one bit of a bit-field offset, step a stored
 * encoder value, or update RMP and transponder entry state while raising matching _flag fields.
 * Some cases also fire display or emulation events to the parent module, restart the RMP timers,
 * or send keystrokes to the focused window. After the switch, processor.Process("PM Airbus") runs
 * once, so whatever the chosen case assigned goes out together.
 */
using System;
using FSUIPC;
using SeldaVia.Addins;
using SeldaVia.Framework;
using System.Windows.Forms;

//** v5.1 **

namespace PMAirbus
{ 
    public partial class PMAirbus : IModule
    {
        //Executes the function called by an event

        #region Method ExecuteFunction(System.String, System.Object[])

        public void ExecuteFunction(string functionName, object[] parameters)
        {
            // DATA and axisValue are scratch values local to one call, and both start at 0 each
            // time. DATA holds the raw integer reading in the trim and spoiler cases and the
            // stepped index in the landing-elevation case. axisValue holds the axis reading from
            // parameters[3] in the dimmer, spoiler and landing-elevation cases. Because they are
            // locals, nothing is carried from one event to the next through them. Any state that
            // must survive between events lives in the class fields instead.
            int DATA = 0;
            double axisValue = 0;

            // Everything runs only while _working is true; otherwise the call is dropped and
            // nothing is processed. The lock is on the string literal "FSUIPC". The runtime
            // interns string literals, so any other code in the process that locks on the same
            // literal shares this lock and cannot interleave its offset writes with a case here.
            // The switch has no default branch, so an unknown function name writes nothing but
            // still reaches the Process call at the end.
            if (_working) { lock ("FSUIPC") { switch (functionName)
            {

                #region [GLARE_CS] IRS/EIS Etc

                // Airbus04F2Controls takes one command number per press. On the FO side the ND
                // range and mode values are the captain's plus 10 (401 and 411, 501 and 511). The
                // ILS, baro and NAV selector values are the captain's plus 100 (49 and 149, 50 and
                // 150, 70 and 170). FD and the waypoint-filter buttons do not follow either
                // pattern.
                case FUNCTION_ILSCS_PUSHBUTTON:
                // Each plain button case assigns one number and breaks. Nothing is sent at the
                // moment of assignment: the number goes out when processor.Process runs after the
                // switch. Since only one case runs per call, each call sends at most one command
                // through Airbus04F2Controls. A second press of the same button sends the same
                // number again, because no case here reads the current state first.
                Airbus04F2Controls.Value = 49;
                break;
                case FUNCTION_FDCS_PUSHBUTTON:
                Airbus04F2Controls.Value = 37;
                break;
                case FUNCTION_ND10CS_RANGEKNOB:
                // The captain's range positions run 401 to 406 in the order 10, 20, 40, 80, 160
                // and 320. Each value is 400 plus the position's place in that order, counting
                // from 1. For example, 80 is the fourth position, so it writes 404, and 320 is the
                // sixth, so it writes 406.
                Airbus04F2Controls.Value = 401;
                break;
                case FUNCTION_ND20CS_RANGEKNOB:
                Airbus04F2Controls.Value = 402;
                break;
                case FUNCTION_ND40CS_RANGEKNOB:
                Airbus04F2Controls.Value = 403;
                break;
                case FUNCTION_ND80CS_RANGEKNOB:
                Airbus04F2Controls.Value = 404;
                break;
                case FUNCTION_ND160CS_RANGEKNOB:
                Airbus04F2Controls.Value = 405;
                break;
                case FUNCTION_ND320CS_RANGEKNOB:
                Airbus04F2Controls.Value = 406;
                break;

                case FUNCTION_NDILSCS_MODEKNOB:
                // Mode positions use the same scheme at 500, in the order ILS, VOR, NAV, ARC,
                // PLAN. ILS writes 501 and PLAN writes 505. On the FO side each value is 10
                // higher.
                Airbus04F2Controls.Value = 501;
                break;
                case FUNCTION_NDVORCS_MODEKNOB:
                Airbus04F2Controls.Value = 502;
                break;
                case FUNCTION_NDNAVCS_MODEKNOB:
                Airbus04F2Controls.Value = 503;
                break;
                case FUNCTION_NDARCCS_MODEKNOB:
                Airbus04F2Controls.Value = 504;
                break;
                case FUNCTION_NDPLANCS_MODEKNOB:
                Airbus04F2Controls.Value = 505;
                break;
                case FUNCTION_CSTRCS_PUSHBUTTON:
                // The waypoint-filter buttons use the 300 range, but not in button order. On the
                // captain's side VOR.D is 301, NDB 302, WPT 303, ARPT 304 and CSTR 305. The FO
                // side uses 311 to 315 in a different arrangement, so copy each number exactly as
                // it appears rather than deriving one side from the other.
                Airbus04F2Controls.Value = 305;
                break;
                case FUNCTION_WPTCS_PUSHBUTTON:
                Airbus04F2Controls.Value = 303;
                break;
                case FUNCTION_VORDCS_PUSHBUTTON:
                Airbus04F2Controls.Value = 301;
                break;
                case FUNCTION_NDBCS_PUSHBUTTON:
                Airbus04F2Controls.Value = 302;
                break;
                case FUNCTION_ARPTCS_PUSHBUTTON:
                Airbus04F2Controls.Value = 304;
                break;

                case FUNCTION_CS_NAV1_ADF_ON:
                // Each NAV selector uses three values per side. NAV1 uses 70 for VOR, 71 for ADF
                // and 72 for the centre position. NAV2 uses 73, 74 and 75 in the same order.
                Airbus04F2Controls.Value = 71;
                break;
                case FUNCTION_CS_NAV1_ADF_OFF:
                Airbus04F2Controls.Value = 72;
                break;
                case FUNCTION_CS_NAV1_VOR_ON:
                Airbus04F2Controls.Value = 70;
                break;
                // VOR OFF sends 72, the same value as ADF OFF, so both release events give one
                // command. NAV2 shares 75 the same way.
                case FUNCTION_CS_NAV1_VOR_OFF:
                Airbus04F2Controls.Value = 72;
                break;
                case FUNCTION_CS_NAV2_ADF_ON:
                Airbus04F2Controls.Value = 74;
                break;
                case FUNCTION_CS_NAV2_ADF_OFF:
                Airbus04F2Controls.Value = 75;
                break;
                case FUNCTION_CS_NAV2_VOR_ON:
                Airbus04F2Controls.Value = 73;
                break;
                case FUNCTION_CS_NAV2_VOR_OFF:
                Airbus04F2Controls.Value = 75;
                break;

                // The baro encoder never reads the pressure back from the simulator. It works only
                // from the stored _current value for the active unit. Each detent first copies
                // _current into _old and then computes the new value from _old, so _old always
                // holds the setting from before the latest detent.
                case FUNCTION_ENCODER_ALTPRESURE_CS:
                #region if-else FCU_Dashed_Display.Value[3]
                // While the captain's baro window is dashed (FCU_Dashed_Display bit 3), the knob
                // is ignored and the stored settings are left untouched.
                if (FCU_Dashed_Display.Value[3])
                {

                }
                else
                {
                // AirbusReadOnly051C bit 3 set means inHg; clear means hPa. Each unit keeps its
                // own stored value.
                if (AirbusReadOnly051C.Value[3])
                {
                // The copy into inHgCS_old happens before the direction test, so both branches
                // start from the same value. inHg moves by 0.01 per detent, so 29.92 becomes 29.93
                // going up.
                inHgCS_old = inHgCS_current;

                    if ((bool)parameters[0])
                    {
                    // The cast truncates rather than rounds. A stored 29.93 gives 29.93 / 0.02953
                    // × 16 ≈ 16216.7, which is written as 16216.
                    inHgCS_current = inHgCS_old + 0.01D;
                    // QNH_CS takes hectopascals times 16, so the inHg figure is first converted
                    // using 1 hPa = 0.02953 inHg. 29.92 inHg gives 29.92 / 0.02953 ≈ 1013.21,
                    // times 16 ≈ 16211.4, truncated to 16211.
                    QNH_CS.Value = (short)(inHgCS_current / 0.02953 * 16);
                    // The flag is raised on every detent, including one that writes the same
                    // figure as before, so it marks each turn of the knob rather than only a
                    // change in value.
                    inHgCS_flag = true;
                    }
                    else
                    {
                    // Going down by 0.01, 29.92 becomes 29.91. That gives 29.91 / 0.02953 × 16 ≈
                    // 16205.9, truncated to 16205.
                    inHgCS_current = inHgCS_old - 0.01D;
                    QNH_CS.Value = (short)(inHgCS_current / 0.02953 * 16);
                    inHgCS_flag = true;
                    }
                }
                else
                {

                // In hPa the stored value moves by whole units. hPaCS_old keeps the value from
                // before the detent, exactly as in the inHg branch.
                hPaCS_old = hPaCS_current;

                    if ((bool)parameters[0])
                    {
                    hPaCS_current = hPaCS_old + 1;
                    // hPa moves by 1 per detent: 1013 is written as 16208. There is no upper or
                    // lower limit here.
                    QNH_CS.Value = (short)(hPaCS_current * 16);
                    hPaCS_flag = true;
                    
                    }
                    else
                    {
                    // For example, 1013 turned down becomes 1012, which is written as 1012 × 16 =
                    // 16192.
                    hPaCS_current = hPaCS_old - 1;
                    QNH_CS.Value = (short)(hPaCS_current * 16);
                    hPaCS_flag = true;
                    }
                }
                }
                #endregion
                break;
                case FUNCTION_EFISCS_PULL_BAROMODE_KNOB:
                Airbus04F2Controls.Value = 51;
                break;
                case FUNCTION_EFISCS_PUSH_BAROMODE_KNOB:
                Airbus04F2Controls.Value = 50;
                break;
                // Choosing a unit raises only that unit's flag. The stored inHg and hPa values are
                // not converted into each other.
                case FUNCTION_EFISCS_QNHmb:
                Airbus04F2Controls.Value = 63;
                hPaCS_flag = true;
                break;
                case FUNCTION_EFISCS_QNHinHg:
                Airbus04F2Controls.Value = 62;
                inHgCS_flag = true;
                break;


                // From here to the end of this region, the FO side repeats the captain's cases. It
                // uses its own command numbers, its own stored QNH values and flags, and its own
                // dashed-display bit. The captain's fields are not read here.
                case FUNCTION_ILSFO_PUSHBUTTON:
                Airbus04F2Controls.Value = 149;
                break;
                case FUNCTION_FDFO_PUSHBUTTON:
                Airbus04F2Controls.Value = 17;
                break;
                case FUNCTION_ND10FO_RANGEKNOB:
                // FO range positions run 411 to 416, in the same order as the captain's 401 to
                // 406. So FO 80 writes 414.
                Airbus04F2Controls.Value = 411;
                break;
                case FUNCTION_ND20FO_RANGEKNOB:
                Airbus04F2Controls.Value = 412;
                break;
                case FUNCTION_ND40FO_RANGEKNOB:
                Airbus04F2Controls.Value = 413;
                break;
                case FUNCTION_ND80FO_RANGEKNOB:
                Airbus04F2Controls.Value = 414;
                break;
                case FUNCTION_ND160FO_RANGEKNOB:
                Airbus04F2Controls.Value = 415;
                break;
                case FUNCTION_ND320FO_RANGEKNOB:
                Airbus04F2Controls.Value = 416;
                break;

                case FUNCTION_NDILSFO_MODEKNOB:
                Airbus04F2Controls.Value = 511;
                break;
                case FUNCTION_NDVORFO_MODEKNOB:
                Airbus04F2Controls.Value = 512;
                break;
                case FUNCTION_NDNAVFO_MODEKNOB:
                Airbus04F2Controls.Value = 513;
                break;
                case FUNCTION_NDARCFO_MODEKNOB:
                Airbus04F2Controls.Value = 514;
                break;
                case FUNCTION_NDPLANFO_MODEKNOB:
                Airbus04F2Controls.Value = 515;
                break;
                case FUNCTION_CSTRFO_PUSHBUTTON:
                // The FO filter numbers are VOR.D 311, WPT 312, ARPT 313, NDB 314 and CSTR 315.
                // WPT, ARPT and NDB therefore do not sit at the captain's value plus 10. For
                // example, WPT 303 pairs with 312, and NDB 302 pairs with 314.
                Airbus04F2Controls.Value = 315;
                break;
                case FUNCTION_WPTFO_PUSHBUTTON:
                Airbus04F2Controls.Value = 312;
                break;
                case FUNCTION_VORDFO_PUSHBUTTON:
                Airbus04F2Controls.Value = 311;
                break;
                case FUNCTION_NDBFO_PUSHBUTTON:
                Airbus04F2Controls.Value = 314;
                break;
                case FUNCTION_ARPTFO_PUSHBUTTON:
                Airbus04F2Controls.Value = 313;
                break;

                case FUNCTION_FO_NAV1_ADF_ON:
                // FO NAV selector values are the captain's plus 100 throughout, running 170 to
                // 175. As on the captain's side, the two OFF events of each selector share one
                // value: 172 for NAV1 and 175 for NAV2.
                Airbus04F2Controls.Value = 171;
                break;
                case FUNCTION_FO_NAV1_ADF_OFF:
                Airbus04F2Controls.Value = 172;
                break;
                case FUNCTION_FO_NAV1_VOR_ON:
                Airbus04F2Controls.Value = 170;
                break;
                case FUNCTION_FO_NAV1_VOR_OFF:
                Airbus04F2Controls.Value = 172;
                break;
                case FUNCTION_FO_NAV2_ADF_ON:
                Airbus04F2Controls.Value = 174;
                break;
                case FUNCTION_FO_NAV2_ADF_OFF:
                Airbus04F2Controls.Value = 175;
                break;
                case FUNCTION_FO_NAV2_VOR_ON:
                Airbus04F2Controls.Value = 173;
                break;
                case FUNCTION_FO_NAV2_VOR_OFF:
                Airbus04F2Controls.Value = 175;
                break;

                // This uses the same stepping as the captain's baro knob. The differences are the
                // dashed test on FCU_Dashed_Display bit 14 and the unit test on Airbus5526. The
                // results go to QNH_FO, using the FO stored values and flags.
                case FUNCTION_ENCODER_ALTPRESURE_FO:
                #region if-else FCU_Dashed_Display.Value[14]
                if (FCU_Dashed_Display.Value[14])
                {
                
                }
                else
                {
                // The FO side counts as inHg when Airbus5526 bit 11 is clear. That is the opposite
                // polarity from the captain's test and reads a different offset.
                if (!Airbus5526.Value[11])
                {
                inHgFO_old = inHgFO_current;

                    if ((bool)parameters[0])
                    {
                    inHgFO_current = inHgFO_old + 0.01D;
                    // For example, a stored 30.00 turned up becomes 30.01. That gives 30.01 /
                    // 0.02953 × 16 ≈ 16260.07, written as 16260.
                    QNH_FO.Value = (short)(inHgFO_current / 0.02953 * 16);
                    inHgFO_flag = true;
                    }
                    else
                    {
                    inHgFO_current = inHgFO_old - 0.01D;
                    QNH_FO.Value = (short)(inHgFO_current / 0.02953 * 16);
                    inHgFO_flag = true;
                    }
                }
                else
                {

                hPaFO_old = hPaFO_current;

                    if ((bool)parameters[0])
                    {
                    hPaFO_current = hPaFO_old + 1;
                    // hPa is scaled by 16 as on the captain's side, so 1020 is written as 16320.
                    QNH_FO.Value = (short)(hPaFO_current * 16);
                    hPaFO_flag = true;
                    }
                    else
                    {
                    hPaFO_current = hPaFO_old - 1;
                    QNH_FO.Value = (short)(hPaFO_current * 16);
                    hPaFO_flag = true;
                    }
                }
                }
                #endregion
                break;
                case FUNCTION_EFISFO_PULL_BAROMODE_KNOB:
                Airbus04F2Controls.Value = 151;
                break;
                case FUNCTION_EFISFO_PUSH_BAROMODE_KNOB:
                Airbus04F2Controls.Value = 150;
                break;
                case FUNCTION_EFISFO_QNHmb:
                Airbus04F2Controls.Value = 163;
                hPaFO_flag = true;
                break;
                case FUNCTION_EFISFO_QNHinHg:
                Airbus04F2Controls.Value = 162;
                inHgFO_flag = true;
                break;

                #endregion

                #region [GLARE_CS] FCU

                // Each FCU button sends one fixed number through Airbus04F2Controls. This is the
                // same offset the EFIS cases above use, and the TCAS cases further down use it
                // too. No case reads the current autopilot or autothrust state before writing, so
                // the effect of each press depends entirely on the receiving side.
                case FUNCTION_AP1_PUSHBUTTON:
                Airbus04F2Controls.Value = 32;
                break;
                case FUNCTION_AP2_PUSHBUTTON:
                Airbus04F2Controls.Value = 33;
                break;
                case FUNCTION_ATHR_PUSHBUTTON:
                Airbus04F2Controls.Value = 19;
                break;
                case FUNCTION_HDGVS_TRKFPA_PUSHBUTTON:
                Airbus04F2Controls.Value = 61;
                break;
                case FUNCTION_SPDMACH_PUSHBUTTON:
                Airbus04F2Controls.Value = 23;
                break;
                case FUNCTION_LOC_PUSHBUTTON:
                Airbus04F2Controls.Value = 28;
                break;
                case FUNCTION_EXPED_PUSHBUTTON:
                Airbus04F2Controls.Value = 60;
                break;
                case FUNCTION_APPR_PUSHBUTTON:
                Airbus04F2Controls.Value = 29;
                break;

                #region Glare ALT +/- change

                // altitude_100_1000 at 0 selects 100 ft steps and at 1 selects 1000 ft steps.
                // Within this method only the altitude encoder reads it.
                case "[GLARE][FCU] ALTITUDE CHANGE 100":
                altitude_100_1000 = 0;
                break;

                case "[GLARE][FCU] ALTITUDE CHANGE 1000":
                altitude_100_1000 = 1;
                break;

                #endregion

                case FUNCTION_ENCODER_HDG:
                #region if-else headingDOT_current

                // A dashed heading window makes the knob do nothing.
                if (headingDOT_current)
                {

                }
                else
                {

                // AirbusReadOnly04F6 bit 11 selects the track values over the heading values. Both
                // go to the same HDGSet but keep separate stored values. The same bit chooses FPA
                // over V/S in the V/S knob.
                if (AirbusReadOnly04F6.Value[11])
                {

                // trk_old freezes the value from before the detent. The step is taken from
                // trk_old, while the wrap tests read trk_current; the two are equal at this point,
                // so either would give the same result.
                trk_old = trk_current;

                    if ((bool)parameters[0])
                    {
                    // Range 0..359 with a wrap: 359 up gives 0, and 0 down gives 359. A stored
                    // value outside that range is not corrected; it just moves by 1.
                    if (trk_current == 359)
                    {
                    trk_current = 0;
                    }
                    else
                    {
                    // For example, 120 turned up gives 121. The short cast is needed because short
                    // plus int produces an int in C#.
                    trk_current = (short)(trk_old + 1);
                    }
                    // trk_flag is raised before HDGSet is written, both for the wrap and for the
                    // normal step. HDGSet therefore receives whichever of the two values the
                    // branch produced.
                    trk_flag = true;
                    HDGSet.Value = trk_current;
                    }
                    else
                    {
                    if (trk_current == 0)
                    {
                    // One detent down from 0 jumps straight to 359, without passing through any
                    // intermediate value.
                    trk_current = 359;
                    trk_flag = true;
                    HDGSet.Value = trk_current;
                    }
                    else
                    {
                    trk_current = (short)(trk_old - 1);
                    trk_flag = true;
                    HDGSet.Value = trk_current;
                    }
                    }
                }
                else
                {

                // Switching between heading and track does not carry the value across. For
                // example, with hdg_current at 90 and trk_current at 200, the first heading detent
                // up after leaving track mode writes 91, not 201.
                hdg_old = hdg_current;

                    if ((bool)parameters[0])
                    {
                    if (hdg_current == 359)
                    {
                    hdg_current = 0;
                    }
                    else
                    {
                    hdg_current = (short)(hdg_old + 1);
                    }
                    hdg_flag = true;
                    HDGSet.Value = hdg_current;
                    }
                    else
                    {
                    if (hdg_current == 0)
                    {
                    hdg_current = 359;
                    hdg_flag = true;
                    HDGSet.Value = hdg_current;
                    }

                    else
                    {
                    // For example, 10 turned down gives 9. Only a value of exactly 0 takes the
                    // wrap branch above.
                    hdg_current = (short)(hdg_old - 1);
                    hdg_flag = true;
                    HDGSet.Value = hdg_current;
                    }
                    }
                }
                }

                #endregion
                break;


                case FUNCTION_ENCODER_SPD:
                #region if-else speedDOT_current

                // A dashed speed window, shown by speedDOT_current being true, makes the knob do
                // nothing. This matches the heading and V/S knobs.
                if (speedDOT_current)
                {

                }
                else
                {

                // AirbusFCULights bit 15 selects Mach over speed, and each has its own stored
                // value.
                if (AirbusFCULights.Value[15])
                {
                // mach_old holds the value from before the detent. Because each step is computed
                // from it, at the limit of 90 going up, mach_current stays at 90, and MACHSet is
                // written 90 again.
                mach_old = mach_current;


                    if ((bool)parameters[0])
                    {

                    // Mach is held as a whole number from 20 to 90, and speed from 140 to 500. At
                    // a limit the detent writes the unchanged value again and still raises the
                    // flag.
                    if (mach_old < 90)
                    {
                    // For example, 78 turned up gives 79.
                    mach_current = (short)(mach_old + 1);
                    }
                    mach_flag = true;
                    MACHSet.Value = mach_current;
                    }
                    else
                    {
                    if (mach_old > 20)
                    {
                    mach_current = (short)(mach_old - 1);
                    }
                    mach_flag = true;
                    MACHSet.Value = mach_current;
                    }
                }
                else
                {
                speed_old = speed_current;

                    if ((bool)parameters[0])
                    {

                    if (speed_old < 500)
                    {
                    // For example, 250 turned up gives 251, while 500 turned up stays at 500
                    // because it fails the test above.
                    speed_current = (short)(speed_old + 1);
                    }
                    speed_flag = true;
                    SPDSet.Value = speed_current;
                    }
                    else
                    {

                    if (speed_old > 140)
                    {
                    // 141 turned down gives 140. 140 turned down fails the > 140 test and is
                    // written unchanged.
                    speed_current = (short)(speed_old - 1);
                    }
                    speed_flag = true;
                    SPDSet.Value = speed_current;
                    }

                }
                }

                #endregion
                break;


                case FUNCTION_ENCODER_ALTITUDE:

                // altitude_old freezes the value from before this detent. The second block below
                // tests altitude_old, not altitude_current, so a value the first block has just
                // moved across 1000 is not stepped a second time in the same call.
                altitude_old = altitude_current;


                    // A stored altitude below 0 or above 50000 makes the knob do nothing at all,
                    // and nothing here brings it back into range. Both operands of & are always
                    // evaluated, which is harmless for these two comparisons.
                    if ((altitude_current >= 0) & (altitude_current <= 50000))
                    {

                    #region if-else altitude_current

                    // At or below 1000 ft, up steps by the selected 100 or 1000. Down always steps
                    // by 100 whatever altitude_100_1000 says, and never goes below 100, since 200
                    // is the lowest value still allowed to drop.
                    if (altitude_current <= 1000)
                    {

                    // Worked example with 100 ft steps: 900 turned up becomes 1000 here. The
                    // second block then tests altitude_old, which is still 900, finds it below
                    // 1000, and does nothing more in this call.
                    if ((bool)parameters[0])
                    {
                    // Exactly 1000 going up is left to the block below, which applies the 50000
                    // ceiling.
                    if (altitude_current < 1000)
                    {
                    #region if-else altitude_100_1000

                    // With 1000 ft steps, 500 turned up gives 1500, so the value jumps straight
                    // past 1000. The second block again sees altitude_old at 500 and adds nothing.
                    if (altitude_100_1000 == 1)
                    {
                    altitude_current = altitude_old + 1000;
                    // ALTSet holds hundreds of feet: 35000 ft is written as 350, 900 ft as 9.
                    ALTSet.Value = (short)(altitude_current / 100);
                    altitude_flag = true;
                    }
                    else
                    {
                    // For example, 900 plus 100 gives 1000, which is written to ALTSet as 10.
                    altitude_current = altitude_old + 100;
                    ALTSet.Value = (short)(altitude_current / 100);
                    altitude_flag = true;
                    }

                    #endregion

                    }
                    }
                    else
                    {
                    // Example: 1000 turned down becomes 900 here. The block below still sees
                    // altitude_old as 1000, but altitude_current is now 900, so its > 1000 test
                    // fails and nothing is subtracted again.
                    if (altitude_current >= 200)
                    {
                    // For example, 200 turned down gives 100, which is written as 1. A value of
                    // 100 fails the >= 200 test, so it stays at 100 and nothing is written.
                    altitude_current = altitude_old - 100;
                    ALTSet.Value = (short)(altitude_current / 100);
                    altitude_flag = true;
                    }
                    }
                    }

                    #endregion


                    #region if-else altitude_current

                    // From 1000 ft up, the ceiling is 50000 for both step sizes. 49000 + 1000 and
                    // 49900 + 100 are the highest starting points that may still rise; above them
                    // a detent writes nothing.
                    if (altitude_old >= 1000)
                    {

                    if ((bool)parameters[0])
                    {
                    #region if-else altitude_100_1000

                    if (altitude_100_1000 == 1)
                    {

                    // For example, 49000 turned up with 1000 ft steps gives 50000, written as 500.
                    // A value such as 49500 fails this test, so nothing is written for that
                    // detent.
                    if (altitude_current <= 49000)
                    {
                    altitude_current = altitude_old + 1000;
                    ALTSet.Value = (short)(altitude_current / 100);
                    altitude_flag = true;
                    }
                    else
                    {
                    }
                    }

                    #endregion

                    #region else

                    else
                    {

                    if (altitude_current <= 49900)
                    {
                    // For example, 49900 turned up with 100 ft steps gives 50000, written as 500.
                    altitude_current = altitude_old + 100;
                    ALTSet.Value = (short)(altitude_current / 100);
                    altitude_flag = true;
                    }
                    else
                    {
                    }

                    }

                    #endregion
                    }
                    else
                    {

                    // Down from above 1000 uses the selected step, so with 1000 selected, 1500
                    // drops to 500, below the 1000 boundary.
                    if (altitude_current > 1000)
                    {
                    #region if-else altitude_100_1000

                    if (altitude_100_1000 == 1)
                    {
                    // For example, 5000 turned down with 1000 ft steps gives 4000, written as 40.
                    // A value of exactly 1000 never reaches this branch, because the first block
                    // has already stepped it down to 900 and the > 1000 test then fails.
                    altitude_current = altitude_old - 1000;
                    // The division by 100, followed by the short cast, drops any remainder. So a
                    // stored 1550 would be written as 15, not 15.5.
                    ALTSet.Value = (short)(altitude_current / 100);
                    altitude_flag = true;
                    }
                    else
                    {
                    altitude_current = altitude_old - 100;
                    ALTSet.Value = (short)(altitude_current / 100);
                    altitude_flag = true;
                    }

                    #endregion

                    }
                    }
                    }

                    #endregion
                    }
                break;
                case FUNCTION_ENCODER_VS:
                #region if-else vsDASHED_current
                // A dashed V/S window, shown by vsDASHED_current being true, makes the knob do
                // nothing. Neither the stored FPA nor the stored V/S value changes.
                if (vsDASHED_current)
                {

                }
                else
                {
                // Same bit 11 as the heading knob: set means FPA, clear means V/S.
                if (AirbusReadOnly04F6.Value[11])
                {

                // fpa_old holds the angle from before the detent. fpa_current is a double that
                // accumulates each 0.1 step.
                fpa_old = fpa_current;

                    if ((bool)parameters[0])
                    {
                    // FPA moves by 0.1 and is written times 100, so 1.2 becomes 120. The short
                    // cast truncates toward zero.
                    fpa_current = fpa_old + 0.1;
                    VSSet.Value = (short)(fpa_current * 100);
                    fpa_flag = true;
                    }
                    else
                    {
                    // For example, 0.0 turned down gives -0.1, which is written as -10.
                    fpa_current = fpa_old - 0.1;
                    VSSet.Value = (short)(fpa_current * 100);
                    fpa_flag = true;
                    }
                }
                else
                { 
                // V/S keeps its own stored value, separate from FPA, so switching between the two
                // modes does not transfer one into the other. For example, -500 turned down gives
                // -600, which VSSet receives unscaled.
                vs_old = vs_current;

                    if ((bool)parameters[0])
                    {
                    // V/S moves by 100 with no limit here; the short cast wraps beyond 32767.
                    vs_current = (short)(vs_old + 100);
                    VSSet.Value = vs_current;
                    vs_flag = true;
                    }
                    else
                    {
                    vs_current = (short)(vs_old - 100);
                    VSSet.Value = vs_current;
                    vs_flag = true;
                    }
                }
                }
                #endregion
                break;

                case FUNCTION_PULL_ALTITUDE_KNOB:
                // The knob push and pull commands come in adjacent pairs: speed 52 and 53, heading
                // 54 and 55, altitude 56 and 57, and V/S 58 and 59. In each pair, push is the even
                // number and pull is the odd one.
                Airbus04F2Controls.Value = 57;
                break;
                case FUNCTION_PUSH_ALTITUDE_KNOB:
                Airbus04F2Controls.Value = 56;
                break;
                case FUNCTION_PULL_HEADING_KNOB:
                Airbus04F2Controls.Value = 55;
                break;
                case FUNCTION_PUSH_HEADING_KNOB:
                Airbus04F2Controls.Value = 54;
                break;
                case FUNCTION_PUSH_SPEED_KNOB:
                Airbus04F2Controls.Value = 52;
                break;
                case FUNCTION_PULL_SPEED_KNOB:
                Airbus04F2Controls.Value = 53;
                break;
                case FUNCTION_PUSH_VS_KNOB:
                Airbus04F2Controls.Value = 58;
                // Pushing the V/S knob also zeroes the stored V/S, so the next detent starts from
                // 0.
                vs_current = 0;
                vs_flag = true;
                break;
                case FUNCTION_PULL_VS_KNOB:
                Airbus04F2Controls.Value = 59;
                break;

                #endregion

                #region [GLARE_CS] MCDU PM

                case FUNCTION_MCDU_A:
                // PM_MCDU takes one key code per press. Letter keys run consecutively from 65 for
                // A to 90 for Z. Digit keys run from 48 for 0 to 57 for 9, so 0 comes first. The
                // remaining keys use fixed numbers given case by case.
                PM_MCDU.Value = 65;
                break;
                case FUNCTION_MCDU_B:
                PM_MCDU.Value = 66;
                break;
                case FUNCTION_MCDU_C:
                PM_MCDU.Value = 67;
                break;
                case FUNCTION_MCDU_D:
                PM_MCDU.Value = 68;
                break;
                case FUNCTION_MCDU_E:
                PM_MCDU.Value = 69;
                break;
                case FUNCTION_MCDU_F:
                PM_MCDU.Value = 70;
                break;
                case FUNCTION_MCDU_G:
                PM_MCDU.Value = 71;
                break;
                case FUNCTION_MCDU_H:
                PM_MCDU.Value = 72;
                break;
                case FUNCTION_MCDU_I:
                PM_MCDU.Value = 73;
                break;
                case FUNCTION_MCDU_J:
                PM_MCDU.Value = 74;
                break;
                case FUNCTION_MCDU_K:
                PM_MCDU.Value = 75;
                break;
                case FUNCTION_MCDU_L:
                PM_MCDU.Value = 76;
                break;
                case FUNCTION_MCDU_M:
                PM_MCDU.Value = 77;
                break;
                case FUNCTION_MCDU_N:
                PM_MCDU.Value = 78;
                break;
                case FUNCTION_MCDU_O:
                PM_MCDU.Value = 79;
                break;
                case FUNCTION_MCDU_P:
                PM_MCDU.Value = 80;
                break;
                case FUNCTION_MCDU_Q:
                PM_MCDU.Value = 81;
                break;
                case FUNCTION_MCDU_R:
                PM_MCDU.Value = 82;
                break;
                case FUNCTION_MCDU_S:
                PM_MCDU.Value = 83;
                break;
                case FUNCTION_MCDU_T:
                PM_MCDU.Value = 84;
                break;
                case FUNCTION_MCDU_U:
                PM_MCDU.Value = 85;
                break;
                case FUNCTION_MCDU_V:
                PM_MCDU.Value = 86;
                break;
                case FUNCTION_MCDU_W:
                PM_MCDU.Value = 87;
                break;
                case FUNCTION_MCDU_X:
                PM_MCDU.Value = 88;
                break;
                case FUNCTION_MCDU_Y:
                PM_MCDU.Value = 89;
                break;
                case FUNCTION_MCDU_Z:
                PM_MCDU.Value = 90;
                break;
                case FUNCTION_MCDU_PLUS:
                PM_MCDU.Value = 107;
                break;
                case FUNCTION_MCDU_MINUS:
                PM_MCDU.Value = 189;
                break;
                case FUNCTION_MCDU_SLASH:
                PM_MCDU.Value = 191;
                break;
                case FUNCTION_MCDU_DECPOINT:
                PM_MCDU.Value = 190;
                break;
                case FUNCTION_MCDU_CLR_DOWN:
                PM_MCDU.Value = 8;
                break;
                case FUNCTION_MCDU_DELETE:
                PM_MCDU.Value = 46;
                break;
                case FUNCTION_MCDU_1:
                PM_MCDU.Value = 49;
                break;
                case FUNCTION_MCDU_2:
                PM_MCDU.Value = 50;
                break;
                case FUNCTION_MCDU_3:
                PM_MCDU.Value = 51;
                break;
                case FUNCTION_MCDU_4:
                PM_MCDU.Value = 52;
                break;
                case FUNCTION_MCDU_5:
                PM_MCDU.Value = 53;
                break;
                case FUNCTION_MCDU_6:
                PM_MCDU.Value = 54;
                break;
                case FUNCTION_MCDU_7:
                PM_MCDU.Value = 55;
                break;
                case FUNCTION_MCDU_8:
                PM_MCDU.Value = 56;
                break;
                case FUNCTION_MCDU_9:
                PM_MCDU.Value = 57;
                break;
                case FUNCTION_MCDU_0:
                PM_MCDU.Value = 48;
                break;
                case FUNCTION_MCDU_LSK1:
                // The six left line keys and six right line keys form a single run from 112 to
                // 123, with the left keys first. So RSK1 is 118.
                PM_MCDU.Value = 112;
                break;
                case FUNCTION_MCDU_LSK2:
                PM_MCDU.Value = 113;
                break;
                case FUNCTION_MCDU_LSK3:
                PM_MCDU.Value = 114;
                break;
                case FUNCTION_MCDU_LSK4:
                PM_MCDU.Value = 115;
                break;
                case FUNCTION_MCDU_LSK5:
                PM_MCDU.Value = 116;
                break;
                case FUNCTION_MCDU_LSK6:
                PM_MCDU.Value = 117;
                break;
                case FUNCTION_MCDU_RSK1:
                PM_MCDU.Value = 118;
                break;
                case FUNCTION_MCDU_RSK2:
                PM_MCDU.Value = 119;
                break;
                case FUNCTION_MCDU_RSK3:
                PM_MCDU.Value = 120;
                break;
                case FUNCTION_MCDU_RSK4:
                PM_MCDU.Value = 121;
                break;
                case FUNCTION_MCDU_RSK5:
                PM_MCDU.Value = 122;
                break;
                case FUNCTION_MCDU_RSK6:
                PM_MCDU.Value = 123;
                break;
                case FUNCTION_MCDU_DIR:
                // The page keys run from 624 upward. MCDU MENU is 633 and ATC COMM is 634, so
                // those two are not in the order the cases appear.
                PM_MCDU.Value = 624;
                break;
                case FUNCTION_MCDU_PROG:
                PM_MCDU.Value = 625;
                break;
                case FUNCTION_MCDU_PERF:
                PM_MCDU.Value = 626;
                break;
                case FUNCTION_MCDU_INIT:
                PM_MCDU.Value = 627;
                break;
                case FUNCTION_MCDU_DATA:
                PM_MCDU.Value = 628;
                break;
                case FUNCTION_MCDU_FPLAN:
                PM_MCDU.Value = 629;
                break;
                case FUNCTION_MCDU_RADNAV:
                PM_MCDU.Value = 630;
                break;
                case FUNCTION_MCDU_FUELPRED:
                PM_MCDU.Value = 631;
                break;
                case FUNCTION_MCDU_SECFPLAN:
                PM_MCDU.Value = 632;
                break;
                case FUNCTION_MCDU_ATCCOMM:
                PM_MCDU.Value = 634;
                break;
                case FUNCTION_MCDU_MCDUMENU:
                PM_MCDU.Value = 633;
                break;
                case FUNCTION_MCDU_AIRPORT:
                PM_MCDU.Value = 635;
                break;
                // BREAK is the only captain key that writes 0.
                case FUNCTION_MCDU_BREAK:
                PM_MCDU.Value = 0;
                break;
                case FUNCTION_MCDU_ARROWLEFT:
                // The arrow keys are not consecutive: left is 33, right 34, up 38 and down 40.
                PM_MCDU.Value = 33;
                break;
                case FUNCTION_MCDU_ARROWRIGHT:
                PM_MCDU.Value = 34;
                break;
                case FUNCTION_MCDU_ARROWUP:
                PM_MCDU.Value = 38;
                break;
                case FUNCTION_MCDU_ARROWDOWN:
                PM_MCDU.Value = 40;
                break;
                // Every FO key value is the captain's value for the same key plus 16384. For
                // example, A is 65 + 16384 = 16449, DIR is 624 + 16384 = 17008, and BREAK is 0 +
                // 16384. Every pair shown keeps that offset.
                case FUNCTION_MCDU_FO_A:
                PM_MCDU.Value = 16449;
                break;
                case FUNCTION_MCDU_FO_B:
                PM_MCDU.Value = 16450;
                break;
                case FUNCTION_MCDU_FO_C:
                PM_MCDU.Value = 16451;
                break;
                case FUNCTION_MCDU_FO_D:
                PM_MCDU.Value = 16452;
                break;
                case FUNCTION_MCDU_FO_E:
                PM_MCDU.Value = 16453;
                break;
                case FUNCTION_MCDU_FO_F:
                PM_MCDU.Value = 16454;
                break;
                case FUNCTION_MCDU_FO_G:
                PM_MCDU.Value = 16455;
                break;
                case FUNCTION_MCDU_FO_H:
                PM_MCDU.Value = 16456;
                break;
                case FUNCTION_MCDU_FO_I:
                PM_MCDU.Value = 16457;
                break;
                case FUNCTION_MCDU_FO_J:
                PM_MCDU.Value = 16458;
                break;
                case FUNCTION_MCDU_FO_K:
                PM_MCDU.Value = 16459;
                break;
                case FUNCTION_MCDU_FO_L:
                PM_MCDU.Value = 16460;
                break;
                case FUNCTION_MCDU_FO_M:
                PM_MCDU.Value = 16461;
                break;
                case FUNCTION_MCDU_FO_N:
                PM_MCDU.Value = 16462;
                break;
                case FUNCTION_MCDU_FO_O:
                PM_MCDU.Value = 16463;
                break;
                case FUNCTION_MCDU_FO_P:
                PM_MCDU.Value = 16464;
                break;
                case FUNCTION_MCDU_FO_Q:
                PM_MCDU.Value = 16465;
                break;
                case FUNCTION_MCDU_FO_R:
                PM_MCDU.Value = 16466;
                break;
                case FUNCTION_MCDU_FO_S:
                PM_MCDU.Value = 16467;
                break;
                case FUNCTION_MCDU_FO_T:
                PM_MCDU.Value = 16468;
                break;
                case FUNCTION_MCDU_FO_U:
                PM_MCDU.Value = 16469;
                break;
                case FUNCTION_MCDU_FO_V:
                PM_MCDU.Value = 16470;
                break;
                case FUNCTION_MCDU_FO_W:
                PM_MCDU.Value = 16471;
                break;
                case FUNCTION_MCDU_FO_X:
                PM_MCDU.Value = 16472;
                break;
                case FUNCTION_MCDU_FO_Y:
                PM_MCDU.Value = 16473;
                break;
                case FUNCTION_MCDU_FO_Z:
                PM_MCDU.Value = 16474;
                break;
                case FUNCTION_MCDU_FO_PLUS:
                PM_MCDU.Value = 16491;
                break;
                case FUNCTION_MCDU_FO_MINUS:
                PM_MCDU.Value = 16573;
                break;
                case FUNCTION_MCDU_FO_SLASH:
                PM_MCDU.Value = 16575;
                break;
                case FUNCTION_MCDU_FO_DECPOINT:
                PM_MCDU.Value = 16574;
                break;
                case FUNCTION_MCDU_FO_CLR_DOWN:
                PM_MCDU.Value = 16392;
                break;
                case FUNCTION_MCDU_FO_DELETE:
                PM_MCDU.Value = 16430;
                break;
                case FUNCTION_MCDU_FO_1:
                PM_MCDU.Value = 16433;
                break;
                case FUNCTION_MCDU_FO_2:
                PM_MCDU.Value = 16434;
                break;
                case FUNCTION_MCDU_FO_3:
                PM_MCDU.Value = 16435;
                break;
                case FUNCTION_MCDU_FO_4:
                PM_MCDU.Value = 16436;
                break;
                case FUNCTION_MCDU_FO_5:
                PM_MCDU.Value = 16437;
                break;
                case FUNCTION_MCDU_FO_6:
                PM_MCDU.Value = 16438;
                break;
                case FUNCTION_MCDU_FO_7:
                PM_MCDU.Value = 16439;
                break;
                case FUNCTION_MCDU_FO_8:
                PM_MCDU.Value = 16440;
                break;
                case FUNCTION_MCDU_FO_9:
                PM_MCDU.Value = 16441;
                break;
                case FUNCTION_MCDU_FO_0:
                PM_MCDU.Value = 16432;
                break;
                case FUNCTION_MCDU_FO_LSK1:
                PM_MCDU.Value = 16496;
                break;
                case FUNCTION_MCDU_FO_LSK2:
                PM_MCDU.Value = 16497;
                break;
                case FUNCTION_MCDU_FO_LSK3:
                PM_MCDU.Value = 16498;
                break;
                case FUNCTION_MCDU_FO_LSK4:
                PM_MCDU.Value = 16499;
                break;
                case FUNCTION_MCDU_FO_LSK5:
                PM_MCDU.Value = 16500;
                break;
                case FUNCTION_MCDU_FO_LSK6:
                PM_MCDU.Value = 16501;
                break;
                case FUNCTION_MCDU_FO_RSK1:
                PM_MCDU.Value = 16502;
                break;
                case FUNCTION_MCDU_FO_RSK2:
                PM_MCDU.Value = 16503;
                break;
                case FUNCTION_MCDU_FO_RSK3:
                PM_MCDU.Value = 16504;
                break;
                case FUNCTION_MCDU_FO_RSK4:
                PM_MCDU.Value = 16505;
                break;
                case FUNCTION_MCDU_FO_RSK5:
                PM_MCDU.Value = 16506;
                break;
                case FUNCTION_MCDU_FO_RSK6:
                PM_MCDU.Value = 16507;
                break;
                case FUNCTION_MCDU_FO_DIR:
                PM_MCDU.Value = 17008;
                break;
                case FUNCTION_MCDU_FO_PROG:
                PM_MCDU.Value = 17009;
                break;
                case FUNCTION_MCDU_FO_PERF:
                PM_MCDU.Value = 17010;
                break;
                case FUNCTION_MCDU_FO_INIT:
                PM_MCDU.Value = 17011;
                break;
                case FUNCTION_MCDU_FO_DATA:
                PM_MCDU.Value = 17012;
                break;
                case FUNCTION_MCDU_FO_FPLAN:
                PM_MCDU.Value = 17013;
                break;
                case FUNCTION_MCDU_FO_RADNAV:
                PM_MCDU.Value = 17014;
                break;
                case FUNCTION_MCDU_FO_FUELPRED:
                PM_MCDU.Value = 17015;
                break;
                case FUNCTION_MCDU_FO_SECFPLAN:
                PM_MCDU.Value = 17016;
                break;
                case FUNCTION_MCDU_FO_ATCCOMM:
                PM_MCDU.Value = 17018;
                break;
                case FUNCTION_MCDU_FO_MCDUMENU:
                PM_MCDU.Value = 17017;
                break;
                case FUNCTION_MCDU_FO_AIRPORT:
                PM_MCDU.Value = 17019;
                break;
                case FUNCTION_MCDU_FO_BREAK:
                // Every captain code here is below 16384, the largest being 635. Adding 16384 is
                // therefore the same as setting bit 14, so bit 14 alone tells an FO key from a
                // captain key.
                PM_MCDU.Value = 16384;
                break;
                case FUNCTION_MCDU_FO_ARROWLEFT:
                PM_MCDU.Value = 16417;
                break;
                case FUNCTION_MCDU_FO_ARROWRIGHT:
                PM_MCDU.Value = 16418;
                break;
                case FUNCTION_MCDU_FO_ARROWUP:
                PM_MCDU.Value = 16422;
                break;
                case FUNCTION_MCDU_FO_ARROWDOWN:
                PM_MCDU.Value = 16424;
                break;

                #endregion

                #region [GLARE_CS] Landing Gear & Breaks

                case FUNCTION_LANDING_GEAR_UP:
                // FSUIPCControll is the same offset the radio knobs use, so within one call only
                // the last value assigned to it is processed.
                FSUIPCControll.Value = 66079;
                break;

                case FUNCTION_LANDING_GEAR_DOWN:
                // Gear down sends 66080, one above the gear-up value of 66079.
                FSUIPCControll.Value = 66080;
                break;

                case FUNCTION_AUTOBRAKE_LO:
                // The autobrake cases only set their own bit; none of them clears another
                // autobrake bit.
                AirbusWrite5735.Value[0] = true;
                break;

                case FUNCTION_AUTOBRAKE_MED:
                AirbusWrite5735.Value[1] = true;
                break;

                case FUNCTION_AUTOBRAKE_MAX:
                AirbusWrite5735.Value[2] = true;
                break;

                #endregion

                #region [GLARE_CS] Displays Brightness


                case FUNCTION_CHRONO_CS:
                // GlassCockpit is shared by the chrono button and the ECAM keys below. Each case
                // writes one fixed number, so a call carries only one of them.
                GlassCockpit.Value = 62;
                break;

                case FUNCTION_BRKFAN_DOWN:
                // Only the DOWN event is handled for this bit. No case in this method writes false
                // to bit 0 of AirbusReadWrite5761.
                AirbusReadWrite5761.Value[0] = true;
                break;

                case FUNCTION_MASTER_CAUTION_CS:
                // Captain and FO master caution write the same bit, and the two master warning
                // cases also share one.
                Offset56F8.Value[0] = true;
                break;

                case FUNCTION_MASTER_WARNING_CS:
                // Both master-light cases only set their bit. No case in this method writes false
                // to any bit of Offset56F8.
                Offset56F8.Value[2] = true;
                break;

                case FUNCTION_MASTER_CAUTION_FO:
                Offset56F8.Value[0] = true;
                break;

                case FUNCTION_MASTER_WARNING_FO:
                Offset56F8.Value[2] = true;
                break;

                #region Switching

                case FUNCTION_DIMMER_PFD_CS_ANALOG:
                axisValue = (double)parameters[3];
                // An axis of 0..1 becomes 0..100: 0.456 gives 46, and an exact half goes to the
                // even neighbour, so 0.125 gives 12. The byte cast is unchecked, so a value above
                // 2.55 wraps.
                DIMMER_PFD_CPT.Value = (byte)(Math.Round(axisValue * 100));
                break;
                case FUNCTION_DIMMER_ND_CS_ANALOG:
                axisValue = (double)parameters[3];
                // The remaining dimmer cases repeat the same scaling, each into its own offset.
                // For example, 0.5 gives 50 on any of them.
                DIMMER_ND_CPT.Value = (byte)(Math.Round(axisValue * 100));
                break;
                case FUNCTION_DIMMER_SD_ANALOG:
                axisValue = (double)parameters[3];
                DIMMER_SD.Value = (byte)(Math.Round(axisValue * 100));
                break;
                case FUNCTION_DIMMER_EWD_ANALOG:
                axisValue = (double)parameters[3];
                DIMMER_EWD.Value = (byte)(Math.Round(axisValue * 100));
                break;
                case FUNCTION_DIMMER_PFD_FO_ANALOG:
                axisValue = (double)parameters[3];
                DIMMER_PFD_FO.Value = (byte)(Math.Round(axisValue * 100));
                break;
                case FUNCTION_DIMMER_ND_FO_ANALOG:
                axisValue = (double)parameters[3];
                DIMMER_ND_FO.Value = (byte)(Math.Round(axisValue * 100));
                break;

                #endregion

                #endregion

                #region [GLARE_CS] ECAM CP


                case FUNCTION_ECAM_TO_CONF_DOWN:
                // The system page keys run from 301 for ENG through 311 for FCTL, in the order of
                // the cases. T.O CONF, RCL, CLR and STS sit in the 400s instead: RCL 407, T.O CONF
                // 408, CLR 409 and STS 410.
                GlassCockpit.Value = 408;
                break;

                case FUNCTION_ECAM_ENG_DOWN:
                GlassCockpit.Value = 301;
                break;

                case FUNCTION_ECAM_BLEED_DOWN:
                GlassCockpit.Value = 302;
                break;

                case FUNCTION_ECAM_CAB_PRESS_DOWN:
                GlassCockpit.Value = 303;
                break;

                case FUNCTION_ECAM_ELEC_DOWN:
                GlassCockpit.Value = 304;
                break;

                case FUNCTION_ECAM_HYD_DOWN:
                GlassCockpit.Value = 305;
                break;

                case FUNCTION_ECAM_FUEL_DOWN:
                GlassCockpit.Value = 306;
                break;

                case FUNCTION_ECAM_APU_DOWN:
                GlassCockpit.Value = 307;
                break;

                case FUNCTION_ECAM_COND_DOWN:
                GlassCockpit.Value = 308;
                break;

                case FUNCTION_ECAM_DOOR_DOWN:
                GlassCockpit.Value = 309;
                break;

                case FUNCTION_ECAM_WHEEL_DOWN:
                GlassCockpit.Value = 310;
                break;

                case FUNCTION_ECAM_FCTL_DOWN:
                // FCTL is the only ECAM page key that also writes ECAM_CP.
                ECAM_CP.Value = 11;
                GlassCockpit.Value = 311;
                break;

                case FUNCTION_ECAM_ALL_DOWN:
                // ALL is the only ECAM key handled on both press and release; the others act on
                // press only.
                Airbus5534.Value[5] = true;
                break;

                case FUNCTION_ECAM_ALL_UP:
                // Release clears bit 5, so the bit stays set only for as long as ALL is held.
                Airbus5534.Value[5] = false;
                break;

                case FUNCTION_ECAM_CLR1_DOWN:
                // CLR1 and CLR2 both send 409.
                GlassCockpit.Value = 409;
                break;

                case FUNCTION_ECAM_STS_DOWN:
                GlassCockpit.Value = 410;
                break;

                case FUNCTION_ECAM_RCL_DOWN:
                GlassCockpit.Value = 407;
                break;

                case FUNCTION_ECAM_CLR2_DOWN:
                GlassCockpit.Value = 409;
                break;

                #endregion

                #region [GLARE_CS] Computers Switching

                case FUNCTION_SWITCHING_ATTHDG_CAPT3:
                // All four switching selectors use 0 for NORM, 1 for the captain side and 2 for
                // the FO side.
                SWITCHING_ATTHDG.Value = 1;
                break;
                case FUNCTION_SWITCHING_ATTHDG_NORM:
                SWITCHING_ATTHDG.Value = 0;
                break;
                case FUNCTION_SWITCHING_ATTHDG_FO3:
                SWITCHING_ATTHDG.Value = 2;
                break;

                case FUNCTION_SWITCHING_AIRDATA_CAPT3:
                SWITCHING_AIRDATA.Value = 1;
                break;
                case FUNCTION_SWITCHING_AIRDATA_NORM:
                SWITCHING_AIRDATA.Value = 0;
                break;
                case FUNCTION_SWITCHING_AIRDATA_FO3:
                SWITCHING_AIRDATA.Value = 2;
                break;

                case FUNCTION_SWITCHING_EISDMC_CAPT:
                SWITCHING_EISDMC.Value = 1;
                break;
                case FUNCTION_SWITCHING_EISDMC_NORM:
                SWITCHING_EISDMC.Value = 0;
                break;
                case FUNCTION_SWITCHING_EISDMC_FO:
                SWITCHING_EISDMC.Value = 2;
                break;

                case FUNCTION_SWITCHING_ECAMNDXFR_CAPT:
                SWITCHING_ECAMND_XFR.Value = 1;
                break;
                case FUNCTION_SWITCHING_ECAMNDXFR_NORM:
                SWITCHING_ECAMND_XFR.Value = 0;
                break;
                case FUNCTION_SWITCHING_ECAMNDXFR_FO:
                SWITCHING_ECAMND_XFR.Value = 2;
                break;

                #endregion

                #region [GLARE_CS] Flaps

                case FUNCTION_FLAPS_UP:
                // PM_FLAPS counts 1 for UP to 5 for FULL; 0 is not written here.
                PM_FLAPS.Value = 1;
                break;
                case FUNCTION_FLAPS_1:
                // Each flap lever position writes its own number, one above the position's name
                // where that name is a number. For example, FLAPS 1 is written as 2, and FULL is
                // 5.
                PM_FLAPS.Value = 2;
                break;
                case FUNCTION_FLAPS_2:
                PM_FLAPS.Value = 3;
                break;
                case FUNCTION_FLAPS_3:
                PM_FLAPS.Value = 4;
                break;
                case FUNCTION_FLAPS_FULL:
                PM_FLAPS.Value = 5;
                break;

                #endregion

                #region [GLARE_CS] Throttles

                case FUNCTION_TQE1_REVERSE:
                // Lever gates count from 1 for REVERSE up to 6 for TOGA, in lever order; 0 is
                // never written.
                PM_TQGATES_ENG1.Value = 1;
                break;

                case FUNCTION_TQE1_REVERSE_VALUE:
                // For an axis of 0..1, the reverse range maps 1 to 0 and 0 to -4096: 0.25 gives (1
                // - 0.25) * -4096 = -3072.
                double valuetoTQ1 = 1 - System.Convert.ToDouble(parameters[3]);
                // The short cast truncates toward zero. So 0.3 gives (1 - 0.3) × -4096 = -2867.2,
                // written as -2867. At an axis of 1 the value is 0.
                ENG1_TQ.Value = (short)(-4096 * valuetoTQ1);
                break;

                case FUNCTION_TQE1_REVIDLE:
                PM_TQGATES_ENG1.Value = 2;
                break;

                case FUNCTION_TQE1_IDLE:
                PM_TQGATES_ENG1.Value = 3;
                break;

                case FUNCTION_TQE1_IDLE_VALUE:
                double valuetoidleTQ1 = System.Convert.ToDouble(parameters[3]);
                // The forward range is 16384 times the axis, so 0.5 gives 8192. Reverse and
                // forward share ENG1_TQ, and the sign carries the direction.
                ENG1_TQ.Value = (short)(16384 * valuetoidleTQ1);
                break;

                case FUNCTION_TQE1_CLB:
                PM_TQGATES_ENG1.Value = 4;
                break;

                case FUNCTION_TQE1_MCT:
                PM_TQGATES_ENG1.Value = 5;
                break;

                case FUNCTION_TQE1_TOGA:
                PM_TQGATES_ENG1.Value = 6;
                break;

                case FUNCTION_TQE2_REVERSE:
                PM_TQGATES_ENG2.Value = 1;
                break;

                case FUNCTION_TQE2_REVERSE_VALUE:
                // Same scaling as engine 1, written to ENG2_TQ.
                double valuetoTQ2 = 1 - System.Convert.ToDouble(parameters[3]);
                ENG2_TQ.Value = (short)(-4096 * valuetoTQ2);
                break;

                case FUNCTION_TQE2_REVIDLE:
                PM_TQGATES_ENG2.Value = 2;
                break;

                case FUNCTION_TQE2_IDLE:
                PM_TQGATES_ENG2.Value = 3;
                break;

                case FUNCTION_TQE2_IDLE_VALUE:
                // The forward scaling is the same as for engine 1. For example, 0.25 gives 4096.
                double valuetoidleTQ2 = System.Convert.ToDouble(parameters[3]);
                ENG2_TQ.Value = (short)(16384 * valuetoidleTQ2);
                break;

                case FUNCTION_TQE2_CLB:
                PM_TQGATES_ENG2.Value = 4;
                break;

                case FUNCTION_TQE2_MCT:
                PM_TQGATES_ENG2.Value = 5;
                break;

                case FUNCTION_TQE2_TOGA:
                PM_TQGATES_ENG2.Value = 6;
                break;

                case FUNCTION_ATHR_TAKEOVER:
                // The takeover case only sets bit 2. No case in this method writes false to that
                // bit of AirbusReadWrite050A.
                AirbusReadWrite050A.Value[2] = true;
                break;

                #endregion

                #region [GLARE_CS] Start Engines

                case FUNCTION_ENGSTART_CRANK:
                // Start mode uses 0 for CRANK, 1 for NORM and 2 for IGN/START.
                EngStartMode5618.Value = 0;
                break;

                case FUNCTION_ENGSTART_NORM:
                EngStartMode5618.Value = 1;
                break;

                case FUNCTION_ENGSTART_IGNSTART:
                EngStartMode5618.Value = 2;
                break;

                case FUNCTION_ENG1_MASTERSW_ON:
                // Each engine master has its own ON and OFF events writing a fixed bit: bit 0 for
                // engine 1 and bit 1 for engine 2. The switch is therefore not toggled, and
                // repeating an event leaves the bit as it was.
                AirbusReadWrite561A.Value[0] = true;
                break;

                case FUNCTION_ENG1_MASTERSW_OFF:
                AirbusReadWrite561A.Value[0] = false;
                break;

                case FUNCTION_ENG2_MASTERSW_ON:
                AirbusReadWrite561A.Value[1] = true;
                break;

                case FUNCTION_ENG2_MASTERSW_OFF:
                AirbusReadWrite561A.Value[1] = false;
                break;


                #endregion

                #region [GLARE_CS] RMP

                // Selecting VHF1 or VHF2 makes it the only active selection and clears the other
                // VHF plus VOR, ILS and ADF. Every button state set here also has its _flag
                // raised, even when the value did not change.
                case FUNCTION_RMP1_VHF1:

                // Both VHF flags are raised even though only VHF1 was chosen. That way the button
                // that went off is reported as well as the one that came on.
                VHF1CS_button = true;
                VHF2CS_button = false;

                VHF1CS_button_flag = true;
                VHF2CS_button_flag = true;

                // vhf1active_flag and vhf1stby_flag are shared: the FO panel raises the same two
                // fields.
                vhf1active_flag = true;
                vhf1stby_flag = true;


                #region VOR OFF, LOC OFF, ADF OFF

                // The three nav sources are cleared, but RadioTimerCS is not stopped here. Any
                // later OBS stepping still ends, because the MHz and kHz blocks test VORCS_button,
                // and it is now false.
                VORCS_button = false;
                VORCS_button_flag = true;

                ILSCS_button = false;
                ILSCS_button_flag = true;

                ADFCS_button = false;
                ADFCS_button_flag = true;

                #endregion

                break;

                case FUNCTION_RMP1_VHF2:

                // This mirrors VHF1 with the two roles swapped. Afterwards VHF2 is the only true
                // selection on this panel.
                VHF2CS_button = true;
                VHF1CS_button = false;

                VHF2CS_button_flag = true;
                VHF1CS_button_flag = true;

                vhf1active_flag = true;
                vhf1stby_flag = true;


                #region VOR OFF, LOC OFF, ADF OFF

                VORCS_button = false;
                VORCS_button_flag = true;

                ILSCS_button = false;
                ILSCS_button_flag = true;

                ADFCS_button = false;
                ADFCS_button_flag = true;

                #endregion

                break;

                case FUNCTION_RMP1_NAV:

                // NAV toggles instead of being set, so a second event flips it back.
                NAVCS_button = !NAVCS_button;
                NAVCS_button_flag = true;

                #region NAVButton == false

                // Leaving NAV mode always clears VOR, ILS and ADF. If one of them was active,
                // control falls back to VHF1; a VHF selection that was already active stays as it
                // was.
                if (NAVCS_button == false)
                {

                #region if-else VHF1Button

                // These only re-raise the flags of the current VHF selection; they do not change
                // it.
                if (VHF1CS_button == true)
                {
                VHF1CS_button_flag = true;
                }
                if (VHF2CS_button == true)
                {
                VHF2CS_button_flag = true;
                }
                #endregion

                #region VOR OFF, LOC OFF, ADF OFF

                // For example, turning NAV off while VOR is active sets VHF1 on and VOR off. VHF2
                // stays false from the earlier VOR press, so the panel lands on VHF1 alone.
                if (VORCS_button == true || ILSCS_button == true || ADFCS_button == true)
                {

                VHF1CS_button = true;

                VHF1CS_button_flag = true;

                }

                // The vhf flags and all three nav-source flags are raised whether or not anything
                // changed. So leaving NAV always refreshes all of them.
                vhf1active_flag = true;
                vhf1stby_flag = true;


                VORCS_button = false;
                ILSCS_button = false;
                ADFCS_button = false;

                VORCS_button_flag = true;
                ILSCS_button_flag = true;
                ADFCS_button_flag = true;

                #endregion

                }

                #endregion

                break;

                case FUNCTION_RMP1_VOR:

                // VOR, ILS and ADF are accepted only while NAV is on; otherwise the press does
                // nothing. Choosing one clears both VHF selections and the other two nav sources.
                if (NAVCS_button)
                {

                vhf1active_flag = true;
                vhf1stby_flag = true;


                // With VOR true and both VHF buttons false, SWAP takes its VOR branch, and the MHz
                // and kHz knobs step the VOR frequency instead of a VHF.
                VORCS_button = true;
                VORCS_button_flag = true;

                VHF2CS_button = false;
                VHF1CS_button = false;

                VHF2CS_button_flag = true;
                VHF1CS_button_flag = true;

                ILSCS_button = false;
                ILSCS_button_flag = true;

                ADFCS_button = false;
                ADFCS_button_flag = true;
                }

                break;

                case FUNCTION_RMP1_ILS:


                if (NAVCS_button)
                {

                vhf1active_flag = true;
                vhf1stby_flag = true;


                // Neither SWAP nor the MHz and kHz knobs have a branch for ILS or ADF. While
                // either is the active source, those controls send nothing, though
                // processor.Process still runs.
                ILSCS_button = true;
                ILSCS_button_flag = true;

                VHF2CS_button = false;
                VHF1CS_button = false;

                VHF2CS_button_flag = true;
                VHF1CS_button_flag = true;

                VORCS_button = false;
                VORCS_button_flag = true;

                ADFCS_button = false;
                ADFCS_button_flag = true;
                }

                break;

                case FUNCTION_RMP1_ADF:

                if (NAVCS_button)
                {


                vhf1active_flag = true;
                vhf1stby_flag = true;


                // This follows the same pattern as VOR and ILS. Afterwards ADF is the only true
                // selection among VHF1, VHF2, VOR, ILS and ADF on this panel.
                ADFCS_button = true;
                ADFCS_button_flag = true;

                VHF2CS_button = false;
                VHF1CS_button = false;

                VHF2CS_button_flag = true;
                VHF1CS_button_flag = true;

                VORCS_button = false;
                VORCS_button_flag = true;

                ILSCS_button = false;
                ILSCS_button_flag = true;
                }

                break;

                // ON and OFF raise every button flag of this panel plus the shared vhf flags. The
                // button states themselves are kept, so the previous selection survives a power
                // cycle.
                case FUNCTION_RMP1_ON:

                // RADIO_CS_onoff holds the panel's power state. None of the RMP1 cases in this
                // method test it, so selection and knob events are handled the same way whether it
                // is true or false.
                RADIO_CS_onoff = true;

                RADIO_CS_onoff_flag = true;

                vhf1active_flag = true;
                vhf2_flag = true;
                vhf1stby_flag = true;

                VHF2CS_button_flag = true;
                VHF1CS_button_flag = true;
                NAVCS_button_flag = true;
                VORCS_button_flag = true;
                ILSCS_button_flag = true;
                ADFCS_button_flag = true;

                break;


                case FUNCTION_RMP1_OFF:

                // OFF raises the same flags as ON. The only difference between the two cases is
                // the value written to RADIO_CS_onoff.
                RADIO_CS_onoff = false;

                RADIO_CS_onoff_flag = true;

                vhf1active_flag = true;
                vhf2_flag = true;
                vhf1stby_flag = true;

                VHF2CS_button_flag = true;
                VHF1CS_button_flag = true;
                NAVCS_button_flag = true;
                VORCS_button_flag = true;
                ILSCS_button_flag = true;
                ADFCS_button_flag = true;

                break;


                case FUNCTION_RMP1_SWAP:

                #region if-else VHF1CS

                // SWAP writes the control for whichever source is active. VHF1, VHF2 and VOR are
                // kept mutually exclusive, so at most one of these writes happens. With ILS or ADF
                // active nothing is sent.
                if (VHF1CS_button)
                {

                // The swap number depends only on the active source: 66372 for VHF1, 66444 for
                // VHF2 and 66448 for VOR. The FO panel sends the same three numbers.
                FSUIPCControll.Value = 66372;

                vhf1active_flag = true;
                vhf1stby_flag = true;

                }

                #endregion

                #region if-else VHF2CS

                if (VHF2CS_button)
                {
                FSUIPCControll.Value = 66444;

                vhf1active_flag = true;
                vhf1stby_flag = true;
                }

                #endregion

                #region if-else VORCS

                if (VORCS_button)
                {

                FSUIPCControll.Value = 66448;

                // Swapping on VOR starts RadioTimerCS and shows the current OBS in the standby
                // window, padded to three digits: 45 shows as " C-045".
                RadioTimerCS.Enabled = true;


                // obsCS is set here to mark that OBS entry began from SWAP; this method does not
                // read it back. ToString("000") pads with zeros, so an OBS of 5 shows as " C-005"
                // and 270 as " C-270".
                obsCS = true;
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_RMP1_STBY, " C-" + obs1CS_current.ToString("000"));

                }

                #endregion



                break;

                case FUNCTION_RMP1_MHZ:

                #region if-else ScrollUp

                // parameters[0] must be a boxed bool. true is the up/clockwise detent here and in
                // every other encoder case.
                if ((bool)parameters[0])
                {

                #region if-else VHF1CS

                // Each source branch tests its own button, so while only one source is selected,
                // one frequency number is written. MHz up sends 65637 for VHF1, 66437 for VHF2 and
                // 65641 for VOR.
                if (VHF1CS_button)
                {

                FSUIPCControll.Value = 65637;

                }

                #endregion

                #region if-else VHF2CS

                if (VHF2CS_button)
                {
                FSUIPCControll.Value = 66437;
                }

                #endregion

                #region if-else VORCS

                if (VORCS_button)
                {

                FSUIPCControll.Value = 65641;

                }

                #endregion


                #region if-else VORCS & TimerCS

                // == binds tighter than &, so this reads VORCS_button & (RadioTimerCS.Enabled ==
                // true). The VOR frequency control written just above is still written; this block
                // adds the OBS change.
                if (VORCS_button & RadioTimerCS.Enabled == true)
                {

                #region if-else RADIOOBSCURTOTIMER

                // Up by 10 with a wrap past 360: 355 gives 5, 360 gives 10, 340 gives 350. Only
                // NAV1_OBS1_VALUE is written; obs1CS_current is not changed here.
                if (obs1CS_current > 350 && obs1CS_current <= 360)
                {
                NAV1_OBS1_VALUE.Value = (short)(obs1CS_current - 350);

                }
                else
                {
                // For example, 90 turned up gives 100. A value of 350 also takes this branch,
                // because it is not above 350, and gives 360.
                NAV1_OBS1_VALUE.Value = (short)(obs1CS_current + 10);
                }

                #endregion

                // In OBS mode only the standby flag is raised. The active flag is left unchanged.
                vhf1stby_flag = true;


                // Turning the timer off and on restarts its interval, so every detent restarts the
                // OBS countdown.
                RadioTimerCS.Enabled = false;
                RadioTimerCS.Enabled = true;

                }

                #endregion
                }

                #endregion


                #region if-else ScrollDown

                else
                {

                #region if-else VHF1CS

                if (VHF1CS_button)
                {

                // MHz down sends the up number minus 1 for each source: 65636 for VHF1, 66436 for
                // VHF2 and 65640 for VOR.
                FSUIPCControll.Value = 65636;

                }

                #endregion

                #region if-else VHF2CS

                if (VHF2CS_button)
                {
                FSUIPCControll.Value = 66436;
                }

                #endregion

                #region if-else VORCS

                if (VORCS_button)
                {

                FSUIPCControll.Value = 65640;

                }

                #endregion

                #region if-else VORCS & TimerCS

                if (VORCS_button & RadioTimerCS.Enabled == true)
                {

                #region if-else RADIOOBSCURTOTIMER
                // On the way down, 0 is stored back as 360 before stepping, so 0 and 360 give the
                // same result.
                if (obs1CS_current == 0)
                {
                // This is the only place where the MHz knob changes the stored OBS, and it happens
                // only on the way down, when the stored value is 0.
                obs1CS_current = 360;
                }

                // Down by 10 with a wrap: 5 gives 355, 0 (taken as 360) gives 350, 10 gives 0.
                if (obs1CS_current > 0 && obs1CS_current < 10)
                {
                // For example, 5 gives 355 and 9 gives 359.
                NAV1_OBS1_VALUE.Value = (short)(350 + obs1CS_current);

                }
                else
                {
                // For example, 100 gives 90.
                NAV1_OBS1_VALUE.Value = (short)(obs1CS_current - 10);
                }

                #endregion

                vhf1stby_flag = true;

                RadioTimerCS.Enabled = false;
                RadioTimerCS.Enabled = true;

                }

                #endregion



                }

                #endregion

                break;


                case FUNCTION_RMP1_kHZ:

                #region if-else ScrollUp

                if ((bool)parameters[0])
                {

                #region if-else VHF1CS

                if (VHF1CS_button)
                {

                // kHz up sends 65639 for VHF1, 66440 for VHF2 and 65643 for VOR. Down sends 65638,
                // 66438 and 65642. For VHF2 the up and down numbers differ by 2; for the other
                // sources they differ by 1.
                FSUIPCControll.Value = 65639;

                }

                #endregion

                #region if-else VHF2CS

                if (VHF2CS_button)
                {
                FSUIPCControll.Value = 66440;
                }

                #endregion

                #region if-else VORCS

                if (VORCS_button)
                {

                FSUIPCControll.Value = 65643;

                }

                #endregion


                #region if-else VORCS & TimerCS

                // While the OBS timer runs, FSUIPCControll is assigned a second time in this call.
                // That replaces the VOR control set just above before Process runs.
                if (VORCS_button & RadioTimerCS.Enabled == true)
                {
                // In OBS mode the kHz knob sends 65663 up and 65662 down through FSUIPCControll.
                // The MHz knob, by contrast, writes NAV1_OBS1_VALUE directly.
                FSUIPCControll.Value = 65663;
                vhf1stby_flag = true;

                RadioTimerCS.Enabled = false;
                RadioTimerCS.Enabled = true;

                }

                #endregion
                }

                #endregion


                #region if-else ScrollDown

                else
                {

                #region if-else VHF1CS

                if (VHF1CS_button)
                {

                FSUIPCControll.Value = 65638;

                }

                #endregion

                #region if-else VHF2CS

                if (VHF2CS_button)
                {
                FSUIPCControll.Value = 66438;
                }

                #endregion

                #region if-else VORCS

                if (VORCS_button)
                {

                FSUIPCControll.Value = 65642;

                }

                #endregion

                #region if-else VORCS & TimerCS


                // Same replacement on the way down: 65662 overwrites the 65642 set just above.
                if (VORCS_button & RadioTimerCS.Enabled == true)
                {
                FSUIPCControll.Value = 65662;
                vhf1stby_flag = true;

                RadioTimerCS.Enabled = false;
                RadioTimerCS.Enabled = true;

                }

                #endregion

                }

                #endregion

                break;

                #endregion

                #region [GLARE_FO] RMP

                // The FO panel mirrors the captain's with its own button states and RadioTimerFO.
                // It sends the same FSUIPCControll codes, writes the same NAV1_OBS1_VALUE and
                // raises the same shared vhf flags, so both panels drive the same radios.
                case FUNCTION_RMP2_VHF1:

                VHF1FO_button = true;
                VHF2FO_button = false;

                VHF1FO_button_flag = true;
                VHF2FO_button_flag = true;

                vhf1active_flag = true;
                vhf1stby_flag = true;

                #region VOR OFF, LOC OFF, ADF OFF
                // VOR, ILS and ADF are switched off as on the captain's panel. RadioTimerFO is not
                // stopped here.
                VORFO_button = false;
                VORFO_button_flag = true;

                ILSFO_button = false;
                ILSFO_button_flag = true;

                ADFFO_button = false;
                ADFFO_button_flag = true;

                #endregion

                break;

                case FUNCTION_RMP2_VHF2:

                VHF2FO_button = true;
                VHF1FO_button = false;

                VHF2FO_button_flag = true;
                VHF1FO_button_flag = true;

                vhf1active_flag = true;
                vhf1stby_flag = true;

                #region VOR OFF, LOC OFF, ADF OFF
                VORFO_button = false;
                VORFO_button_flag = true;

                ILSFO_button = false;
                ILSFO_button_flag = true;

                ADFFO_button = false;
                ADFFO_button_flag = true;

                #endregion

                break;

                case FUNCTION_RMP2_NAV:

                // This is the same toggle, and the same fall-back to VHF1 when NAV goes off, as
                // the captain's NAV key. It reads and writes only the FO button fields.
                NAVFO_button = !NAVFO_button;
                NAVFO_button_flag = true;

                #region NAVButton == false

                if (NAVFO_button == false)
                {


                #region if-else VHF1Button

                if (VHF1FO_button == true)
                {
                VHF1FO_button_flag = true;
                }
                if (VHF2FO_button == true)
                {
                VHF2FO_button_flag = true;
                }

                #endregion

                #region VOR OFF, LOC OFF, ADF OFF

                if (VORFO_button == true || ILSFO_button == true || ADFFO_button == true)
                {

                VHF1FO_button = true;

                VHF1FO_button_flag = true;

                }

                vhf1active_flag = true;
                vhf1stby_flag = true;


                VORFO_button = false;
                ILSFO_button = false;
                ADFFO_button = false;

                VORFO_button_flag = true;
                ILSFO_button_flag = true;
                ADFFO_button_flag = true;

                #endregion



                }

                #endregion

                break;

                case FUNCTION_RMP2_VOR:

                if (NAVFO_button)
                {

                vhf1active_flag = true;
                vhf1stby_flag = true;


                VORFO_button = true;
                VORFO_button_flag = true;

                VHF2FO_button = false;
                VHF1FO_button = false;

                VHF2FO_button_flag = true;
                VHF1FO_button_flag = true;

                ILSFO_button = false;
                ILSFO_button_flag = true;

                ADFFO_button = false;
                ADFFO_button_flag = true;


                }

                break;


                case FUNCTION_RMP2_ILS:


                if (NAVFO_button)
                {


                vhf1active_flag = true;
                vhf1stby_flag = true;

                ILSFO_button = true;
                ILSFO_button_flag = true;

                VHF2FO_button = false;
                VHF1FO_button = false;

                VHF2FO_button_flag = true;
                VHF1FO_button_flag = true;

                VORFO_button = false;
                VORFO_button_flag = true;

                ADFFO_button = false;
                ADFFO_button_flag = true;

                }

                break;

                case FUNCTION_RMP2_ADF:

                if (NAVFO_button)
                {

                vhf1active_flag = true;
                vhf1stby_flag = true;


                ADFFO_button = true;
                ADFFO_button_flag = true;

                VHF2FO_button = false;
                VHF1FO_button = false;

                VHF2FO_button_flag = true;
                VHF1FO_button_flag = true;

                VORFO_button = false;
                VORFO_button_flag = true;

                ILSFO_button = false;
                ILSFO_button_flag = true;
                }

                break;


                case FUNCTION_RMP2_ON:

                // As on the captain's side, no FO RMP case in this method tests RADIO_FO_onoff.
                RADIO_FO_onoff = true;
                RADIO_FO_onoff_flag = true;

                vhf1active_flag = true;
                vhf2_flag = true;
                vhf1stby_flag = true;


                VHF2FO_button_flag = true;
                VHF1FO_button_flag = true;
                NAVFO_button_flag = true;
                VORFO_button_flag = true;
                ILSFO_button_flag = true;
                ADFFO_button_flag = true;

                break;

                case FUNCTION_RMP2_OFF:

                RADIO_FO_onoff = false;
                RADIO_FO_onoff_flag = true;

                vhf1active_flag = true;
                vhf2_flag = true;
                vhf1stby_flag = true;

                VHF2FO_button_flag = true;
                VHF1FO_button_flag = true;
                NAVFO_button_flag = true;
                VORFO_button_flag = true;
                ILSFO_button_flag = true;
                ADFFO_button_flag = true;

                break;


                case FUNCTION_RMP2_SWAP:

                #region if-else VHF1FO

                if (VHF1FO_button)
                {

                // These are the same swap numbers as the captain's panel, so a swap on VHF1 from
                // either panel sends 66372.
                FSUIPCControll.Value = 66372;

                vhf1active_flag = true;
                vhf1stby_flag = true;

                }

                #endregion

                #region if-else VHF2FO

                if (VHF2FO_button)
                {
                FSUIPCControll.Value = 66444;

                vhf1active_flag = true;
                vhf1stby_flag = true;
                }

                #endregion

                #region if-else VORFO


                if (VORFO_button)
                {

                FSUIPCControll.Value = 66448;

                // Swapping on VOR here arms RadioTimerFO, not RadioTimerCS, so OBS entry on the FO
                // panel is timed separately from the captain's.
                RadioTimerFO.Enabled = true;


                obsFO = true;
                // The standby text goes to EVENT_DISPLAY_RMP2_STBY, built from obs1FO_current. For
                // example, 270 shows as " C-270".
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_RMP2_STBY, " C-" + obs1FO_current.ToString("000"));

                }

                #endregion



                break;

                case FUNCTION_RMP2_MHZ:

                #region if-else ScrollUp

                if ((bool)parameters[0])
                {

                #region if-else VHF1FO

                if (VHF1FO_button)
                {

                FSUIPCControll.Value = 65637;

                }

                #endregion

                #region if-else VHF2FO

                if (VHF2FO_button)
                {
                FSUIPCControll.Value = 66437;
                }

                #endregion

                #region if-else VORRO

                if (VORFO_button)
                {

                FSUIPCControll.Value = 65641;

                }

                #endregion


                #region if-else VORFO & TimerFO

                // Same OBS stepping and wrap as the captain's panel, taken from obs1FO_current.
                if (VORFO_button & RadioTimerFO.Enabled == true)
                {

                #region if-else RADIOOBSCURTOTIMER
                if (obs1FO_current > 350 && obs1FO_current <= 360)
                {
                NAV1_OBS1_VALUE.Value = (short)(obs1FO_current - 350);

                }
                else
                {
                NAV1_OBS1_VALUE.Value = (short)(obs1FO_current + 10);
                }

                #endregion

                vhf1stby_flag = true;


                RadioTimerFO.Enabled = false;
                RadioTimerFO.Enabled = true;

                }

                #endregion
                }

                #endregion


                #region if-else ScrollDown

                else
                {

                #region if-else VHF1FO

                if (VHF1FO_button)
                {

                FSUIPCControll.Value = 65636;

                }

                #endregion

                #region if-else VHF2FO

                if (VHF2FO_button)
                {
                FSUIPCControll.Value = 66436;
                }

                #endregion

                #region if-else VORFO

                if (VORFO_button)
                {

                FSUIPCControll.Value = 65640;

                }

                #endregion

                #region if-else VORFO & TimerFO

                if (VORFO_button & RadioTimerFO.Enabled == true)
                {

                #region if-else RADIOOBSCURTOTIMER
                if (obs1FO_current == 0)
                {
                // Only this down branch writes obs1FO_current, turning a stored 0 into 360 before
                // the step is taken.
                obs1FO_current = 360;
                }

                if (obs1FO_current > 0 && obs1FO_current < 10)
                {
                NAV1_OBS1_VALUE.Value = (short)(350 + obs1FO_current);

                }
                else
                {
                NAV1_OBS1_VALUE.Value = (short)(obs1FO_current - 10);
                }

                #endregion

                vhf1stby_flag = true;

                RadioTimerFO.Enabled = false;
                RadioTimerFO.Enabled = true;

                }

                #endregion



                }

                #endregion

                break;


                case FUNCTION_RMP2_kHZ:

                #region if-else ScrollUp

                if ((bool)parameters[0])
                {

                #region if-else VHF1FO

                if (VHF1FO_button)
                {

                FSUIPCControll.Value = 65639;

                }

                #endregion

                #region if-else VHF2FO

                if (VHF2FO_button)
                {
                FSUIPCControll.Value = 66440;
                }

                #endregion

                #region if-else VORFO

                if (VORFO_button)
                {

                FSUIPCControll.Value = 65643;

                }

                #endregion


                #region if-else VORFO & TimerFO

                // As on the captain's side, 65663 replaces the VOR control assigned just above
                // while the timer runs.
                if (VORFO_button & RadioTimerFO.Enabled == true)
                {
                FSUIPCControll.Value = 65663;
                vhf1stby_flag = true;

                RadioTimerFO.Enabled = false;
                RadioTimerFO.Enabled = true;

                }

                #endregion
                }

                #endregion


                #region if-else ScrollDown

                else
                {

                #region if-else VHF1FO

                if (VHF1FO_button)
                {

                FSUIPCControll.Value = 65638;

                }

                #endregion

                #region if-else VHF2FO

                if (VHF2FO_button)
                {
                FSUIPCControll.Value = 66438;
                }

                #endregion

                #region if-else VORFO

                if (VORFO_button)
                {

                FSUIPCControll.Value = 65642;

                }

                #endregion

                #region if-else VORFO & TimerFO


                if (VORFO_button & RadioTimerFO.Enabled == true)
                {
                FSUIPCControll.Value = 65662;
                vhf1stby_flag = true;

                RadioTimerFO.Enabled = false;
                RadioTimerFO.Enabled = true;

                }

                #endregion

                }

                #endregion

                break;

                #endregion

                #region [GLARE_CS] XPDR

                case FUNCTION_XPDR_0:

                #region if-else XPDR.ToString().Length == 0

                if (Convert.ToString(xpdr).Length == 0)
                {
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, "    ");
                }

                #endregion

                // Each digit goes into its own 4-bit group, first digit highest. Entering 7, 0, 0,
                // 0 builds 0x7000 (28672). Only digits 0 to 7 have keys, so the largest code,
                // 0x7777 (30583), still fits the short written below.
                xpdr = (xpdr << 4) | 0;
                // xpdr and xpdr_text must stay in step: one shifted digit for every appended
                // character. The length test below counts characters, not the packed value.
                xpdr_text += "0";
                // Shows the digits typed so far followed by a cursor, e.g. "70_  " after 7 and 0.
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, xpdr_text + "_  ");

                #region if-else XPDR.Length == 4

                // The fourth digit sends the code and empties the entry in the same call. A
                // partial entry is never written to XPND_FREQUENCY.
                if (xpdr_text.Length == 4)
                {

                // This shows how a full entry packs into the short. For example, the keys 1, 2, 0,
                // 0 build 0x1200, which is 4608.
                XPND_FREQUENCY.Value = (short)xpdr;
                xpdr = 0;
                xpdr_text = "";


                }

                #endregion

                break;

                case FUNCTION_XPDR_1:

                #region if-else XPDR.ToString().Length == 0

                if (Convert.ToString(xpdr).Length == 0)
                {
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, "    ");
                }

                #endregion

                // Same entry steps as the 0 key. The digit keys differ only in the value ORed in
                // and the character appended.
                xpdr = (xpdr << 4) | 1;
                xpdr_text += "1";
                // The display event fires before the length test. After the fourth digit it still
                // shows four digits and the cursor, for example "1201_  ", even though the entry
                // is cleared in the same call.
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, xpdr_text + "_  ");

                #region if-else XPDR.Length == 4

                if (xpdr_text.Length == 4)
                {

                XPND_FREQUENCY.Value = (short)xpdr;
                xpdr = 0;
                xpdr_text = "";

                }

                #endregion

                break;

                case FUNCTION_XPDR_2:

                #region if-else XPDR.ToString().Length == 0

                if (Convert.ToString(xpdr).Length == 0)
                {
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, "    ");
                }

                #endregion

                // A partial entry shifts left by one hex digit per key. For example, after 7 and 2
                // the value is 0x72 (114), and pressing 2 again makes it 0x722 (1826).
                xpdr = (xpdr << 4) | 2;
                xpdr_text += "2";
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, xpdr_text + "_  ");

                #region if-else XPDR.Length == 4

                if (xpdr_text.Length == 4)
                {

                XPND_FREQUENCY.Value = (short)xpdr;
                xpdr = 0;
                xpdr_text = "";


                }

                #endregion

                break;

                case FUNCTION_XPDR_3:

                #region if-else XPDR.ToString().Length == 0

                if (Convert.ToString(xpdr).Length == 0)
                {
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, "    ");
                }

                #endregion

                xpdr = (xpdr << 4) | 3;
                xpdr_text += "3";
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, xpdr_text + "_  ");

                #region if-else XPDR.Length == 4

                if (xpdr_text.Length == 4)
                {

                XPND_FREQUENCY.Value = (short)xpdr;
                xpdr = 0;
                xpdr_text = "";

                }

                #endregion

                break;

                case FUNCTION_XPDR_4:

                #region if-else XPDR.ToString().Length == 0

                if (Convert.ToString(xpdr).Length == 0)
                {
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, "    ");
                }

                #endregion

                xpdr = (xpdr << 4) | 4;
                xpdr_text += "4";
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, xpdr_text + "_  ");

                #region if-else XPDR.Length == 4

                if (xpdr_text.Length == 4)
                {

                XPND_FREQUENCY.Value = (short)xpdr;
                xpdr = 0;
                xpdr_text = "";


                }

                #endregion

                break;

                case FUNCTION_XPDR_5:

                #region if-else XPDR.ToString().Length == 0

                if (Convert.ToString(xpdr).Length == 0)
                {
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, "    ");
                }

                #endregion

                xpdr = (xpdr << 4) | 5;
                xpdr_text += "5";
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, xpdr_text + "_  ");

                #region if-else XPDR.Length == 4

                if (xpdr_text.Length == 4)
                {

                XPND_FREQUENCY.Value = (short)xpdr;
                xpdr = 0;
                xpdr_text = "";


                }

                #endregion

                break;

                case FUNCTION_XPDR_6:

                #region if-else XPDR.ToString().Length == 0

                if (Convert.ToString(xpdr).Length == 0)
                {
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, "    ");
                }

                #endregion

                xpdr = (xpdr << 4) | 6;
                xpdr_text += "6";
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, xpdr_text + "_  ");

                #region if-else XPDR.Length == 4

                if (xpdr_text.Length == 4)
                {

                XPND_FREQUENCY.Value = (short)xpdr;
                xpdr = 0;
                xpdr_text = "";


                }

                #endregion

                break;

                case FUNCTION_XPDR_7:

                #region if-else XPDR.ToString().Length == 0

                if (Convert.ToString(xpdr).Length == 0)
                {
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, "    ");
                }

                #endregion

                // 7 is the highest digit key, so no 4-bit group ever holds more than 7.
                xpdr = (xpdr << 4) | 7;
                xpdr_text += "7";
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, xpdr_text + "_  ");

                #region if-else XPDR.Length == 4

                if (xpdr_text.Length == 4)
                {

                XPND_FREQUENCY.Value = (short)xpdr;
                xpdr = 0;
                xpdr_text = "";


                }

                #endregion

                break;

                case FUNCTION_XPDR_CLR:

                // Clearing drops a partial entry without writing XPND_FREQUENCY, so the code last
                // sent is left as it was.
                xpdr = 0;
                xpdr_text = "";
                // The clear display puts three spaces after the cursor, where the digit keys put
                // two.
                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, xpdr_text + "_   ");

                break;

                case FUNCTION_TCAS_BLW:
                // The traffic selector uses 611, 612 and 613 for BLW, ALL and ABV. The mode
                // selector uses 652, 654 and 655 for STBY, TA ONLY and TA/RA. No case here sends
                // 653.
                Airbus04F2Controls.Value = 611;
                break;

                case FUNCTION_TCAS_ALL:
                Airbus04F2Controls.Value = 612;
                break;

                case FUNCTION_TCAS_ABV:
                Airbus04F2Controls.Value = 613;
                break;

                case FUNCTION_TCAS_STBY:
                Airbus04F2Controls.Value = 652;
                break;

                case FUNCTION_TCAS_TA_ONLY:
                Airbus04F2Controls.Value = 654;
                break;

                case FUNCTION_TCAS_TARA:
                Airbus04F2Controls.Value = 655;
                break;

                #endregion

                #region [GLARE_CS] Trim

                case FUNCTION_TRIM_ANALOG:

                // trimValue starts at 0, so the DATA == 700 path writes 0 without computing
                // anything.
                double trimValue = 0;
                // parameters[2] must be a boxed int; the (int) unboxing throws for any other boxed
                // type.
                DATA = (int)parameters[2];

                // The analog trim writes only while AIRCRAFTONGROUND reads 1. In the air this case
                // changes nothing.
                if (AIRCRAFTONGROUND.Value == 1)
                {

                // 700 is the centre reading. At exactly 700 the trim is 0 whatever
                // MotorCalibration holds, while readings either side include the calibration.
                if (DATA == 700)
                {
                trimValue = 0;
                }
                else
                {

                // Above centre: (DATA - 700 + MotorCalibration) / -3.8, rounded, times 390. With a
                // calibration of 0, DATA 738 gives 38 / -3.8 = -10, so -3900. Math.Round sends
                // exact halves to the even neighbour.
                if (DATA > 700)
                {
                trimValue = (int)(Math.Round((Convert.ToDouble(System.Convert.ToDouble(DATA - 700 + (AppSettings.Instance.MotorCalibration)) / -3.8))) * 390);
                
                }

                if (DATA < 700)
                {
                // Below centre the same count is scaled by 118 instead of 390. DATA 662 gives -38
                // / -3.8 = 10, so 1180. Equal travel either side of 700 therefore gives unequal
                // trim.
                trimValue = ((int)(Math.Round((Convert.ToDouble(System.Convert.ToDouble(DATA - 700 + (AppSettings.Instance.MotorCalibration))) / -3.8))) * 118);
                
                }

                }

                // The short cast is unchecked. A result beyond the short range, such as -33150
                // from DATA 1023 with a calibration of 0 (count -85 times 390), wraps instead of
                // stopping at the limit.
                ElevatorTrim.Value = (short)trimValue;
                }

                break;

                case FUNCTION_TRIM:

                #region if-else ap1_current || ap2_current

                // Both autopilot flags must be clear for the trim switch to act; with either one
                // set the detent is ignored.
                if (ap1_current || ap2_current)
                {

                }
                else
                {

                // Steps from the value ElevatorTrim holds now, which the analog case may also have
                // written. trim only counts detents and is not used to compute the new value.
                elevator_trim_current = ElevatorTrim.Value;


                    // For example, ElevatorTrim at 1000 with a TrimCalibration of 50, turned down,
                    // becomes 950, and the trim counter drops by one.
                    if ((bool)parameters[0])
                    {
                    // Each detent moves by TrimCalibration: 1000 with a calibration of 50 becomes
                    // 1050. The short cast wraps past 32767 or -32768.
                    ElevatorTrim.Value = (short)(elevator_trim_current + AppSettings.Instance.TrimCalibration);
                    trim++;
                    }
                    else
                    {
                    ElevatorTrim.Value = (short)(elevator_trim_current - AppSettings.Instance.TrimCalibration);
                    trim--;
                    }
                }
                #endregion
                break;

                #endregion

                #region [GLARE_CS] Spoilers Positioning

                case FUNCTION_SPOILERS_AXE:

                int lVal = (int)parameters[0];
                int hVal = (int)parameters[1];
                DATA = (int)parameters[2];
                axisValue = Convert.ToDouble(parameters[3]);

                // An axis of 0..1 becomes 0..16383; 0.5 gives 8191.5, truncated to 8191.
                SPOILERS_POSITION.Value = (short)(axisValue * 16383);

                break;

                #endregion

                #region [GLARE_CS] Rudder Trim

                case FUNCTION_RUDDERTRIM_LEFT_ON:

                // Left and right trim use separate bits, 5 and 6. Each stays set until its
                // matching OFF event clears it. RESET only sets bit 7, and no case in this method
                // clears that bit.
                Airbus5662.Value[5] = true;

                break;

                case FUNCTION_RUDDERTRIM_LEFT_OFF:

                Airbus5662.Value[5] = false;

                break;

                case FUNCTION_RUDDERTRIM_RIGHT_ON:

                Airbus5662.Value[6] = true;

                break;

                case FUNCTION_RUDDERTRIM_RIGHT_OFF:

                Airbus5662.Value[6] = false;

                break;

                case FUNCTION_RUDDERTRIM_RESET:

                Airbus5662.Value[7] = true;

                break;

                #endregion

                #region [GLARE_CS] Ground Spoilers

                case FUNCTION_ARM_GND_SPLRS:
                // ARM and DISARM set two different bits, 0 and 1, rather than turning one bit on
                // and off. Neither case clears the other's bit.
                SPOILERS.Value[0] = true;
                break;
                case FUNCTION_DISARM_GND_SPLRS:
                SPOILERS.Value[1] = true;
                break;

                #endregion

                #region [GLARE_CS] Parking Brake

                case FUNCTION_PARK_BRK_ON:
                // ON writes the largest short value and OFF writes 0, with nothing in between.
                PARKING_BRK.Value = 32767;
                break;

                case FUNCTION_PARK_BRK_OFF:
                PARKING_BRK.Value = 0;
                break;

                #endregion

                #region [GLARE_CS] Wings and Engine AI

                case FUNCTION_WINGAI_UP:
                // For each of these switches, UP clears the bit and DOWN sets it. The bits are
                // wing anti-ice at bit 0, engine 1 at bit 2 and engine 2 at bit 3 of Airbus5657,
                // and window and probe heat at bit 0 of Airbus5664.
                Airbus5657.Value[0] = false;
                break;

                case FUNCTION_WINGAI_DOWN:
                Airbus5657.Value[0] = true;
                break;

                case FUNCTION_ENG1AI_UP:
                Airbus5657.Value[2] = false;
                break;

                case FUNCTION_ENG1AI_DOWN:
                Airbus5657.Value[2] = true;
                break;

                case FUNCTION_ENG2AI_UP:
                Airbus5657.Value[3] = false;
                break;

                case FUNCTION_ENG2AI_DOWN:
                Airbus5657.Value[3] = true;
                break;

                case FUNCTION_WINDOWSPROBEHEAT_UP:
                Airbus5664.Value[0] = false;
                break;

                case FUNCTION_WINDOWSPROBEHEAT_DOWN:
                Airbus5664.Value[0] = true;
                break;
                #endregion

                #region [GLARE_CS] Cabin Pressurisation
                case FUNCTION_CABINPRESSURE_MANVS_UP_ON:
                // MAN V/S writes 2 for up and 0 for down, and releasing either direction returns
                // it to 1.
                SW_MANVSCTL.Value = 2;
                break;

                case FUNCTION_CABINPRESSURE_MANVS_UP_OFF:
                SW_MANVSCTL.Value = 1;
                break;

                case FUNCTION_CABINPRESSURE_MANVS_DN_ON:
                SW_MANVSCTL.Value = 0;
                break;

                case FUNCTION_CABINPRESSURE_MANVS_DN_OFF:
                SW_MANVSCTL.Value = 1;
                break;

                case FUNCTION_CABINPRESSURE_MODESEL_UP:
                // Every LED_ value in this method is written 1 on DOWN and 0 on UP. That includes
                // mode select, ditching, APU start, external power, the generators, bus tie, the
                // packs, ram air and hot air.
                LED_CABPRESSMODESEL_MAN.Value = 0;
                break;

                case FUNCTION_CABINPRESSURE_MODESEL_DOWN:
                LED_CABPRESSMODESEL_MAN.Value = 1;
                break;

                #endregion

                #region [GLARE_CS] Landing Elevation

                case FUNCTION_LDGELEVATION_AUTO:
                // 0 is the AUTO value, which keeps it apart from the knob steps below.
                LDGELEV.Value = 0;
                break;

                case FUNCTION_LDGELEVATION:
                // The (double) unboxing again requires a boxed double. At the end points, 0 gives
                // step 0, written as 1, and 1.0 gives step 15, written as 16.
                axisValue = (double)parameters[3];
                // The axis becomes steps 0..15. Exact halves go to the even neighbour, so 0.3
                // (4.5) gives 4 and 0.5 (7.5) gives 8.
                DATA = (byte)(Math.Round(axisValue * 15));
                // Shifted up to 1..16 because 0 is reserved for AUTO.
                LDGELEV.Value = (short)(DATA + 1);
                break;

                #endregion

                #region [GLARE_CS] Ditching

                case FUNCTION_DITCHING_DOWN:
                LED_DITCHING_ON.Value = 1;
                break;

                case FUNCTION_DITCHING_UP:
                LED_DITCHING_ON.Value = 0;
                break;

                #endregion

                #region [GLARE_CS] Fasten Seatbelts

                case FUNCTION_SEATBELTS_SIGN_ON:
                // Three-position switches here use 0 for OFF, 1 for AUTO and 2 for ON.
                SW_SEATBELTS.Value = 2;
                break;

                case FUNCTION_SEATBELTS_SIGN_OFF:
                SW_SEATBELTS.Value = 0;
                break;

                case FUNCTION_SEATBELTS_SIGN_AUTO:
                SW_SEATBELTS.Value = 1;
                break;

                case FUNCTION_SMOKING_SIGN_ON:
                SW_NOSMOKING.Value = 2;
                break;

                case FUNCTION_SMOKING_SIGN_OFF:
                SW_NOSMOKING.Value = 0;
                break;

                case FUNCTION_SMOKING_SIGN_AUTO:
                SW_NOSMOKING.Value = 1;
                break;

                #endregion

                #region [GLARE_CS] STROBESLIGHT

                case FUNCTION_STROBESLIGHT_ON:
                SW_STROBE.Value = 2;
                break;

                case FUNCTION_STROBESLIGHT_OFF:
                SW_STROBE.Value = 0;
                break;

                case FUNCTION_STROBESLIGHT_AUTO:
                SW_STROBE.Value = 1;
                break;

                #endregion

                #region [GLARE_CS] BEACONLIGHT

                case FUNCTION_BEACONLIGHT_ON:
                // Beacon, nav/logo and wing lights are separate bits of Offset5643: bits 2, 4 and
                // 5. The nose light uses bits 1 and 3 of the same offset. Each case changes only
                // the bits it names.
                Offset5643.Value[2] = true;
                break;

                case FUNCTION_BEACONLIGHT_OFF:
                Offset5643.Value[2] = false;
                break;

                #endregion

                #region [GLARE_CS] WINGLIGHT

                case FUNCTION_WINGLIGHT_ON:
                Offset5643.Value[5] = true;
                break;

                case FUNCTION_WINGLIGHT_OFF:
                Offset5643.Value[5] = false;
                break;

                #endregion

                #region [GLARE_CS] NAV-LOGO-LIGHT

                case FUNCTION_NAVLOGOLIGHT_ON:
                Offset5643.Value[4] = true;
                break;

                case FUNCTION_NAVLOGOLIGHT_OFF:
                Offset5643.Value[4] = false;
                break;

                #endregion

                #region [GLARE_CS] APU

                case FUNCTION_APU_MASTER_DOWN:
                // The APU master is bit 0 of Offset5601, set on DOWN and cleared on UP. APU START
                // uses the LED_ rule instead, with 1 on DOWN.
                Offset5601.Value[0] = true;
                break;

                case FUNCTION_APU_MASTER_UP:
                Offset5601.Value[0] = false;
                break;

                case FUNCTION_APU_START_UP:
                LED_APUSTART_ON.Value = 0;
                break;

                case FUNCTION_APU_START_DOWN:
                LED_APUSTART_ON.Value = 1;
                break;

                #endregion

                #region [GLARE_CS] DOMELIGHT

                case FUNCTION_DOMELIGHT_BRT:
                // The dome light is not written to any offset. Each position fires an
                // EmulationSpecific event with a null payload to the parent module.
                // processor.Process still runs afterwards, with nothing assigned by this case.
                _moduleParent.FireEvent(this, EventType.EmulationSpecific, EVENT_DOMELIGHT_BRT, null);
                break;

                case FUNCTION_DOMELIGHT_DIM:
                _moduleParent.FireEvent(this, EventType.EmulationSpecific, EVENT_DOMELIGHT_DIM, null);
                break;

                case FUNCTION_DOMELIGHT_OFF:
                _moduleParent.FireEvent(this, EventType.EmulationSpecific, EVENT_DOMELIGHT_OFF, null);
                break;

                #endregion

                #region [GLARE_CS] ANN LT

                case FUNCTION_ANN_LT_TEST_ON:
                // TEST writes 2 and OFF writes 0. Neither case writes 1.
                SW_ANN_LT_TEST.Value = 2;
                break;

                case FUNCTION_ANN_LT_TEST_OFF:
                SW_ANN_LT_TEST.Value = 0;
                break;

                #endregion

                #region [GLARE_CS] EXT LIGHT

                case FUNCTION_RWYLIGHT_ON:
                // Runway turn-off lights are bit 0, and the left and right landing lights are bits
                // 2 and 3, of Offset5642. ON sets the bit and RET clears it.
                Offset5642.Value[0] = true;
                break;

                case FUNCTION_RWYLIGHT_OFF:
                Offset5642.Value[0] = false;
                break;

                case FUNCTION_LEFT_LDGLIGHT_ON:
                Offset5642.Value[2] = true;
                break;

                case FUNCTION_LEFT_LDGLIGHT_RET:
                Offset5642.Value[2] = false;
                break;

                case FUNCTION_RIGHT_LDGLIGHT_ON:
                Offset5642.Value[3] = true;
                break;

                case FUNCTION_RIGHT_LDGLIGHT_RET:
                Offset5642.Value[3] = false;
                break;

                #endregion

                #region [GLARE_CS] Nose RWY side

                case FUNCTION_NOSELIGHT_TO:
                // TO and TAXI each set only their own bit. OFF clears both, so moving from TAXI
                // straight to TO leaves bit 3 set as well.
                Offset5643.Value[1] = true;
                break;

                case FUNCTION_NOSELIGHT_TAXI:
                Offset5643.Value[3] = true;
                break;

                case FUNCTION_NOSELIGHT_OFF:
                Offset5643.Value[3] = false;
                Offset5643.Value[1] = false;
                break;

                #endregion

                #region [GLARE_CS] EXT PWR

                case FUNCTION_EXTPWR_DOWN:
                LED_EXT_PWR_ON.Value = 1;
                break;

                case FUNCTION_EXTPWR_UP:
                LED_EXT_PWR_ON.Value = 0;
                break;

                #endregion

                #region [GLARE_CS] Galley

                case FUNCTION_ACESSFEED_DOWN:
                Offset561E.Value[0] = true;
                break;

                case FUNCTION_ACESSFEED_UP:
                Offset561E.Value[0] = false;
                break;

                case FUNCTION_GALLEY_DOWN:
                // Galley is inverted compared with the other switches: DOWN clears bit 1 and UP
                // sets it.
                Offset561E.Value[1] = false;
                break;

                case FUNCTION_GALLEY_UP:
                Offset561E.Value[1] = true;
                break;

                #endregion

                #region [GLARE_CS] ELEC


                case FUNCTION_BAT1_DOWN:
                // Batteries 1 and 2 are bits 0 and 1 of Offset5628, set on DOWN and cleared on UP.
                Offset5628.Value[0] = true;
                break;

                case FUNCTION_BAT1_UP:
                Offset5628.Value[0] = false;
                break;

                case FUNCTION_BAT2_DOWN:
                Offset5628.Value[1] = true;
                break;

                case FUNCTION_BAT2_UP:
                Offset5628.Value[1] = false;
                break;

                case FUNCTION_GEN1_DOWN:
                LED_ELEC_GEN1_OFF.Value = 1;
                break;

                case FUNCTION_GEN1_UP:
                LED_ELEC_GEN1_OFF.Value = 0;
                break;

                case FUNCTION_GEN2_DOWN:
                LED_ELEC_GEN2_OFF.Value = 1;
                break;

                case FUNCTION_GEN2_UP:
                LED_ELEC_GEN2_OFF.Value = 0;
                break;

                case FUNCTION_APUGEN_DOWN:
                LED_APU_GEN_OFF.Value = 1;
                break;

                case FUNCTION_APUGEN_UP:
                LED_APU_GEN_OFF.Value = 0;
                break;

                case FUNCTION_BUSTIE_DOWN:
                LED_BUS_TIE_OFF.Value = 1;
                break;

                case FUNCTION_BUSTIE_UP:
                LED_BUS_TIE_OFF.Value = 0;
                break;

                case FUNCTION_IDG1_DOWN:
                // IDG 1 and 2 use bits 4 and 5 of Offset561F. Only the matching UP event clears
                // each bit.
                Offset561F.Value[4] = true;
                break;

                case FUNCTION_IDG1_UP:
                Offset561F.Value[4] = false;
                break;

                case FUNCTION_IDG2_DOWN:
                Offset561F.Value[5] = true;
                break;

                case FUNCTION_IDG2_UP:
                Offset561F.Value[5] = false;
                break;

                #endregion

                #region [GLARE_CS] GPWS

                case FUNCTION_GPWS_SYS_DOWN:
                // The GPWS switches use bits 1 to 4 of Airbus564E: SYS is bit 1, G/S MODE bit 2,
                // FLAP MODE bit 3 and LDG FLAP 3 bit 4. Bit 0 is not touched here.
                Airbus564E.Value[1] = true;
                break;

                case FUNCTION_GPWS_SYS_UP:
                Airbus564E.Value[1] = false;
                break;

                case FUNCTION_GPWS_GSMODE_DOWN:
                Airbus564E.Value[2] = true;
                break;

                case FUNCTION_GPWS_GSMODE_UP:
                Airbus564E.Value[2] = false;
                break;

                case FUNCTION_GPWS_FLAPMODE_DOWN:
                Airbus564E.Value[3] = true;
                break;

                case FUNCTION_GPWS_FLAPMODE_UP:
                Airbus564E.Value[3] = false;
                break;

                case FUNCTION_GPWS_LDG_FLAP3_DOWN:
                Airbus564E.Value[4] = true;
                break;

                case FUNCTION_GPWS_LDG_FLAP3_UP:
                Airbus564E.Value[4] = false;
                break;

                #endregion

                #region [GLARE_CS] BLEED

                case FUNCTION_ENG1_BLEED_DOWN:
                // The engine bleeds are bits 0 and 1, and the APU bleed is bit 4, of Airbus5678.
                // Bits 2 and 3 are not written here.
                Airbus5678.Value[0] = true;
                break;

                case FUNCTION_ENG1_BLEED_UP:
                Airbus5678.Value[0] = false;
                break;

                case FUNCTION_ENG2_BLEED_DOWN:
                Airbus5678.Value[1] = true;
                break;

                case FUNCTION_ENG2_BLEED_UP:
                Airbus5678.Value[1] = false;
                break;

                case FUNCTION_APU_BLEED_DOWN:
                Airbus5678.Value[4] = true;
                break;

                case FUNCTION_APU_BLEED_UP:
                Airbus5678.Value[4] = false;
                break;

                case FUNCTION_PACK1_DOWN:
                LED_PACK1_OFF.Value = 1;
                break;

                case FUNCTION_PACK1_UP:
                LED_PACK1_OFF.Value = 0;
                break;

                case FUNCTION_PACK2_DOWN:
                LED_PACK2_OFF.Value = 1;
                break;

                case FUNCTION_PACK2_UP:
                LED_PACK2_OFF.Value = 0;
                break;

                case FUNCTION_PACKFLOW_LO:
                // Pack flow uses 0 for LO, 1 for NORM and 2 for HI. X BLEED uses 0 for SHUT, 1 for
                // AUTO and 2 for OPEN.
                SW_PACKFLOW.Value = 0;
                break;
                case FUNCTION_PACKFLOW_NORM:
                SW_PACKFLOW.Value = 1;
                break;
                case FUNCTION_PACKFLOW_HI:
                SW_PACKFLOW.Value = 2;
                break;


                case FUNCTION_XBLEED_SHUT:
                SW_XBLEED.Value = 0;
                break;
                case FUNCTION_XBLEED_AUTO:
                SW_XBLEED.Value = 1;
                break;
                case FUNCTION_XBLEED_OPEN:
                SW_XBLEED.Value = 2;
                break;

                case FUNCTION_RAM_AIR_DOWN:
                LED_RAMAIR_ON.Value = 1;
                break;

                case FUNCTION_RAM_AIR_UP:
                LED_RAMAIR_ON.Value = 0;
                break;

                case FUNCTION_HOTAIR_DOWN:
                LED_HOT_AIR_OFF.Value = 1;
                break;

                case FUNCTION_HOTAIR_UP:
                LED_HOT_AIR_OFF.Value = 0;
                break;

                #endregion

                #region [GLARE_CS] ELEC FLT CAB

                case FUNCTION_ELAC1_DOWN:
                // Airbus56CB holds SEC 1 to 3 in bits 0 to 2, ELAC 1 and 2 in bits 3 and 4, and
                // FAC 1 and 2 in bits 5 and 6. The ADRs are in a separate offset, Airbus56CD, bits
                // 0 to 2.
                Airbus56CB.Value[3] = true;
                break;

                case FUNCTION_ELAC1_UP:
                Airbus56CB.Value[3] = false;
                break;

                case FUNCTION_ELAC2_DOWN:
                Airbus56CB.Value[4] = true;
                break;

                case FUNCTION_ELAC2_UP:
                Airbus56CB.Value[4] = false;
                break;

                case FUNCTION_SEC1_DOWN:
                Airbus56CB.Value[0] = true;
                break;

                case FUNCTION_SEC1_UP:
                Airbus56CB.Value[0] = false;
                break;

                case FUNCTION_SEC2_DOWN:
                Airbus56CB.Value[1] = true;
                break;

                case FUNCTION_SEC2_UP:
                Airbus56CB.Value[1] = false;
                break;

                case FUNCTION_SEC3_DOWN:
                Airbus56CB.Value[2] = true;
                break;

                case FUNCTION_SEC3_UP:
                Airbus56CB.Value[2] = false;
                break;

                case FUNCTION_FAC1_DOWN:
                Airbus56CB.Value[5] = true;
                break;

                case FUNCTION_FAC1_UP:
                Airbus56CB.Value[5] = false;
                break;

                case FUNCTION_FAC2_DOWN:
                Airbus56CB.Value[6] = true;
                break;

                case FUNCTION_FAC2_UP:
                Airbus56CB.Value[6] = false;
                break;

                case FUNCTION_ADR1_DOWN:
                Airbus56CD.Value[0] = true;
                break;

                case FUNCTION_ADR1_UP:
                Airbus56CD.Value[0] = false;
                break;

                case FUNCTION_ADR2_DOWN:
                Airbus56CD.Value[1] = true;
                break;

                case FUNCTION_ADR2_UP:
                Airbus56CD.Value[1] = false;
                break;

                case FUNCTION_ADR3_DOWN:
                Airbus56CD.Value[2] = true;
                break;

                case FUNCTION_ADR3_UP:
                Airbus56CD.Value[2] = false;
                break;

                #endregion

                #region [GLARE_CS] ADIRS

                case FUNCTION_IR1_OFF:
                // Each IR mode selector writes 0 for OFF, 1 for NAV and 2 for ATT, each into its
                // own offset.
                SW_ADIRS_IR1.Value = 0;
                break;

                case FUNCTION_IR1_NAV:
                SW_ADIRS_IR1.Value = 1;
                break;

                case FUNCTION_IR1_ATT:
                SW_ADIRS_IR1.Value = 2;
                break;

                case FUNCTION_IR2_OFF:
                SW_ADIRS_IR2.Value = 0;
                break;

                case FUNCTION_IR2_NAV:
                SW_ADIRS_IR2.Value = 1;
                break;

                case FUNCTION_IR2_ATT:
                SW_ADIRS_IR2.Value = 2;
                break;

                case FUNCTION_IR3_OFF:
                SW_ADIRS_IR3.Value = 0;
                break;

                case FUNCTION_IR3_NAV:
                SW_ADIRS_IR3.Value = 1;
                break;

                case FUNCTION_IR3_ATT:
                SW_ADIRS_IR3.Value = 2;
                break;

                case FUNCTION_ADIRSDISPLAY_TEST:
                // The display selector runs from 0 to 5 in the order TEST, TK/GS, PPOS, WIND, HDG
                // and STS.
                SW_ADIRS_DISPLAY.Value = 0;
                break;
                case FUNCTION_ADIRSDISPLAY_TKGS:
                SW_ADIRS_DISPLAY.Value = 1;
                break;
                case FUNCTION_ADIRSDISPLAY_PPOS:
                SW_ADIRS_DISPLAY.Value = 2;
                break;
                case FUNCTION_ADIRSDISPLAY_WIND:
                SW_ADIRS_DISPLAY.Value = 3;
                break;
                case FUNCTION_ADIRSDISPLAY_HDG:
                SW_ADIRS_DISPLAY.Value = 4;
                break;
                case FUNCTION_ADIRSDISPLAY_STS:
                SW_ADIRS_DISPLAY.Value = 5;
                break;

                case FUNCTION_ADIRSDISPLAY_SYSOFF:
                SW_ADIRS_DISPLAY_SYS.Value = 0;
                break;
                case FUNCTION_ADIRSDISPLAY_SYS1:
                SW_ADIRS_DISPLAY_SYS.Value = 1;
                break;
                // SYS3 is written as 2 and SYS2 as 3, so the values follow the selector order OFF,
                // 1, 3, 2.
                case FUNCTION_ADIRSDISPLAY_SYS3:
                SW_ADIRS_DISPLAY_SYS.Value = 2;
                break;
                case FUNCTION_ADIRSDISPLAY_SYS2:
                SW_ADIRS_DISPLAY_SYS.Value = 3;
                break;



                #endregion

                #region [GLARE_CS] FIRE

                case FUNCTION_APUFIRE_TEST_DOWN:
                // The fire test buttons are bits 5, 6 and 7 of Airbus5647, for the APU, engine 1
                // and engine 2. Each bit is set while its button is held and cleared on release.
                Airbus5647.Value[5] = true;
                break;

                case FUNCTION_APUFIRE_TEST_UP:
                Airbus5647.Value[5] = false;
                break;

                case FUNCTION_ENG1FIRE_TEST_DOWN:
                Airbus5647.Value[6] = true;
                break;

                case FUNCTION_ENG1FIRE_TEST_UP:
                Airbus5647.Value[6] = false;
                break;

                case FUNCTION_ENG2FIRE_TEST_DOWN:
                Airbus5647.Value[7] = true;
                break;

                case FUNCTION_ENG2FIRE_TEST_UP:
                Airbus5647.Value[7] = false;
                break;

                #endregion

                #region [GLARE_CS] HyPressure
                case FUNCTION_BLUEPUMP_DOWN:
                // Offset56D1 holds the blue pump at bit 4, the green engine pump at bit 0, the
                // yellow engine pump at bit 1, the yellow electric pump at bit 5 and the PTU at
                // bit 6.
                Offset56D1.Value[4] = true;
                break;

                case FUNCTION_BLUEPUMP_UP:
                Offset56D1.Value[4] = false;
                break;

                case FUNCTION_ENG1_GREENPUMP_DOWN:
                Offset56D1.Value[0] = true;
                break;

                case FUNCTION_ENG1_GREENPUMP_UP:
                Offset56D1.Value[0] = false;
                break;

                case FUNCTION_ENG2_YELLOWPUMP_DOWN:
                Offset56D1.Value[1] = true;
                break;

                case FUNCTION_ENG2_YELLOWPUMP_UP:
                Offset56D1.Value[1] = false;
                break;

                case FUNCTION_YELLOW_ELECPUMP_DOWN:
                Offset56D1.Value[5] = true;
                break;

                case FUNCTION_YELLOW_ELECPUMP_UP:
                Offset56D1.Value[5] = false;
                break;

                case FUNCTION_PTU_DOWN:
                Offset56D1.Value[6] = true;
                break;

                case FUNCTION_PTU_UP:
                Offset56D1.Value[6] = false;
                break;
                #endregion

                #region [GLARE_CS] Fuel Pump

                case FUNCTION_FUEL_XFEED_DOWN:
                // Crossfeed and mode select use bits 0 and 1 of Offset56B2. The six tank pumps use
                // Offset56B1: left tank bits 0 and 1, right tank bits 2 and 3, and centre tank
                // bits 4 and 5.
                Offset56B2.Value[0] = true;
                break;

                case FUNCTION_FUEL_XFEED_UP:
                Offset56B2.Value[0] = false;
                break;

                case FUNCTION_FUEL_MODESEL_DOWN:
                Offset56B2.Value[1] = true;
                break;

                case FUNCTION_FUEL_MODESEL_UP:
                Offset56B2.Value[1] = false;
                break;

                case FUNCTION_LTK1_DOWN:
                Offset56B1.Value[0] = true;
                break;

                case FUNCTION_LTK1_UP:
                Offset56B1.Value[0] = false;
                break;

                case FUNCTION_LTK2_DOWN:
                Offset56B1.Value[1] = true;
                break;

                case FUNCTION_LTK2_UP:
                Offset56B1.Value[1] = false;
                break;

                case FUNCTION_CTR1_DOWN:
                Offset56B1.Value[4] = true;
                break;

                case FUNCTION_CTR1_UP:
                Offset56B1.Value[4] = false;
                break;

                case FUNCTION_CTR2_DOWN:
                Offset56B1.Value[5] = true;
                break;

                case FUNCTION_CTR2_UP:
                Offset56B1.Value[5] = false;
                break;

                case FUNCTION_RTK1_DOWN:
                Offset56B1.Value[2] = true;
                break;

                case FUNCTION_RTK1_UP:
                Offset56B1.Value[2] = false;
                break;

                case FUNCTION_RTK2_DOWN:
                Offset56B1.Value[3] = true;
                break;

                case FUNCTION_RTK2_UP:
                Offset56B1.Value[3] = false;
                break;
                #endregion

                #region [GLARE_CS] Hot Air Cargo

                case FUNCTION_CARGO_FWD_ISOLVALVE_DOWN:
                // The aft isolation valve is bit 0, the forward valve bit 1 and cargo hot air bit
                // 2 of Airbus5686.
                Airbus5686.Value[1] = true;
                break;

                case FUNCTION_CARGO_FWD_ISOLVALVE_UP:
                Airbus5686.Value[1] = false;
                break;

                case FUNCTION_CARGO_AFT_ISOLVALVE_DOWN:
                Airbus5686.Value[0] = true;
                break;

                case FUNCTION_CARGO_AFT_ISOLVALVE_UP:
                Airbus5686.Value[0] = false;
                break;

                case FUNCTION_CARGO_HOTAIR_DOWN:
                Airbus5686.Value[2] = true;
                break;

                case FUNCTION_CARGO_HOTAIR_UP:
                Airbus5686.Value[2] = false;
                break;

                #endregion

                #region [GLARE_CS] Man Start

                case FUNCTION_ENG1_MANSTART_DOWN:
                // Manual start is a whole value per engine, written 1 on DOWN and 0 on UP. N1 mode
                // uses bits 0 and 1 of Airbus5615 instead.
                ENG1_MAN_START.Value = 1;
                break;

                case FUNCTION_ENG1_MANSTART_UP:
                ENG1_MAN_START.Value = 0;
                break;

                case FUNCTION_ENG2_MANSTART_DOWN:
                ENG2_MAN_START.Value = 1;
                break;

                case FUNCTION_ENG2_MANSTART_UP:
                ENG2_MAN_START.Value = 0;
                break;

                case FUNCTION_ENG1_N1MODE_DOWN:
                Airbus5615.Value[0] = true;
                break;

                case FUNCTION_ENG1_N1MODE_UP:
                Airbus5615.Value[0] = false;
                break;

                case FUNCTION_ENG2_N1MODE_DOWN:
                Airbus5615.Value[1] = true;
                break;

                case FUNCTION_ENG2_N1MODE_UP:
                Airbus5615.Value[1] = false;
                break;
                #endregion

                #region [GLARE_CS] GND CTL

                case FUNCTION_GNDCTL_DOWN:
                // Airbus5650 is shared by GND CTL at bit 3, mask MAN ON at bit 4, CVR ERASE at bit
                // 5 and CVR TEST at bit 6. Each case touches only its own bit.
                Airbus5650.Value[3] = true;
                break;

                case FUNCTION_GNDCTL_UP:
                Airbus5650.Value[3] = false;
                break;

                #endregion

                #region [GLARE_CS] VOICE RECORDER

                case FUNCTION_CVRTEST_DOWN:
                Airbus5650.Value[6] = true;
                break;

                case FUNCTION_CVRTEST_UP:
                Airbus5650.Value[6] = false;
                break;

                case FUNCTION_CVRERASE_DOWN:
                Airbus5650.Value[5] = true;
                break;

                case FUNCTION_CVRERASE_UP:
                Airbus5650.Value[5] = false;
                break;

                #endregion

                #region [GLARE_CS] CALLS

                case FUNCTION_CALLS_EMER_DOWN:
                // EMER uses bit 7 and MECH uses bit 0 of Airbus5646.
                Airbus5646.Value[7] = true;
                break;

                case FUNCTION_CALLS_EMER_UP:
                Airbus5646.Value[7] = false;
                break;

                case FUNCTION_CALLS_AFT_DOWN:
                Airbus5646.Value[1] = true;
                break;

                case FUNCTION_CALLS_AFT_UP:
                Airbus5646.Value[1] = false;
                break;

                case FUNCTION_CALLS_FWD_DOWN:
                Airbus5646.Value[1] = true;
                break;

                case FUNCTION_CALLS_FWD_UP:
                Airbus5646.Value[1] = false;
                break;

                case FUNCTION_CALLS_MECH_DOWN:
                Airbus5646.Value[0] = true;
                break;

                case FUNCTION_CALLS_MECH_UP:
                Airbus5646.Value[0] = false;
                break;

                #endregion

                #region [GLARE_CS] Crew Oxy Supply

                case FUNCTION_CREW_SUPPLY_DOWN:
                // Crew oxygen supply is bit 0 of Airbus568B, set on DOWN and cleared on UP.
                Airbus568B.Value[0] = true;
                break;

                case FUNCTION_CREW_SUPPLY_UP:
                Airbus568B.Value[0] = false;
                break;
                #endregion

                #region [GLARE_CS] Man Mask O2

                case FUNCTION_MASK_MAN_ON_DOWN:
                Airbus5650.Value[4] = true;
                break;

                case FUNCTION_MASK_MAN_ON_UP:
                Airbus5650.Value[4] = false;
                break;

                #endregion

                #region [GLARE_CS] Sendkey
                case FUNCTION_SENDKEY_1:
                // SendWait sends to whichever window has focus and blocks until it has processed
                // the keys. It runs while the FSUIPC lock is held.
                SendKeys.SendWait("1");
                break;
                case FUNCTION_SENDKEY_2:
                SendKeys.SendWait("2");
                break;
                case FUNCTION_SENDKEY_3:
                SendKeys.SendWait("3");
                break;
                case FUNCTION_SENDKEY_4:
                SendKeys.SendWait("4");
                break;
                case FUNCTION_SENDKEY_5:
                SendKeys.SendWait("5");
                break;
                case FUNCTION_SENDKEY_6:
                SendKeys.SendWait("6");
                break;
                case FUNCTION_SENDKEY_7:
                SendKeys.SendWait("7");
                break;
                case FUNCTION_SENDKEY_8:
                SendKeys.SendWait("8");
                break;
                case FUNCTION_SENDKEY_9:
                SendKeys.SendWait("9");
                break;
                case FUNCTION_SENDKEY_0:
                SendKeys.SendWait("0");
                break;

                case FUNCTION_SENDKEY_F1:
                // In SendKeys syntax, braces name a special key, so "{F1}" presses F1 rather than
                // typing the four characters.
                SendKeys.SendWait("{F1}");
                break;
                case FUNCTION_SENDKEY_F2:
                SendKeys.SendWait("{F2}");
                break;
                case FUNCTION_SENDKEY_F3:
                SendKeys.SendWait("{F3}");
                break;
                case FUNCTION_SENDKEY_F4:
                SendKeys.SendWait("{F4}");
                break;
                case FUNCTION_SENDKEY_F5:
                SendKeys.SendWait("{F5}");
                break;
                case FUNCTION_SENDKEY_F6:
                SendKeys.SendWait("{F6}");
                break;
                case FUNCTION_SENDKEY_F7:
                SendKeys.SendWait("{F7}");
                break;
                case FUNCTION_SENDKEY_F8:
                SendKeys.SendWait("{F8}");
                break;
                case FUNCTION_SENDKEY_F9:
                SendKeys.SendWait("{F9}");
                break;
                case FUNCTION_SENDKEY_F10:
                SendKeys.SendWait("{F10}");
                break;
                case FUNCTION_SENDKEY_F11:
                SendKeys.SendWait("{F11}");
                break;
                case FUNCTION_SENDKEY_F12:
                SendKeys.SendWait("{F12}");
                break;

                case FUNCTION_SENDKEY_A:
                // Letter keys are sent as lowercase characters, which SendKeys types without
                // holding SHIFT.
                SendKeys.SendWait("a");
                break;
                case FUNCTION_SENDKEY_B:
                SendKeys.SendWait("b");
                break;
                case FUNCTION_SENDKEY_C:
                SendKeys.SendWait("c");
                break;
                case FUNCTION_SENDKEY_D:
                SendKeys.SendWait("d");
                break;
                case FUNCTION_SENDKEY_E:
                SendKeys.SendWait("e");
                break;
                case FUNCTION_SENDKEY_F:
                SendKeys.SendWait("f");
                break;
                case FUNCTION_SENDKEY_G:
                SendKeys.SendWait("g");
                break;
                case FUNCTION_SENDKEY_H:
                SendKeys.SendWait("h");
                break;
                case FUNCTION_SENDKEY_I:
                SendKeys.SendWait("i");
                break;
                case FUNCTION_SENDKEY_J:
                SendKeys.SendWait("j");
                break;
                case FUNCTION_SENDKEY_K:
                SendKeys.SendWait("k");
                break;
                case FUNCTION_SENDKEY_L:
                SendKeys.SendWait("l");
                break;
                case FUNCTION_SENDKEY_M:
                SendKeys.SendWait("m");
                break;
                case FUNCTION_SENDKEY_N:
                SendKeys.SendWait("n");
                break;
                case FUNCTION_SENDKEY_O:
                SendKeys.SendWait("o");
                break;
                case FUNCTION_SENDKEY_P:
                SendKeys.SendWait("p");
                break;
                case FUNCTION_SENDKEY_Q:
                SendKeys.SendWait("q");
                break;
                case FUNCTION_SENDKEY_R:
                SendKeys.SendWait("r");
                break;
                case FUNCTION_SENDKEY_S:
                SendKeys.SendWait("s");
                break;
                case FUNCTION_SENDKEY_T:
                SendKeys.SendWait("t");
                break;
                case FUNCTION_SENDKEY_U:
                SendKeys.SendWait("u");
                break;
                case FUNCTION_SENDKEY_V:
                SendKeys.SendWait("v");
                break;
                case FUNCTION_SENDKEY_W:
                SendKeys.SendWait("w");
                break;
                case FUNCTION_SENDKEY_X:
                SendKeys.SendWait("x");
                break;
                case FUNCTION_SENDKEY_Y:
                SendKeys.SendWait("y");
                break;
                case FUNCTION_SENDKEY_Z:
                SendKeys.SendWait("z");
                break;

                case FUNCTION_SENDKEY_ESC:
                // {ESC} and {PRTSC} are the SendKeys names for the Escape and Print Screen keys.
                SendKeys.SendWait("{ESC}");
                break;
                case FUNCTION_SENDKEY_PRINTSCREEN:
                SendKeys.SendWait("{PRTSC}");
                break;

                // CTRL F9
                case FUNCTION_SENDKEY_CTRLF9:
                // In SendKeys syntax ^ holds CTRL and + holds SHIFT, so "^+{F9}" below is
                // CTRL+SHIFT+F9.
                SendKeys.SendWait("^{F9}");
                break;

                // CTRL+SHIFT+F9
                case FUNCTION_SENDKEY_CTRLSHIFTF9:
                SendKeys.SendWait("^+{F9}");
                break;

                // CTRL+SHIFT+K
                case FUNCTION_SENDKEY_CTRLSHIFTK:
                // ^+ holds CTRL and SHIFT, and the letter is sent as K.
                SendKeys.SendWait("^+K");
                break;

                // SHIFT+P
                case FUNCTION_SENDKEY_SHIFTP:
                // The + prefix holds SHIFT while P is sent.
                SendKeys.SendWait("+P");
                break;

                #endregion

                #region [GLARE_CS] Pushback-Pause

                case FUNCTION_PAUSE_SIM:
                break;

                case FUNCTION_UNPAUSE_SIM:
                break;

                case FUNCTION_PUSHBACK_LEFT:
                break;

                case FUNCTION_PUSHBACK_RIGHT:
                break;

                case FUNCTION_PUSHBACK_STRAIGHT:
                break;

                case FUNCTION_PUSHBACK_STOP:
                break;

                #endregion
              }
              // Runs once per call, after whichever case ran and still inside the lock, so every
              // value assigned in that case is handled in one pass. Offsets hold only their latest
              // value. When a case assigns the same offset twice, as the kHz knob does with
              // FSUIPCControll while an OBS timer runs, only the last assignment is left to
              // process.
              processor.Process("PM Airbus");
              }
            }

        }

        #endregion
    }
}
