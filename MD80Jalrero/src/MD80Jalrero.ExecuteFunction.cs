/*
 * Turns named cockpit inputs into simulator commands sent through FSUIPC offsets, and keeps local
 * copies of switch positions, knob detents, encoder values and display state so that absolute
 * hardware positions can become relative macros or bounded steps. ExecuteFunction is the only
 * entry point. It flushes the sendControl group, does nothing more while _working is false, and
 * otherwise runs one case under a process-wide lock. Each case writes MD82_SendControl and
 * MD82_ControlParameter, writes a macro name into MD82_Macro, or fires display and LED events
 * through _moduleParent. Many cases also raise *_flag or *_event fields that other members of the
 * partial class consume. A final flush of the module group follows every case, so any write a case
 * leaves unflushed still goes out.
 */
using FSUIPC;
using SeldaVia.Framework;
using SeldaVia.IO;
using System;

namespace MD80Jalrero
{
	public partial class MD80Jalrero : IModule
	{
		/// <summary>
		/// Dispatches one named cockpit input to the simulator. Most cases write a control number
		/// into MD82_SendControl and its argument into MD82_ControlParameter, then flush them with
		/// processor.Process. Other cases write a macro name into MD82_Macro instead. Encoder cases
		/// read parameters[0] as a bool giving the turn direction. The analog dimmer cases read
		/// parameters[3] as a double.
		/// </summary>
		public void ExecuteFunction(string functionName, object[] parameters)
		{
			// Reads the parameter offset and flushes the "sendControl" group before anything is
			// written, so each call starts from a fresh exchange with the simulator.
			_ = MD82_ControlParameter.Value;
			// This flush runs before the _working check, so it happens on every call, including
			// calls whose input is then dropped.
			processor.Process("sendControl");
			// Inputs that arrive while _working is false are dropped. Nothing is queued for later.
			if (_working)
			{
				// This locks on a string literal. Interned literals are one shared instance, so
				// every lock on "FSUIPC" anywhere in the process is serialised with this one.
				lock (("FSUIPC"))
				{
					// Most labels are FUNCTION_ constants, while the EFIS mode and range detents
					// are matched against string literals. A functionName that matches no label
					// runs no case, but the initial and final flushes still happen. C# rejects
					// duplicate case labels at compile time, so two constants with the same value
					// cannot both appear here.
					switch (functionName)
					{
						// The guidance toggles (flight directors, autothrottle, autopilot) each
						// write both offsets and then flush the sendControl group at once. The
						// control and its argument therefore reach the simulator as one pair
						// before any later write could replace them. If the two assignments came
						// after Process, they would wait for the final module flush instead.
						case FUNCTION_FD_CS_ON:
							MD82_SendControl.Value = 69651;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_FD_CS_OFF:
							MD82_SendControl.Value = 69651;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							// The ON and OFF cases of a toggle share one control number. Their
							// parameters differ by one: 16777217 for on, 16777216 for off. Keep
							// each pair in step if either value changes.
							break;
						// The first officer's flight director uses its own control, 69652, with
						// the same on and off arguments as the captain's 69651. The two directors
						// are therefore switched independently, and a change to one pair of
						// arguments should be copied to the other.
						case FUNCTION_FD_FO_ON:
							MD82_SendControl.Value = 69652;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_FD_FO_OFF:
							MD82_SendControl.Value = 69652;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						// Autothrottle and autopilot engage follow the same ON/OFF pattern on
						// controls 69665 and 69666. No local copy of these switches is kept, so
						// two ON reports in a row send the same pair twice.
						case FUNCTION_ATHR_ON:
							MD82_SendControl.Value = 69665;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_ATHR_OFF:
							MD82_SendControl.Value = 69665;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_AP_ON:
							MD82_SendControl.Value = 69666;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_AP_OFF:
							MD82_SendControl.Value = 69666;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_AP1:
							MD82_SendControl.Value = 69667;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							// AP1 and AP2 share control 69667. The parameter alone selects the
							// channel: 16777216 for AP1, 16777217 for AP2.
							break;
						case FUNCTION_AP2:
							MD82_SendControl.Value = 69667;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						// The remaining mode pushbuttons, from FMS_OVHD to AUTO_LAND plus VNAV and
						// ALT_HOLD, each send their own control with argument 16777216 and change
						// no local state. There is no release case, so one call stands for one
						// press.
						case FUNCTION_FMS_OVHD:
							MD82_SendControl.Value = 69668;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_SPD_SEL:
							MD82_SendControl.Value = 69669;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_MACH_SEL:
							MD82_SendControl.Value = 69745;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_EPR_UM:
							MD82_SendControl.Value = 69671;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_NAV:
							MD82_SendControl.Value = 69672;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_VOR_LOC:
							MD82_SendControl.Value = 69673;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_ILS:
							MD82_SendControl.Value = 69674;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_AUTO_LAND:
							MD82_SendControl.Value = 69675;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_VNAV:
							MD82_SendControl.Value = 69678;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_ALT_HOLD:
							MD82_SendControl.Value = 69679;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_VERT_SPD:
							MD82_SendControl.Value = 69676;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							// Vertical-speed mode becomes the only active alphanumeric mode (V).
							// All three dirty flags are raised so the display code repaints every
							// window, not just the one that changed.
							alphanumericV_current = true;
							alphanumericS_current = false;
							alphanumericP_current = false;
							alphanumericV_flag = true;
							alphanumericS_flag = true;
							alphanumericP_flag = true;
							break;
						case FUNCTION_IAS_MACH:
							MD82_SendControl.Value = 69677;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							alphanumericV_current = false;
							alphanumericS_current = true;
							alphanumericP_current = false;
							alphanumericV_flag = true;
							alphanumericS_flag = true;
							alphanumericP_flag = true;
							// Resetting the S value to 0 makes the next VSPEED encoder step in
							// this mode start from the seed value. On the decrement side, an old
							// value of 0 jumps to 100.
							alphanumericS_value_current = 0;
							alphanumericS_value_old = 0;
							vspeed_flag = true;
							break;
						// TURB makes P the only active alphanumeric mode. Unlike IAS_MACH, it
						// leaves the stored S value and vspeed_flag untouched. It sends only the
						// mode control 69680 with 16777216 and carries no value.
						case FUNCTION_TURB:
							MD82_SendControl.Value = 69680;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							alphanumericV_current = false;
							alphanumericS_current = false;
							alphanumericP_current = true;
							alphanumericV_flag = true;
							alphanumericS_flag = true;
							alphanumericP_flag = true;
							break;
						case FUNCTION_SPD_SPDMACH:
							// Flips the local SPD/MACH state. The encoder case below reads this
							// state to decide between Mach macros and IAS controls, so it must
							// stay in step with the simulator's own toggle.
							if (spd_mach == true)
							{
								spd_mach = false;
							}
							else
							{
								spd_mach = true;
							}
							// spd_mach_flag is set here and never cleared in this method. It tells
							// other members of the class that the SPD/MACH state changed since
							// they last looked.
							spd_mach_flag = true;
							MD82_SendControl.Value = 69655;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						// Heading push and pull use two adjacent controls, 69659 and 69658, with
						// the same argument. Altitude push and pull below share 69664 and differ
						// only in the argument: 16777216 for push and 16777217 for pull.
						case FUNCTION_HDG_PUSH:
							MD82_SendControl.Value = 69659;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_HDG_PULL:
							MD82_SendControl.Value = 69658;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_ALT_PUSH:
							MD82_SendControl.Value = 69664;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_ALT_PULL:
							MD82_SendControl.Value = 69664;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_ENCODER_NAV1_FREQUENCY_WHOLE:
							// This read of the NAV1 frequency has no effect on the value sent. The
							// encoder only sends a step control with argument 1.
							_ = MD82_NAV1_FREQUENCY.Value;
							// true selects the higher control number of each pair, for example
							// 65641 against 65640.
							if ((bool)parameters[0])
							{
								MD82_SendControl.Value = 65641;
								MD82_ControlParameter.Value = 1;
								processor.Process("sendControl");
							}
							else
							{
								MD82_SendControl.Value = 65640;
								MD82_ControlParameter.Value = 1;
								processor.Process("sendControl");
							}
							break;
						// The fractional NAV1 knob uses the pair 65642 and 65643 in the same way.
						// The argument is always 1, so a fast turn that arrives as several calls
						// gives several single steps. The NAV1 frequency itself is never computed
						// locally.
						case FUNCTION_ENCODER_NAV1_FREQUENCY_FRACT:
							// (bool)parameters[0] unboxes the first parameter. A null there throws
							// NullReferenceException and a boxed non-bool throws
							// InvalidCastException. Both are thrown inside the lock, which the
							// lock statement releases as the exception leaves.
							if ((bool)parameters[0])
							{
								MD82_SendControl.Value = 65643;
								MD82_ControlParameter.Value = 1;
								processor.Process("sendControl");
							}
							else
							{
								MD82_SendControl.Value = 65642;
								MD82_ControlParameter.Value = 1;
								processor.Process("sendControl");
							}
							break;
						// NAV2 repeats the NAV1 layout: 65644 and 65645 for the whole part, 65646
						// and 65647 for the fraction. In both, true selects the higher control
						// number.
						case FUNCTION_ENCODER_NAV2_FREQUENCY_WHOLE:
							if ((bool)parameters[0])
							{
								MD82_SendControl.Value = 65645;
								MD82_ControlParameter.Value = 1;
								processor.Process("sendControl");
							}
							else
							{
								MD82_SendControl.Value = 65644;
								MD82_ControlParameter.Value = 1;
								processor.Process("sendControl");
							}
							break;
						case FUNCTION_ENCODER_NAV2_FREQUENCY_FRACT:
							if ((bool)parameters[0])
							{
								MD82_SendControl.Value = 65647;
								MD82_ControlParameter.Value = 1;
								processor.Process("sendControl");
							}
							else
							{
								MD82_SendControl.Value = 65646;
								MD82_ControlParameter.Value = 1;
								processor.Process("sendControl");
							}
							break;
						case FUNCTION_ENCODER_OBS1_VALUE:
							// OBS wraps on the range 0 to 360. Worked example: 360 up gives 1, and
							// 0 down gives 359. The value is written straight back to the offset
							// rather than sent as a control.
							short _obs1Curent = MD82_NAV1_OBS1_VALUE.Value;
							if ((bool)parameters[0])
							{
								// Only exactly 360 wraps on the way up. A value above 360 read
								// from the offset would keep counting up.
								if (_obs1Curent == 360)
								{
									// Setting _obs1Curent to 0 first makes the written value 1.
									// The result goes straight into the OBS offset with no
									// sendControl flush in this case, so the new course is left
									// for the final flush of the module group.
									_obs1Curent = 0;
									MD82_NAV1_OBS1_VALUE.Value = Convert.ToInt16(_obs1Curent + 1);
								}
								else
								{
									// Any value other than 360 is simply incremented.
									// Convert.ToInt16 checks its range, so a read of 32767 would
									// make it throw OverflowException rather than wrap.
									MD82_NAV1_OBS1_VALUE.Value = Convert.ToInt16(_obs1Curent + 1);
								}
							}
							else
							{
								// Only exactly 0 wraps downward. Going down, 1 gives 0 and the
								// next detent gives 359, so 360 never appears. Going up, 359 gives
								// 360 and the next detent gives 1, so 0 never appears. The two
								// directions therefore pass north through different values.
								if (_obs1Curent == 0)
								{
									_obs1Curent = 360;
									MD82_NAV1_OBS1_VALUE.Value = Convert.ToInt16(_obs1Curent - 1);
								}
								else
								{
									MD82_NAV1_OBS1_VALUE.Value = Convert.ToInt16(_obs1Curent - 1);
								}
							}
							break;
						case FUNCTION_ENCODER_OBS2_VALUE:
							// OBS2 repeats the OBS1 logic on the NAV2 offset. It wraps at exactly
							// 360 upward and exactly 0 downward, and writes the value directly
							// rather than sending a control.
							short _obs2Curent = MD82_NAV2_OBS2_VALUE.Value;
							if ((bool)parameters[0])
							{
								if (_obs2Curent == 360)
								{
									_obs2Curent = 0;
									MD82_NAV2_OBS2_VALUE.Value = Convert.ToInt16(_obs2Curent + 1);
								}
								else
								{
									MD82_NAV2_OBS2_VALUE.Value = Convert.ToInt16(_obs2Curent + 1);
								}
							}
							else
							{
								if (_obs2Curent == 0)
								{
									_obs2Curent = 360;
									MD82_NAV2_OBS2_VALUE.Value = Convert.ToInt16(_obs2Curent - 1);
								}
								else
								{
									MD82_NAV2_OBS2_VALUE.Value = Convert.ToInt16(_obs2Curent - 1);
								}
							}
							break;
						case FUNCTION_ENCODER_SPEED_VALUE:
							// In Mach mode the limits are on mach_current and mach_old, in steps
							// of 2. The upper check reads mach_current and the lower check reads
							// mach_old, so both must stay equal after each step. An increment is
							// allowed only below 900 and a decrement only above 500.
							if (spd_mach == true)
							{
								if ((bool)parameters[0])
								{
									// Worked example in Mach mode: with mach_current and mach_old
									// both at 898, an up detent gives 900 and sends one SPD_INC
									// macro. The next up detent finds 900 not below 900 and sends
									// nothing. Down from 502 gives 500, and the next down detent
									// stops.
									if (mach_current < 900)
									{
										// The Mach value is only tracked locally. The simulator is
										// moved by one SPD_INC macro per detent, not by the number
										// itself.
										mach_current = mach_old + 2;
										// The macro name is written without a sendControl flush,
										// so it goes out with the final module flush after the
										// switch.
										MD82_Macro.Value = "MD82MCP:SPD_INC";
										mach_old = mach_current;
										mach_flag = true;
									}
									else
									{
										// At the limit, the break leaves the switch at once. No
										// macro is sent and no flag is set.
										break;
									}
								}
								else
								{
									if (mach_old > 500)
									{
										mach_current = mach_old - 2;
										MD82_Macro.Value = "MD82MCP:SPD_DEC";
										mach_old = mach_current;
										mach_flag = true;
									}
									else
									{
										break;
									}
								}
							}
							else
							{
								if ((bool)parameters[0])
								{
									// IAS stays within 100 to 350 in steps of 1. The new absolute
									// value is sent as the argument of control 69653.
									if (spd_current < 350)
									{
										// spd_old is the base for the new speed and spd_current is
										// what the upper check reads, so the two are set equal at
										// once. Worked example: 349 up gives 350 and sends it; the
										// next up detent stops at 350 and sends nothing.
										spd_current = spd_old + 1;
										spd_old = spd_current;
										spd_flag = true;
										MD82_SendControl.Value = 69653;
										MD82_ControlParameter.Value = spd_current;
										processor.Process("sendControl");
									}
									else
									{
										break;
									}
								}
								else
								{
									// Down: 101 gives 100 and is sent. At 100 the inner break
									// leaves the switch, nothing is sent, and spd_flag keeps
									// whatever value it had.
									if (spd_old > 100)
									{
										spd_current = spd_old - 1;
										spd_old = spd_current;
										spd_flag = true;
										MD82_SendControl.Value = 69653;
										MD82_ControlParameter.Value = spd_current;
										processor.Process("sendControl");
									}
									else
									{
										break;
									}
								}
							}
							// The inner breaks at the limits leave the switch straight away, just
							// as reaching this break would. The final module flush still runs
							// either way.
							break;
						case FUNCTION_ENCODER_HEADING_VALUE:
							// Heading wraps around 0 and 360. Worked example: heading_old 360 plus
							// one step sends 1, and heading_old 0 minus one step sends 359.
							if ((bool)parameters[0])
							{
								// Only exactly 360 wraps. Worked example: 359 up gives 360, which
								// is sent and stored, and only the following up detent gives 1.
								if (heading_old == 360)
								{
									heading_old = 0;
									heading_current = heading_old + 1;
									MD82_SendControl.Value = 69656;
									MD82_ControlParameter.Value = heading_current;
									processor.Process("sendControl");
								}
								else
								{
									heading_current = heading_old + 1;
									MD82_SendControl.Value = 69656;
									MD82_ControlParameter.Value = heading_current;
									processor.Process("sendControl");
								}
							}
							else
							{
								// Only exactly 0 wraps downward. 1 down sends 0, and the next down
								// detent sends 359. heading_old is not read from the simulator in
								// this case, so each step starts from the locally stored value.
								if (heading_old == 0)
								{
									heading_old = 360;
									heading_current = heading_old - 1;
									MD82_SendControl.Value = 69656;
									MD82_ControlParameter.Value = heading_current;
									processor.Process("sendControl");
								}
								else
								{
									heading_current = heading_old - 1;
									MD82_SendControl.Value = 69656;
									MD82_ControlParameter.Value = heading_current;
									processor.Process("sendControl");
								}
							}
							// Stored after both branches, so the next detent steps from the value
							// just sent.
							heading_flag = true;
							heading_old = heading_current;
							break;
						case FUNCTION_ENCODER_VSPEED_VALUE:
							// In the S mode (set by IAS_MACH), the encoder drives the S value with
							// a floor of 100. From 0, the first step in either direction lands on
							// 100. Note the direction here is reversed compared with the other
							// encoders: true decrements.
							if (alphanumericS_current == true)
							{
								if ((bool)parameters[0])
								{
									// In this direction the S value counts down with a floor of
									// 100. 101 sends 100, and at 100 the inner break sends
									// nothing. A value of 0 left by IAS_MACH is not above 100
									// either, so this direction sends nothing until the other
									// direction has seeded the value.
									if (alphanumericS_value_old > 100)
									{
										alphanumericS_value_current = alphanumericS_value_old - 1;
										alphanumericS_value_old = alphanumericS_value_current;
										vspeed_flag = true;
										MD82_SendControl.Value = 69660;
										MD82_ControlParameter.Value = alphanumericS_value_current;
										processor.Process("sendControl");
									}
									else
									{
										break;
									}
								}
								else
								{
									// This direction counts up by 1 with no upper limit. A stored
									// 0 is treated as unset and jumps to 100. Starting from
									// IAS_MACH, the first two values sent in this direction are
									// therefore 100 and then 101.
									if (alphanumericS_value_old == 0)
									{
										alphanumericS_value_current = 100;
										alphanumericS_value_old = alphanumericS_value_current;
										vspeed_flag = true;
										MD82_SendControl.Value = 69660;
										MD82_ControlParameter.Value = alphanumericS_value_current;
										processor.Process("sendControl");
									}
									else
									{
										alphanumericS_value_current = alphanumericS_value_old + 1;
										alphanumericS_value_old = alphanumericS_value_current;
										vspeed_flag = true;
										MD82_SendControl.Value = 69660;
										MD82_ControlParameter.Value = alphanumericS_value_current;
										processor.Process("sendControl");
									}
								}
							}
							else
							{
								// Outside S mode the step is 100. vspeed_old is not updated here,
								// so it must be kept current elsewhere. Otherwise repeated detents
								// all send the same value.
								if ((bool)parameters[0])
								{
									// Worked example: vspeed_old 500 sends 600 up or 400 down. The
									// sum is computed as int and cast to short, so in the default
									// unchecked context it would wrap past 32767.
									vspeed_current = (short)(vspeed_old + 100);
									MD82_SendControl.Value = 69660;
									MD82_ControlParameter.Value = vspeed_current;
									processor.Process("sendControl");
								}
								else
								{
									vspeed_current = (short)(vspeed_old - 100);
									MD82_SendControl.Value = 69660;
									MD82_ControlParameter.Value = vspeed_current;
									processor.Process("sendControl");
								}
								// vspeed_flag is raised for both directions, even though
								// vspeed_old stays as it was.
								vspeed_flag = true;
							}
							break;
						case FUNCTION_ENCODER_ALTITUDE_VALUE:
							// Altitude steps by 100 at or below 1000 and by 1000 above it. Both
							// blocks can run when altitude_old is exactly 1000, and the second
							// block then overwrites altitude_current, still based on altitude_old.
							// Worked example: 1000 up gives 2000, and 1000 down gives 900.
							if (altitude_old <= 1000)
							{
								if ((bool)parameters[0])
								{
									// Below 1000 an up step adds 100, so 900 gives 1000. The
									// second block tests altitude_old, which is still 900, so it
									// does not run on this call and 1000 is sent once.
									if (altitude_old < 1000)
									{
										altitude_current = altitude_old + 100;
										MD82_SendControl.Value = 69662;
										MD82_ControlParameter.Value = altitude_current;
										processor.Process("sendControl");
									}
									else
									{
										// At exactly 1000 this sends 2000. The second block then
										// runs too, because altitude_old is still 1000, and sends
										// 2000 again with the same control.
										altitude_current = altitude_old + 1000;
										MD82_SendControl.Value = 69662;
										MD82_ControlParameter.Value = altitude_current;
										processor.Process("sendControl");
									}
								}
								else
								{
									// Below 100 a decrement sends nothing. altitude_current keeps
									// its last value and is copied into altitude_old below.
									if (altitude_old >= 100)
									{
										// Worked example: 300 down gives 200, and 100 down gives
										// 0.
										altitude_current = altitude_old - 100;
										MD82_SendControl.Value = 69662;
										MD82_ControlParameter.Value = altitude_current;
										processor.Process("sendControl");
									}
								}
							}
							if (altitude_old >= 1000)
							{
								if ((bool)parameters[0])
								{
									// Above 1000 an up step adds 1000, so 2000 gives 3000. No
									// upper limit is checked on this path.
									altitude_current = altitude_old + 1000;
									MD82_SendControl.Value = 69662;
									MD82_ControlParameter.Value = altitude_current;
									processor.Process("sendControl");
								}
								else
								{
									// Above 1000 a down step subtracts 1000: 3000 gives 2000, and
									// 2000 gives 1000. At exactly 1000 the first block has already
									// sent 900, and the else below computes and sends 900 again.
									if (altitude_old > 1000)
									{
										altitude_current = altitude_old - 1000;
										MD82_SendControl.Value = 69662;
										MD82_ControlParameter.Value = altitude_current;
										processor.Process("sendControl");
									}
									else
									{
										altitude_current = altitude_old - 100;
										MD82_SendControl.Value = 69662;
										MD82_ControlParameter.Value = altitude_current;
										processor.Process("sendControl");
									}
								}
							}
							// The old value is updated even when nothing was sent, so it always
							// mirrors altitude_current.
							altitude_old = altitude_current;
							// altitude_flag is raised on every call, including a down detent at
							// the floor where nothing was sent.
							altitude_flag = true;
							break;
						// The master warning and caution resets send 16777217 once per press on
						// 69750 and 69751. The FO cases reuse those two controls, and both
						// stick-pusher cases use 69753. Some of these cases write a macro name
						// first, so both the macro and the control pair are pending when the
						// flushes run.
						case FUNCTION_MASTER_WARNING_CS:
							MD82_SendControl.Value = 69750;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_MASTER_CAUTION_CS:
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_STICK_PUSHER_CS:
							MD82_Macro.Value = "MD82GLARE:CS_STICKPUSH";
							MD82_SendControl.Value = 69753;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_MASTER_WARNING_FO:
							MD82_Macro.Value = "MD82GLARE:FO_MWARNING";
							MD82_SendControl.Value = 69750;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_MASTER_CAUTION_FO:
							MD82_Macro.Value = "MD82GLARE:FO_MCAUTION";
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_STICK_PUSHER_FO:
							MD82_SendControl.Value = 69753;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_WING_LDG_LTS_LEFT_RETRACTED:
							// Three-position switches report absolute positions, but the simulator
							// takes relative +/- macros. The _old field remembers the last
							// position, so the middle position can tell which way it was reached.
							// From 0, "-" is sent; from 2, "+" is sent.
							wing_landing_lights_L = 0;
							MD82_Macro.Value = "MD82GLARE:WING_LDGLTS_L+";
							wing_landing_lights_L_old = wing_landing_lights_L;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_WING_LDG_LTS_LEFT_EXT_OFF:
							wing_landing_lights_L = 1;
							// Only the middle position compares old against new. The end positions
							// always send a fixed direction.
							if (wing_landing_lights_L > wing_landing_lights_L_old)
							{
								// A repeated middle report, with the old value already 1, is not
								// greater and takes the else branch, so it sends '+' again. The
								// middle position also writes no control and calls no sendControl
								// flush. Its macro goes out with the final module flush.
								MD82_Macro.Value = "MD82GLARE:WING_LDGLTS_L-";
							}
							else
							{
								MD82_Macro.Value = "MD82GLARE:WING_LDGLTS_L+";
							}
							wing_landing_lights_L_old = wing_landing_lights_L;
							break;
						case FUNCTION_WING_LDG_LTS_LEFT_EXT_ON:
							// The end position sends '-' without comparing, so a repeated EXT ON
							// report sends another '-' step.
							wing_landing_lights_L = 2;
							MD82_Macro.Value = "MD82GLARE:WING_LDGLTS_L-";
							wing_landing_lights_L_old = wing_landing_lights_L;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_WING_LDG_LTS_RIGHT_RETRACTED:
							// The right wing light switch repeats the left logic with its own
							// current and old fields, so each side tracks its direction
							// independently.
							wing_landing_lights_R = 0;
							MD82_Macro.Value = "MD82GLARE:WING_LDGLTS_R+";
							wing_landing_lights_R_old = wing_landing_lights_R;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_WING_LDG_LTS_RIGHT_EXT_OFF:
							wing_landing_lights_R = 1;
							if (wing_landing_lights_R > wing_landing_lights_R_old)
							{
								MD82_Macro.Value = "MD82GLARE:WING_LDGLTS_R-";
							}
							else
							{
								MD82_Macro.Value = "MD82GLARE:WING_LDGLTS_R+";
							}
							wing_landing_lights_R_old = wing_landing_lights_R;
							break;
						case FUNCTION_WING_LDG_LTS_RIGHT_EXT_ON:
							wing_landing_lights_R = 2;
							MD82_Macro.Value = "MD82GLARE:WING_LDGLTS_R-";
							wing_landing_lights_R_old = wing_landing_lights_R;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						// The nose light switch follows the same three-position scheme. OFF (0)
						// sends '+' and BRT (2) sends '-'. DIM (1) sends '-' when coming from OFF
						// and '+' otherwise.
						case FUNCTION_NOSE_LTS_OFF:
							nose_lights = 0;
							MD82_Macro.Value = "MD82GLARE:NOSE_LTS+";
							nose_lights_old = nose_lights;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_NOSE_LTS_DIM:
							nose_lights = 1;
							if (nose_lights > nose_lights_old)
							{
								MD82_Macro.Value = "MD82GLARE:NOSE_LTS-";
							}
							else
							{
								MD82_Macro.Value = "MD82GLARE:NOSE_LTS+";
							}
							nose_lights_old = nose_lights;
							break;
						case FUNCTION_NOSE_LTS_BRT:
							nose_lights = 2;
							MD82_Macro.Value = "MD82GLARE:NOSE_LTS-";
							nose_lights_old = nose_lights;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						// Both flood light positions send the same macro. The simulator switch
						// matches the hardware only while both start in the same position, and a
						// missed input leaves them out of step until the next press.
						case FUNCTION_FLOOD_LTS_LEFT_GND_OFF:
							flood_lights_L = 0;
							MD82_Macro.Value = "MD82GLARE:FLOOD_LTS_L";
							flood_lights_L_old = flood_lights_L;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_FLOOD_LTS_LEFT_GND_ON:
							wing_landing_lights_L = 1;
							MD82_Macro.Value = "MD82GLARE:FLOOD_LTS_L";
							flood_lights_L_old = flood_lights_L;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_FLOOD_LTS_RIGHT_GND_OFF:
							flood_lights_R = 0;
							MD82_Macro.Value = "MD82GLARE:FLOOD_LTS_R";
							flood_lights_R_old = flood_lights_R;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_FLOOD_LTS_RIGHT_GND_ON:
							wing_landing_lights_R = 1;
							MD82_Macro.Value = "MD82GLARE:FLOOD_LTS_R";
							flood_lights_R_old = flood_lights_R;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						// Wing and nacelle lights use the three-position scheme on
						// wing_nacl_lights. OFF (0) sends '+', RONLY (2) sends '-', and ON (1)
						// compares with the last position.
						case FUNCTION_WINGNACL_OFF:
							wing_nacl_lights = 0;
							MD82_Macro.Value = "MD82GLARE:WINGNACL_LTS+";
							wing_nacl_lights_old = wing_nacl_lights;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_WINGNACL_ON:
							wing_nacl_lights = 1;
							if (wing_nacl_lights > wing_nacl_lights_old)
							{
								MD82_Macro.Value = "MD82GLARE:WINGNACL_LTS-";
							}
							else
							{
								MD82_Macro.Value = "MD82GLARE:WINGNACL_LTS+";
							}
							wing_nacl_lights_old = wing_nacl_lights;
							break;
						case FUNCTION_WINGNACL_RONLY:
							wing_nacl_lights = 2;
							MD82_Macro.Value = "MD82GLARE:WINGNACL_LTS-";
							wing_nacl_lights_old = wing_nacl_lights;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						// Anticollision ON and OFF write the same macro and the same control pair,
						// so each report produces the same command whichever way the switch moved.
						case FUNCTION_ANTICOLLISION_ON:
							MD82_Macro.Value = "MD82GLARE:ANCOLL_LTS";
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_ANTICOLLISION_OFF:
							MD82_Macro.Value = "MD82GLARE:ANCOLL_LTS";
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						// Position and strobe lights repeat the three-position scheme on
						// pos_strobe_lights. OFF (0) sends '+' and BOTH (2) sends '-'. POS (1)
						// sends '-' from OFF and '+' otherwise.
						case FUNCTION_POSSTROBE_OFF:
							pos_strobe_lights = 0;
							MD82_Macro.Value = "MD82GLARE:POSSTROBE_LTS+";
							pos_strobe_lights_old = pos_strobe_lights;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_POSSTROBE_POS:
							pos_strobe_lights = 1;
							if (pos_strobe_lights > pos_strobe_lights_old)
							{
								MD82_Macro.Value = "MD82GLARE:POSSTROBE_LTS-";
							}
							else
							{
								MD82_Macro.Value = "MD82GLARE:POSSTROBE_LTS+";
							}
							pos_strobe_lights_old = pos_strobe_lights;
							break;
						case FUNCTION_POSSTROBE_BOTH:
							pos_strobe_lights = 2;
							MD82_Macro.Value = "MD82GLARE:POSSTROBE_LTS-";
							pos_strobe_lights_old = pos_strobe_lights;
							MD82_SendControl.Value = 69751;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_TRP_TO:
							MD82_Macro.Value = "MD82TRC:TO_MODE";
							// Every thrust-rating selection raises all seven event flags, so every
							// mode annunciator is refreshed, not only the one selected.
							trp_to_event = true;
							trp_toflx_event = true;
							trp_ga_event = true;
							trp_mct_event = true;
							trp_cl_event = true;
							trp_cr_event = true;
							trp_nomode_event = true;
							break;
						// Each thrust mode case differs only in the macro name, and all raise the
						// same seven flags. The macro is written without a control and goes out
						// with the final module flush.
						case FUNCTION_TRP_TOFLX:
							MD82_Macro.Value = "MD82TRC:TOFLX_MODE";
							trp_to_event = true;
							trp_toflx_event = true;
							trp_ga_event = true;
							trp_mct_event = true;
							trp_cl_event = true;
							trp_cr_event = true;
							trp_nomode_event = true;
							break;
						case FUNCTION_TRP_GA:
							MD82_Macro.Value = "MD82TRC:GA_MODE";
							trp_to_event = true;
							trp_toflx_event = true;
							trp_ga_event = true;
							trp_mct_event = true;
							trp_cl_event = true;
							trp_cr_event = true;
							trp_nomode_event = true;
							break;
						case FUNCTION_TRP_MCT:
							MD82_Macro.Value = "MD82TRC:MCT_MODE";
							trp_to_event = true;
							trp_toflx_event = true;
							trp_ga_event = true;
							trp_mct_event = true;
							trp_cl_event = true;
							trp_cr_event = true;
							trp_nomode_event = true;
							break;
						case FUNCTION_TRP_CL:
							MD82_Macro.Value = "MD82TRC:CL_MODE";
							trp_to_event = true;
							trp_toflx_event = true;
							trp_ga_event = true;
							trp_mct_event = true;
							trp_cl_event = true;
							trp_cr_event = true;
							trp_nomode_event = true;
							break;
						case FUNCTION_TRP_CR:
							MD82_Macro.Value = "MD82TRC:CR_MODE";
							trp_to_event = true;
							trp_toflx_event = true;
							trp_ga_event = true;
							trp_mct_event = true;
							trp_cl_event = true;
							trp_cr_event = true;
							trp_nomode_event = true;
							break;
						// TEST raises the same seven flags as the mode selections, so the
						// annunciators are refreshed after a test in the same way.
						case FUNCTION_TRP_TEST:
							MD82_Macro.Value = "MD82TRC:TEST";
							trp_to_event = true;
							trp_toflx_event = true;
							trp_ga_event = true;
							trp_mct_event = true;
							trp_cl_event = true;
							trp_cr_event = true;
							trp_nomode_event = true;
							break;
						// The new assumed temperature is sent twice in a row under the same
						// control number. Increments have no upper limit, and decrements stop at
						// 0.
						case FUNCTION_TRP_ENCODER_ASSUMED_TEMP:
							if ((bool)parameters[0])
							{
								// The increment starts from assumed_temp_old, while the decrement
								// below steps assumed_temp itself. The copy at the end of the case
								// keeps the two equal, so both directions start from the same
								// value. Worked example: 15 up sends 16 twice.
								assumed_temp = assumed_temp_old + 1;
								MD82_SendControl.Value = 69738;
								MD82_ControlParameter.Value = assumed_temp;
								processor.Process("sendControl");
								MD82_SendControl.Value = 69738;
								MD82_ControlParameter.Value = assumed_temp;
								processor.Process("sendControl");
							}
							else
							{
								// At 0 a down detent sends nothing and assumed_temp keeps 0.
								// Worked example: 1 down sends 0 twice, and further down detents
								// do nothing.
								if (assumed_temp_old > 0)
								{
									assumed_temp--;
									MD82_SendControl.Value = 69738;
									MD82_ControlParameter.Value = assumed_temp;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69738;
									MD82_ControlParameter.Value = assumed_temp;
									processor.Process("sendControl");
								}
							}
							// The copy runs on every path, including the no-op at 0, so the next
							// call starts from the last value sent.
							assumed_temp_old = assumed_temp;
							break;
						case FUNCTION_EFIS_CS_NAID_PUSHBUTTON:
							MD82_Macro.Value = "MD82EFIS_CS:NAID";
							// The local 0/1 copy of the pushbutton is flipped on every press,
							// because the macro is a pure toggle with no state. The event flag
							// then lets the LED code reflect the new copy.
							if (efis_cs_naid_pushbutton == 1)
							{
								efis_cs_naid_pushbutton = 0;
							}
							else
							{
								efis_cs_naid_pushbutton = 1;
							}
							efis_cs_naid_event = true;
							break;
						// ARPT, DATA and WPT follow the NAID pattern, each with its own 0/1 field
						// and event flag, so pressing one never changes another's local state.
						case FUNCTION_EFIS_CS_ARPT_PUSHBUTTON:
							MD82_Macro.Value = "MD82EFIS_CS:ARPT";
							if (efis_cs_arpt_pushbutton == 1)
							{
								efis_cs_arpt_pushbutton = 0;
							}
							else
							{
								efis_cs_arpt_pushbutton = 1;
							}
							efis_cs_arpt_event = true;
							break;
						case FUNCTION_EFIS_CS_DATA_PUSHBUTTON:
							MD82_Macro.Value = "MD82EFIS_CS:DATA";
							if (efis_cs_data_pushbutton == 1)
							{
								efis_cs_data_pushbutton = 0;
							}
							else
							{
								efis_cs_data_pushbutton = 1;
							}
							efis_cs_data_event = true;
							break;
						case FUNCTION_EFIS_CS_WPT_PUSHBUTTON:
							MD82_Macro.Value = "MD82EFIS_CS:WPT";
							if (efis_cs_wpt_pushbutton == 1)
							{
								efis_cs_wpt_pushbutton = 0;
							}
							else
							{
								efis_cs_wpt_pushbutton = 1;
							}
							efis_cs_wpt_event = true;
							break;
						// ON and OFF send the same toggle macro, so the sim state follows the
						// hardware only if both started in the same position.
						case FUNCTION_EFIS_CS_ADF1_ON:
							MD82_Macro.Value = "MD82EFIS_CS:ADF1";
							break;
						case FUNCTION_EFIS_CS_ADF1_OFF:
							MD82_Macro.Value = "MD82EFIS_CS:ADF1";
							break;
						case FUNCTION_EFIS_CS_ADF2_ON:
							MD82_Macro.Value = "MD82EFIS_CS:ADF2";
							break;
						case FUNCTION_EFIS_CS_ADF2_OFF:
							MD82_Macro.Value = "MD82EFIS_CS:ADF2";
							break;
						case "[EFIS CS] MODE - ROSE":
							// Rotary knobs report absolute detents. The change against the last
							// detent becomes LEFT or RIGHT macros, one per call. A jump of several
							// detents still sends a single step.
							efis_cs_rotaryMode = 0;
							if (efis_cs_rotaryMode < efis_cs_rotaryMode_old)
							{
								MD82_Macro.Value = "MD82EFIS_CS:MODE_LEFT";
							}
							// At the lowest detent only LEFT can be produced. Arriving here from
							// the same detent sends nothing.
							efis_cs_rotaryMode_old = efis_cs_rotaryMode;
							break;
						// From any higher detent, ARC sends LEFT. From ROSE, and also on a
						// repeated ARC report where old equals new, the else branch sends RIGHT. A
						// duplicate report therefore still moves the simulator knob one step.
						case "[EFIS CS] MODE - ARC":
							efis_cs_rotaryMode = 1;
							if (efis_cs_rotaryMode < efis_cs_rotaryMode_old)
							{
								MD82_Macro.Value = "MD82EFIS_CS:MODE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_CS:MODE_RIGHT";
							}
							efis_cs_rotaryMode_old = efis_cs_rotaryMode;
							break;
						case "[EFIS CS] MODE - MAP":
							efis_cs_rotaryMode = 2;
							if (efis_cs_rotaryMode < efis_cs_rotaryMode_old)
							{
								MD82_Macro.Value = "MD82EFIS_CS:MODE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_CS:MODE_RIGHT";
							}
							efis_cs_rotaryMode_old = efis_cs_rotaryMode;
							break;
						// Worked example: going from ROSE (0) straight to PLN (3) sends one RIGHT
						// macro, though three detents were crossed. A repeated PLN report sends
						// RIGHT again, since equal values take the else branch.
						case "[EFIS CS] MODE - PLN":
							efis_cs_rotaryMode = 3;
							if (efis_cs_rotaryMode < efis_cs_rotaryMode_old)
							{
								MD82_Macro.Value = "MD82EFIS_CS:MODE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_CS:MODE_RIGHT";
							}
							efis_cs_rotaryMode_old = efis_cs_rotaryMode;
							break;
						// The range knob uses detents 0 to 5 for the positions 10 to 320. It uses
						// the same compare-and-store logic as the mode knob, on its own old field.
						// At the lowest detent only LEFT can be produced.
						case "[EFIS CS] RANGE - 10":
							efis_cs_rotaryRange = 0;
							if (efis_cs_rotaryRange < efis_cs_rotaryRange_old)
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_LEFT";
							}
							efis_cs_rotaryRange_old = efis_cs_rotaryRange;
							break;
						case "[EFIS CS] RANGE - 20":
							efis_cs_rotaryRange = 1;
							if (efis_cs_rotaryRange < efis_cs_rotaryRange_old)
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_RIGHT";
							}
							efis_cs_rotaryRange_old = efis_cs_rotaryRange;
							break;
						case "[EFIS CS] RANGE - 40":
							efis_cs_rotaryRange = 2;
							if (efis_cs_rotaryRange < efis_cs_rotaryRange_old)
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_RIGHT";
							}
							efis_cs_rotaryRange_old = efis_cs_rotaryRange;
							break;
						case "[EFIS CS] RANGE - 80":
							efis_cs_rotaryRange = 3;
							if (efis_cs_rotaryRange < efis_cs_rotaryRange_old)
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_RIGHT";
							}
							efis_cs_rotaryRange_old = efis_cs_rotaryRange;
							break;
						case "[EFIS CS] RANGE - 160":
							efis_cs_rotaryRange = 4;
							if (efis_cs_rotaryRange < efis_cs_rotaryRange_old)
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_RIGHT";
							}
							efis_cs_rotaryRange_old = efis_cs_rotaryRange;
							break;
						// 320 is the highest detent. Any report not lower than the previous one,
						// including a repeat, sends RIGHT.
						case "[EFIS CS] RANGE - 320":
							efis_cs_rotaryRange = 5;
							if (efis_cs_rotaryRange < efis_cs_rotaryRange_old)
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_CS:RANGE_RIGHT";
							}
							efis_cs_rotaryRange_old = efis_cs_rotaryRange;
							break;
						// The FO pushbuttons mirror the CS ones with the EFIS_FO macro names and
						// their own 0/1 fields and event flags, so the two sides toggle
						// independently.
						case FUNCTION_EFIS_FO_NAID_PUSHBUTTON:
							MD82_Macro.Value = "MD82EFIS_FO:NAID";
							if (efis_fo_naid_pushbutton == 1)
							{
								efis_fo_naid_pushbutton = 0;
							}
							else
							{
								efis_fo_naid_pushbutton = 1;
							}
							efis_fo_naid_event = true;
							break;
						case FUNCTION_EFIS_FO_ARPT_PUSHBUTTON:
							MD82_Macro.Value = "MD82EFIS_FO:ARPT";
							if (efis_fo_arpt_pushbutton == 1)
							{
								efis_fo_arpt_pushbutton = 0;
							}
							else
							{
								efis_fo_arpt_pushbutton = 1;
							}
							efis_fo_arpt_event = true;
							break;
						case FUNCTION_EFIS_FO_DATA_PUSHBUTTON:
							MD82_Macro.Value = "MD82EFIS_FO:DATA";
							if (efis_fo_data_pushbutton == 1)
							{
								efis_fo_data_pushbutton = 0;
							}
							else
							{
								efis_fo_data_pushbutton = 1;
							}
							efis_fo_data_event = true;
							break;
						case FUNCTION_EFIS_FO_WPT_PUSHBUTTON:
							MD82_Macro.Value = "MD82EFIS_FO:WPT";
							if (efis_fo_wpt_pushbutton == 1)
							{
								efis_fo_wpt_pushbutton = 0;
							}
							else
							{
								efis_fo_wpt_pushbutton = 1;
							}
							efis_fo_wpt_event = true;
							break;
						// The FO ADF cases mirror the CS ones with the EFIS_FO macro names.
						case FUNCTION_EFIS_FO_ADF1_ON:
							MD82_Macro.Value = "MD82EFIS_FO:ADF1";
							break;
						case FUNCTION_EFIS_FO_ADF1_OFF:
							MD82_Macro.Value = "MD82EFIS_FO:ADF1";
							break;
						case FUNCTION_EFIS_FO_ADF2_ON:
							MD82_Macro.Value = "MD82EFIS_FO:ADF2";
							break;
						case FUNCTION_EFIS_FO_ADF2_OFF:
							MD82_Macro.Value = "MD82EFIS_FO:ADF2";
							break;
						case "[EFIS FO] MODE - ROSE":
							// The FO side keeps the previous detent in the unsuffixed field and
							// the new one in _new. This is the reverse of the CS naming.
							efis_fo_rotaryMode_new = 0;
							if (efis_fo_rotaryMode_new < efis_fo_rotaryMode)
							{
								MD82_Macro.Value = "MD82EFIS_FO:MODE_LEFT";
							}
							efis_fo_rotaryMode = efis_fo_rotaryMode_new;
							break;
						// As on the CS side, equal detents fall into the RIGHT branch, so a
						// repeated ARC report sends another RIGHT.
						case "[EFIS FO] MODE - ARC":
							efis_fo_rotaryMode_new = 1;
							if (efis_fo_rotaryMode_new < efis_fo_rotaryMode)
							{
								MD82_Macro.Value = "MD82EFIS_FO:MODE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_FO:MODE_RIGHT";
							}
							efis_fo_rotaryMode = efis_fo_rotaryMode_new;
							break;
						case "[EFIS FO] MODE - MAP":
							efis_fo_rotaryMode_new = 2;
							if (efis_fo_rotaryMode_new < efis_fo_rotaryMode)
							{
								MD82_Macro.Value = "MD82EFIS_FO:MODE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_FO:MODE_RIGHT";
							}
							efis_fo_rotaryMode = efis_fo_rotaryMode_new;
							break;
						case "[EFIS FO] MODE - PLN":
							efis_fo_rotaryMode_new = 3;
							if (efis_fo_rotaryMode_new < efis_fo_rotaryMode)
							{
								MD82_Macro.Value = "MD82EFIS_FO:MODE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_FO:MODE_RIGHT";
							}
							efis_fo_rotaryMode = efis_fo_rotaryMode_new;
							break;
						// The FO range knob uses efis_fo_rotaryRange as the stored detent and
						// efis_fo_rotaryRange_new for the reported one. Detents 0 to 5 stand for
						// 10 to 320.
						case "[EFIS FO] RANGE - 10":
							efis_fo_rotaryRange_new = 0;
							if (efis_fo_rotaryRange_new < efis_fo_rotaryRange)
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_LEFT";
							}
							efis_fo_rotaryRange = efis_fo_rotaryRange_new;
							break;
						case "[EFIS FO] RANGE - 20":
							efis_fo_rotaryRange_new = 1;
							if (efis_fo_rotaryRange_new < efis_fo_rotaryRange)
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_RIGHT";
							}
							efis_fo_rotaryRange = efis_fo_rotaryRange_new;
							break;
						case "[EFIS FO] RANGE - 40":
							efis_fo_rotaryRange_new = 2;
							if (efis_fo_rotaryRange_new < efis_fo_rotaryRange)
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_RIGHT";
							}
							efis_fo_rotaryRange = efis_fo_rotaryRange_new;
							break;
						case "[EFIS FO] RANGE - 80":
							efis_fo_rotaryRange_new = 3;
							if (efis_fo_rotaryRange_new < efis_fo_rotaryRange)
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_RIGHT";
							}
							efis_fo_rotaryRange = efis_fo_rotaryRange_new;
							break;
						case "[EFIS FO] RANGE - 160":
							efis_fo_rotaryRange_new = 4;
							if (efis_fo_rotaryRange_new < efis_fo_rotaryRange)
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_RIGHT";
							}
							efis_fo_rotaryRange = efis_fo_rotaryRange_new;
							break;
						case "[EFIS FO] RANGE - 320":
							efis_fo_rotaryRange_new = 5;
							if (efis_fo_rotaryRange_new < efis_fo_rotaryRange)
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_LEFT";
							}
							else
							{
								MD82_Macro.Value = "MD82EFIS_FO:RANGE_RIGHT";
							}
							efis_fo_rotaryRange = efis_fo_rotaryRange_new;
							break;
						// Gear up and down write only the control number. No argument is written
						// and no sendControl flush is called, so the final module flush sends them
						// with whatever argument MD82_ControlParameter still holds.
						case FUNCTION_LANDING_GEAR_UP:
							MD82_SendControl.Value = 66079;
							break;
						case FUNCTION_LANDING_GEAR_DOWN:
							MD82_SendControl.Value = 66080;
							break;
						case FUNCTION_DIMMER_CS_ENCODER_PFD:
							if ((bool)parameters[0])
							{
								// Display dimmers stay within 0 to 28. Each step is sent twice
								// under the same control number.
								if (dimmer_cs_pfd_old < 28)
								{
									// Worked example: dimmer_cs_pfd_old 27 up gives 28, which is
									// sent twice. At 28 nothing is sent and dimmer_cs_pfd keeps
									// 28, which the copy at the end stores again.
									dimmer_cs_pfd = dimmer_cs_pfd_old + 1;
									MD82_SendControl.Value = 69910;
									MD82_ControlParameter.Value = dimmer_cs_pfd;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69910;
									MD82_ControlParameter.Value = dimmer_cs_pfd;
									processor.Process("sendControl");
								}
							}
							else
							{
								// Down: 1 gives 0 and is sent twice; at 0 nothing is sent.
								if (dimmer_cs_pfd_old > 0)
								{
									dimmer_cs_pfd = dimmer_cs_pfd_old - 1;
									MD82_SendControl.Value = 69910;
									MD82_ControlParameter.Value = dimmer_cs_pfd;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69910;
									MD82_ControlParameter.Value = dimmer_cs_pfd;
									processor.Process("sendControl");
								}
							}
							// The copy runs on every path, so dimmer_cs_pfd_old always matches the
							// last value sent and the bounds at 0 and 28 hold on the next call.
							dimmer_cs_pfd_old = dimmer_cs_pfd;
							break;
						// The ND dimmer repeats the PFD logic on control 69909, and the WX dimmer
						// below uses 69908. Both stay within 0 to 28.
						case FUNCTION_DIMMER_CS_ENCODER_ND:
							if ((bool)parameters[0])
							{
								if (dimmer_cs_nd_old < 28)
								{
									dimmer_cs_nd = dimmer_cs_nd_old + 1;
									MD82_SendControl.Value = 69909;
									MD82_ControlParameter.Value = dimmer_cs_nd;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69909;
									MD82_ControlParameter.Value = dimmer_cs_nd;
									processor.Process("sendControl");
								}
							}
							else
							{
								if (dimmer_cs_nd_old > 0)
								{
									dimmer_cs_nd = dimmer_cs_nd_old - 1;
									MD82_SendControl.Value = 69909;
									MD82_ControlParameter.Value = dimmer_cs_nd;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69909;
									MD82_ControlParameter.Value = dimmer_cs_nd;
									processor.Process("sendControl");
								}
							}
							dimmer_cs_nd_old = dimmer_cs_nd;
							break;
						case FUNCTION_DIMMER_CS_ENCODER_WX:
							if ((bool)parameters[0])
							{
								if (dimmer_cs_wx_old < 28)
								{
									dimmer_cs_wx = dimmer_cs_wx_old + 1;
									MD82_SendControl.Value = 69908;
									MD82_ControlParameter.Value = dimmer_cs_wx;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69908;
									MD82_ControlParameter.Value = dimmer_cs_wx;
									processor.Process("sendControl");
								}
							}
							else
							{
								if (dimmer_cs_wx_old > 0)
								{
									dimmer_cs_wx = dimmer_cs_wx_old - 1;
									MD82_SendControl.Value = 69908;
									MD82_ControlParameter.Value = dimmer_cs_wx;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69908;
									MD82_ControlParameter.Value = dimmer_cs_wx;
									processor.Process("sendControl");
								}
							}
							dimmer_cs_wx_old = dimmer_cs_wx;
							break;
						case FUNCTION_DIMMER_CS_ENCODER_DH:
							if ((bool)parameters[0])
							{
								// The DH encoder has no upper limit; only the floor of 0 is
								// enforced.
								dimmer_cs_dh = dimmer_cs_dh_old + 1;
								MD82_SendControl.Value = 69748;
								MD82_ControlParameter.Value = dimmer_cs_dh;
								processor.Process("sendControl");
								MD82_SendControl.Value = 69748;
								MD82_ControlParameter.Value = dimmer_cs_dh;
								processor.Process("sendControl");
							}
							else
							{
								if (dimmer_cs_dh_old > 0)
								{
									dimmer_cs_dh = dimmer_cs_dh_old - 1;
									MD82_SendControl.Value = 69748;
									MD82_ControlParameter.Value = dimmer_cs_dh;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69748;
									MD82_ControlParameter.Value = dimmer_cs_dh;
									processor.Process("sendControl");
								}
							}
							dimmer_cs_dh_old = dimmer_cs_dh;
							break;
						// The test switch only writes the offsets, and the final module flush
						// sends them. ON sends argument 0 and OFF sends 16777217, both on control
						// 69907.
						case FUNCTION_DIMMER_CS_TEST_ON:
							MD82_SendControl.Value = 69907;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_DIMMER_CS_TEST_OFF:
							MD82_SendControl.Value = 69907;
							MD82_ControlParameter.Value = 16777217;
							break;
						// The FO dimmers repeat the CS logic on controls 69922 for PFD, 69921 for
						// ND, 69920 for WX and 69749 for DH. The first three stay within 0 to 28;
						// DH has only a floor.
						case FUNCTION_DIMMER_FO_ENCODER_PFD:
							if ((bool)parameters[0])
							{
								if (dimmer_fo_pfd_old < 28)
								{
									dimmer_fo_pfd = dimmer_fo_pfd_old + 1;
									MD82_SendControl.Value = 69922;
									MD82_ControlParameter.Value = dimmer_fo_pfd;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69922;
									MD82_ControlParameter.Value = dimmer_fo_pfd;
									processor.Process("sendControl");
								}
							}
							else
							{
								if (dimmer_fo_pfd_old > 0)
								{
									dimmer_fo_pfd = dimmer_fo_pfd_old - 1;
									MD82_SendControl.Value = 69922;
									MD82_ControlParameter.Value = dimmer_fo_pfd;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69922;
									MD82_ControlParameter.Value = dimmer_fo_pfd;
									processor.Process("sendControl");
								}
							}
							dimmer_fo_pfd_old = dimmer_fo_pfd;
							break;
						case FUNCTION_DIMMER_FO_ENCODER_ND:
							if ((bool)parameters[0])
							{
								if (dimmer_fo_nd_old < 28)
								{
									dimmer_fo_nd = dimmer_fo_nd_old + 1;
									MD82_SendControl.Value = 69921;
									MD82_ControlParameter.Value = dimmer_fo_nd;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69921;
									MD82_ControlParameter.Value = dimmer_fo_nd;
									processor.Process("sendControl");
								}
							}
							else
							{
								if (dimmer_fo_nd_old > 0)
								{
									dimmer_fo_nd = dimmer_fo_nd_old - 1;
									MD82_SendControl.Value = 69921;
									MD82_ControlParameter.Value = dimmer_fo_nd;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69921;
									MD82_ControlParameter.Value = dimmer_fo_nd;
									processor.Process("sendControl");
								}
							}
							dimmer_fo_nd_old = dimmer_fo_nd;
							break;
						case FUNCTION_DIMMER_FO_ENCODER_WX:
							if ((bool)parameters[0])
							{
								if (dimmer_fo_wx_old < 28)
								{
									dimmer_fo_wx = dimmer_fo_wx_old + 1;
									MD82_SendControl.Value = 69920;
									MD82_ControlParameter.Value = dimmer_fo_wx;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69920;
									MD82_ControlParameter.Value = dimmer_fo_wx;
									processor.Process("sendControl");
								}
							}
							else
							{
								if (dimmer_fo_wx_old > 0)
								{
									dimmer_fo_wx = dimmer_fo_wx_old - 1;
									MD82_SendControl.Value = 69920;
									MD82_ControlParameter.Value = dimmer_fo_wx;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69920;
									MD82_ControlParameter.Value = dimmer_fo_wx;
									processor.Process("sendControl");
								}
							}
							dimmer_fo_wx_old = dimmer_fo_wx;
							break;
						case FUNCTION_DIMMER_FO_ENCODER_DH:
							if ((bool)parameters[0])
							{
								dimmer_fo_dh = dimmer_fo_dh_old + 1;
								MD82_SendControl.Value = 69749;
								MD82_ControlParameter.Value = dimmer_fo_dh;
								processor.Process("sendControl");
								MD82_SendControl.Value = 69749;
								MD82_ControlParameter.Value = dimmer_fo_dh;
								processor.Process("sendControl");
							}
							else
							{
								if (dimmer_fo_dh_old > 0)
								{
									dimmer_fo_dh = dimmer_fo_dh_old - 1;
									MD82_SendControl.Value = 69749;
									MD82_ControlParameter.Value = dimmer_fo_dh;
									processor.Process("sendControl");
									MD82_SendControl.Value = 69749;
									MD82_ControlParameter.Value = dimmer_fo_dh;
									processor.Process("sendControl");
								}
							}
							dimmer_fo_dh_old = dimmer_fo_dh;
							break;
						// The FO test switch mirrors the CS one on control 69919.
						case FUNCTION_DIMMER_FO_TEST_ON:
							MD82_SendControl.Value = 69919;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_DIMMER_FO_TEST_OFF:
							MD82_SendControl.Value = 69919;
							MD82_ControlParameter.Value = 16777217;
							break;
						// The engine panel EPR cases only write macro names. On an encoder, true
						// selects PLUS and false MINUS. No local EPR value is kept, so no limit is
						// applied here.
						case FUNCTION_ENG_PANEL_EPRLEFT:
							MD82_Macro.Value = "MD82MIP:EPR_PULL_LEFT";
							break;
						case FUNCTION_ENG_PANEL_ENCODER_EPRLEFT:
							if ((bool)parameters[0])
							{
								MD82_Macro.Value = "MD82MIP:EPR_LEFT_PLUS";
							}
							else
							{
								MD82_Macro.Value = "MD82MIP:EPR_LEFT_MINUS";
							}
							break;
						case FUNCTION_ENG_PANEL_EPRRIGHT:
							MD82_Macro.Value = "MD82MIP:EPR_PULL_RIGHT";
							break;
						case FUNCTION_ENG_PANEL_ENCODER_EPRRIGHT:
							if ((bool)parameters[0])
							{
								MD82_Macro.Value = "MD82MIP:EPR_RIGHT_PLUS";
							}
							else
							{
								MD82_Macro.Value = "MD82MIP:EPR_RIGHT_MINUS";
							}
							break;
						// Fuel used and its reset are macro-only presses with no local state.
						case FUNCTION_ENG_PANEL_FUELUSED:
							MD82_Macro.Value = "MD82MIP:FUEL_USED";
							break;
						case FUNCTION_ENG_PANEL_FUELRESET:
							MD82_Macro.Value = "MD82MIP:FUEL_USED_RESET";
							break;
						case FUNCTION_DIMMER_FMA_CS:
							if ((bool)parameters[0])
							{
								// FMA dimmers stay within 0 to 27 and are stored as bytes. No
								// Process call follows here; the final Process at the end of the
								// switch flushes the write.
								if (fmaCS_dimmer_old < 27)
								{
									// Worked example: fmaCS_dimmer_old 26 up gives 27. At 27 the
									// inner break leaves the switch and nothing is written. The
									// bound checks keep the byte within 0 to 27 as long as it
									// starts there.
									fmaCS_dimmer_current = (byte)(fmaCS_dimmer_old + 1);
									MD82_SendControl.Value = 69934;
									MD82_ControlParameter.Value = fmaCS_dimmer_current;
									fmaCS_dimmer_old = fmaCS_dimmer_current;
								}
								else
								{
									break;
								}
							}
							else
							{
								if (fmaCS_dimmer_old > 0)
								{
									fmaCS_dimmer_current = (byte)(fmaCS_dimmer_old - 1);
									MD82_SendControl.Value = 69934;
									MD82_ControlParameter.Value = fmaCS_dimmer_current;
									fmaCS_dimmer_old = fmaCS_dimmer_current;
								}
								else
								{
									break;
								}
							}
							break;
						// The FO FMA dimmer repeats the CS logic on control 69938 with its own
						// byte fields.
						case FUNCTION_DIMMER_FMA_FO:
							if ((bool)parameters[0])
							{
								if (fmaFO_dimmer_old < 27)
								{
									fmaFO_dimmer_current = (byte)(fmaFO_dimmer_old + 1);
									MD82_SendControl.Value = 69938;
									MD82_ControlParameter.Value = fmaFO_dimmer_current;
									fmaFO_dimmer_old = fmaFO_dimmer_current;
								}
								else
								{
									break;
								}
							}
							else
							{
								if (fmaFO_dimmer_old > 0)
								{
									fmaFO_dimmer_current = (byte)(fmaFO_dimmer_old - 1);
									MD82_SendControl.Value = 69938;
									MD82_ControlParameter.Value = fmaFO_dimmer_current;
									fmaFO_dimmer_old = fmaFO_dimmer_current;
								}
								else
								{
									break;
								}
							}
							break;
						case FUNCTION_FUELQTY_TEST_ON:
							MD82_Macro.Value = "MD82MIP:FUEL_QTY_TEST";
							// Test mode shows fixed values on the displays: 1500 per tank and 4500
							// in total. Gross weight is shown as ZFW plus 4500, zero-padded to
							// five digits. Worked example: ZFW 12000 shows "16500".
							_moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_LMAIN_TANK, "1500");
							_moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_RMAIN_TANK, "1500");
							_moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_CENTER_TANK, "1500");
							_moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_TOTALFUEL, " 4500");
							_moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_GROSS_WEIGHT, (zfw_display_curent + 4500).ToString("00000"));
							break;
						case FUNCTION_FUELQTY_TEST_OFF:
							// Leaving test mode writes only the control number, and the final
							// module flush sends it.
							MD82_SendControl.Value = 69744;
							// Leaving test mode raises the dirty flags, so the next refresh
							// replaces the test figures with live ones.
							leftTank_flag = true;
							rightTank_flag = true;
							centerTank_flag = true;
							totalFuel_flag = true;
							grossWeight_flag = true;
							break;
						case FUNCTION_FUELQTY_ZFW_ON:
							// Shows the zero-fuel weight in the gross-weight window as five
							// zero-padded digits; for example, 3200 shows 03200.
							_moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_GROSS_WEIGHT, zfw_display_curent.ToString("00000"));
							break;
						case FUNCTION_FUELQTY_ZFW_OFF:
							// Starts the timer rather than redrawing at once, so the ZFW figure
							// stays visible until the timer handler runs.
							zfwDisplayTimer.Enabled = true;
							break;
						case FUNCTION_FUELQTY_ZFW_ENCODER:
							if ((bool)parameters[0])
							{
								MD82_Macro.Value = "MD82MIP:ZFW_PLUS";
								// ZFW moves in steps of 50 on the local display, in parallel with
								// the simulator macro. The two are not checked against each other.
								zfw_display_curent = zfw_display_old + 50;
								_moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_GROSS_WEIGHT, zfw_display_curent.ToString("00000"));
							}
							else
							{
								MD82_Macro.Value = "MD82MIP:ZFW_MINUS";
								// No lower bound is checked. 0 down gives -50, which the "00000"
								// format shows as -00050.
								zfw_display_curent = zfw_display_old - 50;
								_moduleParent.FireEvent(this, EventType.Command, EVENT_DISPLAY_GROSS_WEIGHT, zfw_display_curent.ToString("00000"));
							}
							// Each detent makes sure the timer is running, so the display returns
							// to gross weight after the timer period.
							if (zfwDisplayTimer.Enabled == false)
							{
								zfwDisplayTimer.Enabled = true;
							}
							// Stored after both branches, so the next detent steps from the value
							// just displayed.
							zfw_display_old = zfw_display_curent;
							break;
						// The left hydraulic pump switch has three positions. HI (2) always sends
						// PLUS, and OFF (0) writes control 69785 with argument 0. LOW (1) picks
						// its macro by comparing with the previous position.
						case FUNCTION_HYDPUMPS_LEFT_HI:
							hyd_pump_L_switch = 2;
							MD82_Macro.Value = "MD82MIP:HYD_PUMPS_L_PLUS";
							hyd_pump_L_switch_old = hyd_pump_L_switch;
							break;
						case FUNCTION_HYDPUMPS_LEFT_LOW:
							hyd_pump_L_switch = 1;
							// Reaching LOW from OFF sends PLUS. Reaching it from HI, or a repeated
							// LOW report, sends MIN.
							if (hyd_pump_L_switch > hyd_pump_L_switch_old)
							{
								MD82_Macro.Value = "MD82MIP:HYD_PUMPS_L_PLUS";
							}
							else
							{
								MD82_Macro.Value = "MD82MIP:HYD_PUMPS_L_MIN";
							}
							hyd_pump_L_switch_old = hyd_pump_L_switch;
							break;
						case FUNCTION_HYDPUMPS_LEFT_OFF:
							hyd_pump_L_switch = 0;
							MD82_SendControl.Value = 69785;
							MD82_ControlParameter.Value = 0;
							hyd_pump_L_switch_old = hyd_pump_L_switch;
							break;
						// The right pump switch repeats the left logic on control 69786 with its
						// own fields.
						case FUNCTION_HYDPUMPS_RIGHT_HI:
							hyd_pump_R_switch = 2;
							MD82_Macro.Value = "MD82MIP:HYD_PUMPS_R_PLUS";
							hyd_pump_R_switch_old = hyd_pump_R_switch;
							break;
						case FUNCTION_HYDPUMPS_RIGHT_LOW:
							hyd_pump_R_switch = 1;
							if (hyd_pump_R_switch > hyd_pump_R_switch_old)
							{
								MD82_Macro.Value = "MD82MIP:HYD_PUMPS_R_PLUS";
							}
							else
							{
								MD82_Macro.Value = "MD82MIP:HYD_PUMPS_R_MIN";
							}
							hyd_pump_R_switch_old = hyd_pump_R_switch;
							break;
						case FUNCTION_HYDPUMPS_RIGHT_OFF:
							hyd_pump_R_switch = 0;
							MD82_SendControl.Value = 69786;
							MD82_ControlParameter.Value = 0;
							hyd_pump_R_switch_old = hyd_pump_R_switch;
							break;
						// Transfer pump ON is a macro and OFF is a control pair with argument 0.
						// Both are left for the final flush.
						case FUNCTION_HYDPUMPS_TRANS_ON:
							MD82_Macro.Value = "MD82MIP:TRANS_ON";
							break;
						case FUNCTION_HYDPUMPS_TRANS_OFF:
							MD82_SendControl.Value = 69788;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_HYDPUMPS_AUX_ON:
							aux_switch = 0;
							MD82_Macro.Value = "MD82MIP:AUX_PLUS";
							break;
						case FUNCTION_HYDPUMPS_AUX_OFF:
							apu_master_switch = 1;
							MD82_SendControl.Value = 69787;
							MD82_ControlParameter.Value = 0;
							aux_switch_old = aux_switch;
							break;
						case FUNCTION_HYDPUMPS_AUX_OVRD:
							apu_master_switch = 2;
							MD82_Macro.Value = "MD82MIP:AUX_OVRD";
							aux_switch_old = aux_switch;
							break;
						// Barometric set and standard write only the control number. The argument
						// still in MD82_ControlParameter goes out with them in the final flush.
						case FUNCTION_BAROMETRIC:
							MD82_SendControl.Value = 65584;
							break;
						case FUNCTION_BAROMETRIC_STD:
							MD82_SendControl.Value = 66846;
							break;
						// Loop A, loop B and the fire bell test share control 69736 and are told
						// apart by the argument. The fire bell ON and OFF cases use the same
						// arguments as loop A. None of these call the sendControl flush, so the
						// final flush sends them.
						case FUNCTION_LOOP_A_TEST_ON:
							MD82_SendControl.Value = 69736;
							MD82_ControlParameter.Value = 16777218;
							break;
						case FUNCTION_LOOP_A_TEST_OFF:
							MD82_SendControl.Value = 69736;
							MD82_ControlParameter.Value = 16777217;
							break;
						case FUNCTION_LOOP_B_TEST_ON:
							MD82_SendControl.Value = 69736;
							MD82_ControlParameter.Value = 16777220;
							break;
						case FUNCTION_LOOP_B_TEST_OFF:
							MD82_SendControl.Value = 69736;
							MD82_ControlParameter.Value = 16777219;
							break;
						case FUNCTION_FIRE_BELL_ON:
							MD82_SendControl.Value = 69736;
							MD82_ControlParameter.Value = 16777218;
							break;
						case FUNCTION_FIRE_BELL_OFF:
							MD82_SendControl.Value = 69736;
							MD82_ControlParameter.Value = 16777217;
							break;
						// Here the argument is written and flushed before the control number is
						// set. The control then goes out with the final module flush. Pull, push
						// and the two discharge positions differ only in the argument: 1, 0, 3 and
						// 2 on control 69732.
						case FUNCTION_LEFT_ENG_FIRE_PULL:
							MD82_ControlParameter.Value = 1;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69732;
							break;
						case FUNCTION_LEFT_ENG_FIRE_PUSH:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69732;
							break;
						case FUNCTION_LEFT_ENG_AGENT_DISCH_1:
							MD82_ControlParameter.Value = 3;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69732;
							break;
						case FUNCTION_LEFT_ENG_AGENT_DISCH_2:
							MD82_ControlParameter.Value = 2;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69732;
							break;
						// The right engine handle uses 69733 with the same arguments as the left.
						case FUNCTION_RIGHT_ENG_FIRE_PULL:
							MD82_ControlParameter.Value = 1;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69733;
							break;
						case FUNCTION_RIGHT_ENG_FIRE_PUSH:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69733;
							break;
						case FUNCTION_RIGHT_ENG_AGENT_DISCH_1:
							MD82_ControlParameter.Value = 3;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69733;
							break;
						case FUNCTION_RIGHT_ENG_AGENT_DISCH_2:
							MD82_ControlParameter.Value = 2;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69733;
							break;
						// ART AUTO and OFF use the same argument-first order on control 69737,
						// with 16777217 and 16777218.
						case FUNCTION_ART_AUTO:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69737;
							break;
						case FUNCTION_ART_OFF:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69737;
							break;
						case FUNCTION_EAOP_ELEC_PUSHBUTTON:
							MD82_SendControl.Value = 69761;
							MD82_ControlParameter.Value = 1;
							// The annunciator panel pages are mutually exclusive. Each page button
							// lights its own LED and clears the other seven, so the LEDs always
							// show one page.
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEC_LED_ON, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ICE_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ENG_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CTRL_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MISC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_HYD_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MON_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DOOR_LED_OFF, null);
							break;
						// The ICE page and the pages after it follow the same order: one ON event
						// for the selected page and OFF events for the other seven. Their control
						// writes are not flushed here; the final flush sends them.
						case FUNCTION_EAOP_ICE_PUSHBUTTON:
							MD82_SendControl.Value = 69762;
							MD82_ControlParameter.Value = 1;
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ICE_LED_ON, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ENG_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CTRL_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MISC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_HYD_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MON_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DOOR_LED_OFF, null);
							break;
						case FUNCTION_EAOP_ENG_PUSHBUTTON:
							MD82_SendControl.Value = 69763;
							MD82_ControlParameter.Value = 1;
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ICE_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ENG_LED_ON, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CTRL_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MISC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_HYD_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MON_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DOOR_LED_OFF, null);
							break;
						case FUNCTION_EAOP_CTRL_PUSHBUTTON:
							MD82_SendControl.Value = 69764;
							MD82_ControlParameter.Value = 1;
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ICE_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ENG_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CTRL_LED_ON, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MISC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_HYD_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MON_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DOOR_LED_OFF, null);
							break;
						case FUNCTION_EAOP_MISC_PUSHBUTTON:
							MD82_SendControl.Value = 69765;
							MD82_ControlParameter.Value = 1;
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ICE_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ENG_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CTRL_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MISC_LED_ON, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_HYD_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MON_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DOOR_LED_OFF, null);
							break;
						case FUNCTION_EAOP_HYD_PUSHBUTTON:
							MD82_SendControl.Value = 69766;
							MD82_ControlParameter.Value = 1;
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ICE_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ENG_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CTRL_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MISC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_HYD_LED_ON, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MON_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DOOR_LED_OFF, null);
							break;
						case FUNCTION_EAOP_MON_PUSHBUTTON:
							MD82_SendControl.Value = 69767;
							MD82_ControlParameter.Value = 1;
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ICE_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ENG_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CTRL_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MISC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_HYD_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MON_LED_ON, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DOOR_LED_OFF, null);
							break;
						case FUNCTION_EAOP_DOOR_PUSHBUTTON:
							MD82_SendControl.Value = 69768;
							MD82_ControlParameter.Value = 1;
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ELEC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ICE_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_ENG_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_CTRL_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MISC_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_HYD_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_MON_LED_OFF, null);
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_DOOR_LED_ON, null);
							break;
						// The arrow buttons write only their control and fire no LED events, so
						// the page indication stays as it was.
						case FUNCTION_EAOP_ARROWUP_PUSHBUTTON:
							MD82_SendControl.Value = 69769;
							MD82_ControlParameter.Value = 1;
							break;
						case FUNCTION_EAOP_ARROWDOWN_PUSHBUTTON:
							MD82_SendControl.Value = 69770;
							MD82_ControlParameter.Value = 1;
							break;
						// Emergency lights: OFF writes only control 69851 and resets the tracked
						// position to 0. ON (2) always sends PLUS. ARM (1) sends PLUS from OFF and
						// MIN otherwise.
						case FUNCTION_EMER_LTS_OFF:
							emer_lts_switch = 0;
							MD82_SendControl.Value = 69851;
							emer_lts_switch_old = emer_lts_switch;
							break;
						case FUNCTION_EMER_LTS_ARM:
							emer_lts_switch = 1;
							if (emer_lts_switch > emer_lts_switch_old)
							{
								MD82_Macro.Value = "MD82OVERHEAD:EMER_LT_PLUS";
							}
							else
							{
								MD82_Macro.Value = "MD82OVERHEAD:EMER_LT_MIN";
							}
							emer_lts_switch_old = emer_lts_switch;
							break;
						case FUNCTION_EMER_LTS_ON:
							emer_lts_switch = 2;
							MD82_Macro.Value = "MD82OVERHEAD:EMER_LT_PLUS";
							emer_lts_switch_old = emer_lts_switch;
							break;
						// The no-smoke and seat-belt switches keep no tracked position. AUTO sends
						// a PLUS macro, ON sends a MIN macro, and OFF sends a control pair with
						// argument 0.
						case FUNCTION_NOSMOKE_LTS_AUTO:
							MD82_Macro.Value = "MD82OVERHEAD:NO_SMOKE_PLUS";
							break;
						case FUNCTION_NOSMOKE_LTS_OFF:
							MD82_SendControl.Value = 69852;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_NOSMOKE_LTS_ON:
							MD82_Macro.Value = "MD82OVERHEAD:NO_SMOKE_MIN";
							break;
						case FUNCTION_SEATBELTS_LTS_AUTO:
							MD82_Macro.Value = "MD82OVERHEAD:SEAT_BELTS_PLUS";
							break;
						case FUNCTION_SEATBELTS_LTS_OFF:
							MD82_SendControl.Value = 69853;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_SEATBELTS_LTS_ON:
							MD82_Macro.Value = "MD82OVERHEAD:SEAT_BELTS_MIN";
							break;
						// Flight deck door UNLKD and DENY are macros. AUTO is a control pair with
						// argument 0 on 69861.
						case FUNCTION_FLTDKDOOR_UNLKD:
							MD82_Macro.Value = "MD82OVERHEAD:FLTDK_DOOR_UNLKD";
							break;
						case FUNCTION_FLTDKDOOR_AUTO:
							MD82_SendControl.Value = 69861;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_FLTDKDOOR_DENY:
							MD82_Macro.Value = "MD82OVERHEAD:FLTDK_DOOR_DENY";
							break;
						case FUNCTION_WIPER_PARK:
							wiper_rotary_switch = 0;
							MD82_Macro.Value = "MD82OVERHEAD:WIPER_PARK";
							wiper_rotary_switch_old = wiper_rotary_switch;
							break;
						case FUNCTION_WIPER_OFF:
							// OFF, SLOW and FAST do nothing when wiper_rotary_switch already holds
							// their position, so repeated reports send no macro. PARK has no such
							// check and sends its macro every time.
							if (wiper_rotary_switch != 1)
							{
								wiper_rotary_switch = 1;
								// Worked example: from PARK (0) to OFF sends PLUS; from SLOW or
								// FAST to OFF sends MIN.
								if (wiper_rotary_switch > wiper_rotary_switch_old)
								{
									MD82_Macro.Value = "MD82OVERHEAD:WIPER_PLUS";
								}
								else
								{
									MD82_Macro.Value = "MD82OVERHEAD:WIPER_MIN";
								}
								wiper_rotary_switch_old = wiper_rotary_switch;
							}
							break;
						case FUNCTION_WIPER_SLOW:
							if (wiper_rotary_switch != 2)
							{
								wiper_rotary_switch = 2;
								if (wiper_rotary_switch > wiper_rotary_switch_old)
								{
									MD82_Macro.Value = "MD82OVERHEAD:WIPER_PLUS";
								}
								else
								{
									MD82_Macro.Value = "MD82OVERHEAD:WIPER_MIN";
								}
								wiper_rotary_switch_old = wiper_rotary_switch;
							}
							break;
						// FAST is the highest position and always sends PLUS, so a jump from PARK
						// or OFF still sends only one step.
						case FUNCTION_WIPER_FAST:
							if (wiper_rotary_switch != 3)
							{
								wiper_rotary_switch = 3;
								MD82_Macro.Value = "MD82OVERHEAD:WIPER_PLUS";
								wiper_rotary_switch_old = wiper_rotary_switch;
							}
							break;
						// Pull to dim and push to dim share control 69864 and differ in the
						// argument: 16777216 for pull, 16777217 for push.
						case FUNCTION_PULLTODIM:
							MD82_SendControl.Value = 69864;
							MD82_ControlParameter.Value = 16777216;
							break;
						case FUNCTION_PUSHTODIM:
							MD82_SendControl.Value = 69864;
							MD82_ControlParameter.Value = 16777217;
							break;
						// Annunciator test ON sends 0 and OFF sends 16777217 on 69863, the same
						// pair of arguments as the display test switches.
						case FUNCTION_ANDIGLTS_TEST_ON:
							MD82_SendControl.Value = 69863;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_ANDIGLTS_TEST_OFF:
							MD82_SendControl.Value = 69863;
							MD82_ControlParameter.Value = 16777217;
							break;
						// Attendant call is a macro. Its reset is a control pair on 69880 with
						// 16777216.
						case FUNCTION_ATTENDANT_CALL:
							MD82_Macro.Value = "MD82OVERHEAD:ATT_CALL";
							break;
						case FUNCTION_ATTENDANT_CALL_RESET:
							MD82_SendControl.Value = 69880;
							MD82_ControlParameter.Value = 16777216;
							break;
						case FUNCTION_PA:
							MD82_Macro.Value = "MD82OVERHEAD:PA_CREW_COMM";
							break;
						// Anti-skid keeps anti_skid_switch up to date but never compares it. OFF
						// writes control 69881, and both ARM and TEST send the same MIN macro.
						case FUNCTION_ANTISKID_OFF:
							anti_skid_switch = 0;
							MD82_SendControl.Value = 69881;
							MD82_ControlParameter.Value = 0;
							anti_skid_switch_old = anti_skid_switch;
							break;
						case FUNCTION_ANTISKID_ARM:
							anti_skid_switch = 1;
							MD82_Macro.Value = "MD82OVERHEAD:ANTI_SKID_MIN";
							anti_skid_switch_old = anti_skid_switch;
							break;
						case FUNCTION_ANTISKID_TEST:
							anti_skid_switch = 2;
							MD82_Macro.Value = "MD82OVERHEAD:ANTI_SKID_MIN";
							anti_skid_switch_old = anti_skid_switch;
							break;
						// Stall test uses the argument-first order on 69882: OFF 16777216, SYS1
						// 16777217, SYS2 16777218.
						case FUNCTION_STALLTEST_SYS2:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69882;
							break;
						case FUNCTION_STALLTEST_OFF:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69882;
							break;
						case FUNCTION_STALLTEST_SYS1:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69882;
							break;
						// Max speed test UP and DOWN are PLUS and MIN macros. WARN TEST is a
						// control pair with 0 on 69884.
						case FUNCTION_MAXSPEED_UP:
							MD82_Macro.Value = "MD82OVERHEAD:MAXSPD_TEST_PLUS";
							break;
						case FUNCTION_MAXSPEED_WARNTEST:
							MD82_SendControl.Value = 69884;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_MAXSPEED_DOWN:
							MD82_Macro.Value = "MD82OVERHEAD:MAXSPD_TEST_MIN";
							break;
						// Logo light OFF takes 16777217 and ON takes 16777216 on 69650, the
						// reverse of the flight-director toggles. Both use the argument-first
						// order.
						case FUNCTION_LOGOLT_OFF:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69650;
							break;
						case FUNCTION_LOGOLT_ON:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69650;
							break;
						// Yaw damper: OFF writes control 69883 with 0, and OVRD (2) always sends
						// PLUS. ON (1) sends PLUS from OFF, and MIN from OVRD or on a repeat.
						case FUNCTION_YAWDAMP_OFF:
							yaw_damp_switch = 0;
							MD82_SendControl.Value = 69883;
							MD82_ControlParameter.Value = 0;
							yaw_damp_switch_old = yaw_damp_switch;
							break;
						case FUNCTION_YAWDAMP_ON:
							yaw_damp_switch = 1;
							if (yaw_damp_switch > yaw_damp_switch_old)
							{
								MD82_Macro.Value = "MD82OVERHEAD:YAW_DAMP_PLUS";
							}
							else
							{
								MD82_Macro.Value = "MD82OVERHEAD:YAW_DAMP_MIN";
							}
							yaw_damp_switch_old = yaw_damp_switch;
							break;
						case FUNCTION_YAWDAMP_OVRD:
							yaw_damp_switch = 2;
							MD82_Macro.Value = "MD82OVERHEAD:YAW_DAMP_PLUS";
							yaw_damp_switch_old = yaw_damp_switch;
							break;
						// Mach trim NORM is a macro, and OVRD is a control pair with argument 1 on
						// 69885.
						case FUNCTION_MACHTRIMCOMP_NORM:
							MD82_Macro.Value = "MD82OVERHEAD:MACH_TRIM_COM_NO";
							break;
						case FUNCTION_MACHTRIMCOMP_OVRD:
							MD82_SendControl.Value = 69885;
							MD82_ControlParameter.Value = 1;
							break;
						// Ice/FOD RESET and TEST are macros. OFF is a control pair with 0 on
						// 69887.
						case FUNCTION_ICEFOD_RESET:
							MD82_Macro.Value = "MD82OVERHEAD:ICE_FOD_RESET";
							break;
						case FUNCTION_ICEFOD_OFF:
							MD82_SendControl.Value = 69887;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_ICEFOD_TEST:
							MD82_Macro.Value = "MD82OVERHEAD:ICE_FOD_TEST";
							break;
						// Thunderstorm light OFF is a control pair on 69890; ON is a macro.
						case FUNCTION_THNDSTRM_LT_OFF:
							MD82_SendControl.Value = 69890;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_THNDSTRM_LT_ON:
							MD82_Macro.Value = "MD82OVERHEAD:THNDRSTRM_ON";
							break;
						// Cockpit flood: OFF writes 69891 with 0, and ALT (2) always sends MIN. ON
						// (1) sends MIN from OFF and PLUS otherwise. MIN and PLUS are used the
						// opposite way round from the emergency-light switch, so keep each
						// switch's own mapping.
						case FUNCTION_CKPT_FLOOD_OFF:
							ckpt_flood_switch = 0;
							MD82_SendControl.Value = 69891;
							MD82_ControlParameter.Value = 0;
							ckpt_flood_switch_old = ckpt_flood_switch;
							break;
						case FUNCTION_CKPT_FLOOD_ON:
							ckpt_flood_switch = 1;
							if (ckpt_flood_switch > ckpt_flood_switch_old)
							{
								MD82_Macro.Value = "MD82OVERHEAD:CKPT_FLOOD_MIN";
							}
							else
							{
								MD82_Macro.Value = "MD82OVERHEAD:CKPT_FLOOD_PLUS";
							}
							ckpt_flood_switch_old = ckpt_flood_switch;
							break;
						case FUNCTION_CKPT_FLOOD_ALT:
							ckpt_flood_switch = 2;
							MD82_Macro.Value = "MD82OVERHEAD:CKPT_FLOOD_MIN";
							ckpt_flood_switch_old = ckpt_flood_switch;
							break;
						// The circuit breaker panel light repeats the cockpit flood mapping on
						// 69892 with its own fields.
						case FUNCTION_CKT_BKR_LT_OFF:
							ckt_bkr_switch = 0;
							MD82_SendControl.Value = 69892;
							MD82_ControlParameter.Value = 0;
							ckt_bkr_switch_old = ckt_bkr_switch;
							break;
						case FUNCTION_CKT_BKR_LT_DIM:
							ckt_bkr_switch = 1;
							if (ckt_bkr_switch > ckt_bkr_switch_old)
							{
								MD82_Macro.Value = "MD82OVERHEAD:CKT_BKR_MIN";
							}
							else
							{
								MD82_Macro.Value = "MD82OVERHEAD:CKT_BKR_PLUS";
							}
							ckt_bkr_switch_old = ckt_bkr_switch;
							break;
						case FUNCTION_CKT_BKR_LT_BRT:
							ckt_bkr_switch = 2;
							MD82_Macro.Value = "MD82OVERHEAD:CKT_BKR_MIN";
							ckt_bkr_switch_old = ckt_bkr_switch;
							break;
						// The standby compass light uses the same mapping on 69893.
						case FUNCTION_STBY_COMP_LT_OFF:
							stby_comp_switch = 0;
							MD82_SendControl.Value = 69893;
							MD82_ControlParameter.Value = 0;
							stby_comp_switch_old = stby_comp_switch;
							break;
						case FUNCTION_STBY_COMP_LT_DIM:
							stby_comp_switch = 1;
							if (stby_comp_switch > stby_comp_switch_old)
							{
								MD82_Macro.Value = "MD82OVERHEAD:STBY_COMP_MIN";
							}
							else
							{
								MD82_Macro.Value = "MD82OVERHEAD:STBY_COMP_PLUS";
							}
							stby_comp_switch_old = stby_comp_switch;
							break;
						case FUNCTION_STBY_COMP_LT_BRT:
							stby_comp_switch = 2;
							MD82_Macro.Value = "MD82OVERHEAD:STBY_COMP_MIN";
							stby_comp_switch_old = stby_comp_switch;
							break;
						// Ground proximity OVRD is a control pair on 69895. NORM and TEST send the
						// same MIN macro.
						case FUNCTION_GND_PROX_WARN_OVRD:
							MD82_SendControl.Value = 69895;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_GND_PROX_WARN_NORM:
							MD82_Macro.Value = "MD82OVERHEAD:PROX_WARN_MIN";
							break;
						case FUNCTION_GND_PROX_WARN_TEST:
							MD82_Macro.Value = "MD82OVERHEAD:PROX_WARN_MIN";
							break;
						// Windshear NORM is a control pair on 69894; TEST is a macro.
						case FUNCTION_WNDSHR_TEST_NORM:
							MD82_SendControl.Value = 69894;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_WNDSHR_TEST_TEST:
							MD82_Macro.Value = "MD82OVERHEAD:WINDSHR_T_TEST";
							break;
						case FUNCTION_ENG_SYNC_EPR:
							MD82_SendControl.Value = 0;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_ENG_SYNC_OFF:
							MD82_SendControl.Value = 0;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_ENG_SYNC_N1:
							MD82_SendControl.Value = 0;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_ENG_SYNC_N2:
							MD82_SendControl.Value = 0;
							MD82_ControlParameter.Value = 0;
							break;
						// OFF writes control 69854 and 16777216 directly and tracks
						// meter_sel_switch. The other positions use the argument-first order, with
						// arguments rising by one from 16777217 for CAPT to 16777225 for RAT
						// probe. They do not update meter_sel_switch.
						case FUNCTION_METER_SELANDHEAT_OFF:
							meter_sel_switch = 0;
							MD82_SendControl.Value = 69854;
							MD82_ControlParameter.Value = 16777216;
							meter_sel_switch_old = meter_sel_switch;
							break;
						case FUNCTION_METER_SELANDHEAT_CAPT:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69854;
							break;
						case FUNCTION_METER_SELANDHEAT_AUX:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69854;
							break;
						case FUNCTION_METER_SELANDHEAT_FO:
							MD82_ControlParameter.Value = 16777219;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69854;
							break;
						case FUNCTION_METER_SELANDHEAT_RUDLIM:
							MD82_ControlParameter.Value = 16777220;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69854;
							break;
						case FUNCTION_METER_SELANDHEAT_STALLPROBE_L:
							MD82_ControlParameter.Value = 16777221;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69854;
							break;
						case FUNCTION_METER_SELANDHEAT_STALLPROBE_R:
							MD82_ControlParameter.Value = 16777222;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69854;
							break;
						case FUNCTION_METER_SELANDHEAT_STATIC1:
							MD82_ControlParameter.Value = 16777223;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69854;
							break;
						case FUNCTION_METER_SELANDHEAT_STATIC2:
							MD82_ControlParameter.Value = 16777224;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69854;
							break;
						case FUNCTION_METER_SELANDHEAT_RATPROBE:
							MD82_ControlParameter.Value = 16777225;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69854;
							break;
						// Tail de-ice sends 0 on 69856 in argument-first order.
						case FUNCTION_TAIL_DEICE:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69856;
							break;
						case FUNCTION_AIRFOIL_LSYS_OFF:
							MD82_Macro.Value = "MD82OVERHEAD:AIR_FOIL_SYS_L";
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_WING_ANTIICE_LED_OFF, null);
							// The _current fields hold a level set to 100 when the system is off
							// and 0 when it is on. Other code presumably reads them to drive the
							// matching annunciator.
							B4_current = 100;
							break;
						case FUNCTION_AIRFOIL_LSYS_ON:
							MD82_Macro.Value = "MD82OVERHEAD:AIR_FOIL_SYS_L";
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_WING_ANTIICE_LED_ON, null);
							B4_current = 0;
							break;
						// The left and right airfoil cases fire the same wing anti-ice LED event
						// and set the same B4_current field. The LED and the field therefore show
						// whichever side was switched last.
						case FUNCTION_AIRFOIL_RSYS_OFF:
							MD82_Macro.Value = "MD82OVERHEAD:AIR_FOIL_SYS_R";
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_WING_ANTIICE_LED_OFF, null);
							B4_current = 100;
							break;
						case FUNCTION_AIRFOIL_RSYS_ON:
							MD82_Macro.Value = "MD82OVERHEAD:AIR_FOIL_SYS_R";
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_WING_ANTIICE_LED_ON, null);
							B4_current = 0;
							break;
						// Windshield anti-fog OFF and anti-ice OFF use the argument-first order
						// with 0 on 69857 and 69858. Their ON positions are macros.
						case FUNCTION_WINDSHIELD_ANTIFOG_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69857;
							break;
						case FUNCTION_WINDSHIELD_ANTIFOG_ON:
							MD82_Macro.Value = "MD82OVERHEAD:ANTI_FOG";
							break;
						case FUNCTION_WINDSHIELD_ANTIICE_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69858;
							break;
						case FUNCTION_WINDSHIELD_ANTIICE_ON:
							MD82_Macro.Value = "MD82OVERHEAD:ANTI_ICE";
							break;
						// Engine anti-ice L uses A4_current and R uses C4_current, with 100 for
						// off and 0 for on. Each side fires its own LED event.
						case FUNCTION_WINDSHIELD_ENG_L_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69859;
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_L_ENG_ANTIICE_LED_OFF, null);
							A4_current = 100;
							break;
						case FUNCTION_WINDSHIELD_ENG_L_ON:
							MD82_Macro.Value = "MD82OVERHEAD:ENG_ANTI_ICE_L";
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_L_ENG_ANTIICE_LED_ON, null);
							A4_current = 0;
							break;
						case FUNCTION_WINDSHIELD_ENG_R_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69860;
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_R_ENG_ANTIICE_LED_OFF, null);
							C4_current = 100;
							break;
						case FUNCTION_WINDSHIELD_ENG_R_ON:
							MD82_Macro.Value = "MD82OVERHEAD:ENG_ANTI_ICE_R";
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_R_ENG_ANTIICE_LED_ON, null);
							C4_current = 0;
							break;
						// Start pump OFF is a control pair with 0 on 69836; ON is a macro.
						case FUNCTION_ENG_STARTPUMP_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69836;
							break;
						case FUNCTION_ENG_STARTPUMP_ON:
							MD82_Macro.Value = "MD82OVERHEAD:START_PUMP_ON";
							break;
						// Both fuel heat positions send the same macro. Only ON fires the LED
						// event and sets A5_current or C5_current to 0; OFF leaves them unchanged.
						case FUNCTION_ENG_FUELHEAT_L_OFF:
							MD82_Macro.Value = "MD82OVERHEAD:FUEL_HEAT_L";
							break;
						case FUNCTION_ENG_FUELHEAT_L_ON:
							MD82_Macro.Value = "MD82OVERHEAD:FUEL_HEAT_L";
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_L_FUEL_HEAT_LED_ON, null);
							A5_current = 0;
							break;
						case FUNCTION_ENG_FUELHEAT_R_OFF:
							MD82_Macro.Value = "MD82OVERHEAD:FUEL_HEAT_R";
							break;
						case FUNCTION_ENG_FUELHEAT_R_ON:
							MD82_Macro.Value = "MD82OVERHEAD:FUEL_HEAT_R";
							_moduleParent.FireEvent(this, EventType.Event, EVENT_EAOP_R_FUEL_HEAT_LED_ON, null);
							C5_current = 0;
							break;
						// SYSA, OFF, SYSB and BOTH send 16777216 to 16777219 on 69837 and leave
						// eng_rotary_switch untouched. Only OVRD updates the tracked position.
						case FUNCTION_ENG_ROTARY_SYSA:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69837;
							break;
						case FUNCTION_ENG_ROTARY_OFF:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69837;
							break;
						case FUNCTION_ENG_ROTARY_SYSB:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69837;
							break;
						case FUNCTION_ENG_ROTARY_BOTH:
							MD82_ControlParameter.Value = 16777219;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69837;
							break;
						case FUNCTION_ENG_ROTARY_OVRD:
							// OVRD is the top detent, so it always sends PLUS. The guard stops a
							// repeated report from stepping past it.
							if (eng_rotary_switch != 4)
							{
								eng_rotary_switch = 4;
								MD82_Macro.Value = "MD82OVERHEAD:ENG_IGNIT_PLUS";
								eng_rotary_switch_old = eng_rotary_switch;
							}
							break;
						// Left start switch GUARD, OFF and ON send 16777216, 16777217 and 16777218
						// on 69840. The right switch below uses 69841.
						case FUNCTION_ENG_START_L_GUARD:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69840;
							break;
						case FUNCTION_ENG_START_L_OFF:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69840;
							break;
						case FUNCTION_ENG_START_L_ON:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69840;
							break;
						case FUNCTION_ENG_START_R_GUARD:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69841;
							break;
						case FUNCTION_ENG_START_R_OFF:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69841;
							break;
						case FUNCTION_ENG_START_R_ON:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69841;
							break;
						// Each fuel pump has an OFF case that sends 0 in argument-first order on
						// its own control: 69842 to 69844 aft, 69848 to 69850 forward. Each ON
						// case is a macro.
						case FUNCTION_FUEL_TANKS_AFTPUMPSL_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69842;
							break;
						case FUNCTION_FUEL_TANKS_AFTPUMPSL_ON:
							MD82_Macro.Value = "MD82OVERHEAD:AFT_FUELP_L_ON";
							break;
						case FUNCTION_FUEL_TANKS_AFTPUMPSM_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69843;
							break;
						case FUNCTION_FUEL_TANKS_AFTPUMPSM_ON:
							MD82_Macro.Value = "MD82OVERHEAD:AFT_FUELP_M_ON";
							break;
						case FUNCTION_FUEL_TANKS_AFTPUMPSR_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69844;
							break;
						case FUNCTION_FUEL_TANKS_AFTPUMPSR_ON:
							MD82_Macro.Value = "MD82OVERHEAD:AFT_FUELP_R_ON";
							break;
						case FUNCTION_FUEL_TANKS_FWDPUMPSL_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69848;
							break;
						case FUNCTION_FUEL_TANKS_FWDPUMPSL_ON:
							MD82_Macro.Value = "MD82OVERHEAD:FWD_FUELP_L_ON";
							break;
						case FUNCTION_FUEL_TANKS_FWDPUMPSM_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69849;
							break;
						case FUNCTION_FUEL_TANKS_FWDPUMPSM_ON:
							MD82_Macro.Value = "MD82OVERHEAD:FWD_FUELP_M_ON";
							break;
						case FUNCTION_FUEL_TANKS_FWDPUMPSR_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69850;
							break;
						case FUNCTION_FUEL_TANKS_FWDPUMPSR_ON:
							MD82_Macro.Value = "MD82OVERHEAD:FWD_FUELP_R_ON";
							break;
						// APU left bus OFF writes both offsets directly, while the right bus OFF
						// below uses the argument-first order. Each bus sets coldDarkLeft or
						// coldDarkRight to 0 or 1 and raises nav1_flag or nav2_flag.
						case FUNCTION_ELEC_APU_L_BUS_OFF:
							MD82_SendControl.Value = 69820;
							MD82_ControlParameter.Value = 0;
							coldDarkLeft = 0;
							nav1_flag = true;
							break;
						case FUNCTION_ELEC_APU_L_BUS_ON:
							MD82_Macro.Value = "MD82OVERHEAD:APU_L_BUS_ON";
							coldDarkLeft = 1;
							nav1_flag = true;
							break;
						case FUNCTION_ELEC_APU_R_BUS_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69821;
							coldDarkRight = 0;
							nav2_flag = true;
							break;
						case FUNCTION_ELEC_APU_R_BUS_ON:
							MD82_Macro.Value = "MD82OVERHEAD:APU_R_BUS_ON";
							coldDarkRight = 1;
							nav2_flag = true;
							break;
						// The APU fire agent OFF cases send 0 on 69827 and 69828; discharge is a
						// macro.
						case FUNCTION_APU_FIREAGENT_NO1_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69827;
							break;
						case FUNCTION_APU_FIREAGENT_NO1_DISH:
							MD82_Macro.Value = "MD82OVERHEAD:APU_FAG_ENG1_DIS";
							break;
						case FUNCTION_APU_FIREAGENT_NO2_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69828;
							break;
						case FUNCTION_APU_FIREAGENT_NO2_DISH:
							MD82_Macro.Value = "MD82OVERHEAD:APU_FAG_ENG2_DIS";
							break;
						case FUNCTION_APU_FIRECONT_NORM:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69829;
							break;
						case FUNCTION_APU_FIRECONT_AGENTARM:
							MD82_Macro.Value = "MD82OVERHEAD:FIRE_CONT_OFF";
							break;
						// APU air: OFF writes 69830 with 0, and AIRCOND (2) always sends PLUS. ON
						// (1) sends PLUS from OFF, and MIN from AIRCOND or on a repeat.
						case FUNCTION_APU_AIR_OFF:
							apu_air_switch = 0;
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69830;
							apu_air_switch_old = apu_air_switch;
							break;
						case FUNCTION_APU_AIR_ON:
							apu_air_switch = 1;
							if (apu_air_switch > apu_air_switch_old)
							{
								MD82_Macro.Value = "MD82OVERHEAD:APU_AIR_PLUS";
							}
							else
							{
								MD82_Macro.Value = "MD82OVERHEAD:APU_AIR_MIN";
							}
							apu_air_switch_old = apu_air_switch;
							break;
						case FUNCTION_APU_AIR_AIRCOND:
							apu_air_switch = 2;
							MD82_Macro.Value = "MD82OVERHEAD:APU_AIR_PLUS";
							apu_air_switch_old = apu_air_switch;
							break;
						// APU master: OFF sends 0 on 69831. RUN and START send the same START
						// macro and differ only in the tracked position.
						case FUNCTION_APU_MASTER_OFF:
							apu_master_switch = 0;
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69831;
							apu_master_switch_old = apu_master_switch;
							break;
						case FUNCTION_APU_MASTER_RUN:
							apu_master_switch = 1;
							MD82_Macro.Value = "MD82OVERHEAD:APU_MASTER_START";
							apu_master_switch_old = apu_master_switch;
							break;
						case FUNCTION_APU_MASTER_START:
							apu_master_switch = 2;
							MD82_Macro.Value = "MD82OVERHEAD:APU_MASTER_START";
							apu_master_switch_old = apu_master_switch;
							break;
						// APU doors: AUTO OFF sends 0 on 69832; NONRAM and RAM are macros.
						case FUNCTION_APU_DOORS_AUTO_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69832;
							break;
						case FUNCTION_APU_DOORS_AUTO_NONRAM:
							MD82_Macro.Value = "MD82OVERHEAD:APU_DOORS_NONRAM";
							break;
						case FUNCTION_APU_DOORS_AUTO_RAM:
							MD82_Macro.Value = "MD82OVERHEAD:APU_DOORS_RAM";
							break;
						case FUNCTION_APU_BATTERY_OFF:
							// Each control is sent twice, and the battery command is followed by
							// the two start-switch controls with the same argument.
							MD82_SendControl.Value = 69833;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69833;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69840;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69840;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69841;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69841;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						// Battery ON repeats the OFF sequence with 16777217 throughout: the
						// battery control twice, then the left and right start-switch controls
						// twice each.
						case FUNCTION_APU_BATTERY_ON:
							MD82_SendControl.Value = 69833;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69833;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69840;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69840;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69841;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69841;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						// APU NORM sends argument 1 on 69834; ECON is a macro.
						case FUNCTION_APU_APU_NORM:
							MD82_ControlParameter.Value = 1;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69834;
							break;
						case FUNCTION_APU_APU_ECON:
							MD82_Macro.Value = "MD82OVERHEAD:APU_ECON";
							break;
						// Emergency power OFF sends 16777217 and ON sends 16777216 on 69835.
						case FUNCTION_APU_EMER_PWR_OFF:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69835;
							break;
						case FUNCTION_APU_EMER_PWR_ON:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69835;
							break;
						// CSD GUARD and DISC are MIN and PLUS macros. NORM sends 0 on 69813 for
						// the left side and on 69814 for the right.
						case FUNCTION_ELEC_PWR_CSD_L_GUARD:
							MD82_Macro.Value = "MD82OVERHEAD:LEFT_CSD_MIN";
							break;
						case FUNCTION_ELEC_PWR_CSD_L_DISC:
							MD82_Macro.Value = "MD82OVERHEAD:LEFT_CSD_PLUS";
							break;
						case FUNCTION_ELEC_PWR_CSD_L_NORM:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69813;
							break;
						case FUNCTION_ELEC_PWR_CSD_R_GUARD:
							MD82_Macro.Value = "MD82OVERHEAD:RIGHT_CSD_MIN";
							break;
						case FUNCTION_ELEC_PWR_CSD_R_DISC:
							MD82_Macro.Value = "MD82OVERHEAD:RIGHT_CSD_PLUS";
							break;
						case FUNCTION_ELEC_PWR_CSD_R_NORM:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69814;
							break;
						case FUNCTION_ELEC_PWR_CSD_TEMP:
							MD82_Macro.Value = "MD82OVERHEAD:CSD_TEMP";
							break;
						// Left generator RESET, OFF and ON send 16777218, 16777216 and 16777217 on
						// 69816. The right generator uses 69818 for OFF and ON, and its RESET is a
						// macro instead.
						case FUNCTION_ELEC_PWR_L_GEN_RESET:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69816;
							break;
						case FUNCTION_ELEC_PWR_L_GEN_OFF:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69816;
							break;
						case FUNCTION_ELEC_PWR_L_GEN_ON:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69816;
							break;
						case FUNCTION_ELEC_APU_GEN_RESET:
							MD82_Macro.Value = "MD82OVERHEAD:APU_GEN_RESET";
							break;
						case FUNCTION_ELEC_APU_GEN_NORM:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69817;
							break;
						case FUNCTION_ELEC_PWR_R_GEN_RESET:
							MD82_Macro.Value = "MD82OVERHEAD:R_GEN_RESET";
							break;
						case FUNCTION_ELEC_PWR_R_GEN_OFF:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69818;
							break;
						case FUNCTION_ELEC_PWR_R_GEN_ON:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69818;
							break;
						// The power meter rotary sends 16777216 for APU through 16777221 for BATT
						// AMP on 69819.
						case FUNCTION_ELEC_PWR_ROTARY_APU:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69819;
							break;
						case FUNCTION_ELEC_PWR_ROTARY_EXTPWR:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69819;
							break;
						case FUNCTION_ELEC_PWR_ROTARY_L:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69819;
							break;
						case FUNCTION_ELEC_PWR_ROTARY_R:
							MD82_ControlParameter.Value = 16777219;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69819;
							break;
						case FUNCTION_ELEC_PWR_ROTARY_BATT_VOLT:
							MD82_ControlParameter.Value = 16777220;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69819;
							break;
						case FUNCTION_ELEC_PWR_ROTARY_BATT_AMP:
							MD82_ControlParameter.Value = 16777221;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69819;
							break;
						// External power and galley OFF send 0 on 69822, 69823 and 69824; their ON
						// positions are macros.
						case FUNCTION_ELEC_EXTPWR_L_BUS_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69822;
							break;
						case FUNCTION_ELEC_EXTPWR_L_BUS_ON:
							MD82_Macro.Value = "MD82OVERHEAD:EXTPWR_L_BUS_ON";
							break;
						case FUNCTION_ELEC_EXTPWR_R_BUS_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69823;
							break;
						case FUNCTION_ELEC_EXTPWR_R_BUS_ON:
							MD82_Macro.Value = "MD82OVERHEAD:EXTPWR_R_BUS_ON";
							break;
						case FUNCTION_ELEC_GALLERY_OFF:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69824;
							break;
						case FUNCTION_ELEC_GALLERY_ON:
							MD82_Macro.Value = "MD82OVERHEAD:GALLERY_ON";
							break;
						// AC bus cross-tie AUTO is a macro and OPEN sends 0 on 69825. The DC
						// cross-tie sends 16777216 for CLOSE and 16777217 for OPEN on 69826.
						case FUNCTION_ELEC_ACBUSXTIE_AUTO:
							MD82_Macro.Value = "MD82OVERHEAD:AC_BUS_TIE";
							break;
						case FUNCTION_ELEC_ACBUSXTIE_OPEN:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69825;
							break;
						case FUNCTION_ELEC_DCBUSXTIE_CLOSE:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69826;
							break;
						case FUNCTION_ELEC_DCBUSXTIE_OPEN:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69826;
							break;
						// Temperature selector CABIN SPLY sends 0 on 69877, and CABIN is a macro.
						// Radio rack VENTI and FAN send 16777216 and 16777217 on 69878.
						case FUNCTION_AIR_CONDITIONING_TEMPSEL_CABINSPLY:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69877;
							break;
						case FUNCTION_AIR_CONDITIONING_TEMPSEL_CABIN:
							MD82_Macro.Value = "MD82OVERHEAD:TEMP_SEL_CABIN";
							break;
						case FUNCTION_AIR_CONDITIONING_RADIORAC_VENTI:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69878;
							break;
						case FUNCTION_AIR_CONDITIONING_RADIORACK_FAN:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69878;
							break;
						case FUNCTION_AIR_CONDITIONING_CKPT_TEMP_COLD:
							MD82_SendControl.Value = 0;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_AIR_CONDITIONING_CKPT_TEMP_AUTO:
							MD82_SendControl.Value = 0;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_AIR_CONDITIONING_CKPT_TEMP_HOT:
							MD82_SendControl.Value = 0;
							MD82_ControlParameter.Value = 0;
							break;
						// Cockpit supply OFF, HP BLD OFF and AUTO send 16777216 to 16777218, left
						// on 69875 and right on 69876.
						case FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYL_OFF:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69875;
							break;
						case FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYL_HPBLDOFF:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69875;
							break;
						case FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYL_AUTO:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69875;
							break;
						case FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYR_OFF:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69876;
							break;
						case FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYR_HPBLDOFF:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69876;
							break;
						case FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYR_AUTO:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69876;
							break;
						case FUNCTION_AIR_CONDITIONING_CABIN_TEMP_COLD:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 0;
							break;
						case FUNCTION_AIR_CONDITIONING_CABIN_TEMP_AUTO:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 0;
							break;
						case FUNCTION_AIR_CONDITIONING_CABIN_TEMP_HOT:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 0;
							break;
						// Takeoff STBY is a macro and PRIMARY sends 0 on 69870. Air-conditioning
						// shutoff OVRD and AUTO send 16777216 and 16777217 on 69866. Ram air OFF
						// is a macro, and ON sends 0 on 69865.
						case FUNCTION_AIR_CONDITIONING_TAKEOFF_STBY:
							MD82_Macro.Value = "MD82OVERHEAD:TAKEOFF_STBY";
							break;
						case FUNCTION_AIR_CONDITIONING_TAKEOFF_PRIMARY:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69870;
							break;
						case FUNCTION_AIR_CONDITIONING_AIRCONSHUTOFF_OVRD:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69866;
							break;
						case FUNCTION_AIR_CONDITIONING_AIRCONSHUTOFF_AUTO:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69866;
							break;
						case FUNCTION_AIR_CONDITIONING_RAMAIR_OFF:
							MD82_Macro.Value = "MD82OVERHEAD:RAM_AIR_OFF";
							break;
						case FUNCTION_AIR_CONDITIONING_RAMAIR_ON:
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69865;
							break;
						// The source selectors share one layout in argument-first order: NORM
						// 16777216, BOTH ON 1 16777217, BOTH ON 2 16777218. CADC is on 69806, FD
						// CMD on 69807, FMS on 69809, EFIS on 69810 and RADIO NAV on 69811. AHRS
						// on 69808 uses the same arguments for NORM, R ON AUX and L ON AUX.
						case FUNCTION_CADC_BOTH_ON2:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69806;
							break;
						case FUNCTION_CADC_NORM:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69806;
							break;
						case FUNCTION_CADC_BOTH_ON1:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69806;
							break;
						case FUNCTION_FDCMD_BOTH_ON2:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69807;
							break;
						case FUNCTION_FDCMD_NORM:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69807;
							break;
						case FUNCTION_FDCMD_BOTH_ON1:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69807;
							break;
						case FUNCTION_AHRS_LON_AUX:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69808;
							break;
						case FUNCTION_AHRS_NORM:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69808;
							break;
						case FUNCTION_AHRS_RON_AUX:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69808;
							break;
						case FUNCTION_FMS_BOTH_ON2:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69809;
							break;
						case FUNCTION_FMS_NORM:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69809;
							break;
						case FUNCTION_FMS_BOTH_ON1:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69809;
							break;
						case FUNCTION_EFIS_BOTH_ON2:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69810;
							break;
						case FUNCTION_EFIS_NORM:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69810;
							break;
						case FUNCTION_EFIS_BOTH_ON1:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69810;
							break;
						case FUNCTION_RADIONAV_BOTH_ON2:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69811;
							// This assignment comes after the flush and is picked up by the final
							// Process call below.
							MD82_ControlParameter.Value = 16777218;
							break;
						case FUNCTION_RADIONAV_NORM:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69811;
							break;
						case FUNCTION_RADIONAV_BOTH_ON1:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69811;
							break;
						// Engine sync EPR, OFF, N1 and N2 send 16777216 to 16777219 on 69812.
						case FUNCTION_ENGSYNC_EPR:
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69812;
							break;
						case FUNCTION_ENGSYNC_OFF:
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69812;
							break;
						case FUNCTION_ENGSYNC_N1:
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69812;
							break;
						case FUNCTION_ENGSYNC_N2:
							MD82_ControlParameter.Value = 16777219;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69812;
							break;
						// Circuit breakers use 69791 for ON and 69792 for OFF, and the argument
						// picks the breaker. C1 takes 16777258, and each following C breaker is
						// one higher. For most cases up to C14 the argument is flushed first and
						// the control goes out with the final flush.
						case FUNCTION_CIRCBRK_C1ON:
							MD82_ControlParameter.Value = 16777258;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C1OFF:
							MD82_ControlParameter.Value = 16777258;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C2ON:
							MD82_ControlParameter.Value = 16777259;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C2OFF:
							MD82_ControlParameter.Value = 16777259;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C3ON:
							MD82_ControlParameter.Value = 16777260;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C3OFF:
							MD82_ControlParameter.Value = 16777260;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C4ON:
							MD82_ControlParameter.Value = 16777261;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C4OFF:
							MD82_ControlParameter.Value = 16777261;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C5ON:
							MD82_ControlParameter.Value = 16777262;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C5OFF:
							MD82_ControlParameter.Value = 16777262;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C6ON:
							MD82_ControlParameter.Value = 16777263;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C6OFF:
							MD82_ControlParameter.Value = 16777263;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C7ON:
							MD82_ControlParameter.Value = 16777264;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C7OFF:
							MD82_ControlParameter.Value = 16777264;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C8ON:
							MD82_ControlParameter.Value = 16777265;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C8OFF:
							MD82_ControlParameter.Value = 16777265;
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C9ON:
							MD82_ControlParameter.Value = 16777266;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C9OFF:
							MD82_ControlParameter.Value = 16777266;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C10ON:
							MD82_ControlParameter.Value = 16777267;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C10OFF:
							MD82_ControlParameter.Value = 16777267;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C11ON:
							MD82_ControlParameter.Value = 16777268;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C11OFF:
							MD82_ControlParameter.Value = 16777268;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C12ON:
							MD82_ControlParameter.Value = 16777269;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C12OFF:
							MD82_ControlParameter.Value = 16777269;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C13ON:
							MD82_ControlParameter.Value = 16777270;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C13OFF:
							MD82_ControlParameter.Value = 16777270;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						case FUNCTION_CIRCBRK_C14ON:
							MD82_ControlParameter.Value = 16777271;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69791;
							break;
						case FUNCTION_CIRCBRK_C14OFF:
							MD82_ControlParameter.Value = 16777271;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69792;
							break;
						// From C15 on, and in the B and A rows, both offsets are written and only
						// the final module flush sends them.
						case FUNCTION_CIRCBRK_C15ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777272;
							break;
						case FUNCTION_CIRCBRK_C15OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777272;
							break;
						case FUNCTION_CIRCBRK_C16ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777273;
							break;
						case FUNCTION_CIRCBRK_C16OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777273;
							break;
						case FUNCTION_CIRCBRK_C17ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777274;
							break;
						case FUNCTION_CIRCBRK_C17OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777274;
							break;
						case FUNCTION_CIRCBRK_C18ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777275;
							break;
						case FUNCTION_CIRCBRK_C18OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777275;
							break;
						case FUNCTION_CIRCBRK_C19ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777276;
							break;
						case FUNCTION_CIRCBRK_C19OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777276;
							break;
						case FUNCTION_CIRCBRK_C21ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777278;
							break;
						case FUNCTION_CIRCBRK_C21OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777278;
							break;
						// B row arguments start at 16777237 for B1 and rise by one per breaker
						// number.
						case FUNCTION_CIRCBRK_B1ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777237;
							break;
						case FUNCTION_CIRCBRK_B1OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777237;
							break;
						case FUNCTION_CIRCBRK_B2ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777238;
							break;
						case FUNCTION_CIRCBRK_B2OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777238;
							break;
						case FUNCTION_CIRCBRK_B3ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777239;
							break;
						case FUNCTION_CIRCBRK_B3OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777239;
							break;
						case FUNCTION_CIRCBRK_B4ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777240;
							break;
						case FUNCTION_CIRCBRK_B4OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777240;
							break;
						case FUNCTION_CIRCBRK_B5ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777241;
							break;
						case FUNCTION_CIRCBRK_B5OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777241;
							break;
						case FUNCTION_CIRCBRK_B6ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777242;
							break;
						case FUNCTION_CIRCBRK_B6OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777242;
							break;
						case FUNCTION_CIRCBRK_B7ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777243;
							break;
						case FUNCTION_CIRCBRK_B7OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777243;
							break;
						case FUNCTION_CIRCBRK_B8ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777244;
							break;
						case FUNCTION_CIRCBRK_B8OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777244;
							break;
						case FUNCTION_CIRCBRK_B9ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777245;
							break;
						case FUNCTION_CIRCBRK_B9OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777245;
							break;
						case FUNCTION_CIRCBRK_B10ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777246;
							break;
						case FUNCTION_CIRCBRK_B10OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777246;
							break;
						case FUNCTION_CIRCBRK_B11ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777247;
							break;
						case FUNCTION_CIRCBRK_B11OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777247;
							break;
						case FUNCTION_CIRCBRK_B12ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777248;
							break;
						case FUNCTION_CIRCBRK_B12OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777248;
							break;
						case FUNCTION_CIRCBRK_B13ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777249;
							break;
						case FUNCTION_CIRCBRK_B13OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777249;
							break;
						case FUNCTION_CIRCBRK_B14ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777250;
							break;
						case FUNCTION_CIRCBRK_B14OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777250;
							break;
						case FUNCTION_CIRCBRK_B15ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777251;
							break;
						case FUNCTION_CIRCBRK_B15OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777251;
							break;
						case FUNCTION_CIRCBRK_B16ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777252;
							break;
						case FUNCTION_CIRCBRK_B16OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777252;
							break;
						case FUNCTION_CIRCBRK_B17ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777253;
							break;
						case FUNCTION_CIRCBRK_B17OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777253;
							break;
						case FUNCTION_CIRCBRK_B19ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777255;
							break;
						case FUNCTION_CIRCBRK_B19OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777255;
							break;
						case FUNCTION_CIRCBRK_B20ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777256;
							break;
						case FUNCTION_CIRCBRK_B20OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777256;
							break;
						case FUNCTION_CIRCBRK_B21ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777257;
							break;
						case FUNCTION_CIRCBRK_B21OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777257;
							break;
						// A row arguments start at 16777216 for A1 and rise by one per breaker
						// number, so A3 is 16777218.
						case FUNCTION_CIRCBRK_A1ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777216;
							break;
						case FUNCTION_CIRCBRK_A1OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777216;
							break;
						case FUNCTION_CIRCBRK_A3ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777218;
							break;
						case FUNCTION_CIRCBRK_A3OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777218;
							break;
						case FUNCTION_CIRCBRK_A4ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777219;
							break;
						case FUNCTION_CIRCBRK_A4OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777219;
							break;
						case FUNCTION_CIRCBRK_A5ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777220;
							break;
						case FUNCTION_CIRCBRK_A5OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777220;
							break;
						case FUNCTION_CIRCBRK_A6ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777221;
							break;
						case FUNCTION_CIRCBRK_A6OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777221;
							break;
						case FUNCTION_CIRCBRK_A7ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777222;
							break;
						case FUNCTION_CIRCBRK_A7OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777222;
							break;
						case FUNCTION_CIRCBRK_A8ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777223;
							break;
						case FUNCTION_CIRCBRK_A8OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777223;
							break;
						case FUNCTION_CIRCBRK_A9ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777224;
							break;
						case FUNCTION_CIRCBRK_A9OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777224;
							break;
						case FUNCTION_CIRCBRK_A10ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777225;
							break;
						case FUNCTION_CIRCBRK_A10OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777225;
							break;
						case FUNCTION_CIRCBRK_A11ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777226;
							break;
						case FUNCTION_CIRCBRK_A11OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777226;
							break;
						case FUNCTION_CIRCBRK_A12ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777227;
							break;
						case FUNCTION_CIRCBRK_A12OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777227;
							break;
						case FUNCTION_CIRCBRK_A13ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777228;
							break;
						case FUNCTION_CIRCBRK_A13OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777228;
							break;
						case FUNCTION_CIRCBRK_A14ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777229;
							break;
						case FUNCTION_CIRCBRK_A14OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777229;
							break;
						case FUNCTION_CIRCBRK_A15ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777230;
							break;
						case FUNCTION_CIRCBRK_A15OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777230;
							break;
						case FUNCTION_CIRCBRK_A16ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777231;
							break;
						case FUNCTION_CIRCBRK_A16OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777231;
							break;
						case FUNCTION_CIRCBRK_A17ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777232;
							break;
						case FUNCTION_CIRCBRK_A17OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777232;
							break;
						case FUNCTION_CIRCBRK_A18ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777233;
							break;
						case FUNCTION_CIRCBRK_A18OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777233;
							break;
						case FUNCTION_CIRCBRK_A19ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777234;
							break;
						case FUNCTION_CIRCBRK_A19OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777234;
							break;
						case FUNCTION_CIRCBRK_A20ON:
							MD82_SendControl.Value = 69791;
							MD82_ControlParameter.Value = 16777235;
							break;
						case FUNCTION_CIRCBRK_A20OFF:
							MD82_SendControl.Value = 69792;
							MD82_ControlParameter.Value = 16777235;
							break;
						// The ground power APU and EXT switches send 16777217 for on and 16777216
						// for off, on 69793 and 69794. The maintenance interphone uses the same
						// pair on 69795.
						case FUNCTION_GSEPWR_APUON:
							MD82_SendControl.Value = 69793;
							MD82_ControlParameter.Value = 16777217;
							break;
						case FUNCTION_GSEPWR_APUOFF:
							MD82_SendControl.Value = 69793;
							MD82_ControlParameter.Value = 16777216;
							break;
						case FUNCTION_GSEPWR_EXTOFF:
							MD82_SendControl.Value = 69794;
							MD82_ControlParameter.Value = 16777216;
							break;
						case FUNCTION_GSEPWR_EXTON:
							MD82_SendControl.Value = 69794;
							MD82_ControlParameter.Value = 16777217;
							break;
						case FUNCTION_MAINTENANCE_INTERPHONE_OFF:
							MD82_SendControl.Value = 69795;
							MD82_ControlParameter.Value = 16777216;
							break;
						case FUNCTION_MAINTENANCE_INTERPHONE_ON:
							MD82_SendControl.Value = 69795;
							MD82_ControlParameter.Value = 16777217;
							break;
						// Each fire loop selector sends its control twice with immediate flushes.
						// A, BOTH and B map to 16777216, 16777217 and 16777218. The left engine
						// uses 69796, the right engine 69797 and the APU 69798.
						case FUNCTION_LENG_LOOPS_A:
							MD82_SendControl.Value = 69796;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69796;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_LENG_LOOPS_BOTH:
							MD82_SendControl.Value = 69796;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69796;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_LENG_LOOPS_B:
							MD82_SendControl.Value = 69796;
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69796;
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							break;
						case FUNCTION_APU_LOOPS_A:
							MD82_SendControl.Value = 69798;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69798;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_APU_LOOPS_BOTH:
							MD82_SendControl.Value = 69798;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69798;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_APU_LOOPS_B:
							MD82_SendControl.Value = 69798;
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69798;
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							break;
						case FUNCTION_RENG_LOOPS_A:
							MD82_SendControl.Value = 69797;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69797;
							MD82_ControlParameter.Value = 16777216;
							processor.Process("sendControl");
							break;
						case FUNCTION_RENG_LOOPS_BOTH:
							MD82_SendControl.Value = 69797;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69797;
							MD82_ControlParameter.Value = 16777217;
							processor.Process("sendControl");
							break;
						case FUNCTION_RENG_LOOPS_B:
							MD82_SendControl.Value = 69797;
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							MD82_SendControl.Value = 69797;
							MD82_ControlParameter.Value = 16777218;
							processor.Process("sendControl");
							break;
						// Mechanic call ON sends 16777217 and OFF sends 0 on 69804. Flight
						// recorder NORM and CMD TEST send 16777217 and 16777218 on 69805.
						case FUNCTION_MECH_CALL_ON:
							MD82_SendControl.Value = 69804;
							MD82_ControlParameter.Value = 16777217;
							break;
						case FUNCTION_MECH_CALL_OFF:
							MD82_SendControl.Value = 69804;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_FLTRCDR_NORM:
							MD82_SendControl.Value = 69805;
							MD82_ControlParameter.Value = 16777217;
							break;
						case FUNCTION_FLTRCDR_CMDTEST:
							MD82_SendControl.Value = 69805;
							MD82_ControlParameter.Value = 16777218;
							break;
						// The audio panel mixes direct controls with argument 0 and macros. The
						// controls are written without a sendControl flush and go out with the
						// final flush.
						case FUNCTION_AUDIO_PUSH1:
							MD82_SendControl.Value = 66463;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_AUDIO_PUSH2:
							MD82_SendControl.Value = 66464;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_AUDIO_PUSH3:
							MD82_Macro.Value = "MD82_AFTOVHD:PUSH3";
							break;
						case FUNCTION_AUDIO_PUSH4:
							MD82_Macro.Value = "MD82_AFTOVHD:PUSH4";
							break;
						case FUNCTION_AUDIO_PUSH5:
							MD82_Macro.Value = "MD82_AFTOVHD:PUSH5";
							break;
						case FUNCTION_AUDIO_PUSH6:
							MD82_Macro.Value = "MD82_AFTOVHD:PUSH6";
							break;
						case FUNCTION_AUDIO_PUSH7:
							MD82_Macro.Value = "MD82_AFTOVHD:PUSH7";
							break;
						case FUNCTION_AUDIO_VHF1:
							MD82_Macro.Value = "MD82_AFTOVHD:VHF-1";
							break;
						case FUNCTION_AUDIO_VHF2:
							MD82_SendControl.Value = 66465;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_AUDIO_NOP1:
							MD82_Macro.Value = "MD82_AFTOVHD:NOP1";
							break;
						case FUNCTION_AUDIO_NOP2:
							MD82_Macro.Value = "MD82_AFTOVHD:NOP2";
							break;
						case FUNCTION_AUDIO_NOP3:
							MD82_Macro.Value = "MD82_AFTOVHD:NOP3";
							break;
						case FUNCTION_AUDIO_INT:
							MD82_Macro.Value = "MD82_AFTOVHD:INT";
							break;
						case FUNCTION_AUDIO_PA:
							MD82_Macro.Value = "MD82_AFTOVHD:PA";
							break;
						case FUNCTION_AUDIO_MARKER:
							MD82_Macro.Value = "MD82_AFTOVHD:MARKER";
							break;
						case FUNCTION_AUDIO_VORILSDME1:
							MD82_SendControl.Value = 66842;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_AUDIO_VORILSDME2:
							MD82_SendControl.Value = 66843;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_AUDIO_NOP4:
							MD82_Macro.Value = "MD82_AFTOVHD:NOP4";
							break;
						case FUNCTION_AUDIO_ADF1ON:
							MD82_SendControl.Value = 66846;
							MD82_ControlParameter.Value = 0;
							break;
						// ADF1 ON and OFF both write control 66846, which is also the control used
						// for barometric STD above.
						case FUNCTION_AUDIO_ADF1OFF:
							MD82_SendControl.Value = 66846;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_AUDIO_ADF2ON:
							MD82_SendControl.Value = 66558;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_AUDIO_ADF2OFF:
							MD82_SendControl.Value = 66557;
							MD82_ControlParameter.Value = 0;
							break;
						case FUNCTION_AUDIO_VOICE_ONLY:
							MD82_Macro.Value = "MD82_AFTOVHD:VOICE_ONLY";
							break;
						// All character keys use control 69759 and flush at once; only the
						// argument differs between keys. For some letters the argument comes from
						// a VK_ constant, and for the rest from a literal.
						case FUNCTION_FMS_A:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = VK_A;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_B:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 66;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_C:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = VK_C;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_D:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = VK_D;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_E:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 69;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_F:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = VK_F;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_G:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 71;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_H:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = VK_H;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_I:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = VK_I;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_J:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 74;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_K:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 75;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_L:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = VK_L;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_M:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = VK_M;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_N:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 78;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_O:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 79;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_P:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = VK_P;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_Q:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 81;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_R:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = VK_R;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_S:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 83;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_T:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 84;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_U:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 85;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_V:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 86;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_W:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 87;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_X:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 88;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_Y:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 89;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_Z:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 90;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_0:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 48;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_1:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 49;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_2:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 50;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_3:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 51;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_4:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 52;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_5:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 53;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_6:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 54;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_7:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 55;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_8:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 56;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_9:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 57;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_PERIOD:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 46;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_PLUS_MINUS:
							// The +/- key alternates between sending '+' and sending a clear
							// followed by '-'. fms_plusminus holds which one is due next.
							if (fms_plusminus == 0)
							{
								// fms_plusminus decides which branch the next press takes. No
								// other key in this method resets it, so the alternation carries
								// on across unrelated key presses.
								MD82_SendControl.Value = 69759;
								MD82_ControlParameter.Value = 43;
								processor.Process("sendControl");
								fms_plusminus = 1;
							}
							else
							{
								// On the second press, the CLR control 69789 is written and
								// flushed. Argument 45 is then written and flushed while the
								// control is still 69789. Only after that is the control set back
								// to 69759, for the final flush.
								MD82_SendControl.Value = 69789;
								processor.Process("sendControl");
								MD82_ControlParameter.Value = 45;
								processor.Process("sendControl");
								MD82_SendControl.Value = 69759;
								fms_plusminus = 0;
							}
							break;
						case FUNCTION_FMS_SLASH:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 47;
							processor.Process("sendControl");
							break;
						// CLR and DELETE write only the control numbers 69789 and 69760, with no
						// argument write; the final flush sends them.
						case FUNCTION_FMS_CLR:
							MD82_SendControl.Value = 69789;
							break;
						case FUNCTION_FMS_DELETE:
							MD82_SendControl.Value = 69760;
							break;
						case FUNCTION_FMS_SPACE:
							MD82_SendControl.Value = 69759;
							MD82_ControlParameter.Value = 32;
							processor.Process("sendControl");
							break;
						// Line-select keys use 69756 on the left side and 69757 on the right, with
						// the row number 1 to 6 as the argument.
						case FUNCTION_FMS_LSK1:
							MD82_SendControl.Value = 69756;
							MD82_ControlParameter.Value = 1;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_LSK2:
							MD82_SendControl.Value = 69756;
							MD82_ControlParameter.Value = 2;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_LSK3:
							MD82_SendControl.Value = 69756;
							MD82_ControlParameter.Value = 3;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_LSK4:
							MD82_SendControl.Value = 69756;
							MD82_ControlParameter.Value = 4;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_LSK5:
							MD82_SendControl.Value = 69756;
							MD82_ControlParameter.Value = 5;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_LSK6:
							MD82_SendControl.Value = 69756;
							MD82_ControlParameter.Value = 6;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_RSK1:
							MD82_SendControl.Value = 69757;
							MD82_ControlParameter.Value = 1;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_RSK2:
							MD82_SendControl.Value = 69757;
							MD82_ControlParameter.Value = 2;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_RSK3:
							MD82_SendControl.Value = 69757;
							MD82_ControlParameter.Value = 3;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_RSK4:
							MD82_SendControl.Value = 69757;
							MD82_ControlParameter.Value = 4;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_RSK5:
							MD82_SendControl.Value = 69757;
							MD82_ControlParameter.Value = 5;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_RSK6:
							MD82_SendControl.Value = 69757;
							MD82_ControlParameter.Value = 6;
							processor.Process("sendControl");
							break;
						// Page and function keys share control 69758. The argument selects the
						// key: a literal number for most keys, and VK_RETURN for HOLD.
						case FUNCTION_FMS_INITREF:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 0;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_DIRINTC:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 1;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_RTE:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 2;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_LEGS:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 3;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_CLB:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 4;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_CRZ:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 5;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_DES:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 6;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_PREVPAGE:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 8;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_NEXTPAGE:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 9;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_MENU:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 10;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_FIX:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 11;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_DEPARR:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 12;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_HOLD:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = VK_RETURN;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_PROG:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 14;
							processor.Process("sendControl");
							break;
						case FUNCTION_FMS_EXEC:
							MD82_SendControl.Value = 69758;
							MD82_ControlParameter.Value = 15;
							processor.Process("sendControl");
							break;
						case FUNCTION_GLARE_DIMMER:
							if ((bool)parameters[0])
							{
								// Hardware display brightness stays within 0 to 15. The
								// DeviceType values pick the panel group that is being dimmed.
								if (fcu_dimmer_old < 15)
								{
									// Worked example: fcu_dimmer_old 14 up gives 15 and sets the
									// brightness. At 15 the inner break leaves the switch and
									// nothing changes; down stops at 0 the same way. The
									// brightness goes straight to the hardware through
									// _moduleParent, not to the simulator.
									fcu_dimmer_current = (byte)(fcu_dimmer_old + 1);
									_moduleParent.SetDisplaysBrightness(this, DeviceType.MD80MCP, fcu_dimmer_current);
									fcu_dimmer_old = fcu_dimmer_current;
								}
								else
								{
									break;
								}
							}
							else
							{
								if (fcu_dimmer_old > 0)
								{
									fcu_dimmer_current = (byte)(fcu_dimmer_old - 1);
									_moduleParent.SetDisplaysBrightness(this, DeviceType.MD80MCP, fcu_dimmer_current);
									fcu_dimmer_old = fcu_dimmer_current;
								}
								else
								{
									break;
								}
							}
							break;
						// The overhead and pedestal dimmers repeat the glare logic with their own
						// byte fields and DeviceType values.
						case FUNCTION_OVERHEAD_DIMMER:
							if ((bool)parameters[0])
							{
								if (ovhd_dimmer_old < 15)
								{
									ovhd_dimmer_current = (byte)(ovhd_dimmer_old + 1);
									_moduleParent.SetDisplaysBrightness(this, DeviceType.Overhead, ovhd_dimmer_current);
									ovhd_dimmer_old = ovhd_dimmer_current;
								}
								else
								{
									break;
								}
							}
							else
							{
								if (ovhd_dimmer_old > 0)
								{
									ovhd_dimmer_current = (byte)(ovhd_dimmer_old - 1);
									_moduleParent.SetDisplaysBrightness(this, DeviceType.Overhead, ovhd_dimmer_current);
									ovhd_dimmer_old = ovhd_dimmer_current;
								}
								else
								{
									break;
								}
							}
							break;
						case FUNCTION_PEDESTAL_DIMMER:
							if ((bool)parameters[0])
							{
								if (pedestal_dimmer_old < 15)
								{
									pedestal_dimmer_current = (byte)(pedestal_dimmer_old + 1);
									_moduleParent.SetDisplaysBrightness(this, DeviceType.Pedestal, pedestal_dimmer_current);
									pedestal_dimmer_old = pedestal_dimmer_current;
								}
								else
								{
									break;
								}
							}
							else
							{
								if (pedestal_dimmer_old > 0)
								{
									pedestal_dimmer_current = (byte)(pedestal_dimmer_old - 1);
									_moduleParent.SetDisplaysBrightness(this, DeviceType.Pedestal, pedestal_dimmer_current);
									pedestal_dimmer_old = pedestal_dimmer_current;
								}
								else
								{
									break;
								}
							}
							break;
						case FUNCTION_GLARE_DIMMER_ANALOG:
							// The analog input is scaled by 16 and rounded. Worked example: 0.5
							// gives 8. The byte cast does not clamp, so an input outside about 0
							// to 15.9 wraps.
							Byte glare_dimmer_value = (byte)System.Math.Round((double)((double)parameters[3] * 16));
							// Math.Round uses round-half-to-even by default. So 0.03125 gives 0.5,
							// which rounds to 0, while 0.09375 gives 1.5, which rounds to 2.
							_moduleParent.SetDisplaysBrightness(this, DeviceType.MD80MCP, glare_dimmer_value);
							break;
						case FUNCTION_OVERHEAD_DIMMER_ANALOG:
							// parameters[3] must be a boxed double. A boxed float or int throws
							// InvalidCastException on unboxing, and a null throws
							// NullReferenceException.
							Byte overhead_dimmer_value = (byte)System.Math.Round((double)((double)parameters[3] * 16));
							_moduleParent.SetDisplaysBrightness(this, DeviceType.Overhead, overhead_dimmer_value);
							break;
						case FUNCTION_PEDESTAL_DIMMER_ANALOG:
							// The pedestal analog input uses the same 16 times scale as the glare
							// and overhead inputs, so one hardware setting gives the same
							// brightness step on all three panels.
							Byte pedestal_dimmer_value = (byte)System.Math.Round((double)((double)parameters[3] * 16));
							_moduleParent.SetDisplaysBrightness(this, DeviceType.Pedestal, pedestal_dimmer_value);
							break;
					}
					// A final flush of the module group, so cases that only wrote offsets without
					// calling Process still reach the simulator.
					processor.Process("MD82Jalrero");
				}
			}
		}
	}
}
