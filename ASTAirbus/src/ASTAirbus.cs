#if v6_1_0
using ASTFormsCS6_1_ENUS;
#endif

#if v6_3_5
using ASTFormsCS6_3_5_ENUS;
#endif

#if v6_5_1
using ASTFormsCS6_5_ENUS;
#endif


#if v5_1
using ASTFormsCS5_1_ENUS;
#endif


using SeldaVia.Framework;
using FSUIPC;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Threading;




namespace ASTAirbus
{
    public partial class ASTAirbus : IModule
    {
        public AsyncManualResetEvent Ready { get; } = new AsyncManualResetEvent();

        public const string FUNCTION_RUDDER_TRIM_LEFT = "[PEDESTAL] RUDDER TRIM LEFT";
        public const string FUNCTION_RUDDER_TRIM_RIGHT = "[PEDESTAL] RUDDER TRIM RIGHT";
        public const string FUNCTION_RUDDER_TRIM_OFF = "[PEDESTAL] RUDDER TRIM OFF";
        public const string FUNCTION_RUDDER_TRIM_RESET = "[PEDESTAL] RUDDER TRIM RESET";
        public const string FUNCTION_RMP_CS_OBS = "[RMP CS] OBS";
        public const string FUNCTION_RMP_FO_OBS = "[RMP FO] OBS";
        public const string FUNCTION_ENCODER_RMP_CS = "[RMP CS] VHF1 STBY/OBS VALUE";
        public const string FUNCTION_ENCODER_RMP_FO = "[RMP FO] VHF1 STBY/OBS VALUE";

        /// <summary>
        /// Group of the LED bytes and the rudder trim, processed by the worker on every pass.
        /// </summary>
        private const string OFFSET_GROUP = "ASTAirbus";

        /// <summary>
        /// The LED bytes the worker reads, each enum naming the bits of the byte whose address its
        /// name carries, with the panel its events are named after.
        /// </summary>
        private static readonly Type[] LedBytes =
        {
            typeof(Offset3122Leds), typeof(Offset4640Leds), typeof(Offset4641Leds), typeof(Offset4642Leds),
            typeof(Offset4643Leds), typeof(Offset4645Leds), typeof(Offset4646ELeds), typeof(Offset4647Leds),
            typeof(Offset4648Leds), typeof(Offset4649Leds), typeof(Offset464ALeds), typeof(Offset464BLeds),
            typeof(Offset464CLeds), typeof(Offset464DLeds), typeof(Offset464ELeds), typeof(Offset464FLeds),
            typeof(Offset4660Leds), typeof(Offset4661Leds), typeof(Offset4662Leds), typeof(Offset4663Leds),
            typeof(Offset4820Leds), typeof(Offset4821Leds), typeof(Offset4822Leds), typeof(Offset4824Leds),
            typeof(Offset4825Leds), typeof(Offset4826Leds), typeof(Offset4827Leds), typeof(Offset4828Leds),
            typeof(Offset4829Leds), typeof(Offset4830Leds), typeof(Offset4831Leds), typeof(Offset4832Leds),
        };
        private static readonly string[] LedPanels =
        {
            "[ACP]", "[OVERHEAD]", "[OVERHEAD]", "[OVERHEAD]",
            "[OVERHEAD]", "[OVERHEAD]", "[OVERHEAD]", "[OVERHEAD]",
            "[OVERHEAD]", "[OVERHEAD]", "[OVERHEAD]", "[OVERHEAD]",
            "[OVERHEAD]", "[OVERHEAD]", "[OVERHEAD]", "[OVERHEAD]",
            "[MIP]", "[OVERHEAD]", "[OVERHEAD]", "[OVERHEAD]",
            "[ECAM]", "[ECAM]", "[MIP]", "[PEDESTAL]",
            "[GLARE]", "[GLARE]", "[GLARE]", "[GLARE]",
            "[GLARE]", "[GLARE]", "[GLARE]", "[OVERHEAD]",
        };

        /// <summary>
        /// Rudder trim position, -16383 (full left) to 16383 (full right), read by the worker
        /// into rudder_trim_current in degrees.
        /// </summary>
        private readonly Offset<short> RudderTrim;
        private readonly Offset<byte>[] _ledOffsets;
        /// <summary>
        /// Event names by LED byte and bit; null where the byte's enum names no bit.
        /// </summary>
        private readonly string[][] _ledOnNames;
        private readonly string[][] _ledOffNames;
        private readonly ModuleFunction[] _functions;
        private readonly ModuleEvent[] _events;

        public ASTAirbus(IFSUIPCProcessor processor)
        {
            this.processor = processor;
            _startFireEvents = new AutoResetEvent(false);
            RudderTrim = new Offset<short>(OFFSET_GROUP, 0x0c04);
            _ledOffsets = new Offset<byte>[LedBytes.Length];
            _ledOnNames = new string[LedBytes.Length][];
            _ledOffNames = new string[LedBytes.Length][];
            List<ModuleEvent> events = new List<ModuleEvent>();
            for (int i = 0; i < LedBytes.Length; i++)
            {
                // "Offset4646ELeds" gives 0x4646: the four hex digits after "Offset".
                int address = Convert.ToInt32(LedBytes[i].Name.Substring(6, 4), 16);
                _ledOffsets[i] = new Offset<byte>(OFFSET_GROUP, address);
                _ledOnNames[i] = new string[8];
                _ledOffNames[i] = new string[8];
                foreach (object led in Enum.GetValues(LedBytes[i]))
                {
                    int bit = (int)led;
                    string name = LedPanels[i] + " " + led.ToString().Replace('_', ' ');
                    _ledOnNames[i][bit] = name + " LED ON";
                    _ledOffNames[i][bit] = name + " LED OFF";
                    events.Add(new ModuleEvent(EventType.Event, _ledOnNames[i][bit], string.Format("Bit {0} of offset 0x{1:X4} set.", bit, address)));
                    events.Add(new ModuleEvent(EventType.Event, _ledOffNames[i][bit], string.Format("Bit {0} of offset 0x{1:X4} cleared.", bit, address)));
                }
            }
            _events = events.ToArray();
            FunctionParameter[] none = new FunctionParameter[0];
            _functions = new ModuleFunction[]
            {
                new ModuleFunction(FunctionType.Simple, FUNCTION_RUDDER_TRIM_LEFT, "Steps the rudder trim left until RUDDER TRIM OFF.", none),
                new ModuleFunction(FunctionType.Simple, FUNCTION_RUDDER_TRIM_RIGHT, "Steps the rudder trim right until RUDDER TRIM OFF.", none),
                new ModuleFunction(FunctionType.Simple, FUNCTION_RUDDER_TRIM_OFF, "Stops stepping the rudder trim.", none),
                new ModuleFunction(FunctionType.Simple, FUNCTION_RUDDER_TRIM_RESET, "Steps the rudder trim back to zero.", none),
                new ModuleFunction(FunctionType.Simple, FUNCTION_RMP_CS_OBS, "Turns the captain's radio knob to the VOR1 course for 5 seconds.", none),
                new ModuleFunction(FunctionType.Simple, FUNCTION_RMP_FO_OBS, "Turns the first officer's radio knob to the VOR2 course for 5 seconds.", none),
                new ModuleFunction(FunctionType.Encoder, FUNCTION_ENCODER_RMP_CS, "Tunes the VHF1 standby frequency, or the VOR1 course after OBS.", none),
                new ModuleFunction(FunctionType.Encoder, FUNCTION_ENCODER_RMP_FO, "Tunes the VHF1 standby frequency, or the VOR2 course after OBS.", none),
            };
        }

        /// <summary>
        /// Same order as the neighbours' Stop: clear the loop flag, release the worker, give it
        /// half a second, then stop the timers that a function may have left running.
        /// </summary>
        public void Stop()
        {
            _working = false;
            _startFireEvents.Set();
            if (_thread != null)
            {
                try
                {
                    if (_thread.ThreadState == ThreadState.Running)
                    {
                        _thread.Join(500);
                        if (_thread.ThreadState == ThreadState.Running)
                            _thread.Abort();
                    }
                }
                catch { }
                _thread = null;
            }
            foreach (System.Timers.Timer timer in new[] { RadioTimerCS, RadioTimerFO, RudderTrimTimer, RudderTrimTimerA })
            {
                if (timer != null)
                {
                    timer.Enabled = false;
                }
            }
        }

        public ModuleFunction[] Functions
        {
            get { return _functions; }
        }

        public ModuleEvent[] Events
        {
            get { return _events; }
        }

        /// <summary>
        /// The rudder trim functions start and stop the two trim timers; the OBS functions turn a
        /// side's radio knob to its VOR course until that side's radio timer expires. Encoder cases
        /// read parameters[0] as a bool giving the turn direction.
        /// </summary>
        public void ExecuteFunction(string functionName, object[] parameters)
        {
            // Inputs that arrive while _working is false are dropped.
            if (_working)
            {
                lock ("FSUIPC")
                {
                    switch (functionName)
                    {
                        case FUNCTION_RUDDER_TRIM_LEFT:
                            rudder_trim_direction = true;
                            RudderTrimTimerA.Enabled = true;
                            break;
                        case FUNCTION_RUDDER_TRIM_RIGHT:
                            rudder_trim_direction = false;
                            RudderTrimTimerA.Enabled = true;
                            break;
                        case FUNCTION_RUDDER_TRIM_OFF:
                            RudderTrimTimerA.Enabled = false;
                            break;
                        case FUNCTION_RUDDER_TRIM_RESET:
                            RudderTrimTimer.Enabled = true;
                            break;
                        case FUNCTION_RMP_CS_OBS:
                            obsCS = true;
                            // Stop then Start begins a full 5 seconds again.
                            RadioTimerCS.Stop();
                            RadioTimerCS.Start();
                            break;
                        case FUNCTION_RMP_FO_OBS:
                            obsFO = true;
                            RadioTimerFO.Stop();
                            RadioTimerFO.Start();
                            break;
                        case FUNCTION_ENCODER_RMP_CS:
                            // VOR1_OBI_INC/DEC while OBS is on, else COM_RADIO_FRACT_INC/DEC.
                            if (obsCS)
                            {
                                FSUIPCControll.Value = (bool)parameters[0] ? 65663 : 65662;
                                RadioTimerCS.Stop();
                                RadioTimerCS.Start();
                            }
                            else
                            {
                                FSUIPCControll.Value = (bool)parameters[0] ? 65639 : 65638;
                            }
                            processor.Process();
                            break;
                        case FUNCTION_ENCODER_RMP_FO:
                            // VOR2_OBI_INC/DEC while OBS is on, else COM_RADIO_FRACT_INC/DEC.
                            if (obsFO)
                            {
                                FSUIPCControll.Value = (bool)parameters[0] ? 65665 : 65664;
                                RadioTimerFO.Stop();
                                RadioTimerFO.Start();
                            }
                            else
                            {
                                FSUIPCControll.Value = (bool)parameters[0] ? 65639 : 65638;
                            }
                            processor.Process();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Waits for StartFireEvents, then every 40 ms reads the LED bytes and fires, for each bit
        /// that changed, its LED ON or LED OFF event when the profile expects it. The first pass
        /// takes every bit as changed, so the panels get the full state once.
        /// </summary>
        private void WorkingThread()
        {
            try
            {
                _startFireEvents.WaitOne();
                int[] old = new int[_ledOffsets.Length];
                for (int i = 0; i < old.Length; i++)
                {
                    old[i] = -1;
                }
                while (_working)
                {
                    lock ("FSUIPC")
                    {
                        processor.Process(OFFSET_GROUP);
                        rudder_trim_current = RudderTrim.Value * 20.0 / 16383;
                        for (int i = 0; i < _ledOffsets.Length; i++)
                        {
                            int current = _ledOffsets[i].Value;
                            int changed = old[i] < 0 ? 0xff : current ^ old[i];
                            old[i] = current;
                            for (int bit = 0; bit < 8; bit++)
                            {
                                if ((changed & (1 << bit)) == 0 || _ledOnNames[i][bit] == null)
                                {
                                    continue;
                                }
                                string name = (current & (1 << bit)) != 0 ? _ledOnNames[i][bit] : _ledOffNames[i][bit];
                                if (Array.IndexOf(_expectingEventsNames, name) >= 0)
                                {
                                    _moduleParent.FireEvent(this, EventType.Event, name);
                                }
                            }
                        }
                    }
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
                // Any other exception is reported to the parent, and the worker then stops.
                _moduleParent.ReportError(this, ex);
            }
        }
    }
}
