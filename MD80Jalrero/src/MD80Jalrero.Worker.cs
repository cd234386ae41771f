/*
 * Polls a set of aircraft values on its own thread, about 25 times a second, and turns changes
 * into lamp events and display texts sent through _moduleParent. Each pass runs inside one lock.
 * It first calls processor.Process, then reads every value into a _current field and compares it
 * with its _old copy, raising a flag for that item when they differ. Some values are derived on
 * the way: fuel in steps of 25, gross weight, a flap angle, and a power state built from the APU
 * buses and generator 1. The second half of the pass walks _expectingEventsNames, and for each
 * name it checks the matching flag and current state, sends the event or text that fits, and
 * clears the flag. Nothing runs until _startFireEvents is signalled, and the loop ends once
 * _working is false or an exception is caught.
 */
using System;
using System.Threading;
using SeldaVia.Framework;

namespace MD80Jalrero
{
    public partial class MD80Jalrero : IModule
    {
        //CLASE MD82
        private void WorkingThread()
    {
        // A ThreadAbortException ends the loop quietly. Any other exception is reported to the
        // parent and also ends the thread, so the polling stops for good.
        try
        {
           // Nothing is polled until the start signal is raised, so events are never fired before
           // the module is ready to send them.
           _startFireEvents.WaitOne();
           // _working is tested only at the top of each pass and outside the lock. When another
           // thread clears it, the pass already under way, including its whole dispatch loop,
           // still runs to the end before the loop exits.
           while (_working)
           {

                // Locking on a string literal shares the lock with any other code that locks the
                // same interned "FSUIPC" literal. Every read below and every event fired happens
                // while that lock is held.
                lock ("FSUIPC")
                {
                   
                    // The processor runs before any offset value is read, so every comparison
                    // below sees the data from this pass.
                    processor.Process("MD82Jalrero"); // escribir datos que recibio



                    //==================================
                    //Master CAUTION

                    master_caution_current = GLARE_WINGS_MASTER_CAUTION.Value;
                    // Every value below follows the same rule. A change sets a flag, and the flag
                    // stays set until the matching event is fired in the dispatch loop further
                    // down. A value that flips and flips back between two passes is never seen.
                    if (master_caution_current != master_caution_old)
                    {
                        // master_caution_flag is raised here and cleared only by the
                        // EVENT_MASTER_CAUTION_ON or _OFF case after it sends. A change therefore
                        // stays pending across passes until a name that fits the new state is
                        // visited.
                        master_caution_flag = true;
                        // The baseline moves at once, even before anything is sent. Two changes
                        // before dispatch, such as 0 to 100 and then 100 to 0 over two passes with
                        // no matching name visited, leave one pending flag, and the event sent
                        // reflects only the latest reading.
                        master_caution_old = master_caution_current;
                    }


                    // The warning value is read on every pass whether or not its flag is still
                    // pending, so the dispatch always judges the lamp by the newest reading.
                    master_warning_current = GLARE_WINGS_OVHD_MASTER_WARN.Value;
                    // Any difference counts, including moves between values other than 0 and 100.
                    // For example, 0 to 50 raises the flag, and the dispatch then sends the OFF
                    // event, because only exactly 100 counts as lit.
                    if (master_warning_current != master_warning_old)
                    {                                              
                      // This flag feeds the EVENT_MASTER_WARNING_ON and _OFF pair and is cleared
                      // only there.
                      master_warning_flag = true;
                      // With the new reading stored as the baseline, the same reading on the next
                      // pass raises nothing, so a steady warning is sent once.
                      master_warning_old = master_warning_current;
                    }


                    //==================================
                    stall_warning_current = GLARE_WINGS_STALL_WARN.Value;
                    // The stall value follows the same change rule. Later, a reading of exactly
                    // 100 selects the ON event and anything else selects the OFF event.
                    if (stall_warning_current != stall_warning_old)
                    {                        
                        // The flag stays set until the stall case visits the name that fits the
                        // reading current at that time.
                        stall_warning_flag = true;
                        stall_warning_old= stall_warning_current;
                    }

                    //==================================


                    gear_nose_current = Gear_NOSE.Value;
                    // Two flags follow the same change. gear_nose_flag drives the DOWN lamp and
                    // gear_nose_flag1 drives the UNLK lamp, and each one is cleared on its own.
                    if(gear_nose_current != gear_nose_old)
                    {
                        // gear_nose_flag is consumed by the EVENT_GEAR_NOSEDOWN cases. Those cases
                        // send nothing while the gear reads 0, so after the gear moves to 0 this
                        // flag can stay set until the next change.
                        gear_nose_flag = true;
                        // gear_nose_flag1 is consumed by the EVENT_GEAR_NOSEUNLK cases. Unlike the
                        // DOWN flag, it is also cleared at a reading of 0, provided the OFF name
                        // is visited.
                        gear_nose_flag1 = true; // unlock
                        // The baseline is updated once for both flags, so each of the two lamps
                        // reacts to the same change once.
                        gear_nose_old = gear_nose_current;
                    }


                    // The left gear reading drives two lamps, as the nose gear does.
                    // gear_left_flag is also re-armed by the power-state block further down
                    // whenever an APU bus side changes.
                    gear_left_current = Gear_LEFT.Value;
                    if (gear_left_current != gear_left_old)
                    {
                        // The left DOWN case sends its in-transit OFF event without a power check,
                        // so this flag can be cleared even while the left bus and generator 1 are
                        // both off.
                        gear_left_flag = true;
                        // The left UNLK flag, unlike the left DOWN flag, is handled only while the
                        // left bus or generator 1 reads 1.
                        gear_left_flag1 = true; // unlock
                        // Once stored, a leg that stays at the same reading raises neither flag
                        // again.
                        gear_left_old = gear_left_current;
                    }

                    // The right gear reading uses the same three states as the other legs: 0,
                    // values strictly between 0 and 16383, and 16383.
                    gear_right_current = Gear_RIGHT.Value;
                    if (gear_right_current != gear_right_old)
                    {
                        // The right DOWN flag is handled only under the same power gate as the
                        // nose gear.
                        gear_right_flag = true;
                        // The right UNLK flag is consumed without any power check, so that lamp
                        // can change even while the left bus and generator 1 both read off.
                        gear_right_flag1 = true; // unlock
                        gear_right_old = gear_right_current;
                    }

                    // The NAV1 value is kept raw and is turned into hex digits only when
                    // displayed, so a change in any nibble raises the flag.
                    nav1_current = MD82_NAV1_FREQUENCY.Value;
                    if (nav1_current != nav1_old) 
                    {
                        // nav1_flag is also raised by the power-state block, which makes the
                        // display redraw or blank on a bus change even when the frequency is
                        // steady.
                        nav1_flag = true;
                        nav1_old = nav1_current;
                    }


                    // NAV2 is tracked apart from NAV1 because its display takes its power gate
                    // from the right APU bus, not the left.
                    nav2_current = MD82_NAV2_FREQUENCY.Value;
                    if (nav2_current != nav2_old)
                    {
                        // As with NAV1, the flag is cleared by the display case whether it sends
                        // the frequency or blanks.
                        nav2_flag = true;
                        nav2_old = nav2_current;
                    }


                    // The OBS1 course is compared raw and formatted to three digits only at
                    // display time.
                    obs1_current = MD82_NAV1_OBS1_VALUE.Value;
                    if (obs1_current != obs1_old)
                    {
                        // obs1_flag is also re-armed by the power-state block, so a bus change
                        // redraws the course even when it has not moved.
                        obs1_flag = true;
                        obs1_old = obs1_current;
                    }


                    // OBS2 mirrors OBS1, except that its display uses the right bus gate.
                    obs2_current = MD82_NAV2_OBS2_VALUE.Value;
                    if (obs2_current != obs2_old)
                    {
                        obs2_flag = true;
                        obs2_old = obs2_current;
                    }




                    // Vertical speed is compared raw. A sign change such as 100 to -100 raises the
                    // flag and switches the display between a five-digit format and a sign
                    // followed by four digits.
                    vspeed_current = MD82_VSPEED_VALUE.Value;
                    if (vspeed_current != vspeed_old)
                    {
                        // vspeed_flag is also re-armed by the power-state block. In the
                        // alphanumeric branch with a non-zero value, the display case sends
                        // without clearing it.
                        vspeed_flag = true;
                        vspeed_old = vspeed_current;
                    }


                    // spd_current is not assigned in this method, so this test raises spd_flag
                    // only when the value held in spd_current differs from the one last stored in
                    // spd_old.
                    if (spd_current != spd_old) 
                    {                       
                        // spd_flag is one of three flags that can trigger the speed display, and
                        // the power-state block re-arms it as well.
                        spd_flag = true;
                        spd_old = spd_current;
                    }

                    // Math.Round with no digit count gives a whole number and sends an exact half
                    // to the even neighbour, so 14.5 becomes 14 and 15.5 becomes 16. Readings of
                    // 14.6 and 14.9 both become 15 and raise no flag.
                    sat_current = Math.Round(MD82_SAT.Value);
                    if (sat_current != sat_old)
                    {
                        // sat_flag is consumed by the SAT display case, which has no power gate,
                        // so it is cleared even while the aircraft is unpowered.
                        sat_flag = true;
                        sat_old = sat_current;
                    }


                    // TAS is compared raw, so even a very small change raises tas_flag. The
                    // division by 1.31 is done only when the text is built.
                    tas_current = MD82_TAS.Value;
                    if (tas_current != tas_old)
                    {
                        tas_flag = true;
                        tas_old = tas_current;
                    }


                    // Raw tank contents are scaled to 4227 at the full value of 8388608, then
                    // rounded to the nearest 25. For example, 4194304 gives 2113.5, divided by 25
                    // that is 84.54, which rounds to 85, giving 2125. Math.Round rounds an exact
                    // half to the even number.
                    leftTank_current = Math.Round((MD82_LEFT_TANK.Value / 8388608.0 * 4227.0) / 25.0,0) * 25.0;

                    // Only a change of the rounded value counts. Scaled readings of 2113 and 2120
                    // both give 2125 and raise no flag, while 2101 gives 2100 and does.
                    if (leftTank_current != leftTank_old)
                    {
                        // leftTank_flag is also re-armed by the power-state block, which forces a
                        // redraw or blank of this display when a bus side changes.
                        leftTank_flag = true;
                        leftTank_old = leftTank_current;
                    }

                    // The right tank uses the same scale as the left tank: 4227 at the full raw
                    // value, steps of 25.
                    rightTank_current = Math.Round((MD82_RIGHT_TANK.Value / 8388608.0 * 4227.0) / 25.0, 0) * 25.0;

                    // The right tank flag is armed by a change in its own rounded value or by the
                    // power-state block, the same as the left tank.
                    if(rightTank_current != rightTank_old)
                    {
                        rightTank_flag = true;
                        rightTank_old = rightTank_current;
                    }

                    // The centre tank uses a larger scale. A raw value of 8388608 gives 8290,
                    // divided by 25 that is 331.6, which rounds to 332, giving 8300.
                    centerTank_current = Math.Round((MD82_CENTRE_TANK.Value / 8388608.0 * 8290.0) / 25.0, 0) * 25.0;

                    // Half of the full raw value, 4194304, gives 4145. Divided by 25 that is
                    // 165.8, which rounds to 166, giving 4150.
                    if (centerTank_current != centerTank_old)
                    {
                        centerTank_flag = true;
                        centerTank_old = centerTank_current;
                    }



                    // The total is built from the tank values after rounding, so it is always a
                    // multiple of 25. It can move even when no single tank crossed into a new step
                    // of its own.
                    totalFuel_current = leftTank_current + rightTank_current + centerTank_current;
                    // With the left and right tanks at 2125 each and the centre at 4150, the total
                    // is 8400, and its five-digit display shows 08400.
                    if(totalFuel_current != totalFuel_old)
                    {
                        // totalFuel_flag is also re-armed by the power-state block.
                        totalFuel_flag = true;
                        totalFuel_old = totalFuel_current;

                    }


                    // The raw weight is divided by 256, multiplied by 0.4535 and rounded to the
                    // nearest 50. For example, 25600000 gives 100000, then 45350, divided by 50
                    // that is 907, giving 45350.
                    zfw_curent = Math.Round((MD82_ZFW.Value / 256 * 0.4535) / 50.0, 0) * 50.0;

                    // Weights that round to the same step raise nothing. For example, 45340 and
                    // 45360 both give 45350, since 906.8 and 907.2 both round to 907.
                    if (zfw_curent != zfw_old)
                    {
                        // zfw_flag is set here, and the gross weight below follows the same change
                        // on this pass.
                        zfw_flag = true;
                        zfw_old = zfw_curent;
                        // Both display copies of the zero fuel weight are refreshed only when the
                        // rounded weight changes.
                        zfw_display_old = (int)zfw_curent; // transportarlo a gross weight
                        // The cast to int keeps the whole value because the rounded weight is
                        // always a whole multiple of 50.
                        zfw_display_curent =(int)zfw_curent;
                    }

                    // The cast to int drops any fraction. Because both sums are already whole
                    // multiples, nothing is lost here. Gross weight changes whenever the fuel or
                    // the zero fuel weight changes.
                    grossWeight_current = (int)(zfw_curent + totalFuel_current); 
                    // With a zero fuel weight of 45350 and total fuel of 8400, the gross weight is
                    // 53750, which the five-digit format shows unchanged.
                    if (grossWeight_current != grossWeight_old) 
                    {
                        // grossWeight_flag is also re-armed by the power-state block.
                        grossWeight_flag = true;
                        grossWeight_old = grossWeight_current;
                    }

                    // The flap lever reading is matched exactly against six values below. A
                    // reading between two of them is not mapped to any angle.
                    flapsNotches_current = MD82_FLAPS_NOTCHES.Value;
                    if(flapsNotches_current != flapsNotches_old)
                    {

                        // Only these six raw notch values map to a flap angle. Any other value
                        // leaves flaps_position at its last value, but the change flag is still
                        // set.
                        switch(flapsNotches_current)
                        {
                            // A reading of 0 sets the angle to 0. The TO lamp then depends only on
                            // the left flap position being below 11168.
                            case 0:
                                flaps_position = 0;
                                
                                break;
                            // A reading of 3277 sets 1. This is the only angle that lights the TO
                            // lamp whatever the left flap position is.
                            case 3277:
                                flaps_position = 1;
                               
                                break;
                            // A reading of 6553 sets 11. From here up, the TO lamp is left to the
                            // left flap position test.
                            case 6553:
                                flaps_position = 11;
                               
                                break;
                            // A reading of 9830 sets 15.
                            case 9830:
                                flaps_position = 15;
                               
                                break;
                            // A reading of 13106 sets 28.
                            case 13106:
                                flaps_position = 28;
                                
                                break;
                            // A reading of 16383 sets 40, the highest angle in the table.
                            case 16383:
                                flaps_position = 40;
                               
                                break;
                        }
                        // The flag is set after the switch, so even an unmapped reading such as
                        // 5000 arms the TO case. That case then judges with the angle kept from
                        // the last mapped reading.
                        flapsNotches_flag = true;
                        flapsNotches_old = flapsNotches_current;
                    }


                    // The left flap position is kept raw because the TO and LAND cases compare it
                    // directly against 11168.
                    flapsPositionL_current = MD82_FLAPSL_POSITION.Value;
                    if (flapsPositionL_current != flapsPositionL_old)
                    {
                        // flapsPositionL_flag is shared by the TO and LAND cases, and whichever of
                        // them sends first clears it for both.
                        flapsPositionL_flag = true;
                        flapsPositionL_old = flapsPositionL_current;
                    }


                    flapsPositionR_current = MD82_FLAPSR_POSITION.Value;
                    if (flapsPositionR_current != flapsPositionR_old)
                    {
                        flapsPositionR_flag = true;
                        flapsPositionR_old = flapsPositionR_current;
                    }


                    // The lever value is rounded to two decimals so that small jitter below 0.005
                    // does not retrigger the lever events. One change arms both the unlock flag
                    // and the reverse flag.
                    tqLeverL_current = Math.Round((double)MD82_TQ_REVERSE_L_POSITION.Value,2);
                    
                    // Moves that round to the same hundredth raise nothing. For example, 0.012 and
                    // 0.014 both round to 0.01.
                    if (tqLeverL_current != tqLeverL_old)
                    {
                        
                        // The reverse flag is read by the EVENT_ENGINE_REVTHRUST_LEFT cases, which
                        // compare the rounded lever value against 0.02.
                        tqLeverReverseL_flag = true;
                        // The unlock flag is read by the EVENT_ENGINE_REVUNLOCK_LEFT cases, which
                        // compare against 0.01. One lever change can therefore light the unlock
                        // lamp while reverse stays off, for example at 0.02.
                        tqLeverUnlockL_flag = true;
                        tqLeverL_old = tqLeverL_current;
                    }


                    // The right lever uses the same two-decimal rounding and arms both of its
                    // flags, just like the left lever.
                    tqLeverR_current = Math.Round((double)MD82_TQ_REVERSE_R_POSITION.Value,2);
                    
                    // The right lever is checked on its own, so moving one lever never arms the
                    // other lever's flags.
                    if (tqLeverR_current != tqLeverR_old)
                    {
                        
                        tqLeverReverseR_flag = true;
                        tqLeverUnlockR_flag = true;
                        tqLeverR_old = tqLeverR_current;
                    }


                    //================================================================
                    // PANEL FIRE  - no son sollicitados por  el MD82 so, solo leo
                    //================================================================

                    agent1_low_current = AGENT1_LOW.Value;
                    // The agent 1 low lamp uses the usual lamp rule: exactly 100 sends ON, and any
                    // other value sends OFF.
                    if (agent1_low_current != agent1_low_old)
                    {
                        // agent1_low_flag is cleared only by the EVENT_FIRE_AGENT1_LOW pair, once
                        // the name that fits the reading is visited.
                        agent1_low_flag = true;
                        agent1_low_old = agent1_low_current;
                   
                    }

                    // Agent 2 low is tracked apart from agent 1 low, so the two lamps can change
                    // in the same pass and each sends its own event.
                    agent2_low_current = AGENT2_LOW.Value;
                    if (agent2_low_current != agent2_low_old)
                    {
                        
                        agent2_low_flag = true;
                        agent2_low_old = agent2_low_current;
                        
                    }

                    // The agent 1 lamp has its own flag, separate from the agent 1 low lamp,
                    // although both are on the fire panel.
                    fire_agent1_current = FIRE_AGENT1.Value;
                    if (fire_agent1_current != fire_agent1_old)
                    {
                        fire_agent1_flag = true;
                        fire_agent1_old = fire_agent1_current;
                    }

                    // Agent 2 follows the same rule, with 100 as lit.
                    fire_agent2_current = FIRE_AGENT2.Value;
                    if (fire_agent2_current != fire_agent2_old)
                    {
                        fire_agent2_flag = true;
                        fire_agent2_old = fire_agent2_current;
                        
                    }
             

                    //================================================================
                    // PANEL CDS
                    //================================================================

                    altLED_cs_current = ALT_LED_CS.Value;
                    // The captain altitude LED has its own flag and event pair, apart from the
                    // first officer's.
                    if(altLED_cs_current != altLED_cs_old)
                    {
                        altLED_cs_flag = true;
                        altLED_cs_old = altLED_cs_current;
                    }

                    // A first officer altitude LED reading of 100 later sends ON. A move between
                    // two other values, for example 0 to 50, still raises the flag and sends OFF.
                    altLED_fo_current = ALT_LED_FO.Value;
                    if (altLED_fo_current != altLED_fo_old)
                    {
                        altLED_fo_flag = true;
                        altLED_fo_old = altLED_fo_current;
                    }


                    //================================================================
                    // PANEL TRP TAKE OFF REFERENCE
                    //================================================================

                    trp_to_current = TRP_TO.Value;
                    // Each TRP mode reading is tracked on its own, so several TRP lamps can change
                    // in one pass and each sends its own event.
                    if(trp_to_current != trp_to_old)
                    {
                        trp_to_flag = true;
                        trp_to_old = trp_to_current;
                    }

                    trp_toflex_current = TRP_TOFLEX.Value;
                    // The TO FLEX lamp keeps its own flag, so sending the TO lamp event does not
                    // clear it.
                    if(trp_toflex_current != trp_toflex_old)
                    {
                        trp_toflex_flag = true;
                        trp_toflex_old = trp_toflex_current;
                    }

                    // The GA lamp follows the same rule, with 100 as lit.
                    trp_ga_current = TRP_GA.Value;
                    if(trp_ga_current != trp_ga_old)
                    {
                        trp_ga_flag = true;
                        trp_ga_old = trp_ga_current;
                    }

                    // The MCT lamp follows the same rule.
                    trp_mct_current = TRP_MCT.Value;
                    if(trp_mct_current != trp_mct_old)
                    {
                        trp_mct_flag = true;
                        trp_mct_old = trp_mct_current;
                    }

                    // The CL lamp follows the same rule.
                    trp_cl_current = TRP_CL.Value;
                    if(trp_cl_current != trp_cl_old)
                    {
                        trp_cl_flag = true;
                        trp_cl_old = trp_cl_current;
                    }

                    // The CR lamp follows the same rule.
                    trp_cr_current = TRP_CR.Value;
                    if(trp_cr_current != trp_cr_old)
                    {
                        trp_cr_flag = true;
                        trp_cr_old = trp_cr_current;
                    }

                    // The no-mode lamp follows the same rule: 100 sends ON and anything else sends
                    // OFF.
                    trp_nomode_current = TRP_NOMODE.Value;
                    if(trp_nomode_current != trp_nomode_old)
                    {
                        trp_nomode_flag = true;
                        trp_nomode_old = trp_nomode_current;
                    }

                    //================================================================
                    // FMA PANEL 
                    //================================================================

                    fmaCS_throttle_current = FMA_CS_THROTTLE.Value;
                    // The captain FMA readings each raise their own flag. In the dispatch, all of
                    // them treat 100 as lit except AP2, which uses 200.
                    if(fmaCS_throttle_current != fmaCS_throttle_old)
                    {
                        fmaCS_throttle_flag = true;
                        fmaCS_throttle_old = fmaCS_throttle_current;
                    }

                    fmaCS_ap_current = FMA_CS_AP.Value;
                    // The AP reading is compared exactly, so any move, even from 100 to 99, raises
                    // the flag and later sends OFF.
                    if (fmaCS_ap_current != fmaCS_ap_old)
                    {
                        fmaCS_ap_flag = true;
                        fmaCS_ap_old = fmaCS_ap_current;
                    }

                    fmaCS_3_current = FMA_CS_3.Value;
                    // FMA_CS_3 feeds the EVENT_FMA_CS_ILS pair in the dispatch loop.
                    if(fmaCS_3_current != fmaCS_3_old)
                    {
                        fmaCS_3_flag = true;
                        fmaCS_3_old = fmaCS_3_current;
                    }

                    fmaCS_4_current = FMA_CS_4.Value;
                    // FMA_CS_4 feeds the EVENT_FMA_CS_HORIZON pair.
                    if(fmaCS_4_current != fmaCS_4_old)
                    {
                        fmaCS_4_flag = true;
                        fmaCS_4_old = fmaCS_4_current;
                    }

                    fmaCS_5_current = FMA_CS_5.Value;
                    // FMA_CS_5 feeds the EVENT_FMA_CS_HEADING pair.
                    if(fmaCS_5_current != fmaCS_5_old)
                    {
                        fmaCS_5_flag = true;
                        fmaCS_5_old = fmaCS_5_current;
                    }

                    fmaCS_empty_current = FMA_CS_6.Value;
                    // FMA_CS_6 is stored as fmaCS_empty and feeds the EVENT_FMA_CS_EMPTY pair.
                    if(fmaCS_empty_current != fmaCS_empty_old)
                    {
                        fmaCS_empty_flag = true;
                        fmaCS_empty_old = fmaCS_empty_current;
                    }

                    fmaCS_noautoland_current = FMA_CS_NOAUTOLAND.Value;
                    // The no-autoland reading feeds its own pair of events.
                    if(fmaCS_noautoland_current != fmaCS_noautoland_old)
                    {
                        fmaCS_noautoland_flag = true;
                        fmaCS_noautoland_old = fmaCS_noautoland_current;
                    }

                    fmaCS_8_current = FMA_CS_8.Value;
                    // FMA_CS_8 feeds the EVENT_FMA_CS_APTRIM pair.
                    if(fmaCS_8_current != fmaCS_8_old)
                    {
                        fmaCS_8_flag = true;
                        fmaCS_8_old = fmaCS_8_current;
                    }

                    fmaCS_9_current = FMA_CS_9.Value;
                    // FMA_CS_9 feeds the EVENT_FMA_CS_MONITOR pair.
                    if(fmaCS_9_current != fmaCS_9_old)
                    {
                        fmaCS_9_flag = true;
                        fmaCS_9_old = fmaCS_9_current;
                    }

                    fmaCS_fd_current = FMA_CS_FD.Value;
                    // The FD reading feeds the EVENT_FMA_CS_FD pair.
                    if(fmaCS_fd_current != fmaCS_fd_old)
                    {
                        fmaCS_fd_flag = true;
                        fmaCS_fd_old = fmaCS_fd_current;
                    }

                    fmaCS_ap1_current = FMA_CS_AP1.Value;
                    // AP1 treats 100 as lit, as most FMA lamps do.
                    if (fmaCS_ap1_current != fmaCS_ap1_old)
                    {
                        fmaCS_ap1_flag = true;
                        fmaCS_ap1_old = fmaCS_ap1_current;
                    }

                    fmaCS_ap2_current = FMA_CS_AP2.Value;
                    // AP2 is change-checked like the others here, but its dispatch case treats
                    // only 200 as lit.
                    if(fmaCS_ap2_current != fmaCS_ap2_old)
                    {
                        fmaCS_ap2_flag = true;
                        fmaCS_ap2_old=fmaCS_ap2_current;
                    }


                    //========================================================
                    // FMA MCP FO
                    //========================================================

                    fmaFO_throttle_current = FMA_FO_THROTTLE.Value;
                    // The first officer FMA readings mirror the captain's one for one, each with
                    // its own flag, so the two sides can differ.
                    if (fmaFO_throttle_current != fmaFO_throttle_old)
                    {
                        fmaFO_throttle_flag = true;
                        fmaFO_throttle_old = fmaFO_throttle_current;
                    }

                    fmaFO_ap_current = FMA_FO_AP.Value;
                    // The first officer AP reading feeds the EVENT_FMA_FO_AP pair.
                    if (fmaFO_ap_current != fmaFO_ap_old)
                    {
                        fmaFO_ap_flag = true;
                        fmaFO_ap_old = fmaFO_ap_current;
                    }

                    fmaFO_3_current = FMA_FO_3.Value;
                    // FMA_FO_3 feeds the EVENT_FMA_FO_ILS pair.
                    if (fmaFO_3_current != fmaFO_3_old)
                    {
                        fmaFO_3_flag = true;
                        fmaFO_3_old = fmaFO_3_current;
                    }

                    fmaFO_4_current = FMA_FO_4.Value;
                    // FMA_FO_4 feeds the EVENT_FMA_FO_HORIZON pair.
                    if (fmaFO_4_current != fmaFO_4_old)
                    {
                        fmaFO_4_flag = true;
                        fmaFO_4_old = fmaFO_4_current;
                    }

                    fmaFO_5_current = FMA_FO_5.Value;
                    // FMA_FO_5 feeds the EVENT_FMA_FO_HEADING pair.
                    if (fmaFO_5_current != fmaFO_5_old)
                    {
                        fmaFO_5_flag = true;
                        fmaFO_5_old = fmaFO_5_current;
                    }

                    fmaFO_empty_current = FMA_FO_6.Value;
                    // FMA_FO_6 is stored as fmaFO_empty and feeds the EVENT_FMA_FO_EMPTY pair.
                    if (fmaFO_empty_current != fmaFO_empty_old)
                    {
                        fmaFO_empty_flag = true;
                        fmaFO_empty_old = fmaFO_empty_current;
                    }

                    fmaFO_noautoland_current = FMA_FO_NOAUTOLAND.Value;
                    // The first officer no-autoland reading feeds its own pair.
                    if (fmaFO_noautoland_current != fmaFO_noautoland_old)
                    {
                        fmaFO_noautoland_flag = true;
                        fmaFO_noautoland_old = fmaFO_noautoland_current;
                    }

                    fmaFO_8_current = FMA_FO_8.Value;
                    // FMA_FO_8 feeds the EVENT_FMA_FO_APTRIM pair.
                    if (fmaFO_8_current != fmaFO_8_old)
                    {
                        fmaFO_8_flag = true;
                        fmaFO_8_old = fmaFO_8_current;
                    }

                    fmaFO_9_current = FMA_FO_9.Value;
                    // FMA_FO_9 feeds the EVENT_FMA_FO_MONITOR pair.
                    if (fmaFO_9_current != fmaFO_9_old)
                    {
                        fmaFO_9_flag = true;
                        fmaFO_9_old = fmaFO_9_current;
                    }


                    fmaFO_fd_current = FMA_FO_FD.Value;
                    // The first officer FD reading feeds the EVENT_FMA_FO_FD pair.
                    if (fmaFO_fd_current != fmaFO_fd_old)
                    {
                        fmaFO_fd_flag = true;
                        fmaFO_fd_old = fmaFO_fd_current;
                    }

                    fmaFO_ap1_current = FMA_FO_AP1.Value;
                    // The first officer AP1 treats 100 as lit.
                    if (fmaFO_ap1_current != fmaFO_ap1_old)
                    {
                        fmaFO_ap1_flag = true;
                        fmaFO_ap1_old = fmaFO_ap1_current;
                    }

                    fmaFO_ap2_current = FMA_FO_AP2.Value;
                    // The first officer AP2, like the captain's, is lit only at 200 in its
                    // dispatch case.
                    if (fmaFO_ap2_current != fmaFO_ap2_old)
                    {
                        fmaFO_ap2_flag = true;
                        fmaFO_ap2_old = fmaFO_ap2_current;
                    }



                    //========================================
                    // EAOP PANEL
                    //========================================
                    
                    A1_current = EAOP_AHRS1.Value;
                    // The A, B and C readings feed lamps with inverted logic. A reading of 100
                    // later sends the OFF event, and any other reading sends ON.
                    if(A1_current != A1_old)
                    {
                        A1_flag = true;
                        A1_old = A1_current;
                    }

                    A2_current = EAOP_ELEVATOR_POWER.Value;
                    // EAOP_ELEVATOR_POWER is stored as A2 and feeds the EVENT_EAOP_ELEVATOR pair.
                    if(A2_current != A2_old)
                    {
                        A2_flag = true;
                        A2_old = A2_current;
                    }

                    A3_current = EAOP_A3.Value;
                    // EAOP_A3 is stored as A3 and feeds the EVENT_EAOP_A3 pair.
                    if(A3_current != A3_old)
                    {
                        A3_flag = true;
                        A3_old = A3_current;
                    }

                    A4_current = EAOP_LENG_ANTI_ICE.Value;
                    // The left engine anti-ice reading is stored as A4.
                    if(A4_current != A4_old)
                    {
                        A4_flag = true;
                        A4_old = A4_current;
                    }

                    A5_current = EAOP_LFUEL_HEAT_ON.Value;
                    // The left fuel heat reading is stored as A5.
                    if(A5_current != A5_old)
                    {
                        A5_flag = true;
                        A5_old = A5_current;
                    }

                    A6_current = EAOP_CARGO_FIRE.Value;
                    // The cargo fire reading is stored as A6. Like the rest of this group, 100
                    // turns its lamp off.
                    if(A6_current !=A6_old)
                    {
                        A6_flag = true;
                        A6_old = A6_current;
                    }

                    A7_current = EAOP_AC_EMER_BUS_OFF.Value;
                    // The AC emergency bus reading is stored as A7.
                    if(A7_current != A7_old)
                    {
                        A7_flag = true;
                        A7_old = A7_current;
                    }

                    B1_current = EAOP_AHRS2.Value;
                    // The B group starts here with AHRS2, stored as B1.
                    if(B1_current != B1_old)
                    {
                        B1_flag = true;
                        B1_old = B1_current;
                    }

                    B2_current = EAOP_B2.Value;
                    // EAOP_B2 is stored as B2 and feeds the EVENT_EAOP_B2 pair.
                    if(B2_current != B2_old)
                    {
                        B2_flag = true;
                        B2_old = B2_current;
                    }

                    B3_current = EAOP_APU_STARTER_ON.Value;
                    // The APU starter reading is stored as B3.
                    if(B3_current != B3_old)
                    {
                        B3_flag = true;
                        B3_old = B3_current;
                    }

                    B4_current = EAOP_WING_ANTI_ICE_ON.Value;
                    // The wing anti-ice reading is stored as B4.
                    if(B4_current != B4_old)
                    {
                        B4_flag = true;
                        B4_old = B4_current;
                    }

                    B5_current = EAOP_TAIL_DE_ICE_ON.Value;
                    // The tail de-ice reading is stored as B5.
                    if(B5_current != B5_old)
                    {
                        B5_flag = true;
                        B5_old = B5_current;
                    }

                    B6_current = EAOP_TAIL_COMPT_TEMP_HIGH.Value;
                    // The tail compartment temperature reading is stored as B6.
                    if(B6_current != B6_old)
                    {
                        B6_flag = true;
                        B6_old = B6_current;
                    }

                    B7_current = EAOP_APU_FIRE.Value;
                    // The APU fire reading is stored as B7.
                    if(B7_current != B7_old)
                    {
                        B7_flag = true;
                        B7_old = B7_current;
                    }

                    C1_current = EAOP_AHRS3.Value;
                    // The C group starts here with AHRS3, stored as C1.
                    if(C1_current != C1_old)
                    {
                        C1_flag = true;
                        C1_old = C1_current;
                    }

                    C2_current = EAOP_RUDDER_TRAVEL_UNRESTRICTED.Value;
                    // The rudder travel reading is stored as C2.
                    if(C2_current != C2_old)
                    {
                        C2_flag = true;
                        C2_old = C2_current;
                    }

                    C3_current = EAOP_CABIN_OXYGEN_ON.Value;
                    // The cabin oxygen reading is stored as C3.
                    if(C3_current != C3_old)
                    {
                        C3_flag = true;
                        C3_old = C3_current;
                    }

                    C4_current = EAOP_RENG_ANTI_ICE_ON.Value;
                    // The right engine anti-ice reading is stored as C4.
                    if(C4_current != C4_old)
                    {
                        C4_flag = true;
                        C4_old = C4_current;
                    }

                    C5_current = EAOP_RFUEL_HEAT_ON.Value;
                    // The right fuel heat reading is stored as C5.
                    if(C5_current != C5_old)
                    {
                        C5_flag = true;
                        C5_old = C5_current;
                    }

                    C6_current = EAOP_CABIN_ALT.Value;
                    // The cabin altitude reading is stored as C6.
                    if(C6_current != C6_old)
                    {
                        C6_flag = true;
                        C6_old = C6_current;
                    }

                    C7_current = EAOP_DC_EMER_BUS_OFF.Value;
                    // The DC emergency bus reading is stored as C7. It is the last of the
                    // inverted-logic group.
                    if(C7_current != C7_old)
                    {
                        C7_flag = true;
                        C7_old = C7_current;
                    }

                    //====================================
                    eaop_elec_current = EAOP_ELEC.Value;
                    // The EAOP group LEDs from here on use the normal rule: 100 sends ON and
                    // anything else sends OFF.
                    if(eaop_elec_current != eaop_elec_old)
                    {
                        eaop_elec_flag = true;
                        eaop_elec_old = eaop_elec_current;
                    }

                    eaop_ice_current = EAOP_ICE.Value;
                    // The ICE LED follows the normal rule.
                    if(eaop_ice_current != eaop_ice_old)
                    {
                        eaop_ice_flag = true;
                        eaop_ice_old = eaop_ice_current;
                    }

                    eaop_eng_current = EAOP_ENG.Value;
                    // The ENG LED follows the normal rule.
                    if(eaop_eng_current != eaop_eng_old)
                    {
                        eaop_eng_flag = true;
                        eaop_eng_old = eaop_eng_current;
                    }

                    eaop_ctrl_current = EAOP_CTRL.Value;
                    // The CTRL LED follows the normal rule.
                    if(eaop_ctrl_current != eaop_ctrl_old)
                    {
                        eaop_ctrl_flag = true;
                        eaop_ctrl_old = eaop_ctrl_current;
                    }

                    eaop_misc_current = EAOP_MISC.Value;
                    // The MISC LED follows the normal rule.
                    if(eaop_misc_current != eaop_misc_old)
                    {
                        eaop_misc_flag = true;
                        eaop_misc_old = eaop_misc_current;
                    }

                    eaop_hyd_current = EAOP_HYD.Value;
                    // The HYD LED follows the normal rule.
                    if(eaop_hyd_current != eaop_hyd_old)
                    {
                        eaop_hyd_flag = true;
                        eaop_hyd_old = eaop_hyd_current;
                    }

                    eaop_mon_current = EAOP_MON.Value;
                    // The MON LED follows the normal rule.
                    if(eaop_mon_current != eaop_mon_old)
                    {
                        eaop_mon_flag = true;
                        eaop_mon_old = eaop_mon_current;
                    }

                    eaop_door_current = EAOP_DOOR.Value;
                    // The DOOR LED follows the normal rule.
                    if(eaop_door_current != eaop_door_old)
                    {
                        eaop_door_flag = true;
                        eaop_door_old = eaop_door_current;
                    }

                    eaop_arrowup_current = EAOP_ARROW_UP.Value;
                    // The up arrow LED has its own flag, so it can change in the same pass as the
                    // down arrow.
                    if(eaop_arrowup_current != eaop_arrowup_old)
                    {
                        eaop_arrowup_flag = true;
                        eaop_arrowup_old = eaop_arrowup_current;
                    }

                    eaop_arrowdown_current = EAOP_ARROW_DOWN.Value;
                    // The down arrow LED follows the normal rule.
                    if(eaop_arrowdown_current != eaop_arrowdown_old)
                    {
                        eaop_arrowdown_flag = true;
                        eaop_arrowdown_old = eaop_arrowdown_current;
                    }


                    //=====================================================
                    // Panel OVERHEAD ELECTRICAL
                    //=====================================================

                    emer_pwr_inuse_current = OVHD_EMER_PWR_INUSE.Value;

                    // Emergency power in use is a plain lamp, with 100 as lit.
                    if(emer_pwr_inuse_current !=emer_pwr_inuse_old)
                    {
                        emer_pwr_inuse_flag = true;
                        emer_pwr_inuse_old = emer_pwr_inuse_current;
                    }


                    apu_pwr_avail_current = OVHD_APU_PWR_AVAIL.Value;
                    // APU power available is a plain lamp and does not affect the power state used
                    // by the displays.
                    if(apu_pwr_avail_current != apu_pwr_avail_old)
                    {
                        apu_pwr_avail_flag = true;
                        apu_pwr_avail_old=apu_pwr_avail_current;
                    }

                    apuLbus_current = OVHD_APU_L_BUS.Value;
                    // Any change raises both apuLbus_flag and coldDarkLeft_flag, even a move
                    // between two unpowered readings such as 0 and 50.
                    if (apuLbus_current != apuLbus_old)
                    {
                        apuLbus_flag = true;
                        apuLbus_old = apuLbus_current;

                        // A left APU bus value of 100 counts as powered, and coldDarkLeft becomes
                        // 1. Any other value counts as unpowered. coldDarkLeft_flag is set on
                        // every change so the redraw block below runs once.
                        if (apuLbus_current == 100)
                        {
                            // Raising the side flag makes the power-state block below re-arm the
                            // display flags on this same pass.
                            coldDarkLeft_flag = true;
                            coldDarkLeft = 1;
                        }
                        else
                        {
                            
                            // Any reading other than exactly 100, including in-between values,
                            // counts as unpowered for the display gates.
                            coldDarkLeft =  0;
                            coldDarkLeft_flag = true;
                        }
                    }

                    apuRbus_current = OVHD_APU_R_BUS.Value;
                    // The right bus reading is checked after the left, and both feed the same
                    // power-state block further down.
                    if (apuRbus_current != apuRbus_old)
                    {
                        apuRbus_flag = true;
                        apuRbus_old = apuRbus_current;
                      
                        // The right side mirrors the left. 100 means powered and sets
                        // coldDarkRight to 1. coldDarkRight_flag is set on every change.
                        if (apuRbus_current == 100) 
                        { 
                            // A right bus reading of 100 is needed for coldDarkRight to count as
                            // powered in the NAV2 and OBS2 gates.
                            coldDarkRight_flag = true;
                            coldDarkRight = 1;
                        }
                        else 
                        {
                            // With coldDarkRight at 0, NAV2 and OBS2 blank unless generator 1
                            // reads non-zero.
                            coldDarkRight = 0;
                            coldDarkRight_flag = true;
                        }
                    }

                    extpwrLbus_current = OVHD_EXT_PWR_L_BUS.Value;
                    // The external power bus readings are plain lamps and do not feed the power
                    // state.
                    if (extpwrLbus_current != extpwrLbus_old)
                    {
                        extpwrLbus_flag = true;
                        extpwrLbus_old = extpwrLbus_current;
                    }

                    extpwrRbus_current = OVHD_EXT_PWR_R_BUS.Value;
                    // The right external power bus follows the same lamp rule as the left.
                    if (extpwrRbus_current != extpwrRbus_old)
                    {
                        extpwrRbus_flag = true;
                        extpwrRbus_old = extpwrRbus_current;
                    }

                    extPwrAvailable_current = OVHD_EXT_PWR_AVAIL.Value;
                    // External power available is a plain lamp with 100 as lit.
                    if (extPwrAvailable_current != extPwrAvailable_old)
                    {
                        extPwrAvailable_flag = true;
                        extPwrAvailable_old = extPwrAvailable_current;
                        
                    }
                    // When either APU bus side changes, every numeric display and gear_left_flag
                    // is re-armed. Each display then redraws on this pass, showing either its
                    // value or blanks, depending on the new power state. Both branches re-arm the
                    // same flags and differ only in coldDark_flag.
                    if (coldDarkLeft_flag || coldDarkRight_flag) 
                    {
                        // With single & both comparisons always run. On these int tests the result
                        // is the same as with &&.
                        if (coldDarkLeft == 1 & coldDarkRight == 1)
                        {
                            // coldDark_flag is set only when both sides read powered. It then
                            // reaches the blanking check below, which needs both sides unpowered,
                            // so no blanking happens on this path.
                            coldDark_flag = true;
                            obs1_flag = true;
                            obs2_flag = true;
                            nav1_flag = true;
                            nav2_flag = true;
                            spd_flag = true;
                            // heading_flag and altitude_flag are raised here and nowhere else in
                            // this method, so those two displays redraw only after a bus change.
                            heading_flag = true;
                            vspeed_flag = true;
                            altitude_flag = true;
                            leftTank_flag = true;
                            rightTank_flag = true;
                            centerTank_flag = true;
                            totalFuel_flag = true;
                            grossWeight_flag = true;
                            // gear_left_flag is the only gear flag raised here. The nose and right
                            // gear lamps are not re-sent on a bus change.
                            gear_left_flag = true;


                        }
                        else
                        {
                            // With one or both sides unpowered, coldDark_flag is cleared here. The
                            // blanking check below then runs on this pass only if a generator
                            // reading changes further down. With the left side powered and the
                            // right not, NAV1 later shows its value while NAV2 blanks, unless
                            // generator 1 is on.
                            coldDark_flag = false;
                            obs1_flag = true;
                            obs2_flag = true;
                            nav1_flag = true;
                            nav2_flag = true;
                            spd_flag = true;
                            heading_flag = true;
                            vspeed_flag = true;
                            altitude_flag = true;
                            leftTank_flag = true;
                            rightTank_flag = true;
                            centerTank_flag = true;
                            totalFuel_flag = true;
                            grossWeight_flag = true;
                            gear_left_flag = true;



                        }

                        // The side flags are cleared here, so the redraw happens only once for
                        // each change of bus state.
                        coldDarkLeft_flag = false;
                        coldDarkRight_flag = false;
               

                    }



                    //=====================================================
                    // Panel ATT CALL/RESET
                    //=====================================================

                    attcall_reset_current = ATT_CALL_RESET.Value;
                    // The attendant call lamp uses the usual rule, with 100 as lit.
                    if(attcall_reset_current !=attcall_reset_old)
                    {
                        attcall_reset_flag = true;
                        attcall_reset_old=attcall_reset_current;
                    }


                    //====== OVERHEAD COLD AND DARK ASIGNACION=========================
                               
                    engine2Generator_current = ENGINE2_GENERATOR.Value;
                    // A change in either generator sets coldDark_flag, so the blanking check below
                    // is re-evaluated.
                    if (engine2Generator_current != engine2Generator_old) 
                    { 
                        // The engine 2 generator reading only arms coldDark_flag. None of the
                        // display gates read it, so it never lights a display by itself.
                        engine2Generator_flag = true;
                        engine2Generator_old = engine2Generator_current;
                        coldDark_flag = true;
                    }


                    // Generator 1 appears in almost every display gate, so while the APU buses are
                    // off its reading decides whether the displays show values.
                    engine1Generator_current = ENGINE1_GENERATOR.Value;
                    if (engine1Generator_current != engine1Generator_old) 
                    {
                        engine1Generator_flag = true;
                        engine1Generator_old = engine1Generator_current;
                        // Arming coldDark_flag here runs the blanking check on this same pass,
                        // since that check comes after both generator reads.
                        coldDark_flag = true;
                    }



                    // The blanks are sent directly without touching any display flag. A display
                    // whose own flag is also pending on this pass gets a second blank from its own
                    // case, because the same unpowered state fails its gate there too.
                    if (coldDark_flag)
                    {
                      
                    // Displays are blanked in one burst only when both APU buses are unpowered and
                    // generator 1 reads 0. Each blank string matches the width of its display:
                    // five characters or three.
                    if(coldDarkRight == 0 & coldDarkLeft == 0 & engine1Generator_current == 0) 
                        {
                            // Only the eight autopilot and radio displays are blanked in this
                            // burst. The fuel, weight, TAS and SAT displays are not included.
                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_NAV1, "     ");
                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_NAV2, "     ");
                            // The OBS courses use three blanks, the same length as a three-digit
                            // course text such as 005.
                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_OBS1_VALUE, "   ");
                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_OBS2_VALUE, "   ");
                            // The vertical speed uses five blanks, the same length as texts such
                            // as 00500 and -0500.
                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_VSPEED_VALUE, "     "); 
                            // The speed uses three blanks, the same length as a speed such as 250.
                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_SPEED_VALUE, "   ");
                            // The heading uses three blanks, the same length as a heading such as
                            // 090.
                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_HEADING_VALUE, "   ");
                            // The altitude uses five blanks, the same length as texts such as
                            // =5000 or 12000.
                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_ALTITUDE_VALUE, "     ");



                        }

                        // coldDark_flag is cleared here, after the blanking check. The
                        // EVENT_COLD_AND_DARK case in the loop below only sees it set if it was
                        // raised after this point in the same pass.
                        coldDark_flag = false;

                    }




                    //========== FMS PANEL 

                    fmsCS_exec_current = FMS_CS_EXEC.Value;
                    // The FMS lamps are read last, after the blanking check, so a change here
                    // never affects the power state on this pass.
                    if(fmsCS_exec_current != fmsCS_exec_old)
                    {
                        fmsCS_exec_flag = true;
                        fmsCS_exec_old = fmsCS_exec_current;
                    }
                    // The captain offset lamp uses the usual rule, with 100 as lit.
                    fmsCS_offset_current = FMS_CS_OFFSET.Value;
                    if(fmsCS_offset_current != fmsCS_offset_old)
                    {
                        fmsCS_offset_flag = true;
                        fmsCS_offset_old = fmsCS_offset_current;
                    }
                    // The captain message lamp uses the usual rule.
                    fmsCS_msg_current = FMS_CS_MSG.Value;
                    if(fmsCS_msg_current != fmsCS_msg_old)
                    {
                        fmsCS_msg_flag = true;
                        fmsCS_msg_old = fmsCS_msg_current;
                    }
                    // The captain display lamp uses the usual rule.
                    fmsCS_disp_current = FMS_CS_DISP.Value;
                    if(fmsCS_disp_current != fmsCS_disp_old)
                    {
                        fmsCS_disp_flag = true;
                        fmsCS_disp_old = fmsCS_disp_current;
                    }
                    // The captain fail lamp uses the usual rule.
                    fmsCS_fail_current = FMS_CS_FAIL.Value;
                    if(fmsCS_fail_current != fmsCS_fail_old)
                    {
                        fmsCS_fail_flag = true;
                        fmsCS_fail_old = fmsCS_fail_current;
                    }

                    // The first officer FMS lamps mirror the captain's, each with its own flag.
                    fmsFO_exec_current = FMS_FO_EXEC.Value;
                    if(fmsFO_exec_current != fmsFO_exec_old)
                    {
                        fmsFO_exec_flag = true;
                        fmsFO_exec_old = fmsFO_exec_current;
                    }
                    // The first officer offset lamp uses the usual rule.
                    fmsFO_offset_current = FMS_FO_OFFSET.Value;
                    if(fmsFO_offset_current != fmsFO_offset_old)
                    {
                        fmsFO_offset_flag = true;
                        fmsFO_offset_old = fmsFO_offset_current;
                    }
                    // The first officer message lamp uses the usual rule.
                    fmsFO_msg_current = FMS_FO_MSG.Value;
                    if(fmsFO_msg_current != fmsFO_msg_old)
                    {
                        fmsFO_msg_flag = true;
                        fmsFO_msg_old = fmsFO_msg_current;
                    }
                    // The first officer display lamp uses the usual rule.
                    fmsFO_disp_current = FMS_FO_DISP.Value;
                    if(fmsFO_disp_current != fmsFO_disp_old)
                    {
                        fmsFO_disp_flag = true;
                        fmsFO_disp_old = fmsFO_disp_current;
                    }
                    // The first officer fail lamp uses the usual rule. It is the last read before
                    // the dispatch loop.
                    fmsFO_fail_current = FMS_FO_FAIL.Value;
                    if(fmsFO_fail_current != fmsFO_fail_old)
                    {
                        fmsFO_fail_flag = true;
                        fmsFO_fail_old = fmsFO_fail_current;
                    }


                    
                    //LEER EVENTOS PRODUCIDOS POR EL MD82 -----------------------------------
                    for (int i = 0; i < _expectingEventsNames.Length; i++)
                    {
                        // The list is walked in full on each pass, in its own order, and that
                        // order fixes the order in which events are sent. A name that matches no
                        // case is passed over.
                        string command = _expectingEventsNames[i];
                        // Paired ON and OFF names share one case body, which runs once for each of
                        // the two names present in the list. A repeated name sees the flag already
                        // cleared by its first visit and sends nothing more. If only one name of a
                        // pair is in the list, a flag whose state fits the missing name stays set
                        // for good.
                        switch (command)
                        {

                            case EVENT_DISPLAY_NAV1:
                                // nav1_flag is cleared on both branches, so one change sends
                                // exactly one text, either a frequency or five blanks.
                                if (nav1_flag)
                                {
                                    
                                    // NAV1 is shown when the left APU bus is powered or generator
                                    // 1 is running. Otherwise the display gets five blanks.
                                    if(coldDarkLeft != 0 || engine1Generator_current != 0) 
                                    { 
                                        // The frequency is read as hex digits, one digit per
                                        // nibble, with a leading "1" added. For example, 0x1330
                                        // becomes "1330", which is shown as "113.30". Substring
                                        // needs at least four characters, and X4 always gives at
                                        // least four.
                                        string nav1 = nav1_current.ToString("X4");
                                        // Values wider than four hex digits keep only their first
                                        // four characters. For example, 0x11330 gives 11330 and
                                        // the text 111.33.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_NAV1, "1" + nav1.Substring(0, 2) + "." + nav1.Substring(2, 2));
                                        nav1_flag = false;
                                    }
                                    else
                                    {
                                        // The blanks go out under the same event name as the
                                        // frequency, so a receiver can tell them apart only by
                                        // content.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_NAV1, "     ");
                                        nav1_flag = false; 
                                    }

                                }
                                break;

                            case EVENT_DISPLAY_NAV2:
                                // nav2_flag is armed by a frequency change or by the power-state
                                // block.
                                if (nav2_flag)
                                {
                                    
                                    // NAV2 is gated on the right APU bus instead of the left, and
                                    // on generator 1 as well.
                                    if(coldDarkRight != 0 || engine1Generator_current != 0) 
                                    { 
                                        // NAV2 uses the same hex-digit conversion as NAV1, so
                                        // 0x0850 gives 0850 and the text 108.50.
                                        string nav2 = nav2_current.ToString("X4");
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_NAV2, "1" + nav2.Substring(0, 2) + "." + nav2.Substring(2, 2));
                                        nav2_flag = false; 
                                    }
                                    else
                                    {
                                        // With the right bus off and generator 1 reading 0, NAV2
                                        // blanks even when the left bus is powered.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_NAV2, "     ");
                                        nav2_flag = false;  
                                    }


                                }
                                break;


                            case EVENT_DISPLAY_OBS1_VALUE:
                                if (obs1_flag)
                                {
                                    
                                    // OBS1 shares the NAV1 gate: the left bus powered, or
                                    // generator 1 reading any non-zero value.
                                    if(coldDarkLeft != 0 || engine1Generator_current != 0) 
                                    { 
                                        // "000" pads the course to three digits. For example, 5 is
                                        // shown as "005".
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_OBS1_VALUE, obs1_current.ToString("000"));
                                        obs1_flag = false; 
                                    }
                                    else
                                    {
                                        // Three blanks clear the course. The flag is cleared as
                                        // well, so power returning alone sends nothing until the
                                        // power-state block re-arms it.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_OBS1_VALUE, "   ");
                                        obs1_flag = false;
                                    }


                                }
                                break;

                            case EVENT_DISPLAY_OBS2_VALUE:
                                // obs2_flag is armed by a course change or by the power-state
                                // block.
                                if (obs2_flag)
                                {
                                    
                                    // OBS2 uses the right bus gate, like NAV2.
                                    if(coldDarkRight != 0 || engine1Generator_current != 0) 
                                    { 
                                        // The 000 format sets only a minimum width. 5 becomes 005,
                                        // and 360 stays 360.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_OBS2_VALUE, obs2_current.ToString("000"));
                                        obs2_flag = false;  
                                    }
                                    else
                                    {
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_OBS2_VALUE, "   ");
                                        obs2_flag = false;     
                                    }

                                }
                                break;


                            case EVENT_DISPLAY_VSPEED_VALUE:
                                // vspeed_flag is armed by a vertical speed change or by the
                                // power-state block. A change in alphanumericS_value_current alone
                                // does not arm it within this method.
                                if (vspeed_flag)
                                {
                                    
                                    // When alphanumericS_current is set, the display shows
                                    // alphanumericS_value_current instead of the vertical speed. A
                                    // value of 0 is written as four spaces followed by "0".
                                    if(alphanumericS_current) 
                                    {
                                        // This gate needs the left bus flag or generator 1 to read
                                        // exactly 1, unlike the NAV and OBS gates, which accept
                                        // any non-zero generator reading. A generator reading of
                                        // 100, for example, passes those gates but not this one.
                                        if(coldDarkLeft == 1 || engine1Generator_current == 1) 
                                        {
                                            if(alphanumericS_value_current == 0) 
                                            {
                                                // The zero text is four spaces followed by 0, five
                                                // characters, the same length as the other vertical
                                                // speed texts.
                                                _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_VSPEED_VALUE, "    0");
                                                vspeed_flag = false;
                                            }
                                            else
                                            {
                                                // In this format the two leading spaces are literal,
                                                // so 250 becomes "  250". On this branch vspeed_flag
                                                // is not cleared, so the text is sent again on every
                                                // pass while the flag stays set.
                                                _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_VSPEED_VALUE, alphanumericS_value_current.ToString("  000"));
                                            }
                                            
                                            
                                        } 
                                        else
                                        {
                                            // Blanks here still clear vspeed_flag, so nothing else
                                            // is sent until a new change or a bus change re-arms
                                            // it.
                                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_VSPEED_VALUE, "     ");
                                            vspeed_flag = false; 
                                        } 
                                    }
                                    else
                                    { 
                                        // The numeric vertical speed path uses the same exact-1
                                        // gate as the alphanumeric path.
                                        if(coldDarkLeft == 1 || engine1Generator_current == 1) 
                                        {

                                            // Both formats give five characters, so the sign takes
                                            // the place of a leading zero. For example, -500
                                            // becomes "-0500" and 500 becomes "00500".
                                            if (vspeed_current < 0)
                                            {
                                                // With the 0000 format, -500 gives -0500, five
                                                // characters. -12000 gives -12000, six characters,
                                                // because the format sets only a minimum.
                                                _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_VSPEED_VALUE, vspeed_current.ToString("0000"));
                                                vspeed_flag = false;
                                            }
                                            else
                                            {
                                                // A value of 12000 gives 12000, and 0 gives 00000.
                                                _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_VSPEED_VALUE, vspeed_current.ToString("00000"));
                                                vspeed_flag = false;
                                            }

                                        }
                                        else
                                        {
                                            // Blanking clears only vspeed_flag. It does not touch
                                            // the alphanumeric flags handled further down.
                                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_VSPEED_VALUE, "     "); 
                                            vspeed_flag = false;       
                                        }
                                     
                                    }

                                }
                                break;

                            case EVENT_DISPLAY_SPEED_VALUE:
                                // Any of three flags triggers a redraw. Up to three writes can
                                // happen in one pass. The mach_flag write comes last, so when it
                                // is set the Mach text is what the display ends on.
                                if (spd_mach_flag || spd_flag || mach_flag) 
                                {
                                    
                                    // The speed display uses the exact-1 gate, the same as the
                                    // vertical speed.
                                    if(coldDarkLeft == 1 || engine1Generator_current == 1) 
                                    { 
                                        // spd_mach chooses between Mach, shown as "0.78", and
                                        // speed, shown as "250", for the first write.
                                        if(spd_mach) 
                                        {
                                            // The 0.00 format rounds Mach to two places, so 0.784
                                            // gives 0.78 and 0.786 gives 0.79.
                                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_SPEED_VALUE, mach_current.ToString("0.00"));
                                            spd_mach_flag = false;
                                        }
                                        else
                                        {
                                            // The 000 format pads the speed, so 95 becomes 095.
                                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_SPEED_VALUE, spd_current.ToString("000"));
                                            // spd_mach_flag is cleared on both choices, so
                                            // switching between Mach and speed draws once.
                                            spd_mach_flag= false;   
                                        }


                                        if(spd_flag) 
                                        {
                                            // While spd_mach is set, the speed is not written
                                            // here, but spd_flag is still cleared, so that speed
                                            // change is not sent while Mach is shown.
                                            if(!spd_mach)
                                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_SPEED_VALUE, spd_current.ToString("000"));
                                            spd_flag = false;  
                                        }
                                        
                                        if(mach_flag) 
                                        {
                                            // This runs whatever spd_mach says, so a pending Mach
                                            // change writes the Mach text even while spd_mach is
                                            // false, after the speed text.
                                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_SPEED_VALUE, mach_current.ToString("0.00"));
                                            mach_flag = false; 
                                        }
                                        

                                    }
                                    else
                                    {
                                        // All three flags are cleared on the blank path. When
                                        // power returns, nothing is redrawn until a new change or
                                        // the power-state block re-arms spd_flag.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_SPEED_VALUE, "   ");
                                        spd_mach_flag = false;
                                        mach_flag = false;
                                        spd_flag = false;         
                                    }


                                }

                                break;


                            case EVENT_DISPLAY_HEADING_VALUE:
                                // heading_flag is raised only by the power-state block within this
                                // method, so this case sends only after a bus change.
                                if (heading_flag)
                                {
                                    
                                    // The heading display uses the exact-1 gate.
                                    if(coldDarkLeft == 1 || engine1Generator_current == 1) 
                                    { 
                                        // A heading of 360 is shown as 000. The stored
                                        // heading_current is also changed to 0 here.
                                        if(heading_current == 360) 
                                        {
                                            heading_current = 0;
                                        }
                                        // After the 360 adjustment, 7 becomes 007 and 359 stays
                                        // 359.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_HEADING_VALUE, heading_current.ToString("000"));
                                        heading_flag = false; 
                                    }
                                    else
                                    {
                                        // Three blanks clear the heading and clear the flag.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_HEADING_VALUE, "   ");
                                        heading_flag = false;           
                                    }

                                }

                                break;


                            case EVENT_DISPLAY_ALTITUDE_VALUE:
                                // altitude_flag, like heading_flag, is raised within this method
                                // only by the power-state block.
                                if (altitude_flag)
                                {
                                    
                                    if(coldDarkLeft == 1 || engine1Generator_current == 1) 
                                    { 
                                        // '=' is a literal character in a custom numeric format,
                                        // so short altitudes are padded with '=' instead of zeros.
                                        // For example, 5000 becomes "=5000" and 500 becomes
                                        // "==500". A value below zero matches no branch, so
                                        // nothing is sent and altitude_flag stays set.
                                        if(altitude_current < 10000 & altitude_current >=1000) 
                                        {
                                            // The single & evaluates both bounds every time. 9999
                                            // gives =9999 and 1000 gives =1000.
                                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_ALTITUDE_VALUE, altitude_current.ToString("=0000"));
                                            altitude_flag = false;
                                        }

                                        if(altitude_current < 1000 & altitude_current >= 0)
                                        {
                                            // 0 gives ==000 and 999 gives ==999. Together the
                                            // three tests cover every value from 0 up, with no
                                            // overlap.
                                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_ALTITUDE_VALUE, altitude_current.ToString("==000"));
                                            altitude_flag = false;
                                        }

                                        // From 10000 up, the altitude fills all five digits. For
                                        // example, 12000 becomes "12000".
                                        if (altitude_current >= 10000)
                                        {
                                            // A value of 100000 would give all six digits, because
                                            // the 00000 format sets only a minimum width.
                                            _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_ALTITUDE_VALUE, altitude_current.ToString("00000"));
                                            altitude_flag = false;
                                        }

                                    }
                                    else
                                    {
                                        // The blank path clears the flag whatever the altitude is,
                                        // even a value below zero that the powered path would
                                        // leave pending.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_ALTITUDE_VALUE, "     ");
                                        altitude_flag = false;             
                                    }

                                }

                                break;

                            //========================
                            //NEW (Presente de ejecucion - Accion recibida))
                            case EVENT_DISPLAY_ALPHANUMERIC_V_ON:
                            case EVENT_DISPLAY_ALPHANUMERIC_V_OFF:
                                // alphanumericV_flag and alphanumericV_current are not assigned in
                                // this method. This case only turns a pending flag into the event
                                // that fits the current state.
                                if (alphanumericV_flag)
                                {
                                    if (alphanumericV_current) 
                                    { 
                                        // Only the name that matches the current state fires and
                                        // clears the flag. The other name of the pair passes
                                        // through without acting.
                                        if(command == EVENT_DISPLAY_ALPHANUMERIC_V_ON) 
                                        { 
                                            // These lamp-style events go out as EventType.Event
                                            // with no value, while the display texts go out as
                                            // EventType.Command with a string.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_DISPLAY_ALPHANUMERIC_V_ON);
                                            alphanumericV_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if( command == EVENT_DISPLAY_ALPHANUMERIC_V_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_DISPLAY_ALPHANUMERIC_V_OFF);
                                            // If only the ON name is in the list, a pending OFF
                                            // state is never sent and the flag stays set.
                                            alphanumericV_flag = false;
                                        }
                                    }
                                }
                                break;

                            //NEW (Presente de ejecucion - Accion recibida))
                            case EVENT_DISPLAY_ALPHANUMERIC_S_ON:
                            case EVENT_DISPLAY_ALPHANUMERIC_S_OFF:
                                
                                // alphanumericS_current also decides, in the vertical speed case,
                                // whether that display shows the alphanumeric value instead of the
                                // vertical speed.
                                if (alphanumericS_flag)
                                {
                                   
                                    if (alphanumericS_current) 
                                    { 
                                        if(command == EVENT_DISPLAY_ALPHANUMERIC_S_ON) 
                                        { 
                                            // This event has no power gate, so it is sent even
                                            // while the displays are blanked.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_DISPLAY_ALPHANUMERIC_S_ON);
                                            alphanumericS_flag = false; 
                                        }   
                                    }
                                    else
                                    { 
                                        if( command == EVENT_DISPLAY_ALPHANUMERIC_S_OFF) 
                                        { 
                                            // The OFF event is sent only while
                                            // alphanumericS_current is false and the OFF name is
                                            // visited.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_DISPLAY_ALPHANUMERIC_S_OFF);
                                            alphanumericS_flag = false;
                                        }                               
                                    }
                                }
                                break;

                            //NEW (Presente de ejecucion - Accion recibida))
                            case EVENT_DISPLAY_ALPHANUMERIC_P_ON:
                            case EVENT_DISPLAY_ALPHANUMERIC_P_OFF:
                                
                                // The P pair follows the same rule as the V and S pairs: the name
                                // that fits the state sends and clears the flag.
                                if (alphanumericP_flag)
                                {
                                   
                                    if (alphanumericP_current) 
                                    { 
                                        if(command == EVENT_DISPLAY_ALPHANUMERIC_P_ON) 
                                        { 
                                            // The ON event is sent only once per pending flag,
                                            // even if both names are visited in one pass.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_DISPLAY_ALPHANUMERIC_P_ON);
                                            alphanumericP_flag = false; 
                                        }   
                                    }
                                    else
                                    { 
                                        if( command == EVENT_DISPLAY_ALPHANUMERIC_P_OFF) 
                                        { 
                                            // The OFF event likewise clears alphanumericP_flag, so
                                            // a steady false state is not sent again.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_DISPLAY_ALPHANUMERIC_P_OFF);
                                            alphanumericP_flag = false; 
                                        }
                                    }
                                }
                                break;

                            //NEW----------
                            case EVENT_DISPLAY_SAT:
                                // sat_flag is armed only when the rounded SAT changes, so
                                // whole-degree steps are what reach the display.
                                if (sat_flag)
                                {
                                    
                                    // SAT is sent without any power gating. It was already rounded
                                    // when it was read, and "00" gives at least two digits, so -5
                                    // becomes "-05".
                                    _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_SAT, sat_current.ToString("00"));
                                    // The flag is cleared after one send, and there is no blank
                                    // path.
                                    sat_flag = false;
                                }
                                break;

                            case EVENT_DISPLAY_TAS:
                                // tas_flag is armed by any raw change, so the displayed text may
                                // be sent again unchanged when two raw readings give the same
                                // quotient.
                                if(tas_flag) 
                                { 
                                    // TAS is divided by 1.31 before display. For example, 393
                                    // becomes 300. It is also sent without any power gating.
                                    _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_TAS, (tas_current / 1.31).ToString("000"));
                                    // After the single send, a steady TAS is not sent again.
                                    tas_flag = false;     
                                }
                                break;

                            case EVENT_DISPLAY_LMAIN_TANK:
                                // leftTank_flag is armed by a change in rounded fuel or by the
                                // power-state block.
                                if(leftTank_flag) 
                                {
                                    // Fuel displays follow only the left bus and generator 1 for
                                    // their power gate.
                                    if(coldDarkLeft == 1 || engine1Generator_current == 1) 
                                    {
                                        // The 0000 format pads to four digits. 2125 stays 2125,
                                        // 850 becomes 0850, and 10000 would print all five digits.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_LMAIN_TANK, leftTank_current.ToString("0000"));
                                        leftTank_flag = false;
                                    }
                                    else
                                    {
                                        // A format made only of spaces contains no digit
                                        // placeholders, so it produces four spaces whatever the
                                        // value. That is how the display is blanked here.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_LMAIN_TANK, leftTank_current.ToString("    "));
                                        leftTank_flag = false;   
                                    }

                                }
                                break;

                            case EVENT_DISPLAY_RMAIN_TANK:
                                // The right tank uses the left-side gate, not the right bus.
                                if(rightTank_flag) 
                                { 
                                    if(coldDarkLeft == 1 || engine1Generator_current == 1) 
                                    { 
                                        // The right tank value is already a multiple of 25, so the
                                        // text always ends in 00, 25, 50 or 75.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_RMAIN_TANK, rightTank_current.ToString("0000"));
                                        rightTank_flag = false; 
                                    }
                                    else
                                    {
                                        // The four-space format blanks the right tank the same way
                                        // as the left.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_RMAIN_TANK, rightTank_current.ToString("    "));
                                        rightTank_flag = false;   
                                    }

                                }
                                break;

                            case EVENT_DISPLAY_CENTER_TANK:
                                // The centre tank uses the same left-side gate as the other fuel
                                // displays.
                                if (centerTank_flag) 
                                { 
                                    if(coldDarkLeft == 1 || engine1Generator_current == 1) 
                                    { 
                                        // The centre tank reaches 8300 at full scale, still four
                                        // digits, so 0000 shows it in full, and 50 becomes 0050.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_CENTER_TANK, centerTank_current.ToString("0000"));
                                        centerTank_flag = false; 
                                    }
                                    else
                                    {
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_CENTER_TANK, centerTank_current.ToString("    "));
                                        centerTank_flag = false;   
                                    }

                                }
                                break;

                            case EVENT_DISPLAY_TOTALFUEL:
                                // totalFuel_flag is armed whenever any rounded tank changes, or by
                                // the power-state block.
                                if (totalFuel_flag) 
                                { 
                                    if(coldDarkLeft == 1 || engine1Generator_current == 1) 
                                    { 
                                        // The 00000 format pads the total, so 8400 becomes 08400.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_TOTALFUEL, totalFuel_current.ToString("00000"));
                                        totalFuel_flag = false; 
                                    }
                                    else
                                    {
                                        // The five spaces blank the five-digit total display.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_TOTALFUEL, totalFuel_current.ToString("     "));
                                        totalFuel_flag = false;    
                                    }

                                }
                                break;

                            case EVENT_DISPLAY_GROSS_WEIGHT:
                                // grossWeight_flag is armed by a fuel change, a zero fuel weight
                                // change or the power-state block.
                                if (grossWeight_flag) 
                                { 
                                    if(coldDarkLeft == 1 || engine1Generator_current == 1) 
                                    { 
                                        // A gross weight below 10000 gains a leading zero from the
                                        // 00000 format, for example 9850 becomes 09850.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_GROSS_WEIGHT, grossWeight_current.ToString("00000"));
                                        grossWeight_flag = false; 
                                    }
                                    else
                                    {
                                        // Five spaces blank the gross weight, the same way as the
                                        // total fuel.
                                        _moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_GROSS_WEIGHT, grossWeight_current.ToString("     "));
                                        grossWeight_flag = false;    
                                    }

                                }
                                break;

                            //=======================
                            
                            //NEW (Presente de ejecucion - Accion recibida))
                            case EVENT_MASTER_CAUTION_ON:
                            case EVENT_MASTER_CAUTION_OFF:
                                // The flag stays set until a name that fits the current reading is
                                // visited.
                                if (master_caution_flag)
                                {
                                    
                                    // Panel lamps treat a value of exactly 100 as lit. Every other
                                    // value, including any value in between, is treated as off.
                                    if(master_caution_current == 100) 
                                    { 
                                        // With a reading of 100, visiting the OFF name does
                                        // nothing, and the flag waits for the ON name.
                                        if(command == EVENT_MASTER_CAUTION_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_MASTER_CAUTION_ON);
                                            master_caution_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_MASTER_CAUTION_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_MASTER_CAUTION_OFF);
                                            // Any non-100 reading, such as 0 or 50, sends OFF
                                            // here.
                                            master_caution_flag = false; 
                                        }
                                    }
                                }
                                break;

                            //NEW (Presente de ejecucion - Accion recibida))
                            case EVENT_MASTER_WARNING_ON:
                            case EVENT_MASTER_WARNING_OFF:
                                // The master warning follows the same rule as the master caution,
                                // with its own flag.
                                if (master_warning_flag)
                                {
                                    
                                    if(master_warning_current == 100) 
                                    { 
                                        // With a reading of 100, only the ON name sends.
                                        if(command == EVENT_MASTER_WARNING_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_MASTER_WARNING_ON);
                                            master_warning_flag = false;  
                                        } 
                                    }
                                    else
                                    { 
                                        if(command == EVENT_MASTER_WARNING_OFF) 
                                        { 
                                            // Any reading other than 100 sends OFF, once.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_MASTER_WARNING_OFF);
                                            master_warning_flag = false;
                                        }  
                                    }

                                }
                                break;
                                


                            case EVENT_STALL_WARNING_ON:
                            case EVENT_STALL_WARNING_OFF:
                                
                                // The stall warning uses the same 100-means-lit rule.
                                if (stall_warning_flag)
                                {
                                    
                                    if (stall_warning_current == 100)
                                    {
                                        if (command == EVENT_STALL_WARNING_ON)
                                        {
                                            // The stall ON event is sent only when the reading is
                                            // exactly 100 and the ON name is visited.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_STALL_WARNING_ON);
                                            stall_warning_flag = false;
                                        }
                                    }
                                    else
                                    {
                                        if (command == EVENT_STALL_WARNING_OFF)
                                        {
                                            // Any other reading sends OFF once and clears the
                                            // flag.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_STALL_WARNING_OFF);
                                            stall_warning_flag = false;
                                        }
                                    }

                                }
                                break;


                            //=====================
                            // GEAR NOSEDWON
                            //=====================

                            case EVENT_GEAR_NOSEDOWN_ON:
                                
                                // 16383 is the down-and-locked value, and values strictly between
                                // 0 and 16383 mean the gear is moving. At 0 neither branch
                                // applies, so the flag stays set and no event is sent. Nothing is
                                // sent while both the left bus and generator 1 are unpowered.
                                if (gear_nose_flag && (coldDarkLeft == 1 || engine1Generator_current == 1))
                                {
                                    
                                    // A reading of 16383 sends DOWN_ON, but only when this case is
                                    // visited with the ON name, which is always true inside this
                                    // case.
                                    if (gear_nose_current == 16383)
                                    {
                                        if (command == EVENT_GEAR_NOSEDOWN_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_NOSEDOWN_ON);
                                            gear_nose_flag = false;
                                        }
                                    }

                                    // In this case the command is always EVENT_GEAR_NOSEDOWN_ON,
                                    // so this inner test never passes here. The OFF event comes
                                    // from the EVENT_GEAR_NOSEDOWN_OFF case.
                                    if (gear_nose_current > 0 && gear_nose_current < 16383) 
                                    {
                                        if (command == EVENT_GEAR_NOSEDOWN_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_NOSEDOWN_OFF);
                                            gear_nose_flag = false;
                                        }
                                    }
                                }
                                break;

                            // This body is the same as the DOWN_ON case. Each case checks the
                            // command itself, so whichever name is visited can send the event that
                            // fits the state.
                            case EVENT_GEAR_NOSEDOWN_OFF:

                               
                                
                                // The gate is checked first. While unpowered, the flag stays set
                                // and the lamp catches up once the left bus or generator 1 reads
                                // 1.
                                if (gear_nose_flag && (coldDarkLeft == 1 || engine1Generator_current == 1))
                                {
                                    
                                    // In this case the command is always the OFF name, so the ON
                                    // test below never passes here.
                                    if (gear_nose_current == 16383)
                                    {
                                        if (command == EVENT_GEAR_NOSEDOWN_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_NOSEDOWN_ON);
                                            gear_nose_flag = false;
                                        }
                                    }

                                    // Between 0 and 16383, exclusive, this case sends DOWN_OFF
                                    // once and clears the flag.
                                    if (gear_nose_current > 0 && gear_nose_current < 16383)
                                    {
                                        if (command == EVENT_GEAR_NOSEDOWN_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_NOSEDOWN_OFF);
                                            gear_nose_flag = false;
                                        }
                                    }
                                }
                                break;



                            //================================
                            //GEAR NOSE UNLOCK
                            //================================
                            case EVENT_GEAR_NOSEUNLK_ON:
                              
                                // The UNLK lamp has three outcomes: locked sends OFF, moving sends
                                // ON, and 0 sends OFF only when visited with the OFF name.
                                if (gear_nose_flag1 && (coldDarkLeft == 1 || engine1Generator_current == 1))
                                {
                                    
                                    // When the gear is down and locked, UNLK_OFF is fired no
                                    // matter which name of the pair is being visited. The lamp
                                    // goes out on the first visit.
                                    if (gear_nose_current == 16383) 
                                    { 
                                        // At 16383 the OFF event is sent on the first visit,
                                        // whichever name of the pair comes first.
                                        _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_NOSEUNLK_OFF);
                                        gear_nose_flag1 = false; 
                                    }
                                    else
                                    {
                                        // With the gear up (value 0), only the OFF name sends the
                                        // event.
                                        if (gear_nose_current == 0) 
                                        { 
                                            // Inside this ON case the command is never the OFF
                                            // name, so a gear at 0 waits for the
                                            // EVENT_GEAR_NOSEUNLK_OFF case.
                                            if(command == EVENT_GEAR_NOSEUNLK_OFF) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_NOSEUNLK_OFF);
                                                gear_nose_flag1 = false; 
                                            }
                                        }
                                    }

                                    // While the gear is moving, the UNLK lamp comes on.
                                    if (gear_nose_current < 16383 && gear_nose_current > 0) 
                                    { 
                                        // A reading of 8000, for example, sends UNLK_ON and clears
                                        // the flag.
                                        if(command == EVENT_GEAR_NOSEUNLK_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_NOSEUNLK_ON);
                                            gear_nose_flag1 = false;  
                                        }
                                    }
                                }
                                break;

                            case EVENT_GEAR_NOSEUNLK_OFF:
                                // The same gate applies, so no UNLK event goes out while both the
                                // left bus and generator 1 are unpowered.
                                if (gear_nose_flag1 && (coldDarkLeft == 1 || engine1Generator_current == 1))
                                {
                                         
                                    
                                    // At 16383 this case sends OFF directly and clears the flag.
                                    if (gear_nose_current == 16383) 
                                    { 
                                        _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_NOSEUNLK_OFF);
                                        gear_nose_flag1 = false; 
                                    }
                                    else
                                    {
                                        if (gear_nose_current == 0) 
                                        { 
                                            // Here the command is always the OFF name, so a gear
                                            // at 0 sends OFF and clears the flag.
                                            if(command == EVENT_GEAR_NOSEUNLK_OFF) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_NOSEUNLK_OFF);
                                                gear_nose_flag1 = false; 
                                            }
                                        }
                                    }

                                    if (gear_nose_current < 16383 && gear_nose_current > 0) 
                                    { 
                                        // In this case the command is the OFF name, so a moving
                                        // gear does not send ON here. It waits for the
                                        // EVENT_GEAR_NOSEUNLK_ON case.
                                        if(command == EVENT_GEAR_NOSEUNLK_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_NOSEUNLK_ON);
                                            gear_nose_flag1 = false;  
                                        }
                                    }
                                }
                                break;

                            //=====================
                            //GEAR LEFT
                            //=====================

                            case EVENT_GEAR_LEFTDOWN_ON:

                              
                                
                                // For the left gear, the in-transit OFF event is not gated on
                                // power. Only the down-and-locked ON event needs the left bus or
                                // generator 1.
                                if (gear_left_flag)
                                {
                                    
                                    // Inside this ON case the command never equals the OFF name,
                                    // so a moving left gear sends nothing here.
                                    if(gear_left_current > 0 && gear_left_current < 16383) 
                                    {
                                        if (command == EVENT_GEAR_LEFTDOWN_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_LEFTDOWN_OFF);
                                            gear_left_flag = false;
                                        }
                                    }

                                    // The down-and-locked event waits for power. Until the left
                                    // bus or generator 1 reads 1, gear_left_flag stays set, and
                                    // the power-state block re-arms it on each bus change.
                                    if(coldDarkLeft == 1 || engine1Generator_current == 1 ) 
                                    { 
                                        if(gear_left_current == 16383) 
                                        { 
                                            // Here the command is always the ON name, so a locked,
                                            // powered gear sends DOWN_ON and clears the flag.
                                            if(command == EVENT_GEAR_LEFTDOWN_ON) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_LEFTDOWN_ON);
                                                gear_left_flag = false; 
                                            }
                                        }

                                    }
                                }
                                break;

                            case EVENT_GEAR_LEFTDOWN_OFF:

                                
                                // At a reading of 0 neither test below passes, so gear_left_flag
                                // stays set.
                                if (gear_left_flag)
                                {
                                    
                                    if(gear_left_current > 0 && gear_left_current < 16383) 
                                    {
                                        if (command == EVENT_GEAR_LEFTDOWN_OFF)
                                        {
                                            // In transit, the OFF event is sent without any power
                                            // check.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_LEFTDOWN_OFF);
                                            gear_left_flag = false;
                                        }
                                    }

                                    if(coldDarkLeft == 1 || engine1Generator_current == 1 ) 
                                    { 
                                        // Inside this OFF case the ON name never matches, so the
                                        // locked state waits for the EVENT_GEAR_LEFTDOWN_ON case.
                                        if(gear_left_current == 16383) 
                                        { 
                                            if(command == EVENT_GEAR_LEFTDOWN_ON) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_LEFTDOWN_ON);
                                                gear_left_flag = false; 
                                            }
                                        }

                                    }
                                }
                                break;


                            //==================================
                            // GEAR_LEFT UNLOCK
                            //==================================

                            

                            case EVENT_GEAR_LEFTUNLK_ON:

                              
                                
                                // The left UNLK cases are gated on power, unlike the left DOWN
                                // in-transit event.
                                if (gear_left_flag1 && (coldDarkLeft == 1 || engine1Generator_current == 1))
                                {
                                    
                                    if (gear_left_current == 16383) 
                                    { 
                                        // At 16383 the OFF event goes out on the first visit, and
                                        // the flag is cleared.
                                        _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_LEFTUNLK_OFF);
                                        gear_left_flag1 = false; 
                                    }
                                    else
                                    {
                                        if (gear_left_current == 0) 
                                        { 
                                            // Inside this ON case the command never equals the OFF
                                            // name, so a gear at 0 waits for the OFF case.
                                            if(command == EVENT_GEAR_LEFTUNLK_OFF) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_LEFTUNLK_OFF);
                                                gear_left_flag1 = false; 
                                            }
                                        }
                                    }

                                    if (gear_left_current < 16383 && gear_left_current > 0) 
                                    { 
                                        if(command == EVENT_GEAR_LEFTUNLK_ON) 
                                        { 
                                            // A moving gear sends UNLK_ON from this case and
                                            // clears the flag.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_LEFTUNLK_ON);
                                            gear_left_flag1 = false;  
                                        }
                                    }
                                }
                                break;

                            case EVENT_GEAR_LEFTUNLK_OFF:
                               
                                // The same power gate applies to the OFF case.
                                if (gear_left_flag1 && (coldDarkLeft == 1 || engine1Generator_current == 1))
                                {
                                                                       
                                     
                                    if (gear_left_current == 16383) 
                                    { 
                                        // At 16383 the OFF event is sent here too, whichever name
                                        // is visited first.
                                        _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_LEFTUNLK_OFF);
                                        gear_left_flag1 = false; 
                                    }
                                    else
                                    {
                                        if (gear_left_current == 0) 
                                        { 
                                            // Here the command is always the OFF name, so a gear
                                            // at 0 sends OFF.
                                            if(command == EVENT_GEAR_LEFTUNLK_OFF) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_LEFTUNLK_OFF);
                                                gear_left_flag1 = false; 
                                            }
                                        }
                                    }

                                    if (gear_left_current < 16383 && gear_left_current > 0) 
                                    { 
                                        // This inner test never passes in the OFF case, since the
                                        // command is the OFF name.
                                        if(command == EVENT_GEAR_LEFTUNLK_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_LEFTUNLK_ON);
                                            gear_left_flag1 = false;  
                                        }
                                    }
                                }
                                break;

                            //========================
                            // GEAR RIGHT
                            //========================

                            case EVENT_GEAR_RIGHTDOWN_ON:

                               
                                
                                // The right gear DOWN lamp uses the same power gate as the nose
                                // gear.
                                if (gear_right_flag && (coldDarkLeft == 1 || engine1Generator_current == 1))
                                {
                                    
                                    // Here the command is always the ON name, so a locked gear
                                    // sends DOWN_ON.
                                    if (gear_right_current == 16383)
                                    {
                                        if (command == EVENT_GEAR_RIGHTDOWN_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_RIGHTDOWN_ON);
                                            gear_right_flag = false;
                                        }
                                    }

                                    // The OFF test below never passes in the ON case, so a moving
                                    // gear waits for the EVENT_GEAR_RIGHTDOWN_OFF case.
                                    if (gear_right_current > 0 && gear_right_current < 16383)
                                    {
                                        if (command == EVENT_GEAR_RIGHTDOWN_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_RIGHTDOWN_OFF);
                                            gear_right_flag = false;
                                        }
                                    }
                                }
                                break;

                            case EVENT_GEAR_RIGHTDOWN_OFF:

                               
                                
                                // Like the nose gear, the right DOWN cases send nothing while
                                // unpowered, and nothing at a reading of 0.
                                if (gear_right_flag && (coldDarkLeft == 1 || engine1Generator_current == 1))
                                {
                                   
                                    if (gear_right_current == 16383)
                                    {
                                        if (command == EVENT_GEAR_RIGHTDOWN_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_RIGHTDOWN_ON);
                                            gear_right_flag = false;
                                        }
                                    }

                                    // Between 0 and 16383, exclusive, DOWN_OFF is sent from this
                                    // case.
                                    if (gear_right_current > 0 && gear_right_current < 16383)
                                    {
                                        if (command == EVENT_GEAR_RIGHTDOWN_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_RIGHTDOWN_OFF);
                                            gear_right_flag = false;
                                        }
                                    }
                                }
                                break;

                            //====================
                            // GEAR RIGHT UNLOCK
                            //====================

                            case EVENT_GEAR_RIGHTUNLK_ON:

                                
                                
                                // The right gear UNLK lamp has no power gate. It follows the gear
                                // value even while the aircraft is unpowered.
                                if (gear_right_flag1)
                                {
                                    
                                    // At 16383 the OFF event is sent without any power check, on
                                    // the first visit.
                                    if (gear_right_current == 16383) 
                                    { 
                                        _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_RIGHTUNLK_OFF);
                                        gear_right_flag1 = false; 
                                    }
                                    else
                                    {
                                        if (gear_right_current == 0) 
                                        { 
                                            // Inside the ON case the OFF name never matches, so a
                                            // gear at 0 waits for the OFF case.
                                            if(command == EVENT_GEAR_RIGHTUNLK_OFF) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_RIGHTUNLK_OFF);
                                                gear_right_flag1 = false; 
                                            }
                                        }
                                    }

                                    if (gear_right_current < 16383 && gear_right_current > 0) 
                                    { 
                                        // A moving right gear sends UNLK_ON here, even while the
                                        // aircraft is unpowered.
                                        if(command == EVENT_GEAR_RIGHTUNLK_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_RIGHTUNLK_ON);
                                            gear_right_flag1 = false;  
                                        }
                                    }
                                }
                                break;

                            case EVENT_GEAR_RIGHTUNLK_OFF:

                               
                                
                                // The OFF case has no power gate either.
                                if (gear_right_flag1)
                                {
                                                                        
                                     
                                    if (gear_right_current == 16383) 
                                    { 
                                        _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_RIGHTUNLK_OFF);
                                        gear_right_flag1 = false; 
                                    }
                                    else
                                    {
                                        if (gear_right_current == 0) 
                                        { 
                                            // A gear at 0 sends OFF from this case.
                                            if(command == EVENT_GEAR_RIGHTUNLK_OFF) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_RIGHTUNLK_OFF);
                                                gear_right_flag1 = false; 
                                            }
                                        }
                                    }

                                    if (gear_right_current < 16383 && gear_right_current > 0) 
                                    { 
                                        // This test never passes inside the OFF case.
                                        if(command == EVENT_GEAR_RIGHTUNLK_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_GEAR_RIGHTUNLK_ON);
                                            gear_right_flag1 = false;  
                                        }
                                    }
                                }
                                break;

                            //===========================
                            // TRP - Take Off Reference
                            //===========================

                            case EVENT_TRPPANEL_TO_ON:
                            case EVENT_TRPPANEL_TO_OFF:
                                // The TO lamp sends ON at exactly 100. Any other value, once the
                                // OFF name is visited, sends OFF.
                                if (trp_to_flag)
                                {
                                    
                                    if(trp_to_current == 100) 
                                    { 
                                        // With a reading of 100, visiting the OFF name leaves the
                                        // flag set for the ON name.
                                        if(command == EVENT_TRPPANEL_TO_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_TO_ON);
                                            trp_to_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_TRPPANEL_TO_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_TO_OFF);
                                            trp_to_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_TRPPANEL_TOFLX_ON:
                            case EVENT_TRPPANEL_TOFLX_OFF:
                                // TO FLEX is handled apart from TO, so both lamps can be lit
                                // together if both read 100.
                                if (trp_toflex_flag)
                                {
                                    
                                    if(trp_toflex_current == 100) 
                                    { 
                                        if(command == EVENT_TRPPANEL_TOFLX_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_TOFLX_ON);
                                            trp_toflex_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_TRPPANEL_TOFLX_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_TOFLX_OFF);
                                            trp_toflex_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_TRPPANEL_GA_ON:
                            case EVENT_TRPPANEL_GA_OFF:
                                // The GA lamp uses the same rule.
                                if (trp_ga_flag)
                                {
                                    
                                    if(trp_ga_current == 100) 
                                    { 
                                        if(command == EVENT_TRPPANEL_GA_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_GA_ON);
                                            trp_ga_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_TRPPANEL_GA_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_GA_OFF);
                                            trp_ga_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_TRPPANEL_MCT_ON:
                            case EVENT_TRPPANEL_MCT_OFF:
                                // The MCT lamp uses the same rule.
                                if (trp_mct_flag)
                                {
                                    
                                    if(trp_mct_current == 100) 
                                    { 
                                        if(command == EVENT_TRPPANEL_MCT_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_MCT_ON);
                                            trp_mct_flag = false; 
                                        }
                                    }
                                    else
                                    {
                                        if(command == EVENT_TRPPANEL_MCT_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_MCT_OFF);
                                            trp_mct_flag = false;
                                        }
                                    }
                                }
                                break;

                            case EVENT_TRPPANEL_CL_ON:
                            case EVENT_TRPPANEL_CL_OFF:
                                
                                // The CL lamp uses the same rule.
                                if (trp_cl_flag)
                                {
                                   
                                    if(trp_cl_current == 100) 
                                    { 
                                        if(command == EVENT_TRPPANEL_CL_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_CL_ON);
                                            trp_cl_flag = false;
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_TRPPANEL_CL_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_CL_OFF);
                                            trp_cl_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_TRPPANEL_CR_ON:
                            case EVENT_TRPPANEL_CR_OFF:
                                
                                // The CR lamp uses the same rule.
                                if (trp_cr_flag)
                                {
                                    
                                    if(trp_cr_current == 100) 
                                    { 
                                        if(command == EVENT_TRPPANEL_CR_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_CR_ON);
                                            trp_cr_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_TRPPANEL_CR_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_CR_OFF);
                                            trp_cr_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_TRPPANEL_NOMODE_ON:
                            case EVENT_TRPPANEL_NOMODE_OFF:
                                
                                // The no-mode lamp uses the same rule.
                                if (trp_nomode_flag)
                                {
                                   
                                    if (trp_nomode_current == 100)
                                    {
                                        if (command == EVENT_TRPPANEL_NOMODE_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_NOMODE_ON);
                                            trp_nomode_flag = false;
                                        }
                                    }
                                    else
                                    {
                                        if (command == EVENT_TRPPANEL_NOMODE_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_TRPPANEL_NOMODE_OFF);
                                            trp_nomode_flag = false;
                                        }
                                    }
                                }
                                break;


                            case EVENT_FMA_CS_THR_ON:
                            case EVENT_FMA_CS_THR_OFF:
                                
                                // The captain throttle mode lamp sends ON at 100 and OFF
                                // otherwise.
                                if (fmaCS_throttle_flag)
                                {
                                   
                                    if(fmaCS_throttle_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_CS_THR_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_THR_ON);
                                            fmaCS_throttle_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_CS_THR_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_THR_OFF);
                                            fmaCS_throttle_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_CS_AP_ON:
                            case EVENT_FMA_CS_AP_OFF:
                                
                                // The captain AP mode lamp uses the same rule.
                                if (fmaCS_ap_flag)
                                {
                                    
                                    if(fmaCS_ap_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_CS_AP_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_AP_ON);
                                            fmaCS_ap_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_CS_AP_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_AP_OFF);
                                            fmaCS_ap_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_CS_ILS_ON:
                            case EVENT_FMA_CS_ILS_OFF:
                                
                                // fmaCS_3_flag drives the ILS lamp pair.
                                if (fmaCS_3_flag)
                                {
                                    
                                    if(fmaCS_3_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_CS_ILS_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_ILS_ON);
                                            fmaCS_3_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_CS_ILS_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_ILS_OFF);
                                            fmaCS_3_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_CS_HORIZON_ON:
                            case EVENT_FMA_CS_HORIZON_OFF:
                               
                                // fmaCS_4_flag drives the HORIZON lamp pair.
                                if (fmaCS_4_flag)
                                {
                                    
                                    if(fmaCS_4_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_CS_HORIZON_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_HORIZON_ON);
                                            fmaCS_4_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_CS_HORIZON_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_HORIZON_OFF);
                                            fmaCS_4_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_CS_HEADING_ON:
                            case EVENT_FMA_CS_HEADING_OFF: 
                                
                                // fmaCS_5_flag drives the HEADING lamp pair.
                                if (fmaCS_5_flag)
                                {
                                    if(fmaCS_5_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_CS_HEADING_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_HEADING_ON);
                                            fmaCS_5_flag = false; 
                                        }
                                    }
                                    else
                                    {    
                                        if(command == EVENT_FMA_CS_HEADING_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_HEADING_OFF);
                                            fmaCS_5_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_CS_NOAUTOLAND_ON:
                            case EVENT_FMA_CS_NOAUTOLAND_OFF:
                                
                                // The no-autoland lamp uses the usual rule.
                                if (fmaCS_noautoland_flag)
                                {
                                  
                                    if(fmaCS_noautoland_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_CS_NOAUTOLAND_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_NOAUTOLAND_ON);
                                            fmaCS_noautoland_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_CS_NOAUTOLAND_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_NOAUTOLAND_OFF);
                                            fmaCS_noautoland_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_CS_EMPTY_ON:
                            case EVENT_FMA_CS_EMPTY_OFF:
                                
                                // fmaCS_empty_flag drives the EMPTY pair, which is read from
                                // FMA_CS_6.
                                if (fmaCS_empty_flag)
                                {
                                    if (fmaCS_empty_current == 100)
                                    {
                                        if (command == EVENT_FMA_CS_EMPTY_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_EMPTY_ON);
                                            fmaCS_empty_flag = false;
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_CS_EMPTY_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_EMPTY_OFF);
                                            fmaCS_empty_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_CS_APTRIM_ON:
                            case EVENT_FMA_CS_APTRIM_OFF:
                                
                                // fmaCS_8_flag drives the APTRIM pair.
                                if (fmaCS_8_flag)
                                {
                                   
                                    if (fmaCS_8_current == 100)
                                    {
                                        if (command == EVENT_FMA_CS_APTRIM_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_APTRIM_ON);
                                            fmaCS_8_flag = false;
                                        }
                                    }
                                    else
                                    {
                                        if (command == EVENT_FMA_CS_APTRIM_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_APTRIM_OFF);
                                            fmaCS_8_flag = false;
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_CS_MONITOR_ON:
                            case EVENT_FMA_CS_MONITOR_OFF:
                                
                                // fmaCS_9_flag drives the MONITOR pair.
                                if (fmaCS_9_flag)
                                {
                                    if(fmaCS_9_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_CS_MONITOR_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_MONITOR_ON);
                                            fmaCS_9_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_CS_MONITOR_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_MONITOR_OFF);
                                            fmaCS_9_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_CS_FD_ON:
                            case EVENT_FMA_CS_FD_OFF:
                                
                                // The FD lamp uses the usual rule.
                                if (fmaCS_fd_flag)
                                {
                                    if(fmaCS_fd_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_CS_FD_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_FD_ON);
                                            fmaCS_fd_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_CS_FD_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_FD_OFF);
                                            fmaCS_fd_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_FMA_CS_AP1_ON:
                            case EVENT_FMA_CS_AP1_OFF:
                                
                                // The AP1 lamp is lit at 100.
                                if (fmaCS_ap1_flag)
                                {
                                 
                                    if (fmaCS_ap1_current == 100)
                                    {
                                        if (command == EVENT_FMA_CS_AP1_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_AP1_ON);
                                            fmaCS_ap1_flag = false;
                                        }
                                    }
                                    else
                                    {
                                        if (command == EVENT_FMA_CS_AP1_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_AP1_OFF);
                                            fmaCS_ap1_flag = false;
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_CS_AP2_ON:
                            case EVENT_FMA_CS_AP2_OFF:
                               
                                if (fmaCS_ap2_flag)
                                {
                                    
                                    // For AP2 the lit value is 200, not 100. Any other value,
                                    // including 100, turns the lamp off.
                                    if(fmaCS_ap2_current == 200) 
                                    { 
                                        // A reading of 200 sends AP2_ON. A reading of 100 falls to
                                        // the OFF branch.
                                        if(command == EVENT_FMA_CS_AP2_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_AP2_ON);
                                            fmaCS_ap2_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        // Any reading other than 200, for example 0 or 100, sends
                                        // AP2_OFF once.
                                        if(command == EVENT_FMA_CS_AP2_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_CS_AP2_OFF);
                                            fmaCS_ap2_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_FO_THR_ON:
                            case EVENT_FMA_FO_THR_OFF:
                               
                                // The first officer throttle mode lamp mirrors the captain's, with
                                // its own flag.
                                if (fmaFO_throttle_flag)
                                {
                                    
                                    if(fmaFO_throttle_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_FO_THR_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_THR_ON);
                                            fmaFO_throttle_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_FO_THR_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_THR_OFF);
                                            fmaFO_throttle_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_FMA_FO_AP_ON:
                            case EVENT_FMA_FO_AP_OFF:
                                
                                // The first officer AP mode lamp uses the usual rule.
                                if (fmaFO_ap_flag)
                                {
                                  
                                    if(fmaFO_ap_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_FO_AP_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_AP_ON);
                                            fmaFO_ap_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_FO_AP_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_AP_OFF);
                                            fmaFO_ap_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_FO_ILS_ON:
                            case EVENT_FMA_FO_ILS_OFF:
                                
                                // fmaFO_3_flag drives the first officer ILS pair.
                                if (fmaFO_3_flag)
                                {
                                    
                                    if(fmaFO_3_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_FO_ILS_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_ILS_ON);
                                            fmaFO_3_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_FO_ILS_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_ILS_OFF);
                                            fmaFO_3_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_FMA_FO_HORIZON_ON:
                            case EVENT_FMA_FO_HORIZON_OFF:
                                
                                // fmaFO_4_flag drives the first officer HORIZON pair.
                                if (fmaFO_4_flag)
                                {
                                   
                                    if(fmaFO_4_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_FO_HORIZON_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_HORIZON_ON);
                                            fmaFO_4_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_FO_HORIZON_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_HORIZON_OFF);
                                            fmaFO_4_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_FO_HEADING_ON:
                            case EVENT_FMA_FO_HEADING_OFF:
                               
                                // fmaFO_5_flag drives the first officer HEADING pair.
                                if (fmaFO_5_flag)
                                {
                                    if (fmaFO_5_current == 100)
                                    {
                                        if (command == EVENT_FMA_FO_HEADING_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_HEADING_ON);
                                            fmaFO_5_flag = false;
                                        }
                                    }
                                    else
                                    {
                                        if (command == EVENT_FMA_FO_HEADING_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_HEADING_OFF);
                                            fmaFO_5_flag = false;
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_FO_NOAUTOLAND_ON:
                            case EVENT_FMA_FO_NOAUTOLAND_OFF:
                                
                                // The first officer no-autoland lamp uses the usual rule.
                                if (fmaFO_noautoland_flag)
                                {
                                    
                                    if(fmaFO_noautoland_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_FO_NOAUTOLAND_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_NOAUTOLAND_ON);
                                            fmaFO_noautoland_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_FO_NOAUTOLAND_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_NOAUTOLAND_OFF);
                                            fmaFO_noautoland_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_FO_EMPTY_ON:
                            case EVENT_FMA_FO_EMPTY_OFF:
                                
                                // fmaFO_empty_flag drives the first officer EMPTY pair, read from
                                // FMA_FO_6.
                                if (fmaFO_empty_flag)
                                {
                                    if (fmaFO_empty_current == 100)
                                    {
                                        if (command == EVENT_FMA_FO_EMPTY_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_EMPTY_ON);
                                            fmaFO_empty_flag = false;
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_FO_EMPTY_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_EMPTY_OFF);
                                            fmaFO_empty_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_FO_APTRIM_ON:
                            case EVENT_FMA_FO_APTRIM_OFF:
                                
                                // fmaFO_8_flag drives the first officer APTRIM pair.
                                if (fmaFO_8_flag)
                                {
                                   
                                    if (fmaFO_8_current == 100)
                                    {
                                        if (command == EVENT_FMA_FO_APTRIM_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_APTRIM_ON);
                                            fmaFO_8_flag = false;
                                        }
                                    }
                                    else
                                    {
                                        if (command == EVENT_FMA_FO_APTRIM_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_APTRIM_OFF);
                                            fmaFO_8_flag = false;
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_FO_MONITOR_ON:
                            case EVENT_FMA_FO_MONITOR_OFF:
                                
                                // fmaFO_9_flag drives the first officer MONITOR pair.
                                if (fmaFO_9_flag)
                                {
                                    if(fmaFO_9_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_FO_MONITOR_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_MONITOR_ON);
                                            fmaFO_9_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_FO_MONITOR_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_MONITOR_OFF);
                                            fmaFO_9_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_FMA_FO_FD_ON:
                            case EVENT_FMA_FO_FD_OFF:
                              
                                // The first officer FD lamp uses the usual rule.
                                if (fmaFO_fd_flag)
                                {
                                    
                                    if(fmaFO_fd_current == 100) 
                                    { 
                                        if(command == EVENT_FMA_FO_FD_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_FD_ON);
                                            fmaFO_fd_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMA_FO_FD_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_FD_OFF);
                                            fmaFO_fd_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_FO_AP1_ON:
                            case EVENT_FMA_FO_AP1_OFF:
                               
                                // The first officer AP1 lamp is lit at 100.
                                if (fmaFO_ap1_flag)
                                {
                                   
                                    if (fmaFO_ap1_current == 100)
                                    {
                                        if (command == EVENT_FMA_FO_AP1_ON)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_AP1_ON);
                                            fmaFO_ap1_flag = false;
                                        }
                                    }
                                    else
                                    {
                                        if (command == EVENT_FMA_FO_AP1_OFF)
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_AP1_OFF);
                                            fmaFO_ap1_flag = false;
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMA_FO_AP2_ON:
                            case EVENT_FMA_FO_AP2_OFF:
                                
                                if (fmaFO_ap2_flag)
                                {
                                    // The first officer's AP2 lamp also treats 200 as lit.
                                    if(fmaFO_ap2_current == 200) 
                                    { 
                                        // A reading of 200 sends AP2_ON. Anything else waits for
                                        // the OFF name.
                                        if(command == EVENT_FMA_FO_AP2_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_AP2_ON);
                                            fmaFO_ap2_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        // For example, 100 sends AP2_OFF here.
                                        if(command == EVENT_FMA_FO_AP2_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMA_FO_AP2_OFF);
                                            fmaFO_ap2_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_ENGINE_REVUNLOCK_LEFT_ON:
                            case EVENT_ENGINE_REVUNLOCK_LEFT_OFF:
                                
                                // tqLeverUnlockL_flag is armed by any change in the rounded left
                                // lever value.
                                if (tqLeverUnlockL_flag)
                                {
                                    // The unlock lamp lights above 0.01 and reverse above 0.02,
                                    // both compared after rounding. For example, a lever at 0.014
                                    // rounds to 0.01, so the unlock lamp stays off.
                                    if (tqLeverL_current > 0.01) 
                                    { 
                                        // A rounded value of 0.02 is above 0.01 and sends UNLK_ON,
                                        // while reverse, which needs more than 0.02, stays off.
                                        if(command == EVENT_ENGINE_REVUNLOCK_LEFT_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_REVUNLOCK_LEFT_ON);
                                            tqLeverUnlockL_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_ENGINE_REVUNLOCK_LEFT_OFF) 
                                        { 
                                            // A rounded value of 0.01 or less sends UNLK_OFF, for
                                            // example 0.01 exactly.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_REVUNLOCK_LEFT_OFF);
                                            tqLeverUnlockL_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_ENGINE_REVTHRUST_LEFT_ON:
                            case EVENT_ENGINE_REVTHRUST_LEFT_OFF:
                                // Reverse thrust uses its own flag, so sending the unlock event
                                // does not clear it.
                                if (tqLeverReverseL_flag)
                                {
                                    // For example, 0.03 sends REVTHRUST_ON, and 0.02 sends OFF.
                                    if (tqLeverL_current > 0.02)  
                                    {
                                        if(command == EVENT_ENGINE_REVTHRUST_LEFT_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_REVTHRUST_LEFT_ON);
                                            tqLeverReverseL_flag = false;  
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_ENGINE_REVTHRUST_LEFT_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_REVTHRUST_LEFT_OFF);
                                            tqLeverReverseL_flag = false;  
                                        }
                                    }
                                }
                                break;


                            case EVENT_ENGINE_REVUNLOCK_RIGHT_ON:
                            case EVENT_ENGINE_REVUNLOCK_RIGHT_OFF:
                                // The right lever follows the same thresholds, using its own
                                // rounded value.
                                if (tqLeverUnlockR_flag)
                                {
                                    if (tqLeverR_current > 0.01) 
                                    {
                                        // Above 0.01 after rounding, the right unlock ON event is
                                        // sent.
                                        if(command == EVENT_ENGINE_REVUNLOCK_RIGHT_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_REVUNLOCK_RIGHT_ON);
                                            tqLeverUnlockR_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_ENGINE_REVUNLOCK_RIGHT_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_REVUNLOCK_RIGHT_OFF);
                                            tqLeverUnlockR_flag = false;  
                                        }
                                    }
                                }
                                break;

                            case EVENT_ENGINE_REVTHRUST_RIGHT_ON:
                            case EVENT_ENGINE_REVTHRUST_RIGHT_OFF:

                                // Right reverse needs a rounded value above 0.02.
                                if (tqLeverReverseR_flag)
                                {
                                    if (tqLeverR_current > 0.02) 
                                    { 
                                        if(command == EVENT_ENGINE_REVTHRUST_RIGHT_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_REVTHRUST_RIGHT_ON);
                                            tqLeverReverseR_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_ENGINE_REVTHRUST_RIGHT_OFF) 
                                        { 
                                            // At 0.02 or below the right reverse OFF event is sent
                                            // once.
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_REVTHRUST_RIGHT_OFF);
                                            tqLeverReverseR_flag = false; 
                                        }
                                    }
                                }

                                
                                break;


                            case EVENT_ENGINE_TO_ON:
                            case EVENT_ENGINE_TO_OFF:
                                
                                // Either flap flag arms the TO lamp. Firing clears both flags,
                                // which can also consume the change the LAND case relies on.
                                if (flapsNotches_flag || flapsPositionL_flag)
                                {
                                    // The TO lamp lights with notch position 1, or while the left
                                    // flap position is below 11168. LAND uses the opposite
                                    // threshold.
                                    if (flaps_position == 1 || flapsPositionL_current < 11168) 
                                    { 
                                        // For example, a notch angle of 11 with a left flap
                                        // position of 12000 fails both tests, so the ON name does
                                        // nothing here and the flags wait for the OFF name.
                                        if(command == EVENT_ENGINE_TO_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_TO_ON);
                                            flapsPositionL_flag = false;
                                            flapsNotches_flag = false; 
                                        }
                                    }

                                    else
                                    { 
                                        // With both tests failing, the OFF name sends TO_OFF and
                                        // clears both flap flags.
                                        if(command == EVENT_ENGINE_TO_OFF) 
                                        {
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_TO_OFF);
                                            flapsPositionL_flag = false; 
                                            flapsNotches_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_ENGINE_LAND_ON:
                            case EVENT_ENGINE_LAND_OFF:
                                
                                // If the TO case already sent on this pass, this flag is already
                                // clear and the LAND lamp is not updated for the same change. The
                                // order of names in the list decides which lamp responds.
                                if (flapsPositionL_flag)
                                {
                                    // The LAND lamp lights from a left flap position of 11168
                                    // upward.
                                    if(flapsPositionL_current >= 11168) 
                                    { 
                                        // For example, a left flap position of 12000 sends
                                        // LAND_ON.
                                        if(command == EVENT_ENGINE_LAND_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_LAND_ON);
                                            flapsPositionL_flag = false;  
                                        }
                                    }
                                    
                                    else
                                    { 
                                        // A left flap position of 11000 sends LAND_OFF.
                                        if(command == EVENT_ENGINE_LAND_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ENGINE_LAND_OFF);
                                            flapsPositionL_flag = false; 
                                        }
                                    }
                                }
                                break;


                            //=====================
                            // FIRE PANEL
                            //=====================

                            case EVENT_FIRE_AGENT1_LOW_ON:
                            case EVENT_FIRE_AGENT1_LOW_OFF:
                                
                                // agent1_low_flag is cleared only when the name that fits the
                                // reading is visited.
                                if (agent1_low_flag)
                                {
                                    
                                    if(agent1_low_current == 100) 
                                    { 
                                        if(command == EVENT_FIRE_AGENT1_LOW_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FIRE_AGENT1_LOW_ON);
                                            agent1_low_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FIRE_AGENT1_LOW_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FIRE_AGENT1_LOW_OFF);
                                            agent1_low_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_FIRE_AGENT2_LOW_ON:
                            case EVENT_FIRE_AGENT2_LOW_OFF:
                               
                                // Agent 2 low follows the same rule.
                                if (agent2_low_flag)
                                {
                                    
                                    if(agent2_low_current == 100) 
                                    { 
                                        if(command == EVENT_FIRE_AGENT2_LOW_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FIRE_AGENT2_LOW_ON);
                                            agent2_low_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FIRE_AGENT2_LOW_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FIRE_AGENT2_LOW_OFF);
                                            agent2_low_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FIRE_AGENT1_ON:
                            case EVENT_FIRE_AGENT1_OFF:
                                
                                // The agent 1 lamp uses 100 as lit.
                                if (fire_agent1_flag)
                                {
                                   
                                    
                                    if(fire_agent1_current == 100) 
                                    { 
                                        if(command == EVENT_FIRE_AGENT1_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FIRE_AGENT1_ON);
                                            fire_agent1_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FIRE_AGENT1_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FIRE_AGENT1_OFF);
                                            fire_agent1_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FIRE_AGENT2_ON:
                            case EVENT_FIRE_AGENT2_OFF:
                                
                                // The agent 2 lamp uses 100 as lit.
                                if (fire_agent2_flag)
                                {
                                    if(fire_agent2_current == 100) 
                                    { 
                                        if(command == EVENT_FIRE_AGENT2_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FIRE_AGENT2_ON);
                                            fire_agent2_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FIRE_AGENT2_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FIRE_AGENT2_OFF);
                                            fire_agent2_flag = false; 
                                        }
                                    }
                                }
                                break;


                            //==========================
                            //PANEL CDS
                            //==========================    


                            case EVENT_ALT_LED_CS_ON:
                            case EVENT_ALT_LED_CS_OFF:
                                
                                // The captain altitude LED sends ON at 100 and OFF otherwise.
                                if (altLED_cs_flag)
                                {
                                    
                                    if(altLED_cs_current == 100) 
                                    { 
                                        if(command == EVENT_ALT_LED_CS_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ALT_LED_CS_ON);
                                            altLED_cs_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_ALT_LED_CS_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ALT_LED_CS_OFF);
                                            altLED_cs_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_ALT_LED_FO_ON:
                            case EVENT_ALT_LED_FO_OFF:
                                
                                // The first officer altitude LED uses the same rule, with its own
                                // flag.
                                if (altLED_fo_flag)
                                {
                                    if(altLED_fo_current == 100) 
                                    { 
                                        if(command == EVENT_ALT_LED_FO_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ALT_LED_FO_ON);
                                            altLED_fo_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_ALT_LED_FO_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_ALT_LED_FO_OFF);
                                            altLED_fo_flag = false; 
                                        }
                                    }
                                }
                                break;


                            //======================
                            //EFIS CAPITAN
                            //======================
                            case EVENT_EFIS_CS_NAID_ON:
                                // EFIS pushbutton state and event flags are set outside this loop.
                                // A flag is cleared only in the case that matches the pushbutton
                                // state, so a stale flag waits there until that state is reached.
                                if (efis_cs_naid_pushbutton == 1)
                                {
                                    // A pushbutton value other than 0 or 1 matches neither this
                                    // case nor the OFF case, so the event flag then stays set.
                                    if (efis_cs_naid_event) 
                                    { 
                                        // Inside this case the command always equals the ON name,
                                        // so this test always passes.
                                        if(command == EVENT_EFIS_CS_NAID_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_CS_NAID_ON);
                                        }
                                        // The event flag is cleared right after sending, so a held
                                        // pushbutton sends once.
                                        efis_cs_naid_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_CS_NAID_OFF:
                                
                                // With the pushbutton at 0, only this OFF case clears the pending
                                // flag.
                                if (efis_cs_naid_pushbutton == 0)
                                {
                                    if (efis_cs_naid_event) 
                                    { 
                                        if(command == EVENT_EFIS_CS_NAID_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_CS_NAID_OFF);
                                        }
                                        efis_cs_naid_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_CS_ARPT_ON:
                                
                                // The airport pushbutton follows the same rule as the NAID one: 1
                                // matches the ON case and 0 the OFF case.
                                if (efis_cs_arpt_pushbutton == 1)
                                {
                                    if (efis_cs_arpt_event) 
                                    { 
                                        if(command == EVENT_EFIS_CS_ARPT_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_CS_ARPT_ON);
                                        }
                                        efis_cs_arpt_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_CS_ARPT_OFF:
                               
                                // A pending airport event with the pushbutton at 0 is sent and
                                // cleared here.
                                if (efis_cs_arpt_pushbutton == 0)
                                {
                                    if (efis_cs_arpt_event) 
                                    { 
                                        if(command == EVENT_EFIS_CS_ARPT_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_CS_ARPT_OFF);
                                        }
                                        efis_cs_arpt_event = false; 
                                    }
                                }
                                break;




                            case EVENT_EFIS_CS_DATA_ON:
                                
                                // The data pushbutton uses the same 1-for-ON, 0-for-OFF rule.
                                if (efis_cs_data_pushbutton == 1)
                                {
                                    if (efis_cs_data_event) 
                                    { 
                                        if(command == EVENT_EFIS_CS_DATA_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_CS_DATA_ON);
                                        }
                                        efis_cs_data_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_CS_DATA_OFF:
                                
                                // The data OFF event is sent when the pushbutton reads 0 and a
                                // change is pending.
                                if (efis_cs_data_pushbutton == 0)
                                {
                                    if (efis_cs_data_event) 
                                    { 
                                        if(command == EVENT_EFIS_CS_DATA_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_CS_DATA_OFF);
                                        }
                                        efis_cs_data_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_CS_WPT_ON:
                                
                                // The waypoint pushbutton uses the same rule.
                                if (efis_cs_wpt_pushbutton == 1)
                                {
                                    if (efis_cs_wpt_event) 
                                    { 
                                        if(command == EVENT_EFIS_CS_WPT_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_CS_WPT_ON);
                                        }
                                        efis_cs_wpt_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_CS_WPT_OFF:
                              
                                // The waypoint OFF event is sent when the pushbutton reads 0.
                                if (efis_cs_wpt_pushbutton == 0)
                                {
                                    if (efis_cs_wpt_event) 
                                    { 
                                        if(command == EVENT_EFIS_CS_WPT_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_CS_WPT_OFF);
                                        }
                                        efis_cs_wpt_event = false; 
                                    }
                                }
                                break;

                            //================================
                            // EFIS CO-PILOT
                            //================================

                            case EVENT_EFIS_FO_NAID_ON:
                                // The first officer EFIS pushbuttons mirror the captain's, each
                                // with its own event flag.
                                if (efis_fo_naid_pushbutton == 1)
                                {
                                    if (efis_fo_naid_event) 
                                    { 
                                        if(command == EVENT_EFIS_FO_NAID_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_FO_NAID_ON);
                                        }
                                        efis_fo_naid_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_FO_NAID_OFF:
                                
                                // The first officer NAID OFF event is sent once, with the
                                // pushbutton at 0.
                                if (efis_fo_naid_pushbutton == 0)
                                {
                                    if (efis_fo_naid_event) 
                                    { 
                                        if(command == EVENT_EFIS_FO_NAID_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_FO_NAID_OFF);
                                        }
                                        efis_fo_naid_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_FO_ARPT_ON:
                               
                                // The first officer airport pushbutton uses the 1-for-ON rule.
                                if (efis_fo_arpt_pushbutton == 1)
                                {
                                    if (efis_fo_arpt_event) 
                                    { 
                                        if(command == EVENT_EFIS_FO_ARPT_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_FO_ARPT_ON);
                                        }
                                        efis_fo_arpt_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_FO_ARPT_OFF:
                                
                                // The first officer airport OFF event is sent with the pushbutton
                                // at 0.
                                if (efis_fo_arpt_pushbutton == 0)
                                {
                                    if (efis_fo_arpt_event) 
                                    { 
                                        if(command == EVENT_EFIS_FO_ARPT_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_FO_ARPT_OFF);
                                        }
                                        efis_fo_arpt_event = false; 
                                    }
                                }
                                break;




                            case EVENT_EFIS_FO_DATA_ON:
                                
                                // The first officer data pushbutton uses the same rule.
                                if (efis_fo_data_pushbutton == 1)
                                {
                                    if (efis_fo_data_event) 
                                    { 
                                        if(command == EVENT_EFIS_FO_DATA_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_FO_DATA_ON);
                                        }
                                        efis_fo_data_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_FO_DATA_OFF:
                                
                                // The first officer data OFF event is sent with the pushbutton at
                                // 0.
                                if (efis_fo_data_pushbutton == 0)
                                {
                                    if (efis_fo_data_event) 
                                    { 
                                        if(command == EVENT_EFIS_FO_DATA_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_FO_DATA_OFF);
                                        }
                                        efis_fo_data_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_FO_WPT_ON:
                                
                                // The first officer waypoint pushbutton uses the same rule.
                                if (efis_fo_wpt_pushbutton == 1)
                                {
                                    if (efis_fo_wpt_event) 
                                    { 
                                        if(command == EVENT_EFIS_FO_WPT_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_FO_WPT_ON);
                                        }
                                        efis_fo_wpt_event = false; 
                                    }
                                }
                                break;

                            case EVENT_EFIS_FO_WPT_OFF:
                                
                                // The first officer waypoint OFF event is sent with the pushbutton
                                // at 0.
                                if (efis_fo_wpt_pushbutton == 0)
                                {
                                    if (efis_fo_wpt_event) 
                                    { 
                                        if(command == EVENT_EFIS_FO_WPT_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EFIS_FO_WPT_OFF);
                                        }
                                        efis_fo_wpt_event = false; 
                                    }
                                }
                                break;


                            //==================================
                            //PANEL EAOP
                            //==================================

                            case EVENT_EAOP_ELEC_LED_ON:
                            case EVENT_EAOP_ELEC_LED_OFF:
                                
                                // The EAOP group LEDs use the normal mapping: 100 sends ON.
                                if (eaop_elec_flag)
                                {
                                   
                                    if(eaop_elec_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_ELEC_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEC_LED_ON);
                                            eaop_elec_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_ELEC_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEC_LED_OFF);
                                            eaop_elec_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_ICE_LED_ON:
                            case EVENT_EAOP_ICE_LED_OFF:
                                
                                // The ICE LED uses the normal mapping.
                                if (eaop_ice_flag)
                                {
                                    if(eaop_ice_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_ICE_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ICE_LED_ON);
                                            eaop_ice_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_ICE_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ICE_LED_OFF);
                                            eaop_ice_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_ENG_LED_ON:
                            case EVENT_EAOP_ENG_LED_OFF:
                                
                                // The ENG LED uses the normal mapping.
                                if (eaop_eng_flag)
                                {
                                    if(eaop_eng_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_ENG_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ENG_LED_ON);
                                            eaop_eng_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_ENG_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ENG_LED_OFF);
                                            eaop_eng_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_CTRL_LED_ON:
                            case EVENT_EAOP_CTRL_LED_OFF:
                                
                                // The CTRL LED uses the normal mapping.
                                if (eaop_ctrl_flag)
                                {
                                   
                                    if(eaop_ctrl_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_CTRL_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CTRL_LED_ON);
                                            eaop_ctrl_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_CTRL_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CTRL_LED_OFF);
                                            eaop_ctrl_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_MISC_LED_ON:
                            case EVENT_EAOP_MISC_LED_OFF:
                                
                                // The MISC LED uses the normal mapping.
                                if (eaop_misc_flag)
                                {
                                    if(eaop_misc_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_MISC_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MISC_LED_ON);
                                            eaop_misc_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_MISC_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MISC_LED_OFF);
                                            eaop_misc_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_HYD_LED_ON:
                            case EVENT_EAOP_HYD_LED_OFF:
                                
                                // The HYD LED uses the normal mapping.
                                if (eaop_hyd_flag)
                                {
                                    if(eaop_hyd_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_HYD_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_HYD_LED_ON);
                                            eaop_hyd_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_HYD_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_HYD_LED_OFF);
                                            eaop_hyd_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_EAOP_MON_LED_ON:
                            case EVENT_EAOP_MON_LED_OFF:
                                // The MON LED uses the normal mapping.
                                if (eaop_mon_flag)
                                {
                                   
                                        if(eaop_mon_current == 100) 
                                        { 
                                            if(command == EVENT_EAOP_MON_LED_ON) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MON_LED_ON);
                                                eaop_mon_flag = false; 
                                            }
                                        }
                                        else
                                        { 
                                            if(command == EVENT_EAOP_MON_LED_OFF) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MON_LED_OFF);
                                                eaop_mon_flag = false; 
                                            }
                                        }
                                }
                                break;

                            case EVENT_EAOP_DOOR_LED_ON:
                            case EVENT_EAOP_DOOR_LED_OFF:
                                
                                // The DOOR LED uses the normal mapping.
                                if (eaop_door_flag)
                                {
                                   
                                       
                                        if(eaop_door_current == 100) 
                                        { 
                                            if(command == EVENT_EAOP_DOOR_LED_ON) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DOOR_LED_ON);
                                                eaop_door_flag = false; 
                                            }
                                        }
                                        else
                                        { 
                                            if(command == EVENT_EAOP_DOOR_LED_OFF) 
                                            { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DOOR_LED_OFF);
                                                eaop_door_flag = false; 
                                            }
                                        }
                                }
                                break;

                            case EVENT_EAOP_ARROWUP_LED_ON:
                            case EVENT_EAOP_ARROWUP_LED_OFF:
                                
                                // The up arrow LED uses the normal mapping.
                                if (eaop_arrowup_flag)
                                {
                                   
                                    if(eaop_arrowup_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_ARROWUP_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ARROWUP_LED_ON);
                                            eaop_arrowup_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_ARROWUP_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ARROWUP_LED_OFF);
                                            eaop_arrowup_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_ARROWDOWN_LED_ON:
                            case EVENT_EAOP_ARROWDOWN_LED_OFF:
                                
                                // The down arrow LED uses the normal mapping.
                                if (eaop_arrowdown_flag)
                                {
                                    if(eaop_arrowdown_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_ARROWDOWN_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ARROWDOWN_LED_ON);
                                            eaop_arrowdown_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_ARROWDOWN_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ARROWDOWN_LED_OFF);
                                            eaop_arrowdown_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_AHRS1_LED_ON:
                            case EVENT_EAOP_AHRS1_LED_OFF:
                               
                                if (A1_flag)
                                {
                                    // The EAOP A, B and C lamps use inverted logic. A value of 100
                                    // sends the OFF event, and any other value sends ON.
                                    if(A1_current == 100) 
                                    { 
                                        // With A1 at 100, only the OFF name sends, and visiting
                                        // the ON name leaves the flag set.
                                        if(command == EVENT_EAOP_AHRS1_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_AHRS1_LED_OFF);
                                            A1_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_AHRS1_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_AHRS1_LED_ON);
                                            A1_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_ELEVATOR_LED_ON:
                            case EVENT_EAOP_ELEVATOR_LED_OFF:
                                
                                if (A2_flag)
                                {
                                    // An A2 reading of 100 sends ELEVATOR_LED_OFF, and 0 or any
                                    // other value sends ELEVATOR_LED_ON.
                                    if(A2_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_ELEVATOR_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEVATOR_LED_OFF);
                                            A2_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_ELEVATOR_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEVATOR_LED_ON);
                                            A2_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_A3_LED_ON:
                            case EVENT_EAOP_A3_LED_OFF:
                               
                                if (A3_flag)
                                {
                                    // A3 at 100 sends OFF, and anything else sends ON.
                                    if(A3_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_A3_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_A3_LED_OFF);
                                            A3_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_A3_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_A3_LED_ON);
                                            A3_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_L_ENG_ANTIICE_LED_ON:
                            case EVENT_EAOP_L_ENG_ANTIICE_LED_OFF:
                               
                                if (A4_flag)
                                {
                                    // A4 at 100 turns the left engine anti-ice LED off.
                                    if(A4_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_L_ENG_ANTIICE_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_L_ENG_ANTIICE_LED_OFF);
                                            A4_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_L_ENG_ANTIICE_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_L_ENG_ANTIICE_LED_ON);
                                            A4_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_L_FUEL_HEAT_LED_ON:
                            case EVENT_EAOP_L_FUEL_HEAT_LED_OFF:
                                
                                if (A5_flag)
                                {
                                   
                                    // A5 at 100 turns the left fuel heat LED off.
                                    if(A5_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_L_FUEL_HEAT_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_L_FUEL_HEAT_LED_OFF);
                                            A5_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_L_FUEL_HEAT_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_L_FUEL_HEAT_LED_ON);
                                            A5_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_CARGO_FIRE_LED_ON:
                            case EVENT_EAOP_CARGO_FIRE_LED_OFF:
                               
                                if (A6_flag)
                                {
                                   
                                    // A6 at 100 turns the cargo fire LED off, and 0 turns it on.
                                    if(A6_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_CARGO_FIRE_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CARGO_FIRE_LED_OFF);
                                            A6_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_CARGO_FIRE_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CARGO_FIRE_LED_ON);
                                            A6_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_AC_EMERBUS_LED_ON:
                            case EVENT_EAOP_AC_EMERBUS_LED_OFF:
                               
                                if (A7_flag)
                                {
                                   
                                    // A7 at 100 turns the AC emergency bus LED off.
                                    if(A7_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_AC_EMERBUS_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_AC_EMERBUS_LED_OFF);
                                            A7_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_AC_EMERBUS_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_AC_EMERBUS_LED_ON);
                                            A7_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_AHRS2_LED_ON:
                            case EVENT_EAOP_AHRS2_LED_OFF:
                                
                                if (B1_flag)
                                {
                                    // B1 at 100 turns the AHRS2 LED off.
                                    if(B1_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_AHRS2_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_AHRS2_LED_OFF);
                                            B1_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_AHRS2_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_AHRS2_LED_ON);
                                            B1_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_EAOP_B2_LED_ON:
                            case EVENT_EAOP_B2_LED_OFF:
                                
                                if (B2_flag)
                                {
                                    // B2 at 100 turns the B2 LED off.
                                    if(B2_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_B2_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_B2_LED_OFF);
                                            B2_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_B2_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_B2_LED_ON);
                                            B2_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_APU_STARTER_LED_ON:
                            case EVENT_EAOP_APU_STARTER_LED_OFF:
                                
                                if (B3_flag)
                                {
                                  
                                    // B3 at 100 turns the APU starter LED off.
                                    if(B3_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_APU_STARTER_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_APU_STARTER_LED_OFF);
                                            B3_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_APU_STARTER_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_APU_STARTER_LED_ON);
                                            B3_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_WING_ANTIICE_LED_ON:
                            case EVENT_EAOP_WING_ANTIICE_LED_OFF:
                               
                                if (B4_flag)
                                {
                                    // B4 at 100 turns the wing anti-ice LED off.
                                    if(B4_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_WING_ANTIICE_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_WING_ANTIICE_LED_OFF);
                                            B4_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_WING_ANTIICE_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_WING_ANTIICE_LED_ON);
                                            B4_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_EAOP_TAIL_DEICE_LED_ON:
                            case EVENT_EAOP_TAIL_DEICE_LED_OFF:
                                
                                if (B5_flag)
                                {
                                    // B5 at 100 turns the tail de-ice LED off.
                                    if(B5_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_TAIL_DEICE_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_TAIL_DEICE_LED_OFF);
                                            B5_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_TAIL_DEICE_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_TAIL_DEICE_LED_ON);
                                            B5_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_TAIL_COMPT_LED_ON:
                            case EVENT_EAOP_TAIL_COMPT_LED_OFF:
                                
                                if (B6_flag)
                                {
                                  
                                    // B6 at 100 turns the tail compartment LED off.
                                    if(B6_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_TAIL_COMPT_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_TAIL_COMPT_LED_OFF);
                                            B6_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_TAIL_COMPT_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_TAIL_COMPT_LED_ON);
                                            B6_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_APUFIRE_LED_ON:
                            case EVENT_EAOP_APUFIRE_LED_OFF:
                                
                                if (B7_flag)
                                {
                                   
                                    // B7 at 100 turns the APU fire LED off.
                                    if(B7_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_APUFIRE_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_APUFIRE_LED_OFF);
                                            B7_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_APUFIRE_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_APUFIRE_LED_ON);
                                            B7_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_AHRS3_LED_ON:
                            case EVENT_EAOP_AHRS3_LED_OFF:
                                
                                if (C1_flag)
                                {
                                    
                                    // C1 at 100 turns the AHRS3 LED off.
                                    if(C1_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_AHRS3_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_AHRS3_LED_OFF);
                                            C1_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_AHRS3_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_AHRS3_LED_ON);
                                            C1_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_RUDDER_TRAVEL_LED_ON:
                            case EVENT_EAOP_RUDDER_TRAVEL_LED_OFF:
                                
                                if (C2_flag)
                                {

                                    // C2 at 100 turns the rudder travel LED off.
                                    if(C2_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_RUDDER_TRAVEL_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_RUDDER_TRAVEL_LED_OFF);
                                            C2_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_RUDDER_TRAVEL_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_RUDDER_TRAVEL_LED_ON);
                                            C2_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_CABIN_OXYGEN_LED_ON:
                            case EVENT_EAOP_CABIN_OXYGEN_LED_OFF:
                               
                                if (C3_flag)
                                {
                                   
                                     
                                    // C3 at 100 turns the cabin oxygen LED off.
                                    if(C3_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_CABIN_OXYGEN_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CABIN_OXYGEN_LED_OFF);
                                            C3_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_CABIN_OXYGEN_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CABIN_OXYGEN_LED_ON);
                                            C3_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_EAOP_R_ENG_ANTIICE_LED_ON:
                            case EVENT_EAOP_R_ENG_ANTIICE_LED_OFF:
                                
                                // This uses the same inverted mapping as the other EAOP A, B and C
                                // lamps.
                                if (C4_flag)
                                {
                                     
                                     
                                    if(C4_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_R_ENG_ANTIICE_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_R_ENG_ANTIICE_LED_OFF);
                                            C4_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_R_ENG_ANTIICE_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_R_ENG_ANTIICE_LED_ON);
                                            C4_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_EAOP_R_FUEL_HEAT_LED_ON:
                            case EVENT_EAOP_R_FUEL_HEAT_LED_OFF:
                                
                                if (C5_flag)
                                {
                                   
                                     
                                    // C5 at 100 turns the right fuel heat LED off.
                                    if(C5_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_R_FUEL_HEAT_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_R_FUEL_HEAT_LED_OFF);
                                            C5_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_R_FUEL_HEAT_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_R_FUEL_HEAT_LED_ON);
                                            C5_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_EAOP_CABIN_ALT_LED_ON:
                            case EVENT_EAOP_CABIN_ALT_LED_OFF:
                                
                                if (C6_flag)
                                {
                                 
                                    // C6 at 100 turns the cabin altitude LED off.
                                    if(C6_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_CABIN_ALT_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CABIN_ALT_LED_OFF);
                                            C6_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_CABIN_ALT_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CABIN_ALT_LED_ON);
                                            C6_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EAOP_DC_EMERBUS_LED_ON:
                            case EVENT_EAOP_DC_EMERBUS_LED_OFF:
                                
                                if (C7_flag)
                                {
                                   
                                    // C7 at 100 turns the DC emergency bus LED off.
                                    if(C7_current == 100) 
                                    { 
                                        if(command == EVENT_EAOP_DC_EMERBUS_LED_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DC_EMERBUS_LED_OFF);
                                            C7_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_EAOP_DC_EMERBUS_LED_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DC_EMERBUS_LED_ON);
                                            C7_flag = false; 
                                        }
                                    }
                                }
                                break;

                            //==============================
                            //OVERHEAD PANEL
                            //==============================

                            case EVENT_APU_PWR_AVAIL_ON:
                            case EVENT_APU_PWR_AVAIL_OFF:
                                
                                // The overhead lamps use the normal mapping: 100 sends ON.
                                if (apu_pwr_avail_flag)
                                {
                                  
                                    if(apu_pwr_avail_current == 100) 
                                    { 
                                        if(command == EVENT_APU_PWR_AVAIL_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_APU_PWR_AVAIL_ON);
                                            apu_pwr_avail_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_APU_PWR_AVAIL_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_APU_PWR_AVAIL_OFF);
                                            apu_pwr_avail_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_EMER_PWR_INUSE_ON:
                            case EVENT_EMER_PWR_INUSE_OFF:
                                
                                // The emergency power lamp uses the normal mapping.
                                if (emer_pwr_inuse_flag)
                                {
                                   
                                   if(emer_pwr_inuse_current == 100) 
                                   { 
                                       if(command == EVENT_EMER_PWR_INUSE_ON) 
                                       { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_EMER_PWR_INUSE_ON);
                                            emer_pwr_inuse_flag = false; 
                                       }
                                   }
                                   else
                                   { 
                                           if(command == EVENT_EMER_PWR_INUSE_OFF) 
                                           {
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_EMER_PWR_INUSE_OFF);
                                                emer_pwr_inuse_flag = false; 
                                           }
                                   }
                                }
                                break;

                            case EVENT_OVHD_APU_L_BUS_ON:
                            case EVENT_OVHD_APU_L_BUS_OFF:
                                
                                if (apuLbus_flag)
                                {

                                    // A value of 100 means the bus is powered. This matches the
                                    // test that sets coldDarkLeft.
                                    if(apuLbus_current == 100) 
                                    { 
                                        // Because the same reading sets coldDarkLeft, this lamp
                                        // and the display power gates always agree on the left bus
                                        // state.
                                        if(command == EVENT_OVHD_APU_L_BUS_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_APU_L_BUS_ON);
                                            apuLbus_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_OVHD_APU_L_BUS_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_APU_L_BUS_OFF);
                                            apuLbus_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_OVHD_APU_R_BUS_ON:
                            case EVENT_OVHD_APU_R_BUS_OFF:
                                
                                if (apuRbus_flag)
                                {

                                    // A right bus reading of 100 sends ON, matching the test that
                                    // sets coldDarkRight.
                                    if(apuRbus_current == 100) 
                                    { 
                                        if(command == EVENT_OVHD_APU_R_BUS_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_APU_R_BUS_ON);
                                            apuRbus_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_OVHD_APU_R_BUS_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_APU_R_BUS_OFF);
                                            apuRbus_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_OVHD_EXT_PWR_L_BUS_ON:
                            case EVENT_OVHD_EXT_PWR_L_BUS_OFF:
                                
                                if (extpwrLbus_flag)
                                {
                                    // The left external power bus uses the normal mapping.
                                    if(extpwrLbus_current == 100) 
                                    { 
                                        if(command == EVENT_OVHD_EXT_PWR_L_BUS_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_EXT_PWR_L_BUS_ON);
                                            extpwrLbus_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_OVHD_EXT_PWR_L_BUS_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_EXT_PWR_L_BUS_OFF);
                                            extpwrLbus_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_OVHD_EXT_PWR_R_BUS_ON:
                            case EVENT_OVHD_EXT_PWR_R_BUS_OFF:
                                
                                if (extpwrRbus_flag)
                                {
                                    // The right external power bus uses the normal mapping.
                                    if(extpwrRbus_current == 100) 
                                    { 
                                        if(command == EVENT_OVHD_EXT_PWR_R_BUS_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_EXT_PWR_R_BUS_ON);
                                            extpwrRbus_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_OVHD_EXT_PWR_R_BUS_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_EXT_PWR_R_BUS_OFF);
                                            extpwrRbus_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_OVHD_EXT_PWR_AVAIL_ON:
                            case EVENT_OVHD_EXT_PWR_AVAIL_OFF:
                                
                                if (extPwrAvailable_flag)
                                {
                                   
                                    // External power available uses the normal mapping.
                                    if(extPwrAvailable_current == 100) 
                                    { 
                                        if(command == EVENT_OVHD_EXT_PWR_AVAIL_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_EXT_PWR_AVAIL_ON);
                                            extPwrAvailable_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_OVHD_EXT_PWR_AVAIL_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_EXT_PWR_AVAIL_OFF);
                                            extPwrAvailable_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_OVHD_ATTCALL_ON:
                            case EVENT_OVHD_ATTCALL_OFF:
                               
                                if (attcall_reset_flag)
                                {
                                    
                                    // The attendant call lamp uses the normal mapping.
                                    if(attcall_reset_current == 100) 
                                    { 
                                        if(command == EVENT_OVHD_ATTCALL_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_ATTCALL_ON);
                                            attcall_reset_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_OVHD_ATTCALL_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_OVHD_ATTCALL_OFF);
                                            attcall_reset_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_FMS_CS_EXEC_ON:
                            case EVENT_FMS_CS_EXEC_OFF:
                                
                                if (fmsCS_exec_flag)
                                {
                                    
                                    // The captain EXEC lamp sends ON at 100.
                                    if(fmsCS_exec_current == 100) 
                                    { 
                                        if(command == EVENT_FMS_CS_EXEC_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_CS_EXEC_ON);
                                            fmsCS_exec_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMS_CS_EXEC_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_CS_EXEC_OFF);
                                            fmsCS_exec_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_FMS_CS_OFFSET_ON:
                            case EVENT_FMS_CS_OFFSET_OFF:
                                
                                if (fmsCS_offset_flag)
                                {
                                  
                                    // The captain offset lamp uses the normal mapping.
                                    if(fmsCS_offset_current == 100) 
                                    { 
                                        if(command == EVENT_FMS_CS_OFFSET_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_CS_OFFSET_ON);
                                            fmsCS_offset_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMS_CS_OFFSET_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_CS_OFFSET_OFF);
                                            fmsCS_offset_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_FMS_CS_MSG_ON:
                            case EVENT_FMS_CS_MSG_OFF:
                                
                                if (fmsCS_msg_flag)
                                {
                                   
                                    // The captain message lamp uses the normal mapping.
                                    if(fmsCS_msg_current == 100) 
                                    {
                                        if(command == EVENT_FMS_CS_MSG_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_CS_MSG_ON);
                                            fmsCS_msg_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMS_CS_MSG_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_CS_MSG_OFF);
                                            fmsCS_msg_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_FMS_CS_DISP_ON:
                            case EVENT_FMS_CS_DISP_OFF:
                                
                                if (fmsCS_disp_flag)
                                {
                                    // The captain display lamp uses the normal mapping.
                                    if(fmsCS_disp_current == 100) 
                                    { 
                                        if(command == EVENT_FMS_CS_DISP_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_CS_DISP_ON);
                                            fmsCS_disp_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMS_CS_DISP_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_CS_DISP_OFF);
                                            fmsCS_disp_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMS_CS_FAIL_ON:
                            case EVENT_FMS_CS_FAIL_OFF:
                                
                                if (fmsCS_fail_flag)
                                {

                                    // The captain fail lamp uses the normal mapping.
                                    if(fmsCS_fail_current == 100) 
                                    { 
                                        if(command == EVENT_FMS_CS_FAIL_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_CS_FAIL_ON);
                                            fmsCS_fail_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMS_CS_FAIL_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_CS_FAIL_OFF);
                                            fmsCS_fail_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMS_FO_EXEC_ON:
                            case EVENT_FMS_FO_EXEC_OFF:
                                
                                if (fmsFO_exec_flag)
                                {
                                    
                                      // The first officer EXEC lamp uses the normal mapping, with
                                      // its own flag.
                                      if(fmsFO_exec_current == 100) 
                                      { 
                                          if(command == EVENT_FMS_FO_EXEC_ON) 
                                          { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_FO_EXEC_ON);
                                                fmsFO_exec_flag = false; 
                                          }
                                      }
                                      else
                                      { 
                                          if(command == EVENT_FMS_FO_EXEC_OFF) 
                                          { 
                                                _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_FO_EXEC_OFF);
                                                fmsFO_exec_flag = false; 
                                          }
                                      }

                                }
                                break;


                            case EVENT_FMS_FO_OFFSET_ON:
                            case EVENT_FMS_FO_OFFSET_OFF:
                                
                                if (fmsFO_offset_flag)
                                {
                                  
                                   // The first officer offset lamp uses the normal mapping.
                                   if(fmsFO_offset_current == 100) 
                                   { 
                                       if(command == EVENT_FMS_FO_OFFSET_ON) 
                                       { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_FO_OFFSET_ON);
                                            fmsFO_offset_flag = false; 
                                       }
                                   }
                                   else
                                   { 
                                       if(command == EVENT_FMS_FO_OFFSET_OFF) 
                                       { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_FO_OFFSET_OFF);
                                            fmsFO_offset_flag = false; 
                                       }
                                   }
                                }
                                break;


                            case EVENT_FMS_FO_MSG_ON:
                            case EVENT_FMS_FO_MSG_OFF:
                                
                                if (fmsFO_msg_flag)
                                {

                                    // The first officer message lamp uses the normal mapping.
                                    if(fmsFO_msg_current == 100) 
                                    { 
                                        if(command == EVENT_FMS_FO_MSG_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_FO_MSG_ON);
                                            fmsFO_msg_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMS_FO_MSG_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_FO_MSG_OFF);
                                            fmsFO_msg_flag = false; 
                                        }
                                    }
                                }
                                break;

                            case EVENT_FMS_FO_DISP_ON:
                            case EVENT_FMS_FO_DISP_OFF:
                                
                                if (fmsFO_disp_flag)
                                {
                                    // The first officer display lamp uses the normal mapping.
                                    if(fmsFO_disp_current == 100) 
                                    { 
                                        if(command == EVENT_FMS_FO_DISP_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_FO_DISP_ON);
                                            fmsFO_disp_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMS_FO_DISP_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_FO_DISP_OFF);
                                            fmsFO_disp_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_FMS_FO_FAIL_ON:
                            case EVENT_FMS_FO_FAIL_OFF:
                               
                                if (fmsFO_fail_flag)
                                {
                                    // The first officer fail lamp uses the normal mapping.
                                    if(fmsFO_fail_current == 100) 
                                    { 
                                        if(command == EVENT_FMS_FO_FAIL_ON) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_FO_FAIL_ON);
                                            fmsFO_fail_flag = false; 
                                        }
                                    }
                                    else
                                    { 
                                        if(command == EVENT_FMS_FO_FAIL_OFF) 
                                        { 
                                            _moduleParent.FireEvent(this, EventType.Event, EVENT_FMS_FO_FAIL_OFF);
                                            fmsFO_fail_flag = false; 
                                        }
                                    }
                                }
                                break;


                            case EVENT_COLD_AND_DARK:
                                // This case writes to MD82_Macro instead of calling FireEvent, so
                                // nothing is sent through _moduleParent for it.
                                if (coldDark_flag) 
                                {                                   
                                    // The macro name is written to the aircraft instead of being
                                    // fired as a panel event. coldDark_flag is cleared so the
                                    // write happens only once per raise.
                                    MD82_Macro.Value = "MD82OVERHEAD:ENG_STRT_L_PLUS";
                                    
                                    // Clearing the flag here keeps the macro from being written
                                    // again on the next name or pass.
                                    coldDark_flag= false;
                                }
                                    
                                break;



                        }



                    }
                    

                }
                

                

                // The lock is released before sleeping, so other users of the "FSUIPC" lock can
                // run between passes. The 40 ms sleep limits polling to about 25 passes a second.
                // The sleep is skipped once _working is cleared, so the thread can exit without
                // waiting.
                if (_working)
                {
                    Thread.Sleep(40);
                }

            }
        }
        catch (ThreadAbortException e)
        { }
        catch (Exception ex)
        {
            // Any exception other than a thread abort is reported to the parent, and the polling
            // thread then stops.
            _moduleParent.ReportError(this, ex);
        }

    }
    }
}
