/*
 * Polls a fixed set of simulator offsets on a background thread and turns their changes into host
 * events and display updates. BitMaps builds one BitMap per bit-field offset, pairing it with an
 * enum whose member values are bit indexes. After the start signal, WorkingThread refreshes the
 * offsets under a process-wide lock, asks every map for changed bits and fires only the events
 * listed in _expectingEventsNames. The same pass copies autopilot values into the *_current fields
 * and compares QNH, radio standby and transponder values with the *_old fields, so each display is
 * sent only when its value changes or a flag forces it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FSUIPC;
using SeldaVia.Framework;

namespace PMAirbus
{
    public partial class PMAirbus : IModule
    {
        /// <summary>
        /// The offsets the bit-map enums describe, each with its enum.
        /// </summary>
        private readonly BitMap[] _bitMaps;

        /// <summary>
        /// Last transponder code sent. It starts at zero, so a code of zero is shown on the first
        /// pass only if xpdr_flag forces it.
        /// </summary>
        private short xpdrCode_old;
        /// <summary>
        /// Last QNH mode of each side, from 0 to 3. The -1 start can never equal a computed mode,
        /// so the first pass always raises the mode flag.
        /// </summary>
        private int qnhModeCS_old = -1;
        private int qnhModeFO_old = -1;

        /// <summary>
        /// Each BitMap keeps its own last-seen bit states, so the array has to be built once and
        /// kept in _bitMaps. A fresh array starts with every bit off, and its first Changed(false)
        /// call would report every set bit again. The first argument becomes the bracketed prefix
        /// of each event name.
        /// </summary>
        private BitMap[] BitMaps()
        {
            return new[]
            {
            new BitMap("AirbusReadOnly04F6", AirbusReadOnly04F6, typeof(AirbusReadOnly04F6Bits)),
            new BitMap("AirbusReadOnly051C", AirbusReadOnly051C, typeof(AirbusReadOnly051CBits)),
            new BitMap("Airbus5526", Airbus5526, typeof(Airbus5526Bits)),
            new BitMap("Airbus5534", Airbus5534, typeof(Airbus5534Bits)),
            new BitMap("Airbus5615", Airbus5615, typeof(Airbus5615Leds)),
            new BitMap("AirbusEFIS_CS", AirbusEFIS_CS, typeof(AirbusEFIS_CSTypes)),
            new BitMap("AirbusFCULights", AirbusFCULights, typeof(AirbusFCULightsType)),
            new BitMap("FCU_Dashed_Display", FCU_Dashed_Display, typeof(FCU_Dashed_DisplayBits)),
            new BitMap("Airbus56F6", Airbus56F6, typeof(Airbus56F6Buttons)),
            new BitMap("Airbus0500", Airbus0500, typeof(Airbus0500Type)),
            new BitMap("Offset5600", Offset5600, typeof(Offset5600Leds)),
            new BitMap("Offset5601", Offset5601, typeof(Offset5601Leds)),
            new BitMap("Offset561E", Offset561E, typeof(Offset561ELeds)),
            new BitMap("Offset561F", Offset561F, typeof(Offset561FLeds)),
            new BitMap("AirbusReadWrite561A", AirbusReadWrite561A, typeof(AirbusReadWrite561ABits)),
            new BitMap("Offset5627", Offset5627, typeof(Offset5627Leds)),
            new BitMap("Offset5628", Offset5628, typeof(Offset5628Leds)),
            new BitMap("Offset562A", Offset562A, typeof(Offset562ALeds)),
            new BitMap("Offset5642", Offset5642, typeof(Offset5642Switch)),
            new BitMap("Offset5643", Offset5643, typeof(Offset5643Switch)),
            new BitMap("AirbusReadWrite5616", AirbusReadWrite5616, typeof(AirbusReadWrite5616Bits)),
            new BitMap("Offset5677", Offset5677, typeof(Offset5677Leds)),
            new BitMap("Offset56B0", Offset56B0, typeof(Offset56B0Leds)),
            new BitMap("Offset56B1", Offset56B1, typeof(Offset56B1Leds)),
            new BitMap("Offset56B2", Offset56B2, typeof(Offset56B2Leds)),
            new BitMap("Offset56B3", Offset56B3, typeof(Offset56B3Leds)),
            new BitMap("Offset56D0", Offset56D0, typeof(Offset56D0Leds)),
            new BitMap("Offset56D1", Offset56D1, typeof(Offset56D1Leds)),
            new BitMap("Offset56D2", Offset56D2, typeof(Offset56D2Leds)),
            new BitMap("Airbus564A", Airbus564A, typeof(Airbus564ALeds)),
            new BitMap("AirbusReadWrite564B", AirbusReadWrite564B, typeof(AirbusReadWrite564BBits)),
            new BitMap("Airbus564C", Airbus564C, typeof(Airbus564CLeds)),
            new BitMap("Airbus564E", Airbus564E, typeof(Airbus564ELeds)),
            new BitMap("Airbus5715", Airbus5715, typeof(Airbus5715Leds)),
            new BitMap("Offset5718", Offset5718, typeof(Offset5718Leds)),
            new BitMap("Offset5719", Offset5719, typeof(Offset5719Leds)),
            new BitMap("Airbus563C", Airbus563C, typeof(Airbus563CLeds)),
            new BitMap("Airbus564F", Airbus564F, typeof(Airbus564FLeds)),
            new BitMap("Airbus567F", Airbus567F, typeof(Airbus567FLeds)),
            new BitMap("Airbus56A0", Airbus56A0, typeof(Airbus56A0Leds)),
            new BitMap("Airbus568B", Airbus568B, typeof(Airbus568BLeds)),
            new BitMap("Airbus0510", Airbus0510, typeof(Airbus0510Leds)),
            new BitMap("Airbus5650", Airbus5650, typeof(Airbus5650Leds)),
            new BitMap("Airbus5652", Airbus5652, typeof(Airbus5652Switch)),
            new BitMap("Airbus5647", Airbus5647, typeof(Airbus5647Switch)),
            new BitMap("Airbus5646", Airbus5646, typeof(Airbus5646Leds)),
            new BitMap("Airbus566D", Airbus566D, typeof(Airbus566DLeds)),
            new BitMap("Airbus5657", Airbus5657, typeof(Airbus5657Leds)),
            new BitMap("Airbus565A", Airbus565A, typeof(Airbus565ALeds)),
            new BitMap("Airbus5662", Airbus5662, typeof(Airbus5662Switch)),
            new BitMap("Airbus5664", Airbus5664, typeof(Airbus5664Leds)),
            new BitMap("Airbus56CB", Airbus56CB, typeof(Airbus56CBLeds)),
            new BitMap("Airbus56CC", Airbus56CC, typeof(Airbus56CCLeds)),
            new BitMap("Airbus56CD", Airbus56CD, typeof(Airbus56CDLeds)),
            new BitMap("Airbus56CE", Airbus56CE, typeof(Airbus56CELeds)),
            new BitMap("AirbusWrite57BF", AirbusWrite57BF, typeof(AirbusWrite57BFBits)),
            new BitMap("AirbusReadWrite5734", AirbusReadWrite5734, typeof(AirbusReadWrite5734Bits)),
            new BitMap("Airbus5791", Airbus5791, typeof(Airbus5791Leds)),
            new BitMap("Airbus5792", Airbus5792, typeof(Airbus5792Leds)),
            new BitMap("SPOILERS", SPOILERS, typeof(SPOILERSBits)),
            new BitMap("PM_MCDU_lights", PM_MCDU_lights, typeof(PM_MCDU_lightsBits)),
            new BitMap("Airbus5678", Airbus5678, typeof(Airbus5678Leds)),
            new BitMap("Airbus5679", Airbus5679, typeof(Airbus5679Leds)),
            new BitMap("Airbus5686", Airbus5686, typeof(Airbus5686Leds)),
            new BitMap("Airbus5687", Airbus5687, typeof(Airbus5687Leds)),
            new BitMap("Airbus5689", Airbus5689, typeof(Airbus5689Leds)),
            new BitMap("AirbusReadWrite5760", AirbusReadWrite5760, typeof(AirbusReadWrite5760Bits)),
            new BitMap("AirbusReadWrite5761", AirbusReadWrite5761, typeof(AirbusReadWrite5761Bits)),
            new BitMap("AirbusReadWrite575F", AirbusReadWrite575F, typeof(AirbusReadWrite575FBits)),
            new BitMap("Airbus56AF", Airbus56AF, typeof(Airbus56AFLeds)),
            new BitMap("AirbusReadWrite050A", AirbusReadWrite050A, typeof(AirbusReadWrite050ABits)),
            new BitMap("Offset3300Audio", Offset3300Audio, typeof(Offset3300AudioBits)),
            new BitMap("AirbusWrite5735", AirbusWrite5735, typeof(AirbusWrite5735Bits)),
            new BitMap("Offset56F8", Offset56F8, typeof(Offset56F8Leds)),
            new BitMap("Offset56F9", Offset56F9, typeof(Offset56F9Leds))
            };
        }

        private void WorkingThread()
        {
            // A ThreadAbortException ends the loop quietly. Any other exception is reported to the
            // parent and ends the thread.
            try
            {
                // Nothing is read until the start signal, so no event is fired before the host
                // is ready for it.
                _startFireEvents.WaitOne();
                // The first pass of every start sends the state of every bit.
                bool all = true;
                // _working is checked again before the sleep, so clearing it ends the loop without
                // waiting another 40 ms.
                while (_working)
                {
                    // C# interns string literals, so every lock on "FSUIPC" in the process takes
                    // the same object. Other code locking it waits for the whole pass to finish,
                    // and this pass waits for that code.
                    lock ("FSUIPC")
                    {
                        // Refreshes the offsets of Group. Every Value read below comes from this
                        // call, so the maps and the comparisons all work from the same pass.
                        processor.Process(Group);

                        // Changed stores the state of every bit, expected or not. A bit the host
                        // does not listen to is therefore never held back and reported later as a
                        // stale change.
                        foreach (var map in _bitMaps)
                        {
                            foreach (var name in map.Changed(all))
                            {
                                // Only names the host registered are fired. On the first pass this
                                // sends every registered bit, whether ON or OFF.
                                if (_expectingEventsNames.Contains(name))
                                {
                                    _moduleParent.FireEvent(this, EventType.EmulationSpecific, name);
                                }
                            }
                        }
                        all = false;

                        // The knobs of ExecuteFunction act on these.
                        ap1_current = AirbusFCULights.Value[(int)AirbusFCULightsType.FCU_AP1_Light];
                        ap2_current = AirbusFCULights.Value[(int)AirbusFCULightsType.FCU_AP2_Light];
                        speedDOT_current = FCU_Dashed_Display.Value[(int)FCU_Dashed_DisplayBits.SPD_DASHED];
                        headingDOT_current = FCU_Dashed_Display.Value[(int)FCU_Dashed_DisplayBits.HDG_DASHED];
                        vsDASHED_current = FCU_Dashed_Display.Value[(int)FCU_Dashed_DisplayBits.VS_DASHED];
                        obs1CS_current = NAV1_OBS1_VALUE.Value;
                        obs1FO_current = NAV1_OBS1_VALUE.Value;
                        hdg_current = HDGSet.Value;
                        speed_current = SPDSet.Value;
                        mach_current = MACHSet.Value;
                        vs_current = VSSet.Value;
                        // ALTSet holds the altitude in hundreds, so a value of 350 gives 35000.
                        altitude_current = ALTSet.Value * 100;

                        // QNH: the simulator holds hectopascals times 16.
                        if (QNH_CS.Value != qnhCS_old || qnhValueCS_flag)
                        {
                            qnhCS_old = QNH_CS.Value;
                            hPaCS_current = qnhCS_old / 16.0;
                            // Converts hectopascals to inches of mercury at 0.02953 each. For
                            // example, a raw 16208 gives 1013.0 hPa and 29.91 inHg.
                            inHgCS_current = Math.Round(hPaCS_current * 0.02953, 2);
                            hPaCS_flag = true;
                            qnhValueCS_flag = false;
                        }
                        // Packs two display bits into a mode from 0 to 3. For example, bit 3 of
                        // FCU_Dashed_Display set and bit 3 of AirbusReadOnly051C clear gives 1.
                        // Only a change of mode raises altpresureCS_modeQNH_flag.
                        int qnhModeCS = (FCU_Dashed_Display.Value[3] ? 1 : 0) | (AirbusReadOnly051C.Value[3] ? 2 : 0);
                        if (qnhModeCS != qnhModeCS_old)
                        {
                            qnhModeCS_old = qnhModeCS;
                            altpresureCS_modeQNH_flag = true;
                        }
                        if (QNH_FO.Value != qnhFO_old || qnhValueFO_flag)
                        {
                            qnhFO_old = QNH_FO.Value;
                            hPaFO_current = qnhFO_old / 16.0;
                            inHgFO_current = Math.Round(hPaFO_current * 0.02953, 2);
                            hPaFO_flag = true;
                            qnhValueFO_flag = false;
                        }
                        // The first officer's mode comes from bits 9 and 11 of Airbus5526, packed
                        // the same way.
                        int qnhModeFO = (Airbus5526.Value[9] ? 1 : 0) | (Airbus5526.Value[11] ? 2 : 0);
                        if (qnhModeFO != qnhModeFO_old)
                        {
                            qnhModeFO_old = qnhModeFO;
                            altpresureFO_modeQNH_flag = true;
                        }
                        // The QNH displays are refreshed on every pass while the host expects
                        // them, still inside the lock.
                        if (_expectingEventsNames.Contains(EVENT_DISPLAY_ALTPRESURE_CS))
                        {
                            DisplayQNH_CS();
                        }
                        if (_expectingEventsNames.Contains(EVENT_DISPLAY_ALTPRESURE_FO))
                        {
                            DisplayQNH_FO();
                        }

                        // The RMP standby windows show the standby frequency of the selected
                        // source, unless the OBS is being shown there.
                        short stbyCS = VORCS_button ? NAV1_STBY.Value : VHF2CS_button ? COM2_STBY.Value : COM1_STBY.Value;
                        short stbyFO = VORFO_button ? NAV1_STBY.Value : VHF2FO_button ? COM2_STBY.Value : COM1_STBY.Value;
                        // The old values are stored even when obsCS or obsFO holds back a display.
                        // A held-back frequency is sent again only after it changes or
                        // vhf1stby_flag is raised.
                        if (vhf1stby_flag || stbyCS != radioCS_stby_old || stbyFO != radioFO_stby_old)
                        {
                            if (!obsCS && _expectingEventsNames.Contains(EVENT_DISPLAY_RMP1_STBY))
                            {
                                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_RMP1_STBY, Frequency(stbyCS));
                            }
                            if (!obsFO && _expectingEventsNames.Contains(EVENT_DISPLAY_RMP2_STBY))
                            {
                                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_RMP2_STBY, Frequency(stbyFO));
                            }
                            radioCS_stby_old = stbyCS;
                            radioFO_stby_old = stbyFO;
                            vhf1stby_flag = false;
                        }

                        // The transponder code, four octal digits in BCD, shown while no entry is
                        // being typed.
                        if ((xpdr_flag || XPND_FREQUENCY.Value != xpdrCode_old) && xpdr_text.Length == 0)
                        {
                            xpdrCode_old = XPND_FREQUENCY.Value;
                            xpdr_flag = false;
                            if (_expectingEventsNames.Contains(EVENT_DISPLAY_XPDR))
                            {
                                // Each BCD nibble is one digit, so hexadecimal formatting prints
                                // the digits directly: 0x7000 becomes "7000".
                                _moduleParent.FireEvent(this, EventType.Display, EVENT_DISPLAY_XPDR, xpdrCode_old.ToString("X4"));
                            }
                        }
                    }

                    // The lock is released before sleeping; about 25 passes a second.
                    if (_working)
                    {
                        Thread.Sleep(40);
                    }
                }
            }
            catch (ThreadAbortException)
            { }
            catch (Exception ex)
            {
                _moduleParent.ReportError(this, ex);
            }
        }

        /// <summary>
        /// A radio frequency in BCD without its leading 1: 0x2345 is "123.45".
        /// </summary>
        private static string Frequency(short bcd)
        {
            // 0x1800 gives "1800", then "18.00", then "118.00". The leading 1 is always added and
            // is not read from the value.
            return "1" + bcd.ToString("X4").Insert(2, ".");
        }

        /// <summary>
        /// One offset read as bits, named by the members of its enum. A bit that changed fires
        /// "[offset] MEMBER ON" when set and "[offset] MEMBER OFF" when cleared.
        /// </summary>
        private sealed class BitMap
        {
            private readonly string _name;
            private readonly Offset<BitArray> _offset;
            /// <summary>
            /// Each pair holds an enum member name and its value, which serves as an index into the
            /// offset's BitArray.
            /// </summary>
            private readonly KeyValuePair<string, int>[] _bits;
            /// <summary>
            /// Runs parallel to _bits and holds the last state reported for each entry. All entries
            /// are false until the first Changed call.
            /// </summary>
            private readonly bool[] _last;

            public BitMap(string name, Offset<BitArray> offset, Type bits)
            {
                _name = name;
                _offset = offset;
                // Enum.Parse turns each name back into its value. If two members share a value,
                // both are kept, and that bit fires two events. A value outside the BitArray's
                // length makes the indexer in Changed throw ArgumentOutOfRangeException, which
                // WorkingThread reports before ending.
                _bits = Enum.GetNames(bits).Select(member => new KeyValuePair<string, int>(member, (int)Enum.Parse(bits, member))).ToArray();
                _last = new bool[_bits.Length];
            }

            /// <summary>
            /// Declares both the ON and the OFF event of every bit, two entries per member, each
            /// given the event name twice.
            /// </summary>
            public IEnumerable<ModuleEvent> Events()
            {
                return _bits.SelectMany(bit => new[]
                {
                    new ModuleEvent(EventType.EmulationSpecific, EventName(bit.Key, true), EventName(bit.Key, true)),
                    new ModuleEvent(EventType.EmulationSpecific, EventName(bit.Key, false), EventName(bit.Key, false))
                });
            }

            /// <summary>
            /// The events of the bits that changed since the last call, or of all bits.
            /// </summary>
            public List<string> Changed(bool all)
            {
                var names = new List<string>();
                // Value is read once per call, so all bits of one call come from the same
                // BitArray.
                BitArray value = _offset.Value;
                for (int i = 0; i < _bits.Length; i++)
                {
                    bool state = value[_bits[i].Value];
                    // With all set, every bit is reported and stored even if unchanged. Otherwise
                    // only bits whose state differs from _last are reported.
                    if (all || state != _last[i])
                    {
                        _last[i] = state;
                        names.Add(EventName(_bits[i].Key, state));
                    }
                }
                return names;
            }

            private string EventName(string member, bool on)
            {
                return "[" + _name + "] " + member + (on ? " ON" : " OFF");
            }
        }
    }
}
