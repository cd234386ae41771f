/*
 * Turns each new reading of aircraft variables into lamp, display, stepper and servo writes on the
 * cockpit hardware, through the EventClient the caller passes in. FBWSetOutputs is the only
 * method. It takes the current and the previous snapshot and walks a fixed sequence of sections,
 * and each section writes only when one of its own fields differs or a refresh is forced through
 * first_start. Static fields carry state between calls: whether panel power was last seen on, the
 * managed speed and heading flags read by the FCU display blocks, and the baro mode. Section order
 * matters, because the power section and the release of the annunciator test can set first_start
 * partway through, and then only the sections after that point resend. Power transitions hold the
 * calling thread with short sleeps.
 */
using Microsoft.FlightSimulator.SimConnect;
using AlneVik;
using SyteVia.SDK;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static AlneVik.SkalarkiDriver;

namespace Skalarki_FCU_MSFS
{
    /// <summary>
    /// Pushes the simulator state to the cockpit hardware on each reading. Most sections compare
    /// the current reading with the previous one and send only what changed. A forced refresh
    /// through first_start makes a section send its full state again. Most sections also require
    /// both DC buses to be powered before they send anything.
    /// </summary>
    public class FBW_OutputSet
    {
        /// <summary>
        /// The static fields below persist across calls and are shared by every caller. They carry
        /// state from one reading to the next, such as the last managed speed and heading flags and
        /// whether panel power was last seen as on.
        /// </summary>
        private static double global_speed_managed = 0;
        /// <summary>
        /// Starts at 0, so until the FCU lights section has run once, the heading block shows the
        /// selected heading rather than dashes. That section comes earlier in the same call than
        /// the heading block. A change of heading_managed_dashes is therefore stored here before
        /// the heading block reads it.
        /// </summary>
        private static double global_heading_managed = 0;
        /// <summary>
        /// The baro and speed block copies baro_1_mode into this field at its start and reads it
        /// later in the same block to choose between " Std", millibars and inches. Between calls it
        /// only keeps the value from the last run of that block.
        /// </summary>
        private static double baro_mode;
        private static double baro_is_mb;
        /// <summary>
        /// This starts as true so the first unpowered reading, or the first call with first_start
        /// set, runs the blanking block once and records power as off.
        /// </summary>
        private static bool global_pwr_is_ok = true;
        static bool FCU_pwr_on;
        static bool ECAM_pwr_on;

        /// <summary>
        /// This is every overhead annunciator the power-off path should turn off. It is built once,
        /// lazily, as a concatenated sequence and enumerated again on each use. Listing an output
        /// twice only sends the same off state twice.
        /// </summary>
        static IEnumerable<IOutputDescriptor> Overhed_test = Outputs.OVHD.AFT.All
         .Concat(Outputs.OVHD.PUSHBACK.All)
         .Concat(Outputs.OVHD.GPWS.All)
         .Concat(Outputs.OVHD.CABINPRESS.All)
         .Concat(Outputs.OVHD.APU.All)
         .Concat(Outputs.OVHD.CARGOHEAT.All)
         .Concat(Outputs.OVHD.CARGOSMOKE.All)
         .Concat(Outputs.OVHD.SIGNS.All)
         .Concat(Outputs.OVHD.ACP3.All)
         .Concat(Outputs.OVHD.RMP3.All)
         .Concat(Outputs.OVHD.ADIRS.All)
         .Concat(Outputs.OVHD.AIRCOND.All)
         .Concat(Outputs.OVHD.FUEL.All)
         .Concat(Outputs.OVHD.FIRE.All)
         .Concat(Outputs.OVHD.CALLS.All)
         .Concat(Outputs.OVHD.HYD.All)
         .Concat(Outputs.OVHD.EVAC.All)
         .Concat(Outputs.OVHD.FCTL.All)
         .Concat(Outputs.OVHD.ENG.All)
         .Concat(Outputs.OVHD.EMERELEC.All)
         .Concat(Outputs.OVHD.EVAC.All)
         .Concat(Outputs.OVHD.OXYGEN.All)
         .Concat(Outputs.OVHD.ANTIICE.All)
         .Concat(Outputs.OVHD.RCDR.All)
         .Concat(Outputs.OVHD.VENTILATION.All)
         .Concat(new[] {
                    Outputs.OVHD.ELEC.APUGENOFF,
                    Outputs.OVHD.ELEC.APUGENFAULT,

                    Outputs.OVHD.ELEC.GALLEYSHEDOFF,

                    Outputs.OVHD.ELEC.ACESSFEEDALTN,
                    Outputs.OVHD.ELEC.ACESSFEEDFAULT,

                    Outputs.OVHD.ELEC.IDG1FAULT,
                    Outputs.OVHD.ELEC.IDG2FAULT,

                    Outputs.OVHD.ELEC.GEN2OFF,
                    Outputs.OVHD.ELEC.GEN2FAULT,

                    Outputs.OVHD.ELEC.GEN1FAULT,
                    Outputs.OVHD.ELEC.GEN1OFF,
                    Outputs.OVHD.ELEC.GEN2OFF,
                    Outputs.OVHD.ELEC.GEN2FAULT,
                    Outputs.OVHD.ELEC.GALLEYSHEDFAULT,
                    Outputs.OVHD.ELEC.GALLEYSHEDOFF,
                    Outputs.OVHD.ELEC.BUSTIEOFF,
                  
                });

        /// <summary>
        /// lvarData is the current reading and old_lvarData is the previous one. A field that
        /// differs between them marks its section for resending. first_start is a by-value copy, so
        /// setting it inside this method forces every later section in this same call to resend,
        /// and does not reach the caller.
        /// </summary>
        public static void FBWSetOutputs(ReadFromSim lvarData, ReadFromSim old_lvarData, EventClient eventClient, bool first_start)
        {

            #region Trim wheel

            // The stepper target is a linear map of the trim wheel position: 0 gives -400 steps
            // and 100 gives 1350 steps (17.5 * 100 - 400).
            int trimPos = (int)Math.Floor(17.5 * lvarData.trimWheelPosition - 400);
            // The stepper is only moved when the wheel position changed since the last reading and
            // the aircraft is not on the ground, so an unchanged reading sends nothing.
            if (lvarData.trimWheelPosition != old_lvarData.trimWheelPosition && lvarData.im_on_the_ground != 1)
            {
                // The range test accepts only targets that come from wheel positions between 0 and
                // just above 100. For example, 100.05 gives floor(1350.875) = 1350 and is sent. A
                // wheel position of 101 gives 1367 and -0.1 gives -402, so nothing is sent for
                // those, and the stepper keeps its last target.
                if (trimPos >= -400 && trimPos <= 1350)
                {
                    // The second argument is passed as 20 here and as 0 in the ground reset below;
                    // the target is in the same step units as trimPos.
                    eventClient.SetStepperPosition(Steppers.TQ.TRIM, 20, trimPos);
                }
            }
            else
            {
                // On the ground the stepper is driven back to 0 on every call, whether or not the
                // wheel moved, so it stays parked while the aircraft sits on the ground.
                if (lvarData.im_on_the_ground == 1)
                {
                    // The else branch is also reached in the air when the wheel did not move.
                    // There this test fails and nothing is sent, so the stepper stays where the
                    // last in-range move left it.
                    eventClient.SetStepperPosition(Steppers.TQ.TRIM, 0, 0);
                }
            }

            #endregion Trim wheel

            #region FBW

            #region SYSTEM POWER SECTION

            // This block is entered when both DC buses are unpowered, or when the caller forces a
            // refresh. The inner blanking only runs if power was last recorded as on, so a run of
            // unpowered readings blanks the panels once.
            if ((lvarData.dc_bus1_is_powered == 0 && lvarData.dc_bus2_is_powered == 0) | first_start)
            {
                // Lamps and backlights are switched off before the displays are cleared. The 20 ms
                // pauses space out the bursts of hardware writes.
                if (global_pwr_is_ok == true)
                {
                    // One call switches off every pedestal, glareshield and MIP output, plus the
                    // overhead outputs collected in Overhed_test. Any overhead output that is not
                    // in that list keeps the state it had before power was lost.
                    eventClient.SetOutputs(Outputs.PEDESTAL.All
                    .Concat(Outputs.GLARE.All)
                    .Concat(Outputs.MIP.All)
                    .Concat(Overhed_test), false);
                    // The three backlights are passed as an explicit array. The same three appear
                    // again in the restore path and in the FCU power section, so changing the set
                    // of backlights means changing each of those places.
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.BACKLIGHT.OVERHEADBACKLIGHT, Outputs.BACKLIGHT.FCUBACKLIGHT, Outputs.BACKLIGHT.ECAMBACKLIGHT }, false);

                    // Blank strings clear each display. Their lengths follow each display's width:
                    // 3 characters for SPD and HDG, 5 for ALT and VS, 6 for UTC and the RMP
                    // frequencies.
                    Thread.Sleep(20);
                    //FCU
                    eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "   ");
                    eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "   ");
                    eventClient.SetDisplayText(Displays.GLARE.FCU.ALT, "     ");
                    eventClient.SetDisplayText(Displays.GLARE.FCU.VS, "     ");

                    // On the call where power is first seen off, both blanking blocks run. The FCU
                    // power section's unpowered branch also runs in that call, because first_start
                    // is set to true before it is reached. That adds up to nine 20 ms pauses, so
                    // the caller is held for at least 180 ms on that call.
                    Thread.Sleep(20);
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, "     ");
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, "     ");
                    eventClient.SetDisplayText(Displays.CLOCK.UTC, "      ");
                    eventClient.SetDisplayText(Displays.CLOCK.ET, "     ");
                    eventClient.SetDisplayText(Displays.CLOCK.CHRONO, "     ");

                    Thread.Sleep(20);
                    eventClient.SetDisplayText(Displays.PEDESTAL.TRANSPONDER.SQUAWK, "    ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, "    ");
                }
                if (global_pwr_is_ok == true)
                {
                    eventClient.SetOutputs(Outputs.PEDESTAL.All
                    .Concat(Outputs.GLARE.All)
                    .Concat(Outputs.MIP.All)
                    .Concat(Overhed_test), false);
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.BACKLIGHT.OVERHEADBACKLIGHT, Outputs.BACKLIGHT.FCUBACKLIGHT, Outputs.BACKLIGHT.ECAMBACKLIGHT }, false);

                    Thread.Sleep(20);
                    //FCU
                    eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "   ");
                    eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "   ");
                    eventClient.SetDisplayText(Displays.GLARE.FCU.ALT, "     ");
                    eventClient.SetDisplayText(Displays.GLARE.FCU.VS, "     ");

                    Thread.Sleep(20);
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, "     ");
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, "     ");
                    eventClient.SetDisplayText(Displays.CLOCK.UTC, "      ");
                    eventClient.SetDisplayText(Displays.CLOCK.ET, "     ");
                    eventClient.SetDisplayText(Displays.CLOCK.CHRONO, "     ");

                    Thread.Sleep(20);
                    eventClient.SetDisplayText(Displays.PEDESTAL.TRANSPONDER.SQUAWK, "    ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, "    ");
                }
                // Forcing first_start here makes every later section in this call resend its
                // state. Sections that also require DC power stay quiet until power returns.
                first_start = true;
                // Recording power as off arms the else-if branch below, which restores the
                // backlights on the first call where this condition no longer holds.
                global_pwr_is_ok = false;
            }

            else if (global_pwr_is_ok == false)
            {
                // This only runs on the transition back to power. The overhead and ECAM backlights
                // are lit first and the FCU backlight follows after 20 ms. Setting first_start
                // then makes all later sections repaint their current state in the same call.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.BACKLIGHT.OVERHEADBACKLIGHT, Outputs.BACKLIGHT.ECAMBACKLIGHT }, true);
                // Restoring only needs the top block to have been skipped, and that is already
                // true when a single DC bus reads powered. The FCU power section below then
                // decides whether the backlights stay on.
                Thread.Sleep(20);
                eventClient.SetOutputs(Outputs.BACKLIGHT.FCUBACKLIGHT, true);
                // Trace of a forced refresh with both DC buses up. The call that passes
                // first_start enters the top block, blanks the panels and records power as off,
                // and the later sections repaint because first_start is true. The next call, with
                // first_start false, lands here, lights the backlights again and repaints every
                // section a second time.
                global_pwr_is_ok = true;
                first_start = true;
            }
            #endregion

            #region FCU  POWER SECTION

            // This runs whenever either DC bus or the AC ESS bus changes state, or a refresh is
            // forced. Both DC buses must be up for the backlights to light. Any other combination
            // darkens the MIP and glareshield and blanks the displays.
            if ((lvarData.dc_bus1_is_powered != old_lvarData.dc_bus1_is_powered ||
                lvarData.dc_bus2_is_powered != old_lvarData.dc_bus2_is_powered ||
                lvarData.ac_ess_buss_is_powered != old_lvarData.ac_ess_buss_is_powered) | first_start)
            {
                // AC ESS only takes part in the trigger, and the branch is chosen from the two DC
                // buses alone. With just one DC bus powered, the top block is skipped and the
                // restore path may have just lit the backlights. This test still fails, so the
                // else branch turns them off again in the same call.
                if (lvarData.dc_bus2_is_powered == 1 && lvarData.dc_bus1_is_powered == 1)
                {
                    // The FCU backlight is switched on in the group and then again alone after 20
                    // ms.
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.BACKLIGHT.OVERHEADBACKLIGHT, Outputs.BACKLIGHT.FCUBACKLIGHT, Outputs.BACKLIGHT.ECAMBACKLIGHT }, true);
                    // On a restore call the FCU backlight is sent true three times. It goes once
                    // alone in the restore path, then once in this group and once more alone after
                    // this pause.
                    Thread.Sleep(20);
                    eventClient.SetOutputs(Outputs.BACKLIGHT.FCUBACKLIGHT, true);
                }
                else
                {
                    // Unlike the full power-off block, this branch leaves the pedestal and
                    // overhead lamps as they are. It clears only the MIP and glareshield lamps,
                    // the backlights and the displays.
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.BACKLIGHT.OVERHEADBACKLIGHT, Outputs.BACKLIGHT.FCUBACKLIGHT, Outputs.BACKLIGHT.ECAMBACKLIGHT }, false);
                    // MIP and GLARE are cleared as whole groups here. The MIP, glareshield and FCU
                    // sections below all require both DC buses, so these lamps stay dark until
                    // both buses are up and a change or a refresh reaches those sections.
                    eventClient.SetOutputs(Outputs.MIP.All, false);
                    eventClient.SetOutputs(Outputs.GLARE.All, false);

                    // While both DC buses stay down, the top block forces first_start on every
                    // call. This branch therefore runs on every such call, rewriting the same
                    // blanks and spending at least 60 ms in its three pauses each time.
                    Thread.Sleep(20);
                    eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "   ");
                    eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "   ");
                    eventClient.SetDisplayText(Displays.GLARE.FCU.ALT, "     ");
                    eventClient.SetDisplayText(Displays.GLARE.FCU.VS, "     ");

                    Thread.Sleep(20);
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, "     ");
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, "     ");
                    eventClient.SetDisplayText(Displays.CLOCK.UTC, "      ");
                    eventClient.SetDisplayText(Displays.CLOCK.ET, "     ");
                    eventClient.SetDisplayText(Displays.CLOCK.CHRONO, "     ");

                    Thread.Sleep(20);
                    eventClient.SetDisplayText(Displays.PEDESTAL.TRANSPONDER.SQUAWK, "    ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, "      ");
                    eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, "    ");
                }
            }
            #endregion

            #region MIP LIGHTS SECTION
            // In this condition `|` binds tighter than `&&`. The section therefore runs when (any
            // field changed or first_start) and both DC buses are powered. Later sections written
            // the same way follow the same rule.
            if ((lvarData.brakes_hot != old_lvarData.brakes_hot ||
                lvarData.autobrakes_armed_mode != old_lvarData.autobrakes_armed_mode ||
                lvarData.brake_fan != old_lvarData.brake_fan ||
                lvarData.terr_on_nd_cs != old_lvarData.terr_on_nd_cs ||
                lvarData.terr_on_nd_fo != old_lvarData.terr_on_nd_fo ||
                lvarData.landing_gear_right_down != old_lvarData.landing_gear_right_down ||
                lvarData.landing_gear_left_down != old_lvarData.landing_gear_left_down ||
                lvarData.landing_gear_nose_down != old_lvarData.landing_gear_nose_down ||
                lvarData.landing_gear_right_unlk != old_lvarData.landing_gear_right_unlk ||
                lvarData.landing_gear_left_unlk != old_lvarData.landing_gear_left_unlk ||
                lvarData.landing_gear_nose_unlk != old_lvarData.landing_gear_nose_unlk) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                //Autobrake hot
                eventClient.SetOutputs(Outputs.MIP.AUTOBRKFANHOT, Convert.ToBoolean(lvarData.brakes_hot));

                //Autobrake fan
                eventClient.SetOutputs(Outputs.MIP.AUTOBRKFAN, Convert.ToBoolean(lvarData.brake_fan));

                //Autobreake mode
                if (lvarData.autobrakes_armed_mode == 0)
                {
                    // Mode 0 clears all three mode lamps, and modes 1 to 3 each light exactly one.
                    // Any other value, such as 4 or 1.5, matches no branch and leaves the three
                    // lamps as they were.
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKLO, false);
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKMED, false);
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKMAX, false);
                }
                else if (lvarData.autobrakes_armed_mode == 1)
                {
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKLO, true);
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKMED, false);
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKMAX, false);
                }
                else if (lvarData.autobrakes_armed_mode == 2)
                {
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKLO, false);
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKMED, true);
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKMAX, false);
                }
                else if (lvarData.autobrakes_armed_mode == 3)
                {
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKLO, false);
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKMED, false);
                    eventClient.SetOutputs(Outputs.MIP.AUTOBRKMAX, true);
                }

                //decelleration light
                eventClient.SetOutputs(Outputs.MIP.AUTOBRKLODECEL, (lvarData.autobrakes_armed_mode == 1 && Convert.ToBoolean(lvarData.autobrakes_decel_light)));
                // Each DECEL lamp needs both its own mode and the decel flag. With mode 2 and the
                // decel flag set, only MEDDECEL lights and the other two are sent false. With mode
                // 0, all three are sent false whatever the flag says.
                eventClient.SetOutputs(Outputs.MIP.AUTOBRKMEDDECEL, (lvarData.autobrakes_armed_mode == 2 && Convert.ToBoolean(lvarData.autobrakes_decel_light)));
                eventClient.SetOutputs(Outputs.MIP.AUTOBRKMAXDECEL, (lvarData.autobrakes_armed_mode == 3 && Convert.ToBoolean(lvarData.autobrakes_decel_light)));

                //Terrain on ND CS
                eventClient.SetOutputs(Outputs.MIP.TERRAINONNDCS, Convert.ToBoolean(lvarData.terr_on_nd_cs));

                //Terrain on ND FO
                eventClient.SetOutputs(Outputs.MIP.TERRAINONNDFO, Convert.ToBoolean(lvarData.terr_on_nd_fo));

                //Landing Gear
                eventClient.SetOutputs(Outputs.MIP.LANDINGGEARLEFTDOWN, Convert.ToBoolean(lvarData.landing_gear_right_down));
                eventClient.SetOutputs(Outputs.MIP.LANDINGGEARRIGHTDOWN, Convert.ToBoolean(lvarData.landing_gear_left_down));
                eventClient.SetOutputs(Outputs.MIP.LANDINGGEARNOSEDOWN, Convert.ToBoolean(lvarData.landing_gear_nose_down));
                eventClient.SetOutputs(Outputs.MIP.LANDINGGEARRIGHTUNLK, Convert.ToBoolean(lvarData.landing_gear_right_unlk));
                eventClient.SetOutputs(Outputs.MIP.LANDINGGEARLEFTUNLK, Convert.ToBoolean(lvarData.landing_gear_left_unlk));
                eventClient.SetOutputs(Outputs.MIP.LANDINGGEARNOSEUNLK, Convert.ToBoolean(lvarData.landing_gear_nose_unlk));
            }

            #endregion MIPLIGHTS

            #region OVERHEAD SECTION

            if ((lvarData.ap1_active != old_lvarData.ap1_active ||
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
                lvarData.master_caut_active != old_lvarData.master_caut_active) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // Convert.ToBoolean on these double fields gives true for any nonzero value, so
                // 0.5 or -1 lights a lamp just as 1 does. The same holds for every lamp in this
                // method that is driven this way.
                eventClient.SetOutputs(Outputs.GLARE.FCU.AP1, Convert.ToBoolean(lvarData.ap1_active));
                eventClient.SetOutputs(Outputs.GLARE.FCU.AP2, Convert.ToBoolean(lvarData.ap2_active));
                eventClient.SetOutputs(Outputs.GLARE.FCU.ATHR, Convert.ToBoolean(lvarData.athr_active));
                eventClient.SetOutputs(Outputs.GLARE.FCU.LOC, Convert.ToBoolean(lvarData.loc_active));
                eventClient.SetOutputs(Outputs.GLARE.FCU.APPR, Convert.ToBoolean(lvarData.appr_active));
                eventClient.SetOutputs(Outputs.GLARE.FCU.EXPED, Convert.ToBoolean(lvarData.exped_active));
                eventClient.SetOutputs(Outputs.GLARE.FCU.TRKFPA, Convert.ToBoolean(lvarData.trk_active));
                // HDG-VS and TRK-FPA are driven as exact opposites from the one trk_active flag,
                // so exactly one of them is always lit.
                eventClient.SetOutputs(Outputs.GLARE.FCU.HDGVS, !Convert.ToBoolean(lvarData.trk_active));

                // The captain EFIS lamps take the _1 fields and the first officer lamps take the
                // _2 fields. The FD lamps are not set here but in the baro and speed block further
                // down.
                eventClient.SetOutputs(Outputs.GLARE.EFIS.CS.ILS, Convert.ToBoolean(lvarData.efis_ls_1_active));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.CS.CSTR, Convert.ToBoolean(lvarData.efis_cstr_1_active));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.CS.VORD, Convert.ToBoolean(lvarData.efis_vord_1_active));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.CS.WPT, Convert.ToBoolean(lvarData.efis_wpt_1_active));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.CS.NDB, Convert.ToBoolean(lvarData.efis_ndb_1_active));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.CS.ARPT, Convert.ToBoolean(lvarData.efis_arpt_1_active));

                eventClient.SetOutputs(Outputs.GLARE.EFIS.FO.ILS, Convert.ToBoolean(lvarData.efis_ls_2_active));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.FO.CSTR, Convert.ToBoolean(lvarData.efis_cstr_2_active));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.FO.VORD, Convert.ToBoolean(lvarData.efis_vord_2_active));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.FO.WPT, Convert.ToBoolean(lvarData.efis_wpt_2_active));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.FO.NDB, Convert.ToBoolean(lvarData.efis_ndb_2_active));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.FO.ARPT, Convert.ToBoolean(lvarData.efis_arpt_2_active));

                //Autoland warning
                eventClient.SetOutputs(Outputs.GLARE.WINGS.CSAUTOLAND, lvarData.ovhd_ann_lt == 0 || Convert.ToBoolean(lvarData.autoland_warning));
                eventClient.SetOutputs(Outputs.GLARE.WINGS.CSMASTERWARNING, lvarData.ovhd_ann_lt == 0 || Convert.ToBoolean(lvarData.master_warn_active));
                eventClient.SetOutputs(Outputs.GLARE.WINGS.CSMASTERCAUTION, lvarData.ovhd_ann_lt == 0 || Convert.ToBoolean(lvarData.master_caut_active));
                // With ovhd_ann_lt at 0, every wing lamp is forced on whatever the warning flags
                // say, and that includes both sidestick priority lamps. Any other value sends the
                // priority lamps off and lets the other lamps follow autoland_warning,
                // master_warn_active and master_caut_active.
                eventClient.SetOutputs(Outputs.GLARE.WINGS.SIDESTICKPRIORITYARROWCS, lvarData.ovhd_ann_lt == 0);
                eventClient.SetOutputs(Outputs.GLARE.WINGS.SIDESTICKPRIORITYCS, lvarData.ovhd_ann_lt == 0);

                // The first officer wing is computed from the same flags as the captain wing, so
                // both show the same state each time this section runs.
                eventClient.SetOutputs(Outputs.GLARE.WINGS.FOAUTOLAND, lvarData.ovhd_ann_lt == 0 || Convert.ToBoolean(lvarData.autoland_warning));
                eventClient.SetOutputs(Outputs.GLARE.WINGS.FOMASTERWARNING, lvarData.ovhd_ann_lt == 0 || Convert.ToBoolean(lvarData.master_warn_active));
                eventClient.SetOutputs(Outputs.GLARE.WINGS.FOMASTERCAUTION, lvarData.ovhd_ann_lt == 0 || Convert.ToBoolean(lvarData.master_caut_active));
                eventClient.SetOutputs(Outputs.GLARE.WINGS.SIDESTICKPRIORITYARROWFO, lvarData.ovhd_ann_lt == 0);
                eventClient.SetOutputs(Outputs.GLARE.WINGS.SIDESTICKPRIORITYFO, lvarData.ovhd_ann_lt == 0);
            }
            //FLT CONTRL
            if ((lvarData.fltctl_elac1_off != old_lvarData.fltctl_elac1_off ||
                lvarData.fltctl_elac1_fault != old_lvarData.fltctl_elac1_fault ||
                lvarData.fltctl_sec1_off != old_lvarData.fltctl_sec1_off ||
                lvarData.fltctl_sec1_fault != old_lvarData.fltctl_sec1_fault ||
                lvarData.fltctl_fac1_off != old_lvarData.fltctl_fac1_off ||
                lvarData.fltctl_fac1_fault != old_lvarData.fltctl_fac1_fault ||
                lvarData.fltctl_elac2_off != old_lvarData.fltctl_elac2_off ||
                lvarData.fltctl_elac2_fault != old_lvarData.fltctl_elac2_fault ||
                lvarData.fltctl_sec2_off != old_lvarData.fltctl_sec2_off ||
                lvarData.fltctl_sec2_fault != old_lvarData.fltctl_sec2_fault ||
                lvarData.fltctl_sec3_off != old_lvarData.fltctl_sec3_off ||
                lvarData.fltctl_sec3_fault != old_lvarData.fltctl_sec3_fault ||
                lvarData.fltctl_fac2_off != old_lvarData.fltctl_fac2_off ||
                lvarData.fltctl_fac2_fault != old_lvarData.fltctl_fac2_fault) | first_start)
            {
                // This section's trigger has no power gate of its own. The side-2 computers and
                // SEC3 are written only with both DC buses up, and otherwise they keep their last
                // state.
                if (lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
                {
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.ELAC2OFF, Convert.ToBoolean(lvarData.fltctl_elac2_off));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.ELAC2FAULT, Convert.ToBoolean(lvarData.fltctl_elac2_fault));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.SEC2OFF, Convert.ToBoolean(lvarData.fltctl_sec2_off));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.SEC2FAULT, Convert.ToBoolean(lvarData.fltctl_sec2_fault));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.SEC3OFF, Convert.ToBoolean(lvarData.fltctl_sec3_off));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.SEC3FAULT, Convert.ToBoolean(lvarData.fltctl_sec3_fault));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.FAC2OFF, Convert.ToBoolean(lvarData.fltctl_fac2_off));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.FAC2FAULT, Convert.ToBoolean(lvarData.fltctl_fac2_fault));
                }
                // ELAC1, SEC1 and FAC1 depend on AC ESS alone, so they keep updating with a DC bus
                // down. While both DC buses are down, first_start is forced on every call, so with
                // AC ESS up these six lamps are resent on every call.
                if (lvarData.ac_ess_buss_is_powered == 1)
                {
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.ELAC1OFF, Convert.ToBoolean(lvarData.fltctl_elac1_off));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.ELAC1FAULT, Convert.ToBoolean(lvarData.fltctl_elac1_fault));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.SEC1OFF, Convert.ToBoolean(lvarData.fltctl_sec1_off));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.SEC1FAULT, Convert.ToBoolean(lvarData.fltctl_sec1_fault));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.FAC1OFF, Convert.ToBoolean(lvarData.fltctl_fac1_off));
                    eventClient.SetOutputs(Outputs.OVHD.FCTL.FAC1FAULT, Convert.ToBoolean(lvarData.fltctl_fac1_fault));
                }
            }
            // ADRIRS
            if ((lvarData.adirs_adr_1 != old_lvarData.adirs_adr_1 ||
                lvarData.adirs_adr_2 != old_lvarData.adirs_adr_2 ||
                lvarData.adirs_adr_3 != old_lvarData.adirs_adr_3 ||
                lvarData.adirs_adr1_fault != old_lvarData.adirs_adr1_fault ||
                lvarData.adirs_adr2_fault != old_lvarData.adirs_adr2_fault ||
                lvarData.adirs_adr3_fault != old_lvarData.adirs_adr3_fault ||
                lvarData.adirs_ir_1 != old_lvarData.adirs_ir_1 ||
                lvarData.adirs_ir_2 != old_lvarData.adirs_ir_2 ||
                lvarData.adirs_ir_3 != old_lvarData.adirs_ir_3 ||
                lvarData.adirs_ir1_fault != old_lvarData.adirs_ir1_fault ||
                lvarData.adirs_ir2_fault != old_lvarData.adirs_ir2_fault ||
                lvarData.adirs_ir3_fault != old_lvarData.adirs_ir3_fault ||
                lvarData.adirs_on_bat != old_lvarData.adirs_on_bat) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // The ADR OFF lamps are the inverse of the ADR flags: adirs_adr_1 at 0 lights
                // ADR1OFF, and a nonzero value puts it out.
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADR1OFF, !Convert.ToBoolean(lvarData.adirs_adr_1));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADR2OFF, !Convert.ToBoolean(lvarData.adirs_adr_2));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADR3OFF, !Convert.ToBoolean(lvarData.adirs_adr_3));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADR1FAULT, Convert.ToBoolean(lvarData.adirs_adr1_fault));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADR2FAULT, Convert.ToBoolean(lvarData.adirs_adr2_fault));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADR3FAULT, Convert.ToBoolean(lvarData.adirs_adr3_fault));
                // The ALIGN lamps use the same inversion, from the IR flags. An IR flag of 0
                // lights ALIGN and a nonzero flag clears it.
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADIRU1ALIGN, !Convert.ToBoolean(lvarData.adirs_ir_1));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADIRU2ALIGN, !Convert.ToBoolean(lvarData.adirs_ir_2));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADIRU3ALIGN, !Convert.ToBoolean(lvarData.adirs_ir_3));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADIRU1FAULT, Convert.ToBoolean(lvarData.adirs_ir1_fault));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADIRU2FAULT, Convert.ToBoolean(lvarData.adirs_ir2_fault));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ADIRU3FAULT, Convert.ToBoolean(lvarData.adirs_ir3_fault));
                eventClient.SetOutputs(Outputs.OVHD.ADIRS.ONBAT, Convert.ToBoolean(lvarData.adirs_on_bat));
            }
            //EVAC
            if ((lvarData.evac_command != old_lvarData.evac_command ||
                lvarData.evac_command_fault != old_lvarData.evac_command_fault) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                eventClient.SetOutputs(Outputs.OVHD.EVAC.COMMANDON, Convert.ToBoolean(lvarData.evac_command));
                eventClient.SetOutputs(Outputs.OVHD.EVAC.COMMANDEVAC, Convert.ToBoolean(lvarData.evac_command_fault));
            }
            //EMELEC
            if ((lvarData.emer_elec_gen_line_1 != old_lvarData.emer_elec_gen_line_1 ||
                lvarData.emer_elec_rat_and_emer_gen_fault != old_lvarData.emer_elec_rat_and_emer_gen_fault) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                eventClient.SetOutputs(Outputs.OVHD.EMERELEC.GEN1LINEOFF, Convert.ToBoolean(lvarData.emer_elec_gen_line_1));
            }

            //GPWS
            if ((lvarData.gpws_flap != old_lvarData.gpws_flap ||
                lvarData.gpws_gs != old_lvarData.gpws_gs ||
                lvarData.gpws_flap3 != old_lvarData.gpws_flap3 ||
                lvarData.gpws_sys != old_lvarData.gpws_sys ||
                lvarData.gpws_terr != old_lvarData.gpws_terr ||
                lvarData.gpws_sys_fault != old_lvarData.gpws_sys_fault ||
                lvarData.gpws_terr_fault != old_lvarData.gpws_terr_fault) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // Each GPWS lamp is a direct copy of one flag with no inversion, unlike the ADIRS
                // OFF and ALIGN lamps above.
                eventClient.SetOutputs(Outputs.OVHD.GPWS.FLAPMODEOFF, Convert.ToBoolean(lvarData.gpws_flap));
                eventClient.SetOutputs(Outputs.OVHD.GPWS.GSOFF, Convert.ToBoolean(lvarData.gpws_gs));
                eventClient.SetOutputs(Outputs.OVHD.GPWS.LDGFLAP3, Convert.ToBoolean(lvarData.gpws_flap3));
                eventClient.SetOutputs(Outputs.OVHD.GPWS.SYSOFF, Convert.ToBoolean(lvarData.gpws_sys));
                eventClient.SetOutputs(Outputs.OVHD.GPWS.TERROFF, Convert.ToBoolean(lvarData.gpws_terr));
                eventClient.SetOutputs(Outputs.OVHD.GPWS.SYSFAULT, Convert.ToBoolean(lvarData.gpws_sys_fault));
                eventClient.SetOutputs(Outputs.OVHD.GPWS.TERRFAULT, Convert.ToBoolean(lvarData.gpws_terr_fault));
            }

            //emer exit sign
            if (lvarData.sign_emer_exit_lt != old_lvarData.sign_emer_exit_lt)
            {
                // The emergency exit lamp is sent on a change only, with no refresh and no power
                // gate. After a blanking or an annunciator test, it keeps the state those left
                // until sign_emer_exit_lt changes.
                eventClient.SetOutputs(Outputs.OVHD.SIGNS.EMEREXITLTOFF, Convert.ToBoolean(lvarData.sign_emer_exit_lt));
            }

            //ovhd annunciator
            if (lvarData.ovhd_annunicator_test != old_lvarData.ovhd_annunicator_test)
            {
                // Entering the test lights every pedestal, MIP, glareshield and overhead output in
                // one step. There is no power gate, so the test lights the panels even with both
                // DC buses down.
                if (lvarData.ovhd_annunicator_test == 1)
                {
                    eventClient.SetOutputs(Outputs.PEDESTAL.All, true);
                    eventClient.SetOutputs(Outputs.MIP.All, true);
                    eventClient.SetOutputs(Outputs.GLARE.All, true);
                    eventClient.SetOutputs(Outputs.OVHD.All, true);
                }
                else
                {
                    // Leaving the test clears everything and then sets first_start, so only the
                    // sections below this point repaint in this call. The MIP, glareshield, flight
                    // control, ADIRS, EVAC, EMER ELEC and GPWS sections above have already run,
                    // and their lamps stay dark until their next change or refresh.
                    eventClient.SetOutputs(Outputs.PEDESTAL.All, false);
                    eventClient.SetOutputs(Outputs.MIP.All, false);
                    eventClient.SetOutputs(Outputs.GLARE.All, false);
                    eventClient.SetOutputs(Outputs.OVHD.All, false);
                    first_start = true;
                }
            }

            //oxygen
            if ((lvarData.oxygen_crew != old_lvarData.oxygen_crew ||
              lvarData.mask_deployed != old_lvarData.mask_deployed ||
              lvarData.oxygen_passenger_sys_on != old_lvarData.oxygen_passenger_sys_on) | first_start &&
              lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                eventClient.SetOutputs(Outputs.OVHD.OXYGEN.CREWSUPPLYOFF, Convert.ToBoolean(lvarData.oxygen_crew));

                eventClient.SetOutputs(Outputs.OVHD.OXYGEN.MASKMAN, Convert.ToBoolean(lvarData.mask_deployed));

                eventClient.SetOutputs(Outputs.OVHD.OXYGEN.PASSENGERSYS, Convert.ToBoolean(lvarData.oxygen_passenger_sys_on));
            }

            //Calls
            if ((lvarData.emer_on != old_lvarData.emer_on) | first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // Both the EMER ON lamp and the EMER CALL lamp follow the single emer_on flag, so
                // they always light and clear together.
                eventClient.SetOutputs(Outputs.OVHD.CALLS.EMERON, Convert.ToBoolean(lvarData.emer_on));
                eventClient.SetOutputs(Outputs.OVHD.CALLS.EMERCALL, Convert.ToBoolean(lvarData.emer_on));
            }

            //FIRE
            if ((lvarData.test_apu != old_lvarData.test_apu ||
              lvarData.test_eng1 != old_lvarData.test_eng1 ||
              lvarData.test_eng2 != old_lvarData.test_eng2 ||
              lvarData.apu_agent1_discharge != old_lvarData.apu_agent1_discharge ||
              lvarData.apu_fire != old_lvarData.apu_fire ||
              lvarData.eng1_agent1_discharge != old_lvarData.eng1_agent1_discharge ||
              lvarData.eng1_agent2_discharge != old_lvarData.eng1_agent2_discharge ||
              lvarData.eng1_fire != old_lvarData.eng1_fire ||
              lvarData.eng2_agent1_discharge != old_lvarData.eng2_agent1_discharge ||
              lvarData.eng2_agent2_discharge != old_lvarData.eng2_agent2_discharge ||
              lvarData.eng2_fire != old_lvarData.eng2_fire) | first_start &&
              lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // The fire test flags are cast to int and compared with 1. While a test is on, all
                // lamps for that source are lit. Otherwise each squib lamp follows its source's
                // fire flag, not its discharge flag.
                if ((int)lvarData.test_apu == 1)
                {
                    // The (int) cast truncates toward zero. A test flag of 1.9 counts as on and
                    // 0.99 as off, and 2 casts to 2 and also counts as off. Only values from 1 up
                    // to just below 2 start the test path.
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.APUAGENTDISCH, true);
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.APUFIRE, true);
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.APUAGENTSQUIB, true);
                }
                else
                {
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.APUAGENTDISCH, Convert.ToBoolean(lvarData.apu_agent1_discharge));
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.APUFIRE, Convert.ToBoolean(lvarData.apu_fire));
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.APUAGENTSQUIB, Convert.ToBoolean(lvarData.apu_fire));
                }
                if ((int)lvarData.test_eng1 == 1)
                {
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG1AGENT1DISCH, true);
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG1AGENT2DISCH, true);
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG1FIRE, true);
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG1AGENT1SQUIB, true);
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG1AGENT2SQUIB, true);
                }
                else
                {
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG1AGENT1DISCH, Convert.ToBoolean(lvarData.eng1_agent1_discharge));
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG1AGENT2DISCH, Convert.ToBoolean(lvarData.eng1_agent2_discharge));
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG1FIRE, Convert.ToBoolean(lvarData.eng1_fire));
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG1AGENT1SQUIB, Convert.ToBoolean(lvarData.eng1_fire));
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG1AGENT2SQUIB, Convert.ToBoolean(lvarData.eng1_fire));
                }
                if ((int)lvarData.test_eng2 == 1)
                {
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG2AGENT1DISCH, true);
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG2AGENT2DISCH, true);
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG2FIRE, true);
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG2AGENT1SQUIB, true);
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG2AGENT2SQUIB, true);
                }
                else
                {
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG2AGENT1DISCH, Convert.ToBoolean(lvarData.eng2_agent1_discharge));
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG2AGENT2DISCH, Convert.ToBoolean(lvarData.eng2_agent2_discharge));
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG2FIRE, Convert.ToBoolean(lvarData.eng2_fire));
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG2AGENT1SQUIB, Convert.ToBoolean(lvarData.eng2_fire));
                    eventClient.SetOutputs(Outputs.OVHD.FIRE.ENG2AGENT2SQUIB, Convert.ToBoolean(lvarData.eng2_fire));
                }
            }
            //HYD
            if ((lvarData.hyd_blue_epump_active != old_lvarData.hyd_blue_epump_active ||
                lvarData.hyd_green_edpump_active != old_lvarData.hyd_green_edpump_active ||
                lvarData.hyd_yellow_epump_active != old_lvarData.hyd_yellow_epump_active ||
                lvarData.hyd_yellow_edpump_active != old_lvarData.hyd_yellow_edpump_active ||
                lvarData.hyd_ptu_valve != old_lvarData.hyd_ptu_valve ||
                lvarData.hyd_epumpb_fault != old_lvarData.hyd_epumpb_fault ||
                lvarData.hyd_epumpy_fault != old_lvarData.hyd_epumpy_fault ||
                lvarData.hyd_eng1_pump_fault != old_lvarData.hyd_eng1_pump_fault ||
                lvarData.hyd_eng2_pump_fault != old_lvarData.hyd_eng2_pump_fault ||
                lvarData.hyd_ptu_fault != old_lvarData.hyd_ptu_fault) | first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // The pump OFF lamps are driven straight from the *_active fields with no
                // inversion, so an active value of 1 lights the OFF lamp. Each fault lamp copies
                // one fault field.
                eventClient.SetOutputs(Outputs.OVHD.HYD.ENG1HYDPUMPOFF, Convert.ToBoolean(lvarData.hyd_green_edpump_active));
                eventClient.SetOutputs(Outputs.OVHD.HYD.ENG1HYDPUMPFAULT, Convert.ToBoolean(lvarData.hyd_eng1_pump_fault));
                eventClient.SetOutputs(Outputs.OVHD.HYD.BLUEELECPUMPOFF, Convert.ToBoolean(lvarData.hyd_blue_epump_active));
                eventClient.SetOutputs(Outputs.OVHD.HYD.BLUEELECPUMPFAULT, Convert.ToBoolean(lvarData.hyd_epumpb_fault));
                eventClient.SetOutputs(Outputs.OVHD.HYD.YELLOWELECPUMPON, Convert.ToBoolean(lvarData.hyd_yellow_epump_active));
                eventClient.SetOutputs(Outputs.OVHD.HYD.YELLOWHYDPUMPOFF, Convert.ToBoolean(lvarData.hyd_yellow_edpump_active));
                eventClient.SetOutputs(Outputs.OVHD.HYD.YELLOWELECPUMPFAULT, Convert.ToBoolean(lvarData.hyd_epumpy_fault));
                eventClient.SetOutputs(Outputs.OVHD.HYD.YELLOWHYDPUMPFAULT, Convert.ToBoolean(lvarData.hyd_eng2_pump_fault));
                eventClient.SetOutputs(Outputs.OVHD.HYD.PTUFAULTOFF, Convert.ToBoolean(lvarData.hyd_ptu_valve));
                eventClient.SetOutputs(Outputs.OVHD.HYD.PTUFAULT, Convert.ToBoolean(lvarData.hyd_ptu_fault));
            }

            //FUEL
            if (lvarData.fuel_ltkpumps1 != old_lvarData.fuel_ltkpumps1 ||
                lvarData.fuel_ltkpumps2 != old_lvarData.fuel_ltkpumps2 ||
                lvarData.fuel_rtkpumps1 != old_lvarData.fuel_rtkpumps1 ||
                lvarData.fuel_rtkpumps2 != old_lvarData.fuel_rtkpumps2 ||
                lvarData.fuel_pump1 != old_lvarData.fuel_pump1 ||
                lvarData.fuel_pump2 != old_lvarData.fuel_pump2 ||
                lvarData.fuel_xfeed != old_lvarData.fuel_xfeed ||
                lvarData.fuel_ctr_mode_sel_man != old_lvarData.fuel_ctr_mode_sel_man ||
                first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // In this trigger first_start is joined to the power test with &&, while the
                // change checks are joined with ||. Any fuel change is therefore sent with no bus
                // check, and only the refresh needs both DC buses.
                eventClient.SetOutputs(Outputs.OVHD.FUEL.LTK1OFF, Convert.ToBoolean(lvarData.fuel_ltkpumps1));
                eventClient.SetOutputs(Outputs.OVHD.FUEL.LTK2OFF, Convert.ToBoolean(lvarData.fuel_ltkpumps2));
                eventClient.SetOutputs(Outputs.OVHD.FUEL.RTK1OFF, Convert.ToBoolean(lvarData.fuel_rtkpumps1));
                eventClient.SetOutputs(Outputs.OVHD.FUEL.RTK2OFF, Convert.ToBoolean(lvarData.fuel_rtkpumps2));
                eventClient.SetOutputs(Outputs.OVHD.FUEL.CTK1OFF, Convert.ToBoolean(lvarData.fuel_pump1));
                eventClient.SetOutputs(Outputs.OVHD.FUEL.CTK2OFF, Convert.ToBoolean(lvarData.fuel_pump2));
                eventClient.SetOutputs(Outputs.OVHD.FUEL.XFEEDON, Convert.ToBoolean(lvarData.fuel_xfeed));
                eventClient.SetOutputs(Outputs.OVHD.FUEL.CTRMODESELMAN, Convert.ToBoolean(lvarData.fuel_ctr_mode_sel_man));
            }
            //ELEC
            if ((lvarData.elec_external_pwr_avail != old_lvarData.elec_external_pwr_avail ||
              lvarData.elec_galy_and_cab != old_lvarData.elec_galy_and_cab ||
              lvarData.elec_apu_gen != old_lvarData.elec_apu_gen ||
              lvarData.elec_gen1 != old_lvarData.elec_gen1 ||
              lvarData.elec_gen2 != old_lvarData.elec_gen2 ||
              lvarData.elec_bat1 != old_lvarData.elec_bat1 ||
              lvarData.elec_bat2 != old_lvarData.elec_bat2 ||
              lvarData.elec_bus_tie != old_lvarData.elec_bus_tie ||
              lvarData.elec_external_power_on != old_lvarData.elec_external_power_on ||
              lvarData.elec_ac_ess_feed != old_lvarData.elec_ac_ess_feed ||
              lvarData.elec_idg1 != old_lvarData.elec_idg1 ||
              lvarData.elec_idg2 != old_lvarData.elec_idg2 ||
              lvarData.elec_ac_ess_feed_fault != old_lvarData.elec_ac_ess_feed_fault ||
              lvarData.elec_bat1_fault != old_lvarData.elec_bat1_fault ||
              lvarData.elec_bat2_fault != old_lvarData.elec_bat2_fault ||
              lvarData.elec_eng_gen1_fault != old_lvarData.elec_eng_gen1_fault ||
              lvarData.elec_eng_gen2_fault != old_lvarData.elec_eng_gen2_fault ||
              lvarData.elec_gally_and_cab_fault != old_lvarData.elec_gally_and_cab_fault ||
              lvarData.elec_idg1_fault != old_lvarData.elec_idg1_fault ||
              lvarData.elec_idg2_fault != old_lvarData.elec_idg2_fault
               ) | first_start)
            {
                // External power available is written before the AC ESS test, so it updates every
                // time this section runs. That includes the forced runs on every call while both
                // DC buses are down.
                eventClient.SetOutputs(Outputs.OVHD.ELEC.EXTPWRAVAIL, Convert.ToBoolean(lvarData.elec_external_pwr_avail));
                // With AC ESS down, only the battery voltages and the BAT OFF lamps are refreshed.
                // Every other ELEC lamp keeps the state it last had.
                if ((lvarData.ac_ess_buss_is_powered == 1))
                {
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.GALLEYSHEDOFF, Convert.ToBoolean(lvarData.elec_galy_and_cab));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.ACESSFEEDALTN, Convert.ToBoolean(lvarData.elec_ac_ess_feed));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.IDG1FAULT, Convert.ToBoolean(lvarData.elec_idg1));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.IDG2FAULT, Convert.ToBoolean(lvarData.elec_idg2));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.GEN1OFF, Convert.ToBoolean(lvarData.elec_gen1));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.GEN2OFF, Convert.ToBoolean(lvarData.elec_gen2));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.BAT1OFF, Convert.ToBoolean(lvarData.elec_bat1));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.BAT2OFF, Convert.ToBoolean(lvarData.elec_bat2));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.APUGENOFF, Convert.ToBoolean(lvarData.elec_apu_gen));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.EXTPWRON, Convert.ToBoolean(lvarData.elec_external_power_on));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.BUSTIEOFF, Convert.ToBoolean(lvarData.elec_bus_tie));
                    // EXTPWRON is set twice from the same value.
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.EXTPWRON, Convert.ToBoolean(lvarData.elec_external_power_on));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.BAT1FAULT, Convert.ToBoolean(lvarData.elec_bat1_fault));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.BAT2FAULT, Convert.ToBoolean(lvarData.elec_bat2_fault));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.GEN1FAULT, Convert.ToBoolean(lvarData.elec_eng_gen1_fault));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.GEN2FAULT, Convert.ToBoolean(lvarData.elec_eng_gen2_fault));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.ACESSFEEDFAULT, Convert.ToBoolean(lvarData.elec_ac_ess_feed_fault));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.GALLEYSHEDFAULT, Convert.ToBoolean(lvarData.elec_gally_and_cab_fault));
                    // The IDG fault lamps are written first from elec_idg1 and elec_idg2 above and
                    // again here from the fault flags, so the fault flags decide what these lamps
                    // finally show.
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.IDG1FAULT, Convert.ToBoolean(lvarData.elec_idg1_fault));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.IDG2FAULT, Convert.ToBoolean(lvarData.elec_idg2_fault));
                    // The voltage is formatted with one decimal, so 25.43 shows as "25.4".
                    eventClient.SetDisplayText(Displays.OVHD.ELEC.BAT1, lvarData.elec_bat1_voltage.ToString("0.0"));
                    // ToString("0.0") uses the current culture, so on a system whose decimal
                    // separator is a comma, 25.43 is sent as "25,4". The same applies to every
                    // formatted number in this method.
                    eventClient.SetDisplayText(Displays.OVHD.ELEC.BAT2, lvarData.elec_bat2_voltage.ToString("0.0"));
                }
                else
                {
                    // The voltages and BAT OFF lamps are written in both branches, so they still
                    // update with AC ESS down whenever this section runs.
                    eventClient.SetDisplayText(Displays.OVHD.ELEC.BAT1, lvarData.elec_bat1_voltage.ToString("0.0"));
                    eventClient.SetDisplayText(Displays.OVHD.ELEC.BAT2, lvarData.elec_bat2_voltage.ToString("0.0"));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.BAT1OFF, Convert.ToBoolean(lvarData.elec_bat1));
                    eventClient.SetOutputs(Outputs.OVHD.ELEC.BAT2OFF, Convert.ToBoolean(lvarData.elec_bat2));
                }
            }
            //Air Condition
            if ((lvarData.air_cond_pack1 != old_lvarData.air_cond_pack1 ||
                lvarData.air_cond_pack2 != old_lvarData.air_cond_pack2 ||
                lvarData.air_cond_eng1_bleed != old_lvarData.air_cond_eng1_bleed ||
                lvarData.air_cond_eng2_bleed != old_lvarData.air_cond_eng2_bleed ||
                lvarData.air_cond_ramair != old_lvarData.air_cond_ramair ||
                lvarData.air_cond_apu_bleed != old_lvarData.air_cond_apu_bleed ||
                lvarData.air_cond_hotair != old_lvarData.air_cond_hotair ||
                lvarData.aircond_hotair_fault != old_lvarData.aircond_hotair_fault ||
                lvarData.aircond_pack1_fault != old_lvarData.aircond_pack1_fault ||
                lvarData.aircond_pack2_fault != old_lvarData.aircond_pack2_fault ||
                lvarData.aircond_eng1_bleed_fault != old_lvarData.aircond_eng1_bleed_fault ||
                lvarData.aircond_eng2_bleed_fault != old_lvarData.aircond_eng2_bleed_fault ||
                lvarData.aircond_apu_bleed_fault != old_lvarData.aircond_apu_bleed_fault) | first_start)
            {
                // Pack 1, the bleeds, ram air and APU bleed need both DC buses. Pack 2 and hot
                // air, sent below, are updated on every change regardless of bus power.
                if (lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
                {
                    eventClient.SetOutputs(Outputs.OVHD.AIRCOND.PACK1OFF, Convert.ToBoolean(lvarData.air_cond_pack1));
                    eventClient.SetOutputs(Outputs.OVHD.AIRCOND.ENG1BLEED1OFF, Convert.ToBoolean(lvarData.air_cond_eng1_bleed));
                    eventClient.SetOutputs(Outputs.OVHD.AIRCOND.ENG2BLEEDOFF, Convert.ToBoolean(lvarData.air_cond_eng2_bleed));
                    eventClient.SetOutputs(Outputs.OVHD.AIRCOND.RAMAIR, Convert.ToBoolean(lvarData.air_cond_ramair));
                    eventClient.SetOutputs(Outputs.OVHD.AIRCOND.APUBLEED, Convert.ToBoolean(lvarData.air_cond_apu_bleed));
                    eventClient.SetOutputs(Outputs.OVHD.AIRCOND.PACK1FAULT, Convert.ToBoolean(lvarData.aircond_pack1_fault));
                    eventClient.SetOutputs(Outputs.OVHD.AIRCOND.ENG1BLEEDFAULT, Convert.ToBoolean(lvarData.aircond_eng1_bleed_fault));
                    eventClient.SetOutputs(Outputs.OVHD.AIRCOND.ENG2BLEEDFAULT, Convert.ToBoolean(lvarData.aircond_eng2_bleed_fault));
                    eventClient.SetOutputs(Outputs.OVHD.AIRCOND.APUBLEEDFAULT, Convert.ToBoolean(lvarData.aircond_apu_bleed_fault));
                }
                eventClient.SetOutputs(Outputs.OVHD.AIRCOND.PACK2OFF, Convert.ToBoolean(lvarData.air_cond_pack2));
                eventClient.SetOutputs(Outputs.OVHD.AIRCOND.HOTAIROFF, Convert.ToBoolean(lvarData.air_cond_hotair));
                eventClient.SetOutputs(Outputs.OVHD.AIRCOND.PACK2FAULT, Convert.ToBoolean(lvarData.aircond_pack2_fault));
                eventClient.SetOutputs(Outputs.OVHD.AIRCOND.HOTAIRFAULT, Convert.ToBoolean(lvarData.aircond_hotair_fault));
            }

            //ANTIICE
            if ((lvarData.antiice_wing != old_lvarData.antiice_wing ||
                lvarData.antiice_eng1 != old_lvarData.antiice_eng1 ||
                lvarData.antiice_eng2 != old_lvarData.antiice_eng2 ||
                lvarData.antiice_probewindow != old_lvarData.antiice_probewindow ||
                lvarData.antiice_eng1_fault != old_lvarData.antiice_eng1_fault ||
                lvarData.antiice_eng2_fault != old_lvarData.antiice_eng2_fault ||
                lvarData.antiice_wing_fault != old_lvarData.antiice_wing_fault) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                eventClient.SetOutputs(Outputs.OVHD.ANTIICE.WINGANTIICEON, Convert.ToBoolean(lvarData.antiice_wing));
                eventClient.SetOutputs(Outputs.OVHD.ANTIICE.ENG1ANTIICEON, Convert.ToBoolean(lvarData.antiice_eng1));
                eventClient.SetOutputs(Outputs.OVHD.ANTIICE.ENG2ANTIICEON, Convert.ToBoolean(lvarData.antiice_eng2));
                eventClient.SetOutputs(Outputs.OVHD.ANTIICE.WINDOWSPROBEHEATON, Convert.ToBoolean(lvarData.antiice_probewindow));
                eventClient.SetOutputs(Outputs.OVHD.ANTIICE.ENG1ANTIICEFAULT, Convert.ToBoolean(lvarData.antiice_eng1_fault));
                eventClient.SetOutputs(Outputs.OVHD.ANTIICE.ENG2ANTIICEFAULT, Convert.ToBoolean(lvarData.antiice_eng2_fault));
                eventClient.SetOutputs(Outputs.OVHD.ANTIICE.WINGANTIICEFAULT, Convert.ToBoolean(lvarData.antiice_wing_fault));
            }

            //CABIN
            if ((lvarData.cabinpress_mode_del != old_lvarData.cabinpress_mode_del ||
                lvarData.cabinpress_mode_fault != old_lvarData.cabinpress_mode_fault ||
                lvarData.cabinpress_ditching != old_lvarData.cabinpress_ditching) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                eventClient.SetOutputs(Outputs.OVHD.CABINPRESS.MODEMAN, Convert.ToBoolean(lvarData.cabinpress_mode_del));
                eventClient.SetOutputs(Outputs.OVHD.CABINPRESS.MODEFAULT, Convert.ToBoolean(lvarData.cabinpress_mode_fault));
                eventClient.SetOutputs(Outputs.OVHD.CABINPRESS.DITCHING, Convert.ToBoolean(lvarData.cabinpress_ditching));
            }

            // APU lamps also refresh when either DC bus changes state. This section is gated only
            // on AC ESS, not on the DC buses.
            if ((lvarData.apu_master_switch != old_lvarData.apu_master_switch ||
                lvarData.apu_start != old_lvarData.apu_start ||
                lvarData.apu_master_switch_fault != old_lvarData.apu_master_switch_fault ||
                lvarData.apu_start_avail != old_lvarData.apu_start_avail ||
                lvarData.dc_bus1_is_powered != old_lvarData.dc_bus1_is_powered ||
                lvarData.dc_bus2_is_powered != old_lvarData.dc_bus2_is_powered) | first_start &&
                lvarData.ac_ess_buss_is_powered == 1)
            {
                // With AC ESS down nothing here is sent, even on a refresh. With AC ESS up, the DC
                // bus fields in the trigger make these lamps resend whenever DC power comes or
                // goes.
                eventClient.SetOutputs(Outputs.OVHD.APU.MASTERSW, Convert.ToBoolean(lvarData.apu_master_switch));
                eventClient.SetOutputs(Outputs.OVHD.APU.START, Convert.ToBoolean(lvarData.apu_start));
                eventClient.SetOutputs(Outputs.OVHD.APU.MASTERSWFAULT, Convert.ToBoolean(lvarData.apu_master_switch_fault));
                eventClient.SetOutputs(Outputs.OVHD.APU.STARTAVAIL, Convert.ToBoolean(lvarData.apu_start_avail));
            }

            //cargo smoke
            if (lvarData.cargosmoke_fire_test != old_lvarData.cargosmoke_fire_test | first_start &&
                    lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // All four cargo smoke and discharge lamps mirror the single test flag, so they
                // light and clear together.
                eventClient.SetOutputs(Outputs.OVHD.CARGOSMOKE.FWDDISCH, Convert.ToBoolean(lvarData.cargosmoke_fire_test));
                eventClient.SetOutputs(Outputs.OVHD.CARGOSMOKE.FWDSMOKE, Convert.ToBoolean(lvarData.cargosmoke_fire_test));
                eventClient.SetOutputs(Outputs.OVHD.CARGOSMOKE.AFTSMOKE, Convert.ToBoolean(lvarData.cargosmoke_fire_test));
                eventClient.SetOutputs(Outputs.OVHD.CARGOSMOKE.AFTSMOKEDISCH, Convert.ToBoolean(lvarData.cargosmoke_fire_test));
            }

            //ventilation
            if ((lvarData.ventilation_blower != old_lvarData.ventilation_blower ||
                lvarData.ventilation_extract != old_lvarData.ventilation_extract ||
                lvarData.ventilation_cabfans != old_lvarData.ventilation_cabfans ||
                lvarData.ventilation_blower_fault != old_lvarData.ventilation_blower_fault ||
                lvarData.ventilation_extract_fault != old_lvarData.ventilation_extract_fault) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                eventClient.SetOutputs(Outputs.OVHD.VENTILATION.CABFANSOFF, Convert.ToBoolean(lvarData.ventilation_cabfans));
                eventClient.SetOutputs(Outputs.OVHD.VENTILATION.BLOWERFAULT, Convert.ToBoolean(lvarData.ventilation_blower_fault));
                eventClient.SetOutputs(Outputs.OVHD.VENTILATION.EXTRACTFAULT, Convert.ToBoolean(lvarData.ventilation_extract_fault));
                eventClient.SetOutputs(Outputs.OVHD.VENTILATION.BLOWEROVRD, Convert.ToBoolean(lvarData.ventilation_blower));
                eventClient.SetOutputs(Outputs.OVHD.VENTILATION.EXTRACT, Convert.ToBoolean(lvarData.ventilation_extract));
            }

            //engmanstart
            if ((lvarData.engmanstart1 != old_lvarData.engmanstart1 ||
                lvarData.engmanstart2 != old_lvarData.engmanstart2) | first_start)
            {
                // The manual start lamps have no power gate. While both DC buses are down, the
                // forced first_start resends them on every call.
                eventClient.SetOutputs(Outputs.OVHD.ENG.ENG1MANSTART, Convert.ToBoolean(lvarData.engmanstart1));
                eventClient.SetOutputs(Outputs.OVHD.ENG.ENG2MANSTART, Convert.ToBoolean(lvarData.engmanstart2));
            }

            #endregion  OVERHEAD

            #endregion FBW

            #region Clock
            //chrono
            if (lvarData.chrono_elapsed_time != old_lvarData.chrono_elapsed_time | first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // A value of -1 means the chrono is not running, and the display is blanked.
                if (lvarData.chrono_elapsed_time == -1)
                {
                    eventClient.SetDisplayText(Displays.CLOCK.CHRONO, "     ");
                }
                else
                {
                    string chrono_el_tm = "";
                    // The value is in seconds and shows as MM.SS with zero padding. For example,
                    // 125 s gives 2 min 5 s and the display reads "02.05". Values of 6000 s or
                    // more give three minute digits.
                    int chrono_el_tm_mm = (int)(lvarData.chrono_elapsed_time / 60);
                    // The % operator on a double keeps the fraction, and the cast then truncates
                    // it. For example, 125.7 s gives 2 minutes and 5.7 s, which shows as "02.05".
                    int chrono_el_tm_ss = (int)(lvarData.chrono_elapsed_time % 60);

                    // Padding covers only the single-digit case, and larger values are appended as
                    // they are. For example, 600 s gives "10.00" and 6000 s gives "100.00".
                    if (chrono_el_tm_mm < 10) chrono_el_tm = "0" + chrono_el_tm_mm;
                    else chrono_el_tm = chrono_el_tm_mm + "";

                    chrono_el_tm += ".";
                    if (chrono_el_tm_ss < 10) chrono_el_tm = chrono_el_tm + "0" + chrono_el_tm_ss;
                    else chrono_el_tm += chrono_el_tm_ss + "";

                    eventClient.SetDisplayText(Displays.CLOCK.CHRONO, chrono_el_tm);
                }
            }

            //et
            if (lvarData.chrono_elapsed_time_et != old_lvarData.chrono_elapsed_time_et | first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // A value of -1 blanks the ET display with five spaces, the same way the chrono
                // display is blanked above.
                if (lvarData.chrono_elapsed_time_et == -1)
                {
                    eventClient.SetDisplayText(Displays.CLOCK.ET, "     ");
                }
                else
                {
                    string chrono_et = "";
                    // Elapsed time shows as HH.MM from seconds, and the seconds are dropped. For
                    // example, 3725 s gives 1 h 2 min, shown as "01.02".
                    int chrono_et_hh = (int)(lvarData.chrono_elapsed_time_et / 60 / 60);
                    // The minutes are taken modulo 60 after dividing by 60. For example, 3725 s
                    // gives 62.08 minutes, and 62.08 % 60 = 2.08, which is truncated to 2.
                    int chrono_et_mm = (int)((lvarData.chrono_elapsed_time_et / 60) % 60);

                    if (chrono_et_hh < 10) chrono_et = "0" + chrono_et_hh;
                    else chrono_et = chrono_et_hh + "";

                    chrono_et += ".";
                    if (chrono_et_mm < 10) chrono_et = chrono_et + "0" + chrono_et_mm;
                    else chrono_et += chrono_et_mm + "";

                    eventClient.SetDisplayText(Displays.CLOCK.ET, chrono_et);
                }
            }

            //utc
            if (lvarData.chrono_utc != old_lvarData.chrono_utc | first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                string utc = "";
                // UTC is seconds since midnight, shown as HH.MM.SS. For example, 45296 gives
                // 12.34.56.
                int utc_hh = (int)(lvarData.chrono_utc / 3600);
                // Dividing before the modulo drops the seconds. For 45296, 45296 / 60 = 754.93 and
                // 754.93 % 60 = 34.93, which truncates to 34. Hours are not wrapped, so 86400
                // shows "24.00.00".
                int utc_mm = (int)((lvarData.chrono_utc / 60) % 60);
                int utc_ss = (int)(lvarData.chrono_utc % 60);

                if (utc_hh < 10) utc = "0" + utc_hh;
                else utc = utc_hh + "";

                utc += ".";
                if (utc_mm < 10) utc = utc + "0" + utc_mm;
                else utc += utc_mm + "";

                utc += ".";
                if (utc_ss < 10) utc = utc + "0" + utc_ss;
                else utc += utc_ss + "";

                eventClient.SetDisplayText(Displays.CLOCK.UTC, utc);
            }

            #endregion Clock

            #region Brake gauges

            if ((lvarData.brake_left_pos != old_lvarData.brake_left_pos ||
               lvarData.brake_right_pos != old_lvarData.brake_right_pos ||
               lvarData.accu_press != old_lvarData.accu_press) | first_start &&
               lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // Each gauge is scaled linearly from 0..3000 to a servo range of 0..255. For
                // example, 1500 gives 127. Values above 3000 give positions beyond 255.
                eventClient.SetServoPosition(Servos.MIP.LEFTBRK, (int)((lvarData.brake_left_pos / 3000) * 255));
                // Each cast truncates toward zero. For example, 2999 gives 254.915, which is sent
                // as 254, and negative inputs give negative positions.
                eventClient.SetServoPosition(Servos.MIP.RIGHTBRK, (int)((lvarData.brake_right_pos / 3000) * 255));
                // The accumulator uses the same 3000 full scale as the two brake gauges, so all
                // three needles share one mapping.
                eventClient.SetServoPosition(Servos.MIP.ACCUPRESS, (int)((lvarData.accu_press / 3000) * 255));
            }

            #endregion Brake gauges

            #region ECAM

            if ((lvarData.ecam_eng != old_lvarData.ecam_eng ||
               lvarData.ecam_bleed != old_lvarData.ecam_bleed ||
               lvarData.ecam_press != old_lvarData.ecam_press ||
               lvarData.ecam_elec != old_lvarData.ecam_elec ||
               lvarData.ecam_hyd != old_lvarData.ecam_hyd ||
               lvarData.ecam_fuel != old_lvarData.ecam_fuel ||
               lvarData.ecam_apu != old_lvarData.ecam_apu ||
               lvarData.ecam_cond != old_lvarData.ecam_cond ||
               lvarData.ecam_door != old_lvarData.ecam_door ||
               lvarData.ecam_wheel != old_lvarData.ecam_wheel ||
               lvarData.ecam_fctl != old_lvarData.ecam_fctl ||
               lvarData.ecam_sts != old_lvarData.ecam_sts ||
               lvarData.ecam_clr_left != old_lvarData.ecam_clr_left) | first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.ENG, Convert.ToBoolean(lvarData.ecam_eng));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.BLEED, Convert.ToBoolean(lvarData.ecam_bleed));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.CABPRESS, Convert.ToBoolean(lvarData.ecam_press));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.ELEC, Convert.ToBoolean(lvarData.ecam_elec));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.HYD, Convert.ToBoolean(lvarData.ecam_hyd));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.FUEL, Convert.ToBoolean(lvarData.ecam_fuel));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.APU, Convert.ToBoolean(lvarData.ecam_apu));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.COND, Convert.ToBoolean(lvarData.ecam_cond));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.DOOR, Convert.ToBoolean(lvarData.ecam_door));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.WHEEL, Convert.ToBoolean(lvarData.ecam_wheel));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.FCTL, Convert.ToBoolean(lvarData.ecam_fctl));
                eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.STS, Convert.ToBoolean(lvarData.ecam_sts));

                // CLR lights for any value other than -1, including 0.
                if (lvarData.ecam_clr_left != -1)
                {
                    eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.CLR, true);
                }
                else
                {
                    eventClient.SetOutputs(Outputs.PEDESTAL.ECAM.CLR, false);
                }
            }

            #endregion ECAM

            #region Control Stack

            // RMP1
            if (lvarData.rmp_cs_isON == 0)
            {
                // This block has no change check and no power check. It runs on every call while
                // RMP1 reads off, resending all thirteen lamps as false.
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.VHF1, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.VHF2, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.VHF3, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.SEL, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.AM, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.NAV, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.VOR, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.ILS, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.MLS, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.ADF, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.BFO, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.HF1, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.HF2, false);

                // The format string holds no digit placeholders, so the frequency value does not
                // appear in the text sent. When rmp_cs_isON goes from 0 to 1, the section below
                // sees the change and, with both DC buses up, repaints the displays and lamps in
                // that same call.
                eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, lvarData.rmp_cs_active_lcd_vhf1.ToString("      "));
                eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, lvarData.rmp_cs_stby_lcd_vhf1.ToString("      "));
            }

            // RMP2
            if (lvarData.rmp_fo_isON == 0)
            {
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.VHF1, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.VHF2, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.VHF3, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.SEL, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.AM, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.NAV, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.VOR, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.ILS, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.MLS, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.ADF, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.BFO, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.HF1, false);
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.HF2, false);

                eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, lvarData.rmp_fo_active_lcd_vhf1.ToString("      "));
                eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, lvarData.rmp_fo_stby_lcd_vhf1.ToString("      "));
            }

            //RMP1 ACTIVE POWER
            if ((lvarData.rmp_cs_ils != old_lvarData.rmp_cs_ils ||
                 lvarData.rmp_cs_mls != old_lvarData.rmp_cs_mls ||
                 lvarData.rmp_cs_adf != old_lvarData.rmp_cs_adf ||
                 lvarData.rmp_cs_bfo != old_lvarData.rmp_cs_bfo ||
                 lvarData.rmp_cs_sel != old_lvarData.rmp_cs_sel ||
                 lvarData.rmp_cs_nav != old_lvarData.rmp_cs_nav ||
                 lvarData.rmp_cs_vor != old_lvarData.rmp_cs_vor ||
                 lvarData.rmp_cs_hf1 != old_lvarData.rmp_cs_hf1 ||
                 lvarData.rmp_cs_hf2 != old_lvarData.rmp_cs_hf2 ||
                 lvarData.rmp_cs_vhf1 != old_lvarData.rmp_cs_vhf1 ||
                 lvarData.rmp_cs_vhf2 != old_lvarData.rmp_cs_vhf2 ||
                 lvarData.rmp_cs_vhf3 != old_lvarData.rmp_cs_vhf3 ||
                 lvarData.rmp_cs_active_lcd_vhf1 != old_lvarData.rmp_cs_active_lcd_vhf1 ||
                 lvarData.rmp_cs_active_lcd_vhf2 != old_lvarData.rmp_cs_active_lcd_vhf2 ||
                 lvarData.rmp_cs_active_lcd_vhf3 != old_lvarData.rmp_cs_active_lcd_vhf3 ||
                 lvarData.rmp_cs_stby_lcd_vhf1 != old_lvarData.rmp_cs_stby_lcd_vhf1 ||
                 lvarData.rmp_cs_stby_lcd_vhf2 != old_lvarData.rmp_cs_stby_lcd_vhf2 ||
                 lvarData.rmp_cs_stby_lcd_vhf3 != old_lvarData.rmp_cs_stby_lcd_vhf3 ||
                 (lvarData.rmp_cs_isON != old_lvarData.rmp_cs_isON ||
                  lvarData.rmp_cs_vor_freq_active != old_lvarData.rmp_cs_vor_freq_active ||
                  lvarData.rmp_cs_vor_freq_stby != old_lvarData.rmp_cs_vor_freq_stby ||
                  lvarData.rmp_cs_ils_freq_active != old_lvarData.rmp_cs_ils_freq_active ||
                  lvarData.rmp_cs_ils_freq_stby != old_lvarData.rmp_cs_ils_freq_stby ||
                  lvarData.rmp_cs_adf_freq_active != old_lvarData.rmp_cs_adf_freq_active ||
                  lvarData.rmp_cs_adf_freq_stby != old_lvarData.rmp_cs_adf_freq_stby) && lvarData.rmp_cs_isON == 1
                 ) | first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                //lcd updates
                switch ((int)lvarData.rmp_cs_mode)
                {
                    // The mode is truncated to int before the switch. A mode with no case, such as
                    // 4, 5 or 8, writes no display text, so both displays keep their last text
                    // while the lamps below are still updated.
                    case 1:
                        // Frequencies use three decimals, so 118.1 shows as "118.100".
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, lvarData.rmp_cs_active_lcd_vhf1.ToString("0.000"));
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, lvarData.rmp_cs_stby_lcd_vhf1.ToString("0.000"));
                        break;

                    case 2:
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, lvarData.rmp_cs_active_lcd_vhf2.ToString("0.000"));
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, lvarData.rmp_cs_stby_lcd_vhf2.ToString("0.000"));
                        break;

                    case 3:
                        // For VHF3, a nonzero standby value puts the text "  dAtA" on the active
                        // side. Otherwise the active frequency is shown and "  dAtA" goes on the
                        // standby side.
                        if (lvarData.rmp_cs_stby_lcd_vhf3 != 0)
                        {
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, "  dAtA");
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, lvarData.rmp_cs_stby_lcd_vhf3.ToString("0.000"));
                        }
                        else
                        {
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, "  dAtA");
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, lvarData.rmp_cs_active_lcd_vhf3.ToString("0.000"));
                        }
                        break;

                    // Modes 6, 7 and 9 show the VOR, ILS and ADF pairs in the same three-decimal
                    // format, so an ADF value of 350 shows "350.000".
                    case 6:
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, lvarData.rmp_cs_vor_freq_active.ToString("0.000"));
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, lvarData.rmp_cs_vor_freq_stby.ToString("0.000"));
                        break;

                    case 7:
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, lvarData.rmp_cs_ils_freq_active.ToString("0.000"));
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, lvarData.rmp_cs_ils_freq_stby.ToString("0.000"));
                        break;

                    case 9:
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.ACTIVEFREQ, lvarData.rmp_cs_adf_freq_active.ToString("0.000"));
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP1.STBYFREQ, lvarData.rmp_cs_adf_freq_stby.ToString("0.000"));
                        break;
                    // Modes 0 and 10 have cases that do nothing, so they behave like a mode with
                    // no case: the displays are left as they are.
                    case 0:
                        break;
                    case 10:
                        break;
                }

                // lights
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.VHF1, Convert.ToBoolean(lvarData.rmp_cs_vhf1));
                // These lamp writes follow the switch whatever the mode value is, so the thirteen
                // RMP1 lamps are resent every time this section runs.
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.VHF2, Convert.ToBoolean(lvarData.rmp_cs_vhf2));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.VHF3, Convert.ToBoolean(lvarData.rmp_cs_vhf3));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.AM, Convert.ToBoolean(lvarData.rmp_cs_am));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.SEL, Convert.ToBoolean(lvarData.rmp_cs_sel));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.NAV, Convert.ToBoolean(lvarData.rmp_cs_nav));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.VOR, Convert.ToBoolean(lvarData.rmp_cs_vor));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.ILS, Convert.ToBoolean(lvarData.rmp_cs_ils));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.MLS, Convert.ToBoolean(lvarData.rmp_cs_mls));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.ADF, Convert.ToBoolean(lvarData.rmp_cs_adf));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.BFO, Convert.ToBoolean(lvarData.rmp_cs_bfo));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.HF1, Convert.ToBoolean(lvarData.rmp_cs_hf1));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP1.HF2, Convert.ToBoolean(lvarData.rmp_cs_hf2));
            }

            //RMP2 ACTIVE POWER
            if ((lvarData.rmp_fo_ils != old_lvarData.rmp_fo_ils ||
                 lvarData.rmp_fo_mls != old_lvarData.rmp_fo_mls ||
                 lvarData.rmp_fo_adf != old_lvarData.rmp_fo_adf ||
                 lvarData.rmp_fo_bfo != old_lvarData.rmp_fo_bfo ||
                 lvarData.rmp_fo_sel != old_lvarData.rmp_fo_sel ||
                 lvarData.rmp_fo_nav != old_lvarData.rmp_fo_nav ||
                 lvarData.rmp_fo_vor != old_lvarData.rmp_fo_vor ||
                 lvarData.rmp_fo_hf1 != old_lvarData.rmp_fo_hf1 ||
                 lvarData.rmp_fo_hf2 != old_lvarData.rmp_fo_hf2 ||
                 lvarData.rmp_fo_vhf1 != old_lvarData.rmp_fo_vhf1 ||
                 lvarData.rmp_fo_vhf2 != old_lvarData.rmp_fo_vhf2 ||
                 lvarData.rmp_fo_vhf3 != old_lvarData.rmp_fo_vhf3 ||
                 lvarData.rmp_fo_active_lcd_vhf1 != old_lvarData.rmp_fo_active_lcd_vhf1 ||
                 lvarData.rmp_fo_active_lcd_vhf2 != old_lvarData.rmp_fo_active_lcd_vhf2 ||
                 lvarData.rmp_fo_active_lcd_vhf3 != old_lvarData.rmp_fo_active_lcd_vhf3 ||
                 lvarData.rmp_fo_stby_lcd_vhf1 != old_lvarData.rmp_fo_stby_lcd_vhf1 ||
                 lvarData.rmp_fo_stby_lcd_vhf2 != old_lvarData.rmp_fo_stby_lcd_vhf2 ||
                 lvarData.rmp_fo_stby_lcd_vhf3 != old_lvarData.rmp_fo_stby_lcd_vhf3 ||
                 (lvarData.rmp_fo_isON != old_lvarData.rmp_fo_isON ||
                  lvarData.rmp_fo_vor_freq_active != old_lvarData.rmp_fo_vor_freq_active ||
                  lvarData.rmp_fo_vor_freq_stby != old_lvarData.rmp_fo_vor_freq_stby ||
                  lvarData.rmp_fo_ils_freq_active != old_lvarData.rmp_fo_ils_freq_active ||
                  lvarData.rmp_fo_ils_freq_stby != old_lvarData.rmp_fo_ils_freq_stby ||
                  lvarData.rmp_fo_adf_freq_active != old_lvarData.rmp_fo_adf_freq_active ||
                  lvarData.rmp_fo_adf_freq_stby != old_lvarData.rmp_fo_adf_freq_stby) && lvarData.rmp_fo_isON == 1
                 ) | first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                //lcd updates
                switch ((int)lvarData.rmp_fo_mode)
                {
                    // This follows the same mode mapping as RMP1: 1 and 2 are VHF1 and VHF2, 3 is
                    // VHF3 with the "  dAtA" swap, 6 is VOR, 7 is ILS, 9 is ADF.
                    case 1:
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, lvarData.rmp_fo_active_lcd_vhf1.ToString("0.000"));
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, lvarData.rmp_fo_stby_lcd_vhf1.ToString("0.000"));
                        break;

                    case 2:
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, lvarData.rmp_fo_active_lcd_vhf2.ToString("0.000"));
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, lvarData.rmp_fo_stby_lcd_vhf2.ToString("0.000"));
                        break;

                    case 3:
                        if (lvarData.rmp_fo_stby_lcd_vhf3 != 0)
                        {
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, "  dAtA");
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, lvarData.rmp_fo_stby_lcd_vhf3.ToString("0.000"));
                        }
                        else
                        {
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, "  dAtA");
                            eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, lvarData.rmp_fo_active_lcd_vhf3.ToString("0.000"));
                        }
                        break;

                    case 6:
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, lvarData.rmp_fo_vor_freq_active.ToString("0.000"));
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, lvarData.rmp_fo_vor_freq_stby.ToString("0.000"));
                        break;

                    case 7:
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, lvarData.rmp_fo_ils_freq_active.ToString("0.000"));
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, lvarData.rmp_fo_ils_freq_stby.ToString("0.000"));
                        break;

                    case 9:
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.ACTIVEFREQ, lvarData.rmp_fo_adf_freq_active.ToString("0.000"));
                        eventClient.SetDisplayText(Displays.PEDESTAL.RMP2.STBYFREQ, lvarData.rmp_fo_adf_freq_stby.ToString("0.000"));
                        break;

                    case 0:
                        break;

                    case 10:
                        break;
                }

                // lights
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.VHF1, Convert.ToBoolean(lvarData.rmp_fo_vhf1));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.VHF2, Convert.ToBoolean(lvarData.rmp_fo_vhf2));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.VHF3, Convert.ToBoolean(lvarData.rmp_fo_vhf3));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.AM, Convert.ToBoolean(lvarData.rmp_fo_am));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.SEL, Convert.ToBoolean(lvarData.rmp_fo_sel));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.NAV, Convert.ToBoolean(lvarData.rmp_fo_nav));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.VOR, Convert.ToBoolean(lvarData.rmp_fo_vor));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.ILS, Convert.ToBoolean(lvarData.rmp_fo_ils));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.MLS, Convert.ToBoolean(lvarData.rmp_fo_mls));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.ADF, Convert.ToBoolean(lvarData.rmp_fo_adf));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.BFO, Convert.ToBoolean(lvarData.rmp_fo_bfo));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.HF1, Convert.ToBoolean(lvarData.rmp_fo_hf1));
                eventClient.SetOutputs(Outputs.PEDESTAL.RMP2.HF2, Convert.ToBoolean(lvarData.rmp_fo_hf2));
            }
            #endregion Control Stack

            #region ACP

            // This uses `||`, so any ACP change updates the lamps with no bus check, and the
            // refresh alone needs both DC buses. Each call flag drives both its CALL and DASH
            // lamps.
            if ((lvarData.acp_cs_call1 != old_lvarData.acp_cs_call1 ||
                 lvarData.acp_cs_call2 != old_lvarData.acp_cs_call2 ||
                 lvarData.acp_cs_call3 != old_lvarData.acp_cs_call3 ||
                 lvarData.acp_cs_vhf1_pot != old_lvarData.acp_cs_vhf1_pot ||
                 lvarData.acp_cs_vhf2_pot != old_lvarData.acp_cs_vhf2_pot ||
                 lvarData.acp_cs_vhf3_pot != old_lvarData.acp_cs_vhf3_pot ||
                 lvarData.acp_fo_call1 != old_lvarData.acp_fo_call1 ||
                 lvarData.acp_fo_call2 != old_lvarData.acp_fo_call2 ||
                 lvarData.acp_fo_call3 != old_lvarData.acp_fo_call3 ||
                 lvarData.acp_fo_vhf1_pot != old_lvarData.acp_fo_vhf1_pot ||
                 lvarData.acp_fo_vhf2_pot != old_lvarData.acp_fo_vhf2_pot ||
                 lvarData.acp_fo_vhf3_pot != old_lvarData.acp_fo_vhf3_pot ||
                 lvarData.acp_cs_voice != old_lvarData.acp_cs_voice ||
                 lvarData.acp_cs_vor1_pot != old_lvarData.acp_cs_vor1_pot ||
                 lvarData.acp_cs_vor2_pot != old_lvarData.acp_cs_vor2_pot ||
                 lvarData.acp_cs_mkr_pot != old_lvarData.acp_cs_mkr_pot ||
                 lvarData.acp_cs_ils_pot != old_lvarData.acp_cs_ils_pot ||
                 lvarData.acp_cs_mls_pot != old_lvarData.acp_cs_mls_pot ||
                 lvarData.acp_cs_adf1_pot != old_lvarData.acp_cs_adf1_pot ||
                 lvarData.acp_cs_adf2_pot != old_lvarData.acp_cs_adf2_pot ||
                 lvarData.acp_fo_voice != old_lvarData.acp_fo_voice ||
                 lvarData.acp_fo_vor1_pot != old_lvarData.acp_fo_vor1_pot ||
                 lvarData.acp_fo_vor2_pot != old_lvarData.acp_fo_vor2_pot ||
                 lvarData.acp_fo_mkr_pot != old_lvarData.acp_fo_mkr_pot ||
                 lvarData.acp_fo_ils_pot != old_lvarData.acp_fo_ils_pot ||
                 lvarData.acp_fo_mls_pot != old_lvarData.acp_fo_mls_pot ||
                 lvarData.acp_fo_adf1_pot != old_lvarData.acp_fo_adf1_pot ||
                 lvarData.acp_fo_adf2_pot != old_lvarData.acp_fo_adf2_pot) || first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VHF1CALL, Convert.ToBoolean(lvarData.acp_cs_call1));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VHF2CALL, Convert.ToBoolean(lvarData.acp_cs_call2));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VHF3CALL, Convert.ToBoolean(lvarData.acp_cs_call3));

                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VHF1DASH, Convert.ToBoolean(lvarData.acp_cs_call1));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VHF2DASH, Convert.ToBoolean(lvarData.acp_cs_call2));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VHF3DASH, Convert.ToBoolean(lvarData.acp_cs_call3));

                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VHF1POT, Convert.ToBoolean(lvarData.acp_cs_vhf1_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VHF2POT, Convert.ToBoolean(lvarData.acp_cs_vhf2_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VHF3POT, Convert.ToBoolean(lvarData.acp_cs_vhf3_pot));

                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VOR1POT, Convert.ToBoolean(lvarData.acp_cs_vor1_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.VOR2POT, Convert.ToBoolean(lvarData.acp_cs_vor2_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.MKRPOT, Convert.ToBoolean(lvarData.acp_cs_mkr_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.ILSPOT, Convert.ToBoolean(lvarData.acp_cs_ils_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.MLSPOT, Convert.ToBoolean(lvarData.acp_cs_mls_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.ADF1POT, Convert.ToBoolean(lvarData.acp_cs_adf1_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.ADF2POT, Convert.ToBoolean(lvarData.acp_cs_adf2_pot));

                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.ONVOICE, Convert.ToBoolean(lvarData.acp_cs_voice));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP1.ONVOICEDASH, Convert.ToBoolean(lvarData.acp_cs_voice));

                // ACP2 repeats the ACP1 mapping using the fo fields. Each call flag drives both
                // its CALL and DASH lamps, and the voice flag drives both ONVOICE and ONVOICEDASH.
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VHF1CALL, Convert.ToBoolean(lvarData.acp_fo_call1));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VHF2CALL, Convert.ToBoolean(lvarData.acp_fo_call2));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VHF3CALL, Convert.ToBoolean(lvarData.acp_fo_call3));

                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VHF1DASH, Convert.ToBoolean(lvarData.acp_fo_call1));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VHF2DASH, Convert.ToBoolean(lvarData.acp_fo_call2));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VHF3DASH, Convert.ToBoolean(lvarData.acp_fo_call3));

                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VHF1POT, Convert.ToBoolean(lvarData.acp_fo_vhf1_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VHF2POT, Convert.ToBoolean(lvarData.acp_fo_vhf2_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VHF3POT, Convert.ToBoolean(lvarData.acp_fo_vhf3_pot));

                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VOR1POT, Convert.ToBoolean(lvarData.acp_fo_vor1_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.VOR2POT, Convert.ToBoolean(lvarData.acp_fo_vor2_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.MKRPOT, Convert.ToBoolean(lvarData.acp_fo_mkr_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.ILSPOT, Convert.ToBoolean(lvarData.acp_fo_ils_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.MLSPOT, Convert.ToBoolean(lvarData.acp_fo_mls_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.ADF1POT, Convert.ToBoolean(lvarData.acp_fo_adf1_pot));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.ADF2POT, Convert.ToBoolean(lvarData.acp_fo_adf2_pot));

                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.ONVOICE, Convert.ToBoolean(lvarData.acp_fo_voice));
                eventClient.SetOutputs(Outputs.PEDESTAL.ACP2.ONVOICEDASH, Convert.ToBoolean(lvarData.acp_fo_voice));
            }

            #endregion ACP

            #region ATC
            // The transponder value is scaled by 1000000 before being turned into text with the
            // default format. A change here is sent with no bus check.
            if ((lvarData.atc_lcd != old_lvarData.atc_lcd ||
              lvarData.atc_fail != old_lvarData.atc_fail) || first_start && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                eventClient.SetOutputs(Outputs.PEDESTAL.ATC.ATCFAIL, Convert.ToBoolean(lvarData.atc_fail));

                // Convert.ToString on a double uses the current culture and the default format. A
                // product that is not a whole number is therefore sent with its fraction and the
                // culture's decimal separator.
                eventClient.SetDisplayText(Displays.PEDESTAL.TRANSPONDER.SQUAWK, Convert.ToString(lvarData.atc_lcd * 1000000));
            }
            #endregion ATC

            #region RUDDER INDICATOR

            // A change is sent with no bus check, and only the refresh needs both DC buses.
            if ((lvarData.rudder_trim_lcd != old_lvarData.rudder_trim_lcd) || first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // The trim is rounded to one decimal and written back into lvarData, so the rest
                // of this call sees the rounded value.
                lvarData.rudder_trim_lcd = Math.Round(lvarData.rudder_trim_lcd, 1);
                // rudder_full_trim starts as the rounded value. Only the negative branch replaces
                // it with its absolute value before formatting.
                double rudder_full_trim = lvarData.rudder_trim_lcd;
                // Zero shows " 0.00". Negative values show with an L prefix and positive ones with
                // an R prefix. Below 10 the digit is padded with a space, so -3.46 becomes "L
                // 3.5". From 10 upward two digits are used, as in "R12.0".
                if (lvarData.rudder_trim_lcd == 0)
                {
                    // Values that round to zero, such as 0.04, take this branch. NaN matches none
                    // of the three tests, so nothing is sent for it.
                    eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, " 0.00");
                }
                else if (lvarData.rudder_trim_lcd < 0)
                {
                    rudder_full_trim = Math.Abs(rudder_full_trim);
                    if (rudder_full_trim < 10)
                    {
                        // The leading space in " 0.0" is a literal, so 3.5 becomes " 3.5" and the
                        // text sent is "L 3.5".
                        eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, "L" + rudder_full_trim.ToString(" 0.0"));
                    }
                    else
                    {
                        // The "00.0" format gives at least two integer digits, so 12 shows as
                        // "L12.0". Values of 100 or more get three digits, as in "L100.0".
                        eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, "L" + rudder_full_trim.ToString("00.0"));
                    }
                    // Writes a trace line to the console on every negative update, using the
                    // two-digit format whatever text went to the display.
                    Console.WriteLine("rudder test |:L{0} ", rudder_full_trim.ToString("00.0"));
                }
                else if (rudder_full_trim > 0)
                {
                    if (rudder_full_trim < 10)
                    {
                        // Rounding happens before this test, so 9.96 becomes 10.0 and takes the
                        // two-digit branch as "R10.0" instead of "R 9.96".
                        eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, "R" + rudder_full_trim.ToString(" 0.0"));
                    }
                    else
                    {
                        eventClient.SetDisplayText(Displays.PEDESTAL.LOWER.RUDDERTRIM, "R" + rudder_full_trim.ToString("00.0"));
                    }
                    // The positive trace line uses the " 0.0" format, the reverse of the negative
                    // branch's "00.0".
                    Console.WriteLine("rudder test |:R {0}", rudder_full_trim.ToString(" 0.0"));
                }
            }

            #endregion RUDDER INDICATOR

            #region COCKPIT DOOR

            // The door lamp acts on a change only and needs both DC buses. It has no first_start
            // refresh, so it stays as last set until the door state changes.
            if ((lvarData.door_open != old_lvarData.door_open) && lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                eventClient.SetOutputs(Outputs.PEDESTAL.LOWER.COCKPITDOOROPEN, Convert.ToBoolean(lvarData.door_open));
            }

            #endregion COCKPIT DOOR

            #region FCU LIGHTS SECTION

            if ((lvarData.heading_managed_dot != old_lvarData.heading_managed_dot ||
                lvarData.baro_1_mode != old_lvarData.baro_1_mode ||
                lvarData.baro_1_hpa_selector != old_lvarData.baro_1_hpa_selector ||
                lvarData.speed_managed_dashes != old_lvarData.speed_managed_dashes ||
                lvarData.heading_managed_dashes != old_lvarData.heading_managed_dashes ||
                lvarData.speed_managed_dot != old_lvarData.speed_managed_dot ||
                lvarData.alt_managed != old_lvarData.alt_managed ||
                lvarData.vs_managed != old_lvarData.vs_managed ||
                lvarData.trk_active != old_lvarData.trk_active ||
                lvarData.fpa_selected != old_lvarData.fpa_selected ||
                lvarData.vs_selected != old_lvarData.vs_selected ||
                lvarData.efis_fd_1_active != old_lvarData.efis_fd_1_active ||
                lvarData.efis_fd_2_active != old_lvarData.efis_fd_2_active ||
                lvarData.efis_qnh_cs != old_lvarData.efis_qnh_cs ||
                lvarData.efis_qnh_fo != old_lvarData.efis_qnh_fo ||
                lvarData.fcu_mach_mode != old_lvarData.fcu_mach_mode) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // ALT LVL/CH and LAT are switched on every time this section runs.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.ALTLVLCH, Outputs.GLARE.FCU.LAT }, true);

                // Baro mode 0 lights QFE and mode 1 lights QNH on both sides. Any other mode
                // leaves these lamps as they are here. The later baro block switches all four off
                // for mode 2 and above.
                double baro_selector_mode = lvarData.baro_1_mode;
                // The mode is compared as a double, so only exactly 0 or exactly 1 matches. A
                // value such as 0.5 leaves the QFE and QNH lamps as they were.
                if (baro_selector_mode == 0)
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QFE, Outputs.GLARE.EFIS.FO.QFE }, true);
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QNH, Outputs.GLARE.EFIS.FO.QNH }, false);
                }
                else if (baro_selector_mode == 1)
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QFE, Outputs.GLARE.EFIS.FO.QFE }, false);
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QNH, Outputs.GLARE.EFIS.FO.QNH }, true);
                }

                // The managed speed and heading flags are stored in static fields so that the
                // heading and speed blocks below, which run on their own change triggers, can
                // still show dashes while managed.
                global_speed_managed = lvarData.speed_managed_dashes;
                // When speed is not managed, nothing is written to the SPD display here. The
                // selected speed or Mach text comes from the speed block further down.
                if (Convert.ToBoolean(lvarData.speed_managed_dashes))
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "---");
                }
                eventClient.SetOutputs(Outputs.GLARE.FCU.AIRSPEEDDOT, Convert.ToBoolean(lvarData.speed_managed_dot));

                global_heading_managed = lvarData.heading_managed_dashes;
                // As with speed, nothing is written to HDG here when heading is not managed. The
                // heading block below shows the selected value.
                if (Convert.ToBoolean(global_heading_managed))
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "---");
                }
                eventClient.SetOutputs(Outputs.GLARE.FCU.LATDOT, Convert.ToBoolean(lvarData.heading_managed_dot));

                eventClient.SetOutputs(Outputs.GLARE.FCU.ALTDOT, Convert.ToBoolean(lvarData.alt_managed));

                // Managed V/S shows five dashes. Otherwise TRK mode shows the FPA with a sign and
                // one decimal, so -2.5 reads "-2.5  ". HDG mode shows V/S in hundreds with a
                // literal "oo", so 1500 reads "+15oo" and -700 reads "-07oo".
                if (Convert.ToBoolean(lvarData.vs_managed))
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.VS, "-----");
                }
                else
                {
                    // The sign starts as "-" and becomes "+" for zero or above, so a V/S of 0
                    // shows "+00oo" and an FPA of 0 shows "+0.0  ".
                    string sign = "-";
                    if (Convert.ToBoolean(lvarData.trk_active))
                    {
                        if (lvarData.fpa_selected >= 0) sign = "+";
                        // Math.Abs removes the sign before formatting, so the sign comes only from
                        // the prefix and never appears twice.
                        eventClient.SetDisplayText(Displays.GLARE.FCU.VS, sign + Math.Abs(lvarData.fpa_selected).ToString("0.0") + "  ");
                    }
                    else
                    {
                        if (lvarData.vs_selected >= 0) sign = "+";
                        // The division is done on the double and the result is rounded to two
                        // digits. For example, 1540 gives 15.4 and shows "+15oo", and 10000 gives
                        // "+100oo" with three digits.
                        eventClient.SetDisplayText(Displays.GLARE.FCU.VS, sign + (Math.Abs(lvarData.vs_selected) / 100).ToString("00") + "oo");
                    }
                }
            }

            // The altitude display has no managed-dash case. It shows the selected value whether
            // or not alt_managed is set.
            if ((lvarData.sel_altitude_value != old_lvarData.sel_altitude_value) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // Altitude is zero-padded to five digits, so 5000 shows "05000".
                eventClient.SetDisplayText(Displays.GLARE.FCU.ALT, lvarData.sel_altitude_value.ToString("00000"));
            }

            if ((lvarData.sel_heading_value != old_lvarData.sel_heading_value) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                // This reads the managed flag from the last run of the FCU lights section. While
                // heading is managed, the selected value is never shown.
                if (Convert.ToBoolean(global_heading_managed))
                {
                    eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, "---");
                }
                else
                {
                    // Heading is zero-padded to three digits, so 45 shows "045".
                    eventClient.SetDisplayText(Displays.GLARE.FCU.HDG, lvarData.sel_heading_value.ToString("000"));
                }
            }

            if ((lvarData.baro_1_hpa_selector != old_lvarData.baro_1_hpa_selector ||
                lvarData.mach_active != old_lvarData.mach_active ||
                lvarData.sel_speed_value != old_lvarData.sel_speed_value ||
                lvarData.sel_mach_value != old_lvarData.sel_mach_value ||
                lvarData.fd_1_state != old_lvarData.fd_1_state ||
                lvarData.fd_2_state != old_lvarData.fd_2_state ||
                lvarData.gear_pos_left != old_lvarData.gear_pos_left ||
                lvarData.gear_pos_nose != old_lvarData.gear_pos_nose ||
                lvarData.gear_pos_right != old_lvarData.gear_pos_right ||
                lvarData.baro_mb != old_lvarData.baro_mb) | first_start &&
                lvarData.dc_bus1_is_powered == 1 && lvarData.dc_bus2_is_powered == 1)
            {
                double baro_hpa_selected = lvarData.baro_1_hpa_selector;
                // baro_mode is refreshed from the current reading here, so the static value read
                // below always comes from this call.
                baro_mode = lvarData.baro_1_mode;

                // ALT LVL/CH and LAT are also switched on in this block, so they are lit again
                // whenever either of the two FCU blocks runs.
                eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.FCU.ALTLVLCH, Outputs.GLARE.FCU.LAT }, true);
                eventClient.SetOutputs(Outputs.GLARE.EFIS.CS.FD, Convert.ToBoolean(lvarData.fd_1_state));
                eventClient.SetOutputs(Outputs.GLARE.EFIS.FO.FD, Convert.ToBoolean(lvarData.fd_2_state));

                // Mach mode lights MACH and shows the value with two decimals, so 0.78 reads
                // "0.78". Speed mode lights SPD and shows three digits. A selected speed of 0 or
                // below leaves the display as it was.
                if (Convert.ToBoolean(lvarData.mach_active))
                {
                    // The SPD and MACH lamps are always sent as a pair, one true and one false, so
                    // exactly one of them is lit after this block.
                    eventClient.SetOutputs(Outputs.GLARE.FCU.SPD, false);
                    eventClient.SetOutputs(Outputs.GLARE.FCU.MACH, true);

                    // global_speed_managed was last set by the FCU lights section. That section
                    // runs earlier in the same call when speed_managed_dashes changes, so a new
                    // managed state is already stored here.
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
                    eventClient.SetOutputs(Outputs.GLARE.FCU.SPD, true);
                    eventClient.SetOutputs(Outputs.GLARE.FCU.MACH, false);

                    if (Convert.ToBoolean(global_speed_managed))
                    {
                        eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, "---");
                    }
                    else if (lvarData.sel_speed_value > 0)
                    {
                        // The "000" format pads to three digits, so 95 shows as "095". Values of
                        // 1000 or more give four digits.
                        eventClient.SetDisplayText(Displays.GLARE.FCU.SPD, lvarData.sel_speed_value.ToString("000"));
                    }
                }

                // Baro mode 2 or above shows " Std" and clears all QNH and QFE lamps. Otherwise a
                // nonzero hPa selector shows millibars in four digits, so 1013 reads "1013". When
                // the selector is zero, inches are shown with the "F" format, so 29.92 reads
                // "29.92".
                if (baro_mode >= 2)
                {
                    eventClient.SetOutputs(new IOutputDescriptor[] { Outputs.GLARE.EFIS.CS.QNH, Outputs.GLARE.EFIS.FO.QNH, Outputs.GLARE.EFIS.CS.QFE, Outputs.GLARE.EFIS.FO.QFE }, false);
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, " Std");
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, " Std");
                }
                else if (Convert.ToBoolean(baro_hpa_selected))
                {
                    // The "0000" format pads to four digits, so 998 shows as "0998".
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, lvarData.baro_mb.ToString("0000"));
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, lvarData.baro_mb.ToString("0000"));
                }
                else
                {
                    // The "F" format uses the current culture's default number of decimal digits
                    // and its decimal separator, so the inches text follows the system's culture
                    // settings.
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.CS.ALTPRESSURE, lvarData.baro_hg.ToString("F"));
                    eventClient.SetDisplayText(Displays.GLARE.EFIS.FO.ALTPRESSURE, lvarData.baro_hg.ToString("F"));
                }
            }

            #endregion FCU LIGHTS SECTION
        }
    }
}
