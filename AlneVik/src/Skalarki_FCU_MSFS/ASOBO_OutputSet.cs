/*
 * Turns one snapshot of simulator variables into lamp states and display texts on the glareshield
 * FCU and EFIS panels through an EventClient. The caller passes the current and the previous
 * ReadFromSim snapshot. Each lamp group is compared field by field and rewritten only when a field
 * changed or when first_start is true, which also clears the pedestal, overhead and MIP outputs
 * first. The EFIS block stores the baro unit and the managed-speed flag in statics. The part of
 * the method that runs on every call then reads those statics to format the speed and baro
 * windows, even on calls where the block was skipped.
 */
using System;
using SyteVia.SDK;
using AlneVik;

namespace Skalarki_FCU_MSFS
{
    /// <summary>
    /// Pushes simulator state for the Asobo-style aircraft onto the SyteVia hardware. Lamp
    /// groups are rewritten only when one of their inputs changes, but displays, backlight and FD
    /// lamps are rewritten on every call.
    /// </summary>
    public class ASOBO_OutputSet
    {
        /// <summary>
        /// baro_is_mb and global_speed_managed start at 0.0, so until the EFIS block first runs,
        /// the baro window uses inHg unless the mode is STD, and speed counts as not managed.
        /// </summary>
        static double baro_mode;
        static double baro_is_mb;
        static double global_speed_managed;
        static double global_heading_managed;

        static bool global_pwr_is_ok;

        /// <summary>
        /// lvarData is the fresh snapshot and old_lvarData the previous one; passing the same
        /// snapshot twice rewrites only the outputs written outside the change checks, while
        /// first_start makes both groups behave as if every field had changed.
        /// </summary>
        public static void ASOBOSetOutputs(AlneVik.SkalarkiDriver.ReadFromSim lvarData, AlneVik.SkalarkiDriver.ReadFromSim old_lvarData, EventClient eventClient, bool first_start)
        {
            // Glare outputs are not cleared here; instead first_start forces both glare blocks
            // below to write every one of their lamps.
            if (first_start == true)
            {
                //On first start, switch off all outputs to prepare electronics
                eventClient.SetOutputs(Outputs.PEDESTAL.All, false);
                eventClient.SetOutputs(Outputs.OVHD.All, false);
                eventClient.SetOutputs(Outputs.MIP.All, false);
            }

            #region Set glares (=outputs)
            // A change in any autopilot, EFIS push-button, warning or annunciator-light field
            // rewrites the whole group, not just the lamp whose field changed.
            if ((lvarData.ap1_active != old_lvarData.ap1_active) || //Autopilot stuff...
                 (lvarData.ap2_active != old_lvarData.ap2_active) ||
                 (lvarData.athr_active != old_lvarData.athr_active) ||
                 (lvarData.loc_active != old_lvarData.loc_active) ||
                 (lvarData.appr_active != old_lvarData.appr_active) ||
                 (lvarData.exped_active != old_lvarData.exped_active) ||
                 (lvarData.trk_active != old_lvarData.trk_active) ||
                 (lvarData.efis_ls_1_active != old_lvarData.efis_ls_1_active) ||
                 (lvarData.efis_cstr_1_active != old_lvarData.efis_cstr_1_active) ||
                 (lvarData.efis_vord_1_active != old_lvarData.efis_vord_1_active) ||
                 (lvarData.efis_wpt_1_active != old_lvarData.efis_wpt_1_active) ||
                 (lvarData.efis_ndb_1_active != old_lvarData.efis_ndb_1_active) ||
                 (lvarData.efis_arpt_1_active != old_lvarData.efis_arpt_1_active) ||
                 (lvarData.efis_ls_2_active != old_lvarData.efis_ls_2_active) ||
                 (lvarData.efis_cstr_2_active != old_lvarData.efis_cstr_2_active) ||
                 (lvarData.efis_vord_2_active != old_lvarData.efis_vord_2_active) ||
                 (lvarData.efis_wpt_2_active != old_lvarData.efis_wpt_2_active) ||
                 (lvarData.efis_ndb_2_active != old_lvarData.efis_ndb_2_active) ||
                 (lvarData.efis_arpt_2_active != old_lvarData.efis_arpt_2_active) ||
                 (lvarData.autoland_warning != old_lvarData.autoland_warning) ||
                 (lvarData.master_warn_active != old_lvarData.master_warn_active) ||
                 (lvarData.master_caut_active != old_lvarData.master_caut_active) ||
                 (lvarData.ovhd_ann_lt != old_lvarData.ovhd_ann_lt) ||
                 (first_start == true) //Writes value in functional test on first start
                 )
            {
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.AP1 }, Convert.ToBoolean(lvarData.ap1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.AP2 }, Convert.ToBoolean(lvarData.ap2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.ATHR }, Convert.ToBoolean(lvarData.athr_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.LOC }, Convert.ToBoolean(lvarData.loc_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.APPR }, Convert.ToBoolean(lvarData.appr_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.EXPED }, Convert.ToBoolean(lvarData.exped_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.TRKFPA }, Convert.ToBoolean(lvarData.trk_active));
                // HDGVS is the inverse of TRKFPA, so exactly one of the two mode lamps is lit.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.HDGVS }, !Convert.ToBoolean(lvarData.trk_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.ILS }, Convert.ToBoolean(lvarData.efis_ls_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.CSTR }, Convert.ToBoolean(lvarData.efis_cstr_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.VORD }, Convert.ToBoolean(lvarData.efis_vord_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.WPT }, Convert.ToBoolean(lvarData.efis_wpt_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.NDB }, Convert.ToBoolean(lvarData.efis_ndb_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.ARPT }, Convert.ToBoolean(lvarData.efis_arpt_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.FO.ILS }, Convert.ToBoolean(lvarData.efis_ls_2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.FO.CSTR }, Convert.ToBoolean(lvarData.efis_cstr_2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.FO.VORD }, Convert.ToBoolean(lvarData.efis_vord_2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.FO.WPT }, Convert.ToBoolean(lvarData.efis_wpt_2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.FO.NDB }, Convert.ToBoolean(lvarData.efis_ndb_2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.FO.ARPT }, Convert.ToBoolean(lvarData.efis_arpt_2_active));
                // When ovhd_ann_lt truncates to 0 (for example 0.0 or 0.9), the three warning
                // lamps light whatever their warning fields say; any other value shows the real
                // warning state.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.WINGS.CSAUTOLAND }, ((int)lvarData.ovhd_ann_lt == 0) || (Convert.ToBoolean(lvarData.autoland_warning)));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.WINGS.CSMASTERWARNING }, ((int)lvarData.ovhd_ann_lt == 0) || (Convert.ToBoolean(lvarData.master_warn_active)));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.WINGS.CSMASTERCAUTION }, ((int)lvarData.ovhd_ann_lt == 0) || (Convert.ToBoolean(lvarData.master_caut_active)));
                // The two sidestick priority lamps light only in that annunciator-test case and
                // are switched off for any other ovhd_ann_lt value.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.WINGS.SIDESTICKPRIORITYARROWCS }, ((int)lvarData.ovhd_ann_lt == 0));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.WINGS.SIDESTICKPRIORITYCS }, ((int)lvarData.ovhd_ann_lt == 0));
            }

            // trk_active, loc_active and appr_active sit in both trigger lists because they drive
            // lamps in the first group and the VS and heading formatting in this one.
            if ((lvarData.baro_1_mode != old_lvarData.baro_1_mode) ||
                 (lvarData.baro_1_hpa_selector != old_lvarData.baro_1_hpa_selector) ||
                 (lvarData.speed_managed_dashes != old_lvarData.speed_managed_dashes) ||
                 (lvarData.heading_managed_dashes != old_lvarData.heading_managed_dashes) ||
                 (lvarData.speed_managed_dot != old_lvarData.speed_managed_dot) ||
                 (lvarData.alt_managed != old_lvarData.alt_managed) ||
                 (lvarData.vs_managed != old_lvarData.vs_managed) ||
                 (lvarData.trk_active != old_lvarData.trk_active) ||
                 (lvarData.fpa_selected != old_lvarData.fpa_selected) ||
                 (lvarData.vs_selected != old_lvarData.vs_selected) ||
                 (lvarData.heading_managed_dot != old_lvarData.heading_managed_dot) ||
                 (lvarData.loc_active != old_lvarData.loc_active) ||
                 (lvarData.appr_active != old_lvarData.appr_active) ||
                 (first_start == true) //Writes value in functional test on first start
                 ) //EFIS stuff
            {
                // ALTLVLCH and LAT are switched on here and again, unconditionally, after the
                // block.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.ALTLVLCH, Outputs.GLARE.FCU.LAT }, true);
                // baro_is_mb and global_speed_managed are kept in statics because they are read
                // after this block on every call, including calls where the block is skipped.
                baro_is_mb = lvarData.baro_1_hpa_selector;
                global_speed_managed = lvarData.speed_managed_dashes;
                // Mode 0 lights QFE and mode 1 lights QNH on both sides; modes 2 and above leave
                // these lamps alone here and are blanked in the STD branch at the end of the
                // method.
                if (lvarData.baro_1_mode == 0) //QFE
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QFE, Outputs.GLARE.EFIS.FO.QFE }, true);
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QNH, Outputs.GLARE.EFIS.FO.QNH }, false);
                }
                else if (lvarData.baro_1_mode == 1) //QNH
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QFE, Outputs.GLARE.EFIS.FO.QFE }, false);
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QNH, Outputs.GLARE.EFIS.FO.QNH }, true);
                }

                // These dashes are written again later in the same call from global_speed_managed,
                // which holds the same value, so both writes agree.
                if (Convert.ToBoolean(lvarData.speed_managed_dashes))
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "---");
                }
                if (Convert.ToBoolean(lvarData.speed_managed_dot))
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.AIRSPEEDDOT }, true);
                }
                else
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.AIRSPEEDDOT }, false);
                }

                // APPR forces both heading flags and LOC forces the lateral dot, overriding what
                // the sim reported, before the heading checks just below read them.
                if(lvarData.appr_active == 1)
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "---");
                    lvarData.heading_managed_dot = 1.0;
                    lvarData.heading_managed_dashes = 1.0;
                }
                if(lvarData.loc_active == 1)
                {
                    lvarData.heading_managed_dot = 1.0;
                }
                if (Convert.ToBoolean(lvarData.heading_managed_dashes))
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "---");
                }
                if (Convert.ToBoolean(lvarData.heading_managed_dot))
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.LATDOT }, true);
                }
                else
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.LATDOT }, false);
                }

                if (Convert.ToBoolean(lvarData.alt_managed))
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.ALTDOT }, true);
                }
                else
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.ALTDOT }, false);
                }

                // Managed vertical speed shows five dashes; otherwise trk_active chooses between
                // an FPA and a V/S rendering.
                if (Convert.ToBoolean(lvarData.vs_managed))
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.VS, "-----");
                }
                else
                {
                    String vs_sign = "-";
                    // fpa_selected is replaced by vs_selected divided by 600 instead of using the
                    // sim's value; for example 1200 gives 2.0 and -300 gives -0.5.
                    double one_minute = 600.0;
                    lvarData.fpa_selected = lvarData.vs_selected / one_minute; //store value of fpa so that we can see what it would be in others fpa value
                    
                    Console.WriteLine("fpa = {0}    vs = {1}    calc = {2}", lvarData.fpa_selected, lvarData.vs_selected, lvarData.vs_selected / one_minute);

                    // In TRK/FPA mode the value gets one decimal plus a literal "0 " suffix: 2.0
                    // becomes "+2.00 " and -0.5 becomes "-0.50 "; zero counts as positive.
                    if (Convert.ToBoolean(lvarData.trk_active))
                    {
                        if (lvarData.fpa_selected >= 0)
                        {
                            vs_sign = "+";
                        }
                        eventClient.SetDisplayText(Displays.GLARE.FCU.VS, vs_sign + Math.Abs(lvarData.fpa_selected).ToString("0.0") + "0 ");
                    }
                    else
                    {
                        // In HDG/VS mode the value is shown in hundreds with an "oo" suffix: 1500
                        // becomes "+15oo" and -700 becomes "-07oo"; zero counts as positive.
                        if (lvarData.vs_selected >= 0)
                        {
                            vs_sign = "+";
                        }
                        eventClient.SetDisplayText(Displays.GLARE.FCU.VS, vs_sign + (Math.Abs(lvarData.vs_selected) / 100).ToString("00") + "oo");
                    }
                }
                
            }

            // Altitude is padded to five digits, so 5000 shows as "05000".
            eventClient.SetDisplayText(Displays.GLARE.FCU.ALT, lvarData.sel_altitude_value.ToString("00000"));
            eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.ALTLVLCH, Outputs.GLARE.FCU.LAT, Outputs.BACKLIGHT.FCUBACKLIGHT }, true);
            // Every backlight output is switched on each call with no condition.
            eventClient.SetOutputs(Outputs.BACKLIGHT.All, true);
            
            eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.FD }, Convert.ToBoolean(lvarData.fd_1_state));
            eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.FO.FD }, Convert.ToBoolean(lvarData.fd_2_state));

            // appr_active is checked again because the flag edits above happen only on calls where
            // the EFIS block runs; without it, the next unchanged call would replace the dashes
            // with the selected heading, such as 90 shown as "090".
            if (Convert.ToBoolean(lvarData.heading_managed_dashes) || lvarData.appr_active == 1)
            {
                eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "---");
            }
            else
            {
                eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, lvarData.sel_heading_value.ToString("000"));
            }

            // SPD and MACH lamps are set as a mutually exclusive pair; Mach is shown with two
            // decimals, for example 0.78 as "0.78", and managed speed shows dashes in either mode.
            if (Convert.ToBoolean(lvarData.mach_active))
            {
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.SPD }, false);
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.MACH }, true);
                if (Convert.ToBoolean(global_speed_managed))
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "---");
                }
                else
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, lvarData.sel_mach_value.ToString("0.00"));
                }
            }
            else
            {
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.SPD }, true);
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.MACH }, false);
                if (Convert.ToBoolean(global_speed_managed))
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "---");
                }
                else if (lvarData.sel_speed_value > 0)
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, lvarData.sel_speed_value.ToString("000"));
                }
            }

            // Mode 2 and above is STD: all four baro lamps go off and both windows show " Std";
            // otherwise the unit held in baro_is_mb picks the format.
            if (lvarData.baro_1_mode >= 2) //STD
            {
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QNH, Outputs.GLARE.EFIS.FO.QNH, Outputs.GLARE.EFIS.CS.QFE, Outputs.GLARE.EFIS.FO.QFE }, false);
                eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, " Std");
                eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, " Std");
            }
            else if (Convert.ToBoolean(baro_is_mb))
            {
                // hPa is padded to four digits, so 1013 shows as "1013" and 998 as "0998".
                eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, lvarData.baro_mb.ToString("0000"));
                eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, lvarData.baro_mb.ToString("0000"));
            }
            else
            {
                // inHg uses the "F" format with the current culture's default decimal count and
                // separator, so 29.92 shows as "29.92" where that culture uses two decimals and a
                // dot.
                eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, lvarData.baro_hg.ToString("F"));
                eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, lvarData.baro_hg.ToString("F"));
            }
            #endregion
            if (first_start == true)
            {
                first_start = false;
            }
        }
    }
}
