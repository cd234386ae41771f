/*
 * Maps one simulator snapshot onto the cockpit panel's hardware through the event client: a trim
 * stepper move, lamp outputs and text on segment displays. A single static method takes the
 * current and previous snapshots. Most panel blocks compare the fields they watch and write only
 * when one changed, on the first call, or while the shared static needUpdate flag is set. The
 * overhead annunciator test runs through every block: entering position 2 fills the displays with
 * 8s and sets needUpdate, and most display writes are skipped while the test stays at 2. Dropping
 * below 2 clears the flag after one last forced redraw. The squawk window also reads and resets
 * manual-entry state held as statics on SkalarkiDriver, so its text depends on what those fields
 * hold when this runs.
 */
using Microsoft.FlightSimulator.SimConnect;
using SyteVia.SDK;
using AlneVik;
using System;
using static AlneVik.SkalarkiDriver;

namespace Skalarki_FCU_MSFS
{
    /// <summary>
    /// Pushes the simulator state onto the panel outputs and displays. Each block compares the new
    /// snapshot with the previous one and writes only when a watched field has changed, or when
    /// first_start or needUpdate forces a full redraw.
    /// </summary>
    public class FENIX_OutputSet
    {
        /// <summary>
        /// Set when the overhead annunciator test reaches position 2 and cleared when it drops
        /// below 2. While it is set, every block that checks it redraws on each call, so the real
        /// values come back as soon as the test ends.
        /// </summary>
        public static bool needUpdate=false;

        /// <summary>
        /// lvarData is the current snapshot and old_lvarData the previous one. first_start forces
        /// every block to write, so the hardware matches the sim even where nothing has changed
        /// yet.
        /// </summary>
        public static void FENIXSetOutputs(SkalarkiDriver.ReadFromSim lvarData, SkalarkiDriver.ReadFromSim old_lvarData, EventClient eventClient, bool first_start)
        {
            // STAB/TRIM
            if ((lvarData.trimWheelPosition != old_lvarData.trimWheelPosition) && (lvarData.im_on_the_ground == 1))
            {
                // The wheel only follows trim values from -4 to 13.5 inclusive. A changed value
                // outside that range is ignored, and the motor keeps its last position.
                if (lvarData.trimWheelPosition >= -4 && lvarData.trimWheelPosition <= 13.50)
                {
                    // The stepper takes hundredths. For example, 13.5 becomes 1350 and -4 becomes
                    // -400. The cast truncates toward zero, so 2.357 becomes 235.
                    int finalTrimPosition = (int)(lvarData.trimWheelPosition * 100);
                    // This move only happens on the ground and only when the trim value has
                    // changed.
                    eventClient.SetStepperPosition(Steppers.TQ.TRIM, 20, finalTrimPosition);
                }
            }
            else if (lvarData.im_on_the_ground != 1)
            {
                // Sent on every call while the aircraft is airborne, not just on change. It drives
                // the trim stepper to 0 with speed 0 instead of following the sim.
                eventClient.SetStepperPosition(Steppers.TQ.TRIM, 0, 0);
            }

            //FCU SPEEDS HEADING ALTITUDE
            if (lvarData.sel_altitude_value != old_lvarData.sel_altitude_value ||
                lvarData.sel_heading_value != old_lvarData.sel_heading_value ||
                lvarData.sel_speed_value != old_lvarData.sel_speed_value ||
                lvarData.sel_vspeed_value != old_lvarData.sel_vspeed_value ||
                lvarData.vs_managed != old_lvarData.vs_managed ||
                lvarData.speed_managed_dot != old_lvarData.speed_managed_dot ||
                lvarData.speed_managed_dashes != old_lvarData.speed_managed_dashes ||
                lvarData.heading_managed_dashes != old_lvarData.heading_managed_dashes ||
                lvarData.alt_managed != old_lvarData.alt_managed ||
                lvarData.heading_managed_dot != old_lvarData.heading_managed_dot ||
                lvarData.trk_active != old_lvarData.trk_active ||
                lvarData.fcu_displays!=old_lvarData.fcu_displays ||
                first_start || needUpdate)
            {
                // When the FCU displays flag is 1, the dots and digits are drawn. Any other value
                // blanks the windows and dots in the else branch.
                if (lvarData.fcu_displays == 1) {
                    // The managed dots are written on every refresh, even during the lamp test.
                    // Only the numeric text is held back while the test shows 8s.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.AIRSPEEDDOT }, Convert.ToBoolean(lvarData.speed_managed_dot));
                    // Convert.ToBoolean turns any nonzero number into true, so these dots light
                    // for any nonzero flag, not only for 1. ALTDOT follows alt_managed rather than
                    // a separate dot field.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.ALTDOT }, Convert.ToBoolean(lvarData.alt_managed));
                    // LATDOT follows heading_managed_dot. The heading dashes are a separate field
                    // and only change the HDG text below, not this dot.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.LATDOT }, Convert.ToBoolean(lvarData.heading_managed_dot));
                    // Speed window in knots: used when not in Mach mode and the dashes are off.
                    if (!Convert.ToBoolean(lvarData.fcu_mach_mode) && lvarData.speed_managed_dashes == 0)
                    {
                        // Position 2 of the annunciator test leaves the "8" pattern on the window.
                        // The same guard appears before every display write below.
                        if(lvarData.ovhd_annunicator_test!=2)
                            eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, lvarData.sel_speed_value.ToString("000"));
                    }
                    else if (Convert.ToBoolean(lvarData.fcu_mach_mode) && lvarData.speed_managed_dashes == 0)
                    {
                        // In Mach mode the selected value is held ten times too large, so it is
                        // scaled down before formatting. For example, 78 becomes 7.8 and shows as
                        // "07.8". This division writes into lvarData itself.
                        lvarData.sel_speed_value /= 10.0;
                        // The "00.0" pattern keeps at least two integer digits and one decimal.
                        // For example, a scaled 8.2 shows as "08.2", three digits and a point, the
                        // same width as the knots text.
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, lvarData.sel_speed_value.ToString("00.0"));
                        // Console trace of the Mach value. It forces a dot as the decimal
                        // separator whatever the culture is.
                        Console.WriteLine("test = " + lvarData.sel_speed_value.ToString("0.00").Replace(',', '.'));
                    }
                    else if (lvarData.speed_managed_dashes == 1 && lvarData.ovhd_annunicator_test != 2)
                    {
                        // Dashes take priority over the knots and Mach branches. They are only
                        // written when not in test position 2.
                        eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "---");
                    }

                    // The altitude text does not depend on alt_managed. The managed state shows
                    // only through ALTDOT above, and the selected altitude stays in the window in
                    // both modes.
                    if (lvarData.ovhd_annunicator_test != 2) {
                        // Five digits with leading zeros. For example, 5000 shows as "05000".
                        eventClient.SetDisplayText(Displays.GLARE.FCU.ALT, lvarData.sel_altitude_value.ToString("00000"));
                    }

                    // Dashes replace the heading digits whenever heading_managed_dashes is 1.
                    if (lvarData.heading_managed_dashes == 1)
                    {
                        // Dashes are checked before the digits, so heading_managed_dashes wins
                        // even when sel_heading_value holds a normal heading. The guard still
                        // holds back the dashes while the test shows 8s.
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "---");
                    }
                    else
                    {
                        // Three digits with leading zeros. For example, heading 5 shows as "005".
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, lvarData.sel_heading_value.ToString("000"));

                    }
                    // TRK mode shows vertical speed in thousands with one decimal and two trailing
                    // spaces. HDG mode, in the else branch, shows hundreds followed by "oo".
                    if (lvarData.trk_active == 1)
                    {
                        // Within TRK mode the managed flag is tested before the sign of the
                        // selected value, so managed V/S shows the dashed pattern whatever
                        // sel_vspeed_value holds.
                        if (lvarData.vs_managed == 1)
                        {
                           // Managed V/S in TRK mode uses a padded dashed pattern, which differs
                           // from the "-----" used in HDG mode.
                           if(lvarData.ovhd_annunicator_test!=2)
                                eventClient.SetDisplayText(Displays.GLARE.FCU.VS, " --.- ");
                        }
                        else if (lvarData.sel_vspeed_value < 0)
                        {
                            // A negative value already carries its minus sign from formatting. For
                            // example, -1200 becomes "-1.2  ".
                            if (lvarData.ovhd_annunicator_test != 2)
                                eventClient.SetDisplayText(Displays.GLARE.FCU.VS, (lvarData.sel_vspeed_value / 1000).ToString("0.0") + "  ");
                        }
                        else
                        {
                            // A plus sign is added by hand for zero and positive values. For
                            // example, 800 becomes "+0.8  ".
                            if (lvarData.ovhd_annunicator_test != 2)
                                eventClient.SetDisplayText(Displays.GLARE.FCU.VS, "+" + (lvarData.sel_vspeed_value / 1000).ToString("0.0") + "  ");
                        }
                    }
                    else
                    {
                        // HDG mode: managed V/S shows five dashes.
                        if (lvarData.vs_managed == 1)
                        {
                            // Five dashes fill the same five characters as a pattern such as
                            // "+15oo", so the V/S window keeps its width when switching between
                            // managed and selected.
                            if (lvarData.ovhd_annunicator_test != 2)
                                eventClient.SetDisplayText(Displays.GLARE.FCU.VS, "-----");
                        }
                        else if (lvarData.sel_vspeed_value < 0)
                        {
                            // Divided by 100 and formatted to two digits, followed by "oo". For
                            // example, -1200 becomes "-12oo".
                            if (lvarData.ovhd_annunicator_test != 2)
                                eventClient.SetDisplayText(Displays.GLARE.FCU.VS, (lvarData.sel_vspeed_value/100.0).ToString("00") + "oo");
                        }
                        else
                        {
                            // For example, 1500 becomes "+15oo", and 0 becomes "+00oo".
                            if (lvarData.ovhd_annunicator_test != 2)
                                eventClient.SetDisplayText(Displays.GLARE.FCU.VS, "+" + (lvarData.sel_vspeed_value / 100.0).ToString("00") + "oo");
                        }
                    }
                }
                
                else
                {
                    // Displays off: every FCU window and both EFIS baro windows are blanked with
                    // spaces matching their width. This is not gated by the lamp test.
                    eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "   ");
                    // This branch runs for any fcu_displays value other than 1, including on every
                    // call while needUpdate is set. None of these writes checks the test position,
                    // so with the displays off they replace the 8s pattern as well.
                    eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "   ");
                    // The altitude window gets five spaces, one for each digit of the "00000"
                    // format used when it is lit.
                    eventClient.SetDisplayText(Displays.GLARE.FCU.ALT, "     ");
                    // V/S also gets five spaces, matching both the "+15oo" style and the "+0.8  "
                    // style once its trailing spaces are counted apart from the sign.
                    eventClient.SetDisplayText(Displays.GLARE.FCU.VS, "     ");
                    // Both baro windows are blanked here because the baro block writes nothing
                    // when fcu_displays is not 1. Without these lines the last pressure or "Std "
                    // text would stay visible.
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, "     ");
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, "     ");
                    // The managed dots are forced off along with the digits.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.AIRSPEEDDOT }, false);
                    // Writing false clears any dot that was lit before the displays went off.
                    // Leaving the dots untouched would keep them on.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.ALTDOT }, false);
                    // LATDOT is cleared with the other two, so all three managed dots are dark
                    // whenever this branch runs.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.LATDOT }, false);
                }
               
            }

            // FCU LEDs
            if (lvarData.ap1_active != old_lvarData.ap1_active ||
                lvarData.ap2_active != old_lvarData.ap2_active ||
                lvarData.athr_active != old_lvarData.athr_active ||
                lvarData.loc_active != old_lvarData.loc_active ||
                lvarData.appr_active != old_lvarData.appr_active ||
                lvarData.exped_active != old_lvarData.exped_active ||
                lvarData.trk_active != old_lvarData.trk_active ||
                lvarData.efis_ls_1_active != old_lvarData.efis_ls_1_active ||
                lvarData.efis_cstr_1_active != old_lvarData.efis_cstr_1_active ||
                lvarData.efis_vord_1_active != old_lvarData.efis_vord_1_active ||
                lvarData.efis_wpt_1_active != old_lvarData.efis_wpt_1_active ||
                lvarData.efis_ndb_1_active != old_lvarData.efis_ndb_1_active ||
                lvarData.efis_arpt_1_active != old_lvarData.efis_arpt_1_active ||
                lvarData.efis_ls_2_active != old_lvarData.efis_ls_2_active ||
                lvarData.efis_cstr_2_active != old_lvarData.efis_cstr_2_active ||
                lvarData.efis_vord_2_active != old_lvarData.efis_vord_2_active ||
                lvarData.efis_wpt_2_active != old_lvarData.efis_wpt_2_active ||
                lvarData.efis_ndb_2_active != old_lvarData.efis_ndb_2_active ||
                lvarData.efis_arpt_2_active != old_lvarData.efis_arpt_2_active ||
                lvarData.autoland_warning != old_lvarData.autoland_warning ||
                lvarData.master_warn_active != old_lvarData.master_warn_active ||
                lvarData.master_caut_active != old_lvarData.master_caut_active ||
                lvarData.ovhd_ann_lt != old_lvarData.ovhd_ann_lt ||
                lvarData.efis_fd_1_active != old_lvarData.efis_fd_1_active ||
                lvarData.efis_fd_2_active != old_lvarData.efis_fd_2_active ||
                lvarData.efis_qnh_cs != old_lvarData.efis_qnh_cs ||
                lvarData.efis_qnh_fo != old_lvarData.efis_qnh_fo ||
                lvarData.fcu_mach_mode != old_lvarData.fcu_mach_mode ||
                lvarData.autoland_cs != old_lvarData.autoland_cs ||
                lvarData.fcu_displays!=old_lvarData.fcu_displays ||
                lvarData.autoland_fo != old_lvarData.autoland_fo ||
                lvarData.fcu_sidestick_prior_arrow != old_lvarData.fcu_sidestick_prior_arrow || first_start || needUpdate)
            {
                // A backlight value above zero counts as on. The ECAM and FCU backlights are
                // switched together.
                if (lvarData.fcu_backlight > 0)
                {
                    // fcu_backlight is read here but is not in this block's trigger list. A
                    // backlight change alone only reaches the hardware when another watched field
                    // changes, or with first_start or needUpdate.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.BACKLIGHT.ECAMBACKLIGHT }, true);
                    // The FCU backlight follows the same test as the ECAM backlight, so both are
                    // always written with the same value.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.BACKLIGHT.FCUBACKLIGHT }, true);
                }
                else
                {
                    // Zero or any negative value switches both backlights off.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.BACKLIGHT.ECAMBACKLIGHT }, false);
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.BACKLIGHT.FCUBACKLIGHT }, false);

                }
                // These two lamps are set on here on every refresh. The displays-off branch below
                // turns them off again.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.ALTLVLCH }, true);
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.LAT }, true);
                // From here on, each autopilot, autothrust and mode lamp mirrors its own field.
                // Any nonzero value lights it.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.AP1 }, Convert.ToBoolean(lvarData.ap1_active));
                // AP2 is independent of AP1, so both lamps can be lit together if both fields are
                // nonzero.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.AP2 }, Convert.ToBoolean(lvarData.ap2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.ATHR }, Convert.ToBoolean(lvarData.athr_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.LOC }, Convert.ToBoolean(lvarData.loc_active));
                // APPR and LOC come from separate fields. Nothing here makes them exclusive, so
                // the pair shows whatever the simulator reports.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.APPR }, Convert.ToBoolean(lvarData.appr_active));
                // EXPED follows exped_active in the same way as the other mode lamps.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.EXPED }, Convert.ToBoolean(lvarData.exped_active));
                // In test position 2, TRK/FPA and HDG/VS both follow trk_active. Otherwise they
                // are opposites, so exactly one of them is lit.
                if (lvarData.ovhd_annunicator_test == 2)
                {
                    // During the test both lamps get the same value, so they are either both lit
                    // or both dark, depending on trk_active.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.TRKFPA }, Convert.ToBoolean(lvarData.trk_active));
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.HDGVS }, Convert.ToBoolean(lvarData.trk_active));
                }
                else
                {
                    // On the call where the test value drops below 2, needUpdate is still true, so
                    // this block runs once more through this branch and restores the complementary
                    // pair.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.TRKFPA }, Convert.ToBoolean(lvarData.trk_active));
                    // The negation makes HDG/VS lit whenever trk_active is zero. For example,
                    // trk_active 0 gives TRKFPA off and HDGVS on.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.HDGVS }, !Convert.ToBoolean(lvarData.trk_active));
                }
                // EFIS lamps: index 1 drives the captain side (CS) and index 2 the first officer
                // side (FO).
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.CS.ILS }, Convert.ToBoolean(lvarData.efis_ls_1_active));
                // The captain's CSTR, VOR.D, WPT, NDB and ARPT lamps take the matching _1 fields.
                // Any nonzero value lights a lamp.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.CS.CSTR }, Convert.ToBoolean(lvarData.efis_cstr_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.CS.VORD }, Convert.ToBoolean(lvarData.efis_vord_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.CS.WPT }, Convert.ToBoolean(lvarData.efis_wpt_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.CS.NDB }, Convert.ToBoolean(lvarData.efis_ndb_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.CS.ARPT }, Convert.ToBoolean(lvarData.efis_arpt_1_active));
                // The FO side repeats the six EFIS lamps with the _2 fields. All twelve share this
                // block's trigger, so a change on either side rewrites both sides.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.FO.ILS }, Convert.ToBoolean(lvarData.efis_ls_2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.FO.CSTR }, Convert.ToBoolean(lvarData.efis_cstr_2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.FO.VORD }, Convert.ToBoolean(lvarData.efis_vord_2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.FO.WPT }, Convert.ToBoolean(lvarData.efis_wpt_2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.FO.NDB }, Convert.ToBoolean(lvarData.efis_ndb_2_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.FO.ARPT }, Convert.ToBoolean(lvarData.efis_arpt_2_active));

                // One autoland flag drives both sides' autoland lamps. Each master warning and
                // master caution flag also feeds both sides.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.WINGS.CSAUTOLAND }, Convert.ToBoolean(lvarData.autoland_warning));
                // The captain's master warning and master caution lamps come from single flags
                // that also drive the FO lamps below, so the two sides cannot differ.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.WINGS.CSMASTERWARNING }, Convert.ToBoolean(lvarData.master_warn_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.WINGS.CSMASTERCAUTION }, Convert.ToBoolean(lvarData.master_caut_active));
                // FO master warning reads the same master_warn_active field as the captain lamp.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.WINGS.FOMASTERWARNING }, Convert.ToBoolean(lvarData.master_warn_active));
                // FO master caution reads master_caut_active, the same field as the captain lamp.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.WINGS.FOMASTERCAUTION }, Convert.ToBoolean(lvarData.master_caut_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.WINGS.CSAUTOLAND }, Convert.ToBoolean(lvarData.autoland_warning));
                // The FO autoland lamp follows autoland_warning, the same field that drives the
                // captain's lamp.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.WINGS.FOAUTOLAND }, Convert.ToBoolean(lvarData.autoland_warning));
                
                
                // In test position 2, SPD and MACH both follow the Mach flag. Otherwise exactly
                // one of them is lit.
                if (lvarData.ovhd_annunicator_test == 2)
                {
                    // With both set from fcu_mach_mode, the test shows both lamps lit in Mach mode
                    // and both dark in knots.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.SPD }, Convert.ToBoolean(lvarData.fcu_mach_mode));
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.MACH }, Convert.ToBoolean(lvarData.fcu_mach_mode));
                }
                else
                {
                    // SPD takes the negation, so outside the test a zero Mach flag lights SPD and
                    // leaves MACH dark.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.SPD }, !Convert.ToBoolean(lvarData.fcu_mach_mode));
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.MACH }, Convert.ToBoolean(lvarData.fcu_mach_mode));
                }
                // The flight director lamps use the same index convention as the EFIS lamps: _1
                // for the captain side, _2 for the FO side.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.CS.FD }, Convert.ToBoolean(lvarData.efis_fd_1_active));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.EFIS.FO.FD }, Convert.ToBoolean(lvarData.efis_fd_2_active));

                // This comes after the lamp writes above, so with the displays off these six lamps
                // end up off whatever the earlier lines set.
                if (lvarData.fcu_displays == 0)
                {
                    // Only these six lamps are forced off. AP, A/THR, LOC, APPR, EXPED, the EFIS,
                    // FD and master lamps keep the values written above, even with the displays
                    // off.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.SPD }, false);
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.MACH }, false);
                    // TRK/FPA and HDG/VS are cleared after the test or normal branch above set
                    // them, so this overrides both branches.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.TRKFPA }, false);
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.HDGVS }, false);
                    // ALTLVLCH and LAT were set on unconditionally earlier in this block. These
                    // two writes are the only path that turns them off.
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.ALTLVLCH }, false);
                    eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.GLARE.FCU.LAT }, false);
                }
            }

            // MCDU 1
            if (lvarData.mcdu_cs_rdy != old_lvarData.mcdu_cs_rdy ||
                lvarData.mcdu_cs_menu != old_lvarData.mcdu_cs_menu ||
                lvarData.mcdu_cs_ind != old_lvarData.mcdu_cs_ind ||
                lvarData.mcdu_cs_fm1 != old_lvarData.mcdu_cs_fm1 ||
                lvarData.mcdu_cs_fm2 != old_lvarData.mcdu_cs_fm2 ||
                lvarData.mcdu_cs_fm != old_lvarData.mcdu_cs_fm ||
                lvarData.mcdu_cs_fail != old_lvarData.mcdu_cs_fail ||
                lvarData.mcdu_cs_dash != old_lvarData.mcdu_cs_dash || first_start ||needUpdate)
            {
                // MCDU1 annunciators come from the captain-side (cs) fields.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU1.RDY }, Convert.ToBoolean(lvarData.mcdu_cs_rdy));
                // When any one of the eight watched MCDU1 fields changes, all eight lamps are
                // rewritten, including those whose field stayed the same.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU1.MENU }, Convert.ToBoolean(lvarData.mcdu_cs_menu));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU1.IND }, Convert.ToBoolean(lvarData.mcdu_cs_ind));
                // FM1 and FM2 are separate lamps from separate fields. The FM lamp two lines down
                // has its own field as well.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU1.FM1 }, Convert.ToBoolean(lvarData.mcdu_cs_fm1));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU1.FM2 }, Convert.ToBoolean(lvarData.mcdu_cs_fm2));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU1.FM }, Convert.ToBoolean(lvarData.mcdu_cs_fm));
                // FAIL is rewritten with the others, so a failure flag clearing in the simulator
                // turns the lamp off on the next trigger.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU1.FAIL }, Convert.ToBoolean(lvarData.mcdu_cs_fail));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU1.DASH }, Convert.ToBoolean(lvarData.mcdu_cs_dash));
            }

            // MCDU 2
            if (lvarData.mcdu_fo_rdy != old_lvarData.mcdu_fo_rdy ||
                lvarData.mcdu_fo_menu != old_lvarData.mcdu_fo_menu ||
                lvarData.mcdu_fo_ind != old_lvarData.mcdu_fo_ind ||
                lvarData.mcdu_fo_fm1 != old_lvarData.mcdu_fo_fm1 ||
                lvarData.mcdu_fo_fm2 != old_lvarData.mcdu_fo_fm2 ||
                lvarData.mcdu_fo_fm != old_lvarData.mcdu_fo_fm ||
                lvarData.mcdu_fo_fail != old_lvarData.mcdu_fo_fail ||
                lvarData.mcdu_fo_dash != old_lvarData.mcdu_fo_dash || first_start || needUpdate)
            {
                // MCDU2 annunciators come from the first-officer-side (fo) fields.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU2.RDY }, Convert.ToBoolean(lvarData.mcdu_fo_rdy));
                // MCDU2 has its own trigger list, so a change on the FO side never rewrites the
                // captain's MCDU lamps, and the reverse.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU2.MENU }, Convert.ToBoolean(lvarData.mcdu_fo_menu));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU2.IND }, Convert.ToBoolean(lvarData.mcdu_fo_ind));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU2.FM1 }, Convert.ToBoolean(lvarData.mcdu_fo_fm1));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU2.FM2 }, Convert.ToBoolean(lvarData.mcdu_fo_fm2));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU2.FM }, Convert.ToBoolean(lvarData.mcdu_fo_fm));
                // As on MCDU1, each FO lamp reads its own mcdu_fo field, and any nonzero value
                // lights it.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU2.FAIL }, Convert.ToBoolean(lvarData.mcdu_fo_fail));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.MCDU2.DASH }, Convert.ToBoolean(lvarData.mcdu_fo_dash));
            }

            // BRAKES
            if (lvarData.autobrake_lo != old_lvarData.autobrake_lo ||
                lvarData.autobrake_med != old_lvarData.autobrake_med ||
                lvarData.autobrake_max != old_lvarData.autobrake_max ||
                lvarData.autobrake_lo_decel != old_lvarData.autobrake_lo_decel ||
                lvarData.autobrake_med_decel != old_lvarData.autobrake_med_decel ||
                lvarData.autobrake_max_decel != old_lvarData.autobrake_max_decel ||
                lvarData.brakes_hot != old_lvarData.brakes_hot ||
                lvarData.brake_fan != old_lvarData.brake_fan ||
                lvarData.landing_gear_left_down != old_lvarData.landing_gear_left_down ||
                lvarData.landing_gear_nose_down != old_lvarData.landing_gear_nose_down ||
                lvarData.landing_gear_right_down != old_lvarData.landing_gear_right_down ||
                lvarData.landing_gear_left_unlk != old_lvarData.landing_gear_left_unlk ||
                lvarData.landing_gear_nose_unlk != old_lvarData.landing_gear_nose_unlk ||
                lvarData.landing_gear_right_unlk != old_lvarData.landing_gear_right_unlk ||
                lvarData.terr_on_nd_fo != old_lvarData.terr_on_nd_fo || first_start || needUpdate)
            {
                // Each autobrake mode lamp and its DECEL light are separate outputs, driven from
                // separate fields.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.AUTOBRKLO }, Convert.ToBoolean(lvarData.autobrake_lo));
                // MED and MAX follow the same pattern. Nothing here keeps the three mode lamps
                // exclusive, so two can be lit together if the simulator reports both.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.AUTOBRKMED }, Convert.ToBoolean(lvarData.autobrake_med));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.AUTOBRKMAX }, Convert.ToBoolean(lvarData.autobrake_max));
                // The DECEL lights are not derived from the mode lamps. A DECEL field can light
                // its lamp while its mode lamp is dark.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.AUTOBRKLODECEL }, Convert.ToBoolean(lvarData.autobrake_lo_decel));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.AUTOBRKMEDDECEL }, Convert.ToBoolean(lvarData.autobrake_med_decel));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.AUTOBRKMAXDECEL }, Convert.ToBoolean(lvarData.autobrake_max_decel));
                // The hot-brakes flag drives the AUTOBRKFANHOT output, and brake_fan drives the
                // separate AUTOBRKFAN output on the next line.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.AUTOBRKFANHOT }, Convert.ToBoolean(lvarData.brakes_hot));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.AUTOBRKFAN }, Convert.ToBoolean(lvarData.brake_fan));

                // The gear DOWN and UNLK lights come from independent flags for each leg.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.LANDINGGEARLEFTDOWN }, Convert.ToBoolean(lvarData.landing_gear_left_down));
                // Each gear leg's DOWN lamp reads only its own field, so the three legs can show
                // different states during transit.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.LANDINGGEARNOSEDOWN }, Convert.ToBoolean(lvarData.landing_gear_nose_down));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.LANDINGGEARRIGHTDOWN }, Convert.ToBoolean(lvarData.landing_gear_right_down));
                // The UNLK lamps are separate outputs from DOWN, so a leg can show both lit at
                // once if both fields are nonzero.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.LANDINGGEARLEFTUNLK }, Convert.ToBoolean(lvarData.landing_gear_left_unlk));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.LANDINGGEARNOSEUNLK }, Convert.ToBoolean(lvarData.landing_gear_nose_unlk));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.LANDINGGEARRIGHTUNLK }, Convert.ToBoolean(lvarData.landing_gear_right_unlk));
                // terr_on_nd_fo shares the brakes and gear trigger, so toggling it also rewrites
                // every autobrake and gear lamp in this block.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.MIP.TERRAINONNDFO }, Convert.ToBoolean(lvarData.terr_on_nd_fo));
            }

            // FIRES
            if (lvarData.eng1_fire != old_lvarData.eng1_fire || lvarData.eng2_fire != old_lvarData.eng2_fire || first_start || needUpdate)
            {
                // The fault lamps are written here but are not among the change triggers. A fault
                // change alone only reaches the hardware with the next fire change or a forced
                // refresh.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.TQ.ENG1FIRE }, Convert.ToBoolean(lvarData.eng1_fire));
                // ENG2 FIRE reads eng2_fire. The same two fire fields also trigger the overhead
                // FIRE block further down.
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.TQ.ENG2FIRE }, Convert.ToBoolean(lvarData.eng2_fire));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.TQ.ENG1FAULT }, Convert.ToBoolean(lvarData.eng1_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { SyteVia.SDK.Outputs.PEDESTAL.TQ.ENG2FAULT }, Convert.ToBoolean(lvarData.eng2_fault));
            }

            // BISPLAYS
            if (lvarData.rudder_trim_lcd != old_lvarData.rudder_trim_lcd || first_start || needUpdate)
            {
                // The window shows one tenth of the raw rudder trim value. The sign chooses
                // between L and R, and the magnitude is shown.
                double display = lvarData.rudder_trim_lcd / 10;

                // The sign is read from the raw value. The else-if branches below test display
                // instead, so they only see values that are not negative.
                if (lvarData.rudder_trim_lcd < 0)
                {
                    // Math.Abs drops the minus sign because the L letter already carries the
                    // direction.
                    display = Math.Abs(display);
                    // Values below 10 get a leading space instead of a zero, so "L 3.5" and
                    // "L12.0" stay the same width.
                    if (display < 10)
                    {
                        // In " 0.0" the space is a literal character in the pattern. It takes the
                        // place of the missing tens digit for values below 10.
                        if(lvarData.ovhd_annunicator_test!=2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, 'L' + display.ToString(" 0.0"));
                    }
                    else
                    {
                        // Values of 10 or more switch to "00.0". With the literal space in " 0.0",
                        // a two-digit value would print as "L 12.0" and be one character too wide.
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, 'L' + display.ToString("00.0"));
                    }
                }
                else if (display > 0)
                {
                    // Positive values use the R letter with the same split at 10 as the L side, so
                    // both sides keep the same five-character layout.
                    if (display < 10)
                    {
                        // For example, a display value of 4.0 here shows as "R 4.0".
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, 'R' + display.ToString(" 0.0"));
                    }
                    else
                    {
                        // At 10 or above the tens digit fills the slot the space held, as in
                        // "R10.0".
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, 'R' + display.ToString("00.0"));
                    }
                }
                else if (display == 0)
                {
                    // Zero shows with no side letter, padded with spaces to the same width.
                    if (lvarData.ovhd_annunicator_test != 2)
                        eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, ' ' + 0.ToString(" 0.0"));
                }
            }

            // Baro windows. This block is also triggered by the STD flags, so switching in or out
            // of STD redraws the window.
            if (lvarData.baro_hg != old_lvarData.baro_hg ||
                lvarData.baro_mb != old_lvarData.baro_mb ||
                lvarData.baro_hg_2 != old_lvarData.baro_hg_2 ||
                lvarData.baro_mb_2 != old_lvarData.baro_mb_2 ||
                lvarData.baro_1_hpa_selector != old_lvarData.baro_1_hpa_selector ||
                lvarData.baro_2_hpa_selector != old_lvarData.baro_2_hpa_selector ||
                lvarData.fcu_displays!=old_lvarData.fcu_displays ||
                lvarData.efis_qnh_cs != old_lvarData.efis_qnh_cs ||
                lvarData.efis_qnh_fo != old_lvarData.efis_qnh_fo || first_start || needUpdate)
            {
                // With the displays off, nothing is written here. The FCU else branch above has
                // already blanked these windows.
                if (lvarData.fcu_displays == 1)
                {
                    // A selector value of 0 shows inches of mercury with two decimals, for example
                    // "29.92". Any other value shows millibars with four digits, for example
                    // "1013".
                    if (lvarData.baro_1_hpa_selector == 0)
                    {
                        // The "F" standard format uses the current culture's default decimal count
                        // and decimal separator. On a culture that uses a comma, the window shows
                        // a comma in place of the point.
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, lvarData.baro_hg.ToString("F"));
                    }
                    else
                    {
                        // The "0000" pattern rounds to a whole number and pads with zeros below
                        // 1000. For example, 998 shows as "0998".
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, lvarData.baro_mb.ToString("0000"));
                    }

                    // The FO window has its own selector, baro_2_hpa_selector, so the two sides
                    // can show different units at once.
                    if (lvarData.baro_2_hpa_selector == 0)
                    {
                        // This uses baro_hg_2, the FO inches value, with the same
                        // culture-dependent "F" format as the captain side.
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, lvarData.baro_hg_2.ToString("F"));
                    }
                    else
                    {
                        // The FO millibar value uses the same "0000" pattern as the captain's.
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, lvarData.baro_mb_2.ToString("0000"));
                    }

                    // When the QNH flag is 0, the window is in STD. Both QNH and QFE lamps turn
                    // off, and "Std " overwrites the pressure just written.
                    if (!Convert.ToBoolean(lvarData.efis_qnh_cs))
                    {
                        // Both QNH and QFE are cleared in one call by passing two descriptors in
                        // the array.
                        eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QNH, Outputs.GLARE.EFIS.CS.QFE }, false);
                        // "Std " is four characters with a trailing space, the same width as a
                        // millibar value such as "1013", so no stale digit is left at the right
                        // edge.
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, "Std ");
                    }
                    else
                    {
                        // In this branch the flag is nonzero, so QNH lights. QFE is not written
                        // here and keeps whatever state it last had.
                        eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QNH }, Convert.ToBoolean(lvarData.efis_qnh_cs));
                    }
                    // The FO side repeats the STD logic with efis_qnh_fo. Its pressure text was
                    // also written just above and is replaced by "Std " when the flag is 0.
                    if (!Convert.ToBoolean(lvarData.efis_qnh_fo))
                    {
                        // The FO QNH and QFE lamps are cleared together, as on the captain side.
                        eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.FO.QNH, Outputs.GLARE.EFIS.FO.QFE }, false);
                        if (lvarData.ovhd_annunicator_test != 2) 
                            eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, "Std ");
                    }
                    else
                    {
                        // As on the captain side, only QNH is written when the flag is set.
                        eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.FO.QNH }, Convert.ToBoolean(lvarData.efis_qnh_fo));
                    }
                }
            }

            // RMP CS
            if (lvarData.rmp_cs_vhf1 != old_lvarData.rmp_cs_vhf1 ||
                lvarData.rmp_cs_vhf2 != old_lvarData.rmp_cs_vhf2 ||
                lvarData.rmp_cs_vhf3 != old_lvarData.rmp_cs_vhf3 ||
                lvarData.rmp_cs_hf1 != old_lvarData.rmp_cs_hf1 ||
                lvarData.rmp_cs_hf2 != old_lvarData.rmp_cs_hf2 ||
                lvarData.rmp_cs_sel != old_lvarData.rmp_cs_sel ||
                lvarData.rmp_cs_nav != old_lvarData.rmp_cs_nav ||
                lvarData.rmp_cs_vor != old_lvarData.rmp_cs_vor ||
                lvarData.rmp_cs_ils != old_lvarData.rmp_cs_ils ||
                lvarData.rmp_cs_mls != old_lvarData.rmp_cs_mls ||
                lvarData.rmp_cs_adf != old_lvarData.rmp_cs_adf ||
                lvarData.rmp_cs_bfo != old_lvarData.rmp_cs_bfo ||
                lvarData.rmp_cs_am != old_lvarData.rmp_cs_am ||
                lvarData.rmp_cs_active_lcd_vhf1 != old_lvarData.rmp_cs_active_lcd_vhf1 ||
                lvarData.rmp_cs_stby_lcd_vhf1 != old_lvarData.rmp_cs_stby_lcd_vhf1 ||
                lvarData.rmp_cs_data_disp_active != old_lvarData.rmp_cs_data_disp_active ||
                lvarData.rmp_cs_data_disp_stdby != old_lvarData.rmp_cs_data_disp_stdby || first_start || needUpdate)
            {
                // RMP1 lamps come from the captain-side (cs) fields.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.VHF1 }, Convert.ToBoolean(lvarData.rmp_cs_vhf1));
                // Each RMP1 selector lamp mirrors one rmp_cs field. Any nonzero value lights it.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.VHF2 }, Convert.ToBoolean(lvarData.rmp_cs_vhf2));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.VHF3 }, Convert.ToBoolean(lvarData.rmp_cs_vhf3));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.HF1 }, Convert.ToBoolean(lvarData.rmp_cs_hf1));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.HF2 }, Convert.ToBoolean(lvarData.rmp_cs_hf2));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.SEL }, Convert.ToBoolean(lvarData.rmp_cs_sel));
                // NAV, VOR, ILS, MLS, ADF and BFO are independent lamps. Nothing here keeps them
                // exclusive.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.NAV }, Convert.ToBoolean(lvarData.rmp_cs_nav));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.VOR }, Convert.ToBoolean(lvarData.rmp_cs_vor));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.ILS }, Convert.ToBoolean(lvarData.rmp_cs_ils));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.MLS }, Convert.ToBoolean(lvarData.rmp_cs_mls));
                // rmp_cs_adf lights the ADF lamp and also picks the hundredths formatting for both
                // frequency windows below.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.ADF }, Convert.ToBoolean(lvarData.rmp_cs_adf));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.BFO }, Convert.ToBoolean(lvarData.rmp_cs_bfo));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP1.AM }, Convert.ToBoolean(lvarData.rmp_cs_am));


                // The active window shows " dAtA " when the data flag is 1. Otherwise it shows the
                // frequency, or blanks when the value is -1.
                if (lvarData.rmp_cs_data_disp_active != 1)
                {
                    // Only exactly -1 counts as no frequency. Any other value, including other
                    // negatives, goes through the formatting path.
                    if (lvarData.rmp_cs_active_lcd_vhf1 != -1)
                    {
                        string finalDisplay;
                        // In ADF mode the raw value is in hundredths. For example, 3450 becomes "
                        // 34.5".
                        if (lvarData.rmp_cs_adf == 1)
                        {
                            // The ADF path adds a fixed two-space prefix and does not pad by
                            // magnitude the way the VHF path below does.
                            finalDisplay = "  " + (lvarData.rmp_cs_active_lcd_vhf1 / 100).ToString("0.0");
                        }
                        else
                        {
                            // Otherwise the raw value is in thousandths and padded on the left to
                            // keep the decimal point in place. For example, 118700 becomes
                            // "118.700" and 8500 becomes "  8.500".
                            finalDisplay = (lvarData.rmp_cs_active_lcd_vhf1 / 1000).ToString("0.000");
                            // The padding counts integer digits: below 10 adds two spaces and
                            // below 100 adds one. Every VHF reading therefore comes out seven
                            // characters, with the decimal point in the same column, as "  8.500",
                            // " 18.500" or "118.700".
                            if ((lvarData.rmp_cs_active_lcd_vhf1 / 1000 < 10.0))
                            {
                                finalDisplay = "  " + finalDisplay;
                            }
                            else if ((lvarData.rmp_cs_active_lcd_vhf1 / 1000 < 100.0))
                            {
                                 // One space is enough here because two integer digits plus ".000"
                                 // is six characters.
                                 finalDisplay=" "+ finalDisplay;
                            }

                        }
                        // The guard wraps only the write, so finalDisplay is still built during
                        // the test but never sent.
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, finalDisplay);
                    }
                    else
                    {
                        // Six spaces blank the window, the same width as " dAtA ".
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, "      ");
                    }

                }
                else
                {
                    // " dAtA " is six characters with a space at each end. It is checked first, so
                    // the data flag overrides any frequency, including -1.
                    if (lvarData.ovhd_annunicator_test != 2)
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, " dAtA ");
                }
                //RMP STBY
                if (lvarData.rmp_cs_course_displayed == 1)
                {
                    // rmp_cs_course_displayed is not among this block's triggers, so switching the
                    // course display alone shows up only with another RMP1 change or a forced
                    // refresh. The "000" pattern pads the course, so 75 shows as " C-075".
                    if (lvarData.ovhd_annunicator_test != 2)
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, " C-" + lvarData.rmp_cs_stby_lcd_vhf1.ToString("000"));
                }

                else if (lvarData.rmp_cs_data_disp_stdby != 1)
                {
                    // The standby window follows the same -1 blank, ADF hundredths and VHF padding
                    // rules as the active window, but reads rmp_cs_stby_lcd_vhf1.
                    if (lvarData.rmp_cs_stby_lcd_vhf1 != -1)
                    {
                       
                        string finalDisplay;
                        // The ADF choice for standby reads the same rmp_cs_adf flag as the active
                        // window, so both windows switch format together.
                        if (lvarData.rmp_cs_adf == 1)
                        {
                            finalDisplay = "  " + (lvarData.rmp_cs_stby_lcd_vhf1 / 100).ToString("0.0");
                        }
                        else
                        {
                            finalDisplay = (lvarData.rmp_cs_stby_lcd_vhf1 / 1000).ToString("0.000");
                            // The same integer-digit padding as the active window keeps the
                            // standby decimal point aligned with it.
                            if ((lvarData.rmp_cs_stby_lcd_vhf1 / 1000 < 10.0))
                            {
                                finalDisplay = "  " + finalDisplay;
                            }
                            else if ((lvarData.rmp_cs_stby_lcd_vhf1 / 1000 < 100.0))
                            {
                                finalDisplay = " " + finalDisplay;
                            }
                        }
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, finalDisplay);
                    }
                    else
                    {
                        // A standby value of -1 blanks only this window. The active window is
                        // decided separately above.
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, "      ");
                    }

                }
                else
                {
                    // The standby data flag is checked after the course flag, so the course
                    // display wins when both are set.
                    if (lvarData.ovhd_annunicator_test != 2)
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, " dAtA ");
                }
            }

            // RMP FO
            if (lvarData.rmp_fo_vhf1 != old_lvarData.rmp_fo_vhf1 ||
                lvarData.rmp_fo_vhf2 != old_lvarData.rmp_fo_vhf2 ||
                lvarData.rmp_fo_vhf3 != old_lvarData.rmp_fo_vhf3 ||
                lvarData.rmp_fo_hf1 != old_lvarData.rmp_fo_hf1 ||
                lvarData.rmp_fo_hf2 != old_lvarData.rmp_fo_hf2 ||
                lvarData.rmp_fo_sel != old_lvarData.rmp_fo_sel ||
                lvarData.rmp_fo_nav != old_lvarData.rmp_fo_nav ||
                lvarData.rmp_fo_vor != old_lvarData.rmp_fo_vor ||
                lvarData.rmp_fo_ils != old_lvarData.rmp_fo_ils ||
                lvarData.rmp_fo_mls != old_lvarData.rmp_fo_mls ||
                lvarData.rmp_fo_adf != old_lvarData.rmp_fo_adf ||
                lvarData.rmp_fo_bfo != old_lvarData.rmp_fo_bfo ||
                lvarData.rmp_fo_am != old_lvarData.rmp_fo_am ||
                lvarData.rmp_fo_active_lcd_vhf1 != old_lvarData.rmp_fo_active_lcd_vhf1 ||
                lvarData.rmp_fo_stby_lcd_vhf1 != old_lvarData.rmp_fo_stby_lcd_vhf1 ||
                lvarData.rmp_fo_data_disp_active != old_lvarData.rmp_fo_data_disp_active ||
                lvarData.rmp_fo_data_disp_stdby != old_lvarData.rmp_fo_data_disp_stdby || first_start || needUpdate)
            {
                // RMP2 mirrors RMP1, using the first-officer-side (fo) fields and the same
                // formatting rules.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.VHF1 }, Convert.ToBoolean(lvarData.rmp_fo_vhf1));
                // RMP2 has its own trigger list, so a change on RMP1 does not rewrite these lamps,
                // and the reverse.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.VHF2 }, Convert.ToBoolean(lvarData.rmp_fo_vhf2));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.VHF3 }, Convert.ToBoolean(lvarData.rmp_fo_vhf3));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.HF1 }, Convert.ToBoolean(lvarData.rmp_fo_hf1));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.HF2 }, Convert.ToBoolean(lvarData.rmp_fo_hf2));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.SEL }, Convert.ToBoolean(lvarData.rmp_fo_sel));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.NAV }, Convert.ToBoolean(lvarData.rmp_fo_nav));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.VOR }, Convert.ToBoolean(lvarData.rmp_fo_vor));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.ILS }, Convert.ToBoolean(lvarData.rmp_fo_ils));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.MLS }, Convert.ToBoolean(lvarData.rmp_fo_mls));
                // As on RMP1, rmp_fo_adf both lights the ADF lamp and picks the hundredths format
                // for RMP2's windows.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.ADF }, Convert.ToBoolean(lvarData.rmp_fo_adf));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.BFO }, Convert.ToBoolean(lvarData.rmp_fo_bfo));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.RMP2.AM }, Convert.ToBoolean(lvarData.rmp_fo_am));

                if (lvarData.rmp_fo_data_disp_active != 1)
                {
                    // The -1 check and the formatting below match RMP1 exactly, only with rmp_fo
                    // fields and RMP2 displays.
                    if (lvarData.rmp_fo_active_lcd_vhf1 != -1)
                    {
                        
                        string finalDisplay;
                        if (lvarData.rmp_fo_adf == 1)
                        {
                            // ADF mode uses hundredths, as on RMP1.
                            finalDisplay = "  " + (lvarData.rmp_fo_active_lcd_vhf1 / 100).ToString("0.0");
                        }
                        else
                        {
                            // Thousandths are padded to keep the decimal point in place, as on
                            // RMP1.
                            finalDisplay = (lvarData.rmp_fo_active_lcd_vhf1 / 1000).ToString("0.000");
                            // For example, a thousandths value whose quotient is below 10 gets two
                            // leading spaces, so every VHF text stays seven characters.
                            if ((lvarData.rmp_fo_active_lcd_vhf1 / 1000 < 10.0))
                            {
                                finalDisplay = "  " + finalDisplay;
                            }
                            else if ((lvarData.rmp_fo_active_lcd_vhf1 / 1000 < 100.0))
                            {
                                finalDisplay = " " + finalDisplay;
                            }

                        }
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, finalDisplay);
                    }
                    else
                    {
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, "      ");
                    }

                }
                else
                {
                    // The RMP2 data flag overrides the frequency in the same way as on RMP1.
                    if (lvarData.ovhd_annunicator_test != 2)
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, " dAtA ");
                }
                //RMP STBY
                if (lvarData.rmp_fo_course_displayed == 1)
                {
                    // As on RMP1, rmp_fo_course_displayed is read here but is not in the trigger
                    // list above, and it takes priority over the data flag and the -1 check.
                    if (lvarData.ovhd_annunicator_test != 2)
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, " C-" + lvarData.rmp_fo_stby_lcd_vhf1.ToString("000"));
                   
                }

                else if (lvarData.rmp_fo_data_disp_stdby != 1)
                {
                    // The standby value runs through the same -1, ADF and padding steps as the
                    // active value.
                    if (lvarData.rmp_fo_stby_lcd_vhf1 != -1)
                    {
                     
                        string finalDisplay;
                        if (lvarData.rmp_fo_adf == 1)
                        {
                            finalDisplay = "  " + (lvarData.rmp_fo_stby_lcd_vhf1 / 100).ToString("0.0");
                        }
                        else
                        {
                            finalDisplay = (lvarData.rmp_fo_stby_lcd_vhf1 / 1000).ToString("0.000");
                            if ((lvarData.rmp_fo_stby_lcd_vhf1 / 1000 < 10.0))
                            {
                                finalDisplay = "  " + finalDisplay;
                            }
                            else if ((lvarData.rmp_fo_stby_lcd_vhf1 / 1000 < 100.0))
                            {
                                finalDisplay = " " + finalDisplay;
                            }

                        }
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, finalDisplay);
                    }
                    else
                    {
                        // Six spaces keep the blanked standby window the same width as a formatted
                        // frequency.
                        if (lvarData.ovhd_annunicator_test != 2)
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, "      ");
                    }

                }
                else
                {
                    // " dAtA " matches the six-character width of the other standby texts.
                    if (lvarData.ovhd_annunicator_test != 2)
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, " dAtA ");
                }
            }

            // ATC
            if (lvarData.atc_lcd != old_lvarData.atc_lcd ||
                lvarData.atc_code_changed != old_lvarData.atc_code_changed ||
                lvarData.atc_fail != old_lvarData.atc_fail || first_start || (needUpdate && lvarData.ovhd_annunicator_test < 2))
            {
                // Besides a change or first_start, needUpdate redraws the squawk window only on
                // the call where a lamp test ends.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.PEDESTAL.ATC.ATCFAIL }, Convert.ToBoolean(lvarData.atc_fail));

                // atc_code_changed selects how many leading digits of the code are shown. The rest
                // of the four positions are filled with spaces.
                string atc_display_str = lvarData.atc_lcd.ToString("0000");

                // atc_code_changed gives how many digits to show. A value of 4 leaves
                // atc_display_str as the full code, where "0000" pads a short code, so 123 shows
                // as "0123". While manualSQUAWK is false, values 1 to 3 take the non-manual
                // branches.
                if(lvarData.atc_code_changed==4) // всё удалилось
                {
                    // Resets the shared manual-entry state held in SkalarkiDriver. The full code
                    // is then shown as received.
                    SkalarkiDriver.manualSQUAWK = false;
                    // Clearing tempSQUAWK along with the flag keeps old typed digits from being
                    // spliced into a later partial display.
                    SkalarkiDriver.tempSQUAWK = "";
                    
                }
                else if (lvarData.atc_code_changed == 3) // удалили одну цифру
                {
                    // In manual entry, digits typed so far (tempSQUAWK) replace the right-hand
                    // part of the kept digits. Substring needs atc_display_str to hold at least as
                    // many characters as are kept.
                    if(manualSQUAWK)
                    {
                        // Example with value 3 and received code "7421": no typed digits gives
                        // "742 ", one typed digit "5" gives "745 ", and two typed digits "56" give
                        // "756 ".
                        if( SkalarkiDriver.tempSQUAWK.Length ==0)
                        {
                            atc_display_str = atc_display_str.Substring(0, 3);
                        }else if (SkalarkiDriver.tempSQUAWK.Length == 1)
                        {
                           atc_display_str= atc_display_str.Substring(0, 2)+ SkalarkiDriver.tempSQUAWK;

                        }
                        else if (SkalarkiDriver.tempSQUAWK.Length == 2)
                        {
                            atc_display_str = atc_display_str.Substring(0, 1) + SkalarkiDriver.tempSQUAWK;
                        }
                        else
                        {
                            // With three or more typed digits, tempSQUAWK is shown on its own, so
                            // "563" becomes "563 " after padding.
                            atc_display_str = SkalarkiDriver.tempSQUAWK;
                        }
                    }
                    else
                    {
                        // Outside manual entry the first three digits of the received code are
                        // kept, so "7421" shows as "742 ".
                        atc_display_str = atc_display_str.Substring(0, 3);
                    }
                    // Pads the three shown digits to four characters.
                    atc_display_str += " ";
                }
                else if (lvarData.atc_code_changed == 2)
                {
                    // Example with value 2 and code "7421": no typed digits gives "74  ", one
                    // typed digit "5" gives "75  ", and typed "56" gives "56  ".
                    if (manualSQUAWK)
                    {
                        if (SkalarkiDriver.tempSQUAWK.Length == 0)
                        {
                            atc_display_str = atc_display_str.Substring(0, 2);
                        }
                        else if (SkalarkiDriver.tempSQUAWK.Length == 1)
                        {
                            atc_display_str = atc_display_str.Substring(0, 1) + SkalarkiDriver.tempSQUAWK;

                        }
                        else
                        {
                            atc_display_str = SkalarkiDriver.tempSQUAWK;
                        }
                    }
                    else
                    {
                        // Outside manual entry the first two digits are kept, as in "74  ".
                        atc_display_str = atc_display_str.Substring(0, 2);
                    }
                    // Pads the two shown digits to four characters.
                    atc_display_str += "  ";
                }
                else if (lvarData.atc_code_changed == 1)
                {
                    // Example with value 1 and code "7421": no typed digits gives "7   ", and one
                    // typed digit "5" gives "5   ".
                    if (manualSQUAWK)
                    {
                        if (SkalarkiDriver.tempSQUAWK.Length == 0)
                        {
                            atc_display_str = atc_display_str.Substring(0, 1);
                        }
                        else
                        {
                            atc_display_str = SkalarkiDriver.tempSQUAWK;
                        }
                    }
                    else
                    {
                        // Outside manual entry only the first digit of the received code is kept.
                        atc_display_str = atc_display_str.Substring(0, 1);
                    }
                    // Pads the single shown digit to four characters.
                    atc_display_str += "   ";

                }else if(lvarData.atc_code_changed==0)
                {
                    // Zero blanks all four positions and clears the typed digits. It does not
                    // reset manualSQUAWK.
                    atc_display_str = "    ";
                    SkalarkiDriver.tempSQUAWK = "";
                }
                // Every branch ends at this single write. A value outside 0 to 4 matches no branch
                // and leaves the full four-digit code.
                if (lvarData.ovhd_annunicator_test != 2)
                    eventClient.SetDisplayText(Displays.PEDESTAL.TRANSPONDER.SQUAWK, atc_display_str);
            }

            // ADIRS
            if (lvarData.adirs_adr1_fault != old_lvarData.adirs_adr1_fault ||
                lvarData.adirs_adr2_fault != old_lvarData.adirs_adr2_fault ||
                lvarData.adirs_adr3_fault != old_lvarData.adirs_adr3_fault ||
                lvarData.adirs_adr_1 != old_lvarData.adirs_adr_1 ||
                lvarData.adirs_adr_2 != old_lvarData.adirs_adr_2 ||
                lvarData.adirs_adr_3 != old_lvarData.adirs_adr_3 ||
                lvarData.adirs_ir1_fault != old_lvarData.adirs_ir1_fault ||
                lvarData.adirs_ir2_fault != old_lvarData.adirs_ir2_fault ||
                lvarData.adirs_ir3_fault != old_lvarData.adirs_ir3_fault ||
                lvarData.adirs_ir_1 != old_lvarData.adirs_ir_1 ||
                lvarData.adirs_ir_2 != old_lvarData.adirs_ir_2 ||
                lvarData.adirs_ir_3 != old_lvarData.adirs_ir_3 ||
                lvarData.adirs_on_bat != old_lvarData.adirs_on_bat || first_start || needUpdate)
            {
                // Each ADR and IR fault or off lamp maps one-to-one to an ADIRS output.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADR1FAULT }, Convert.ToBoolean(lvarData.adirs_adr1_fault));
                // The fault lamps read the adirs_adrN_fault fields. The OFF lamps below read the
                // plain adirs_adr_N fields.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADR2FAULT }, Convert.ToBoolean(lvarData.adirs_adr2_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADR3FAULT }, Convert.ToBoolean(lvarData.adirs_adr3_fault));
                // ADR OFF lamps light for any nonzero adirs_adr_N value.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADR1OFF }, Convert.ToBoolean(lvarData.adirs_adr_1));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADR2OFF }, Convert.ToBoolean(lvarData.adirs_adr_2));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADR3OFF }, Convert.ToBoolean(lvarData.adirs_adr_3));
                // The ADIRU fault lamps use the adirs_irN_fault fields, numbered the same as the
                // ADR lamps above.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADIRU1FAULT }, Convert.ToBoolean(lvarData.adirs_ir1_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADIRU2FAULT }, Convert.ToBoolean(lvarData.adirs_ir2_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADIRU3FAULT }, Convert.ToBoolean(lvarData.adirs_ir3_fault));
                // The ALIGN lamps take the plain adirs_ir_N fields, so a nonzero IR field lights
                // ALIGN.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADIRU1ALIGN }, Convert.ToBoolean(lvarData.adirs_ir_1));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADIRU2ALIGN }, Convert.ToBoolean(lvarData.adirs_ir_2));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ADIRU3ALIGN }, Convert.ToBoolean(lvarData.adirs_ir_3));
                // ON BAT shares this trigger, so a battery change rewrites all thirteen ADIRS
                // lamps.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ADIRS.ONBAT }, Convert.ToBoolean(lvarData.adirs_on_bat));
            }

            // ANTIICE
            if (lvarData.antiice_wing_fault != old_lvarData.antiice_wing_fault ||
                lvarData.antiice_wing != old_lvarData.antiice_wing ||
                lvarData.antiice_eng1_fault != old_lvarData.antiice_eng1_fault ||
                lvarData.antiice_eng1 != old_lvarData.antiice_eng1 ||
                lvarData.antiice_eng2_fault != old_lvarData.antiice_eng2_fault ||
                lvarData.antiice_eng2 != old_lvarData.antiice_eng2 || first_start || needUpdate)
            {
                // Each anti-ice lamp mirrors one field. A change in any of the six watched fields
                // rewrites all six lamps.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ANTIICE.WINGANTIICEON }, Convert.ToBoolean(lvarData.antiice_wing));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ANTIICE.WINGANTIICEFAULT }, Convert.ToBoolean(lvarData.antiice_wing_fault));
                // The engine anti-ice fault and ON lamps are separate outputs, so both can be lit
                // together.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ANTIICE.ENG1ANTIICEFAULT }, Convert.ToBoolean(lvarData.antiice_eng1_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ANTIICE.ENG1ANTIICEON }, Convert.ToBoolean(lvarData.antiice_eng1));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ANTIICE.ENG2ANTIICEFAULT }, Convert.ToBoolean(lvarData.antiice_eng2_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ANTIICE.ENG2ANTIICEON }, Convert.ToBoolean(lvarData.antiice_eng2));
            }

            // APU
            if (lvarData.apu_mastersw_fault != old_lvarData.apu_mastersw_fault ||
                lvarData.apu_master_switch != old_lvarData.apu_master_switch ||
                lvarData.apu_start != old_lvarData.apu_start ||
                lvarData.apu_start_avail != old_lvarData.apu_start_avail || first_start || needUpdate)
            {
                // The four APU lamps are rewritten together whenever any one of their fields
                // changes.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.APU.MASTERSWFAULT }, Convert.ToBoolean(lvarData.apu_mastersw_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.APU.MASTERSW }, Convert.ToBoolean(lvarData.apu_master_switch));
                // START and START AVAIL come from separate fields, so the AVAIL lamp does not
                // depend on the START lamp here.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.APU.START }, Convert.ToBoolean(lvarData.apu_start));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.APU.STARTAVAIL }, Convert.ToBoolean(lvarData.apu_start_avail));
            }

            // ELEC
            if (lvarData.elec_bat1_fault != old_lvarData.elec_bat1_fault ||
                lvarData.elec_bat1 != old_lvarData.elec_bat1 ||
                lvarData.elec_bat2_fault != old_lvarData.elec_bat2_fault ||
                lvarData.elec_bat2 != old_lvarData.elec_bat2 ||
                lvarData.elec_external_power_on != old_lvarData.elec_external_power_on ||
                lvarData.elec_external_pwr_avail != old_lvarData.elec_external_pwr_avail ||
                lvarData.elec_bat1_voltage != old_lvarData.elec_bat1_voltage ||
                lvarData.elec_bat2_voltage != old_lvarData.elec_bat2_voltage || first_start || needUpdate)
            {
                // The battery fault lamps read the _fault fields. The OFF lamps on the next lines
                // read elec_bat1 and elec_bat2 directly.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ELEC.BAT1FAULT }, Convert.ToBoolean(lvarData.elec_bat1_fault));
                // A nonzero elec_bat1 lights BAT1 OFF.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ELEC.BAT1OFF }, Convert.ToBoolean(lvarData.elec_bat1));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ELEC.BAT2FAULT }, Convert.ToBoolean(lvarData.elec_bat2_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ELEC.BAT2OFF }, Convert.ToBoolean(lvarData.elec_bat2));
                // AVAIL and ON for external power come from separate fields, so both can be lit at
                // once.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ELEC.EXTPWRAVAIL }, Convert.ToBoolean(lvarData.elec_external_pwr_avail));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.ELEC.EXTPWRON }, Convert.ToBoolean(lvarData.elec_external_power_on));
                // Battery voltages show with one decimal and at least two integer digits. For
                // example, 28.1 becomes "28.1" and 5.2 becomes "05.2".
                if (lvarData.ovhd_annunicator_test != 2){
                    // The voltage fields are in this block's trigger, so a voltage change alone
                    // also rewrites the six ELEC lamps along with both voltage windows.
                    eventClient.SetDisplayText(Displays.OVHD.ELEC.BAT1, lvarData.elec_bat1_voltage.ToString("00.0"));
                    // BAT2 uses the same "00.0" pattern as BAT1, so both windows stay four
                    // characters for voltages below 100.
                    eventClient.SetDisplayText(Displays.OVHD.ELEC.BAT2, lvarData.elec_bat2_voltage.ToString("00.0"));
                }
            }

            // FUEL
            if (lvarData.fuel_ltk1_fault != old_lvarData.fuel_ltk1_fault ||
                lvarData.fuel_ltkpumps1 != old_lvarData.fuel_ltkpumps1 ||
                lvarData.fuel_ltk2_fault != old_lvarData.fuel_ltk2_fault ||
                lvarData.fuel_ltkpumps2 != old_lvarData.fuel_ltkpumps2 ||
                lvarData.fuel_rtk1_fault != old_lvarData.fuel_rtk1_fault ||
                lvarData.fuel_rtkpumps1 != old_lvarData.fuel_rtkpumps1 ||
                lvarData.fuel_rtk2_fault != old_lvarData.fuel_rtk2_fault ||
                lvarData.fuel_rtkpumps2 != old_lvarData.fuel_rtkpumps2 ||
                lvarData.fuel_ctk1_fault != old_lvarData.fuel_ctk1_fault ||
                lvarData.fuel_pump1 != old_lvarData.fuel_pump1 ||
                lvarData.fuel_ctk2_fault != old_lvarData.fuel_ctk2_fault ||
                lvarData.fuel_pump2 != old_lvarData.fuel_pump2 ||
                lvarData.fuel_xfreed_open != old_lvarData.fuel_xfreed_open ||
                lvarData.fuel_xfeed != old_lvarData.fuel_xfeed || first_start || needUpdate)
            {
                // Fuel pump fault and off lamps are mapped one-to-one, following the field naming.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.LTK1FAULT }, Convert.ToBoolean(lvarData.fuel_ltk1_fault));
                // The left and right tank OFF lamps read the ltkpumps and rtkpumps fields. The
                // center tank OFF lamps further down read fuel_pump1 and fuel_pump2.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.LTK1OFF }, Convert.ToBoolean(lvarData.fuel_ltkpumps1));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.LTK2FAULT }, Convert.ToBoolean(lvarData.fuel_ltk2_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.LTK2OFF }, Convert.ToBoolean(lvarData.fuel_ltkpumps2));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.RTK1FAULT }, Convert.ToBoolean(lvarData.fuel_rtk1_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.RTK1OFF }, Convert.ToBoolean(lvarData.fuel_rtkpumps1));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.RTK2FAULT }, Convert.ToBoolean(lvarData.fuel_rtk2_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.RTK2OFF }, Convert.ToBoolean(lvarData.fuel_rtkpumps2));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.CTK1FAULT }, Convert.ToBoolean(lvarData.fuel_ctk1_fault));
                // CTK1 OFF reads fuel_pump1, not a ctk-named field.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.CTK1OFF }, Convert.ToBoolean(lvarData.fuel_pump1));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.CTK2FAULT }, Convert.ToBoolean(lvarData.fuel_ctk2_fault));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.CTK2OFF }, Convert.ToBoolean(lvarData.fuel_pump2));
                // XFEED OPEN and ON come from separate fields, so both can be lit at once.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.XFEEDOPEN }, Convert.ToBoolean(lvarData.fuel_xfreed_open));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FUEL.XFEEDON }, Convert.ToBoolean(lvarData.fuel_xfeed));
            }

            // FIRE
            if (lvarData.apu_fire != old_lvarData.apu_fire ||
                lvarData.eng1_fire != old_lvarData.eng1_fire ||
                lvarData.eng2_fire != old_lvarData.eng2_fire ||
                lvarData.apu_agent1_discharge != old_lvarData.apu_agent1_discharge ||
                lvarData.apu_agent1_squib != old_lvarData.apu_agent1_squib ||
                lvarData.eng1_agent1_discharge != old_lvarData.eng1_agent1_discharge ||
                lvarData.eng1_agent1_squib != old_lvarData.eng1_agent1_squib ||
                lvarData.eng1_agent2_discharge != old_lvarData.eng1_agent2_discharge ||
                lvarData.eng1_agent2_squib != old_lvarData.eng1_agent2_squib ||
                lvarData.eng2_agent1_discharge != old_lvarData.eng2_agent1_discharge ||
                lvarData.eng2_agent1_squib != old_lvarData.eng2_agent1_squib ||
                lvarData.eng2_agent2_discharge != old_lvarData.eng2_agent2_discharge ||
                lvarData.eng2_agent2_squib != old_lvarData.eng2_agent2_squib || first_start || needUpdate)
            {
                // Overhead fire panel. The engine fire flags also feed the pedestal lamps in the
                // FIRES block above.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.APUFIRE }, Convert.ToBoolean(lvarData.apu_fire));
                // eng1_fire and eng2_fire are watched both here and in the pedestal FIRES block,
                // so one fire change redraws both panels in the same call.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.ENG1FIRE }, Convert.ToBoolean(lvarData.eng1_fire));
                // The APU has a single agent, so its DISCH and SQUIB lamps come from the agent1
                // fields only.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.APUAGENTDISCH }, Convert.ToBoolean(lvarData.apu_agent1_discharge));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.ENG2FIRE }, Convert.ToBoolean(lvarData.eng2_fire));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.APUAGENTSQUIB }, Convert.ToBoolean(lvarData.apu_agent1_squib));
                // Each engine has two agents, each with its own DISCH and SQUIB lamp and its own
                // field.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.ENG1AGENT1DISCH }, Convert.ToBoolean(lvarData.eng1_agent1_discharge));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.ENG1AGENT1SQUIB }, Convert.ToBoolean(lvarData.eng1_agent1_squib));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.ENG1AGENT2DISCH }, Convert.ToBoolean(lvarData.eng1_agent2_discharge));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.ENG1AGENT2SQUIB }, Convert.ToBoolean(lvarData.eng1_agent2_squib));
                // Engine 2's agent lamps follow the same layout as engine 1's.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.ENG2AGENT1DISCH }, Convert.ToBoolean(lvarData.eng2_agent1_discharge));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.ENG2AGENT1SQUIB }, Convert.ToBoolean(lvarData.eng2_agent1_squib));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.ENG2AGENT2DISCH }, Convert.ToBoolean(lvarData.eng2_agent2_discharge));
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.FIRE.ENG2AGENT2SQUIB }, Convert.ToBoolean(lvarData.eng2_agent2_squib));
            }

            // BACKLIGHT
            if(lvarData.ovhd_backlight != old_lvarData.ovhd_backlight || first_start)
            {
                // Any positive overhead backlight value counts as on. This block ignores
                // needUpdate.
                if (lvarData.ovhd_backlight > 0)
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.BACKLIGHT.OVERHEADBACKLIGHT }, true);
                else
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.BACKLIGHT.OVERHEADBACKLIGHT }, false);
            }

            // APU BLEED
            if (lvarData.air_cond_apu_bleed != old_lvarData.air_cond_apu_bleed || lvarData.aircond_apu_bleed_fault != old_lvarData.aircond_apu_bleed_fault || first_start)
            {
                // APU bleed lamps are redrawn only on change or first start, not on needUpdate.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.AIRCOND.APUBLEED }, Convert.ToBoolean(lvarData.air_cond_apu_bleed));
                // The bleed fault lamp is independent of the bleed lamp, so both can be lit at
                // once.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.OVHD.AIRCOND.APUBLEEDFAULT }, Convert.ToBoolean(lvarData.aircond_apu_bleed_fault));
            }

            // ANNUNCIATOR TEST
            if (lvarData.ovhd_annunicator_test != old_lvarData.ovhd_annunicator_test && lvarData.ovhd_annunicator_test == 2)
            {
                // Entering test position 2 fills every display with 8s once, on the transition.
                // The guards above keep these from being overwritten while the test lasts.
                eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, "8888");
                // These writes come last in the method, so on the call that enters the test they
                // are the final text each window receives.
                eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, "8888");
                eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, "8888");
                // Widths follow the normal text: five for V/S and altitude, three for speed and
                // heading.
                eventClient.SetDisplayText(Displays.GLARE.FCU.VS, "88888");
                eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "888");
                eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "888");
                eventClient.SetDisplayText(Displays.GLARE.FCU.ALT, "88888");
                // The RMP windows get six 8s, matching their six-character frequency and " dAtA "
                // texts.
                eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, "888888");
                eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, "888888");
                eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, "888888");
                eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, "888888");
                // The squawk window keeps its 8s until the ATC block runs with the test below 2.
                // Its needUpdate trigger allows that only on the call where the test ends.
                eventClient.SetDisplayText(Displays.PEDESTAL.TRANSPONDER.SQUAWK, "8888");
                // Forces all needUpdate-gated blocks to redraw on every call until the test value
                // falls below 2.
                needUpdate = true;
            }
            // Leaving the test for a value below 2 stops the forced redraw. This runs after the
            // blocks above, so the call where the test ends has already redrawn with needUpdate
            // still true.
            if (lvarData.ovhd_annunicator_test != old_lvarData.ovhd_annunicator_test&& lvarData.ovhd_annunicator_test <2)
            {
                // needUpdate is static and persists across calls until this line runs. It is
                // cleared only when the test value changes to below 2, not simply whenever it is
                // below 2.
                needUpdate = false;
            }
        }
    }
}
