/*
 * Starts and stops the module and handles its timers and refueler events. Load stores the host,
 * and Unload calls Stop. Start builds the breaker, trim, rudder-trim and MCDU timers, opens
 * FSUIPC, reuses or creates the refueler, resets state, connects the client, starts the worker
 * thread and wires the handlers, then blocks until the client reports connected. Each timer
 * handler disables its own timer before acting, so a timer fires once per enabling. The refueler
 * handlers only store the new value and raise a matching flag field.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using SeldaVia;
using SeldaVia.Addins;
using SeldaVia.Framework;


namespace CalveVex
{
    public partial class RENDALIX : IModule
    {
        /// <summary>
        /// Set in Start only after the client's Connect(true) returns without an exception, so
        /// anything awaiting it is released only once that step has succeeded.
        /// </summary>
        public AsyncManualResetEvent Ready { get; } = new AsyncManualResetEvent();

        public string Name => "CalveVex";

        public string Description => "Module for use with CalveVex(SDK).";

        public string Author => "2024 Northwind Instruments";

        public Version Version => new Version(5, 1, 1507, 2024);

        //timers
        private static System.Timers.Timer RudderTrimTimer;
        private static System.Timers.Timer Mcdu1Timer;
        private static System.Timers.Timer Mcdu2Timer;
        /// <summary>
        /// These timers are static, so all instances share them, and every Start call replaces them
        /// with new ones.
        /// </summary>
        private static System.Timers.Timer CB_FCU1_Timer, CB_FCU2_Timer, CB_FWC1_Timer, CB_FWC2_Timer, CB_MCDU1_Timer, CB_MCDU2_Timer, CB_FMGC1_Timer, CB_FMGC2_Timer;
        /// <summary>
        /// Event names sent through FireEvent with EventType.Breakers by the matching breaker timer
        /// handlers.
        /// </summary>
        public const string EVENT_AFT_CB_FCU1_ON = "[OVHD][AFT] CB FCU 1 TRIP ON";
        public const string EVENT_AFT_CB_FCU2_ON = "[OVHD][AFT] CB FCU 2 TRIP ON";
        public const string EVENT_AFT_CB_FWC1_ON = "[OVHD][AFT] CB FWC 1 TRIP ON";
        public const string EVENT_AFT_CB_FWC2_ON = "[OVHD][AFT] CB FWC 2 TRIP ON";
        public const string EVENT_AFT_CB_MCDU1_ON = "[OVHD][AFT] CB MCDU 1 TRIP ON";
        public const string EVENT_AFT_CB_MCDU2_ON = "[OVHD][AFT] CB MCDU 2 TRIP ON";
        public const string EVENT_AFT_CB_FMGC1_ON = "[OVHD][AFT] CB FMGC 1 TRIP ON";
        public const string EVENT_AFT_CB_FMGC2_ON = "[OVHD][AFT] CB FMGC 2 TRIP ON";

        //timers 2
        private static System.Timers.Timer ZeroTRIM_Timer;
        /// <summary>
        /// Set to true by the zero-trim timer handler after it fires its "TQ" event.
        /// </summary>
        private bool trimManual;
        //refueling

        private Exception _exc;
        /// <summary>
        /// Only stores the host. The timer handlers call FireEvent on _moduleParent, so Load must
        /// run before Start.
        /// </summary>
        public void Load(IModuleParent moduleParent)
        {
            _moduleParent = moduleParent;
        }

        public void Unload()
        {
            Stop();
        }

        /// <summary>
        /// The order matters: the processor must be ready before FSUIPC is opened, and the client
        /// must be connected before the worker thread starts. On a failed FSUIPC open or client
        /// connect, Start throws and skips every later step, including timer wiring.
        /// </summary>
        public void Start(string[] usingFunctionsNames, string[] expectingEventsNames)
        {
            //cb timers
            CB_FCU1_Timer = new System.Timers.Timer(100);
            // Each breaker timer has a 100 ms interval and stays disabled here. Once enabled, it
            // fires its breaker event 100 ms later and then turns itself off.
            CB_FCU1_Timer.Enabled = false;
            CB_FCU2_Timer = new System.Timers.Timer(100);
            CB_FCU2_Timer.Enabled = false;
            CB_FWC1_Timer = new System.Timers.Timer(100);
            CB_FWC1_Timer.Enabled = false;
            CB_FWC2_Timer = new System.Timers.Timer(100);
            CB_FWC2_Timer.Enabled = false;
            CB_MCDU1_Timer = new System.Timers.Timer(100);
            CB_MCDU1_Timer.Enabled = false;
            CB_MCDU2_Timer = new System.Timers.Timer(100);
            CB_MCDU2_Timer.Enabled = false;
            CB_FMGC1_Timer = new System.Timers.Timer(100);
            CB_FMGC1_Timer.Enabled = false;
            CB_FMGC2_Timer = new System.Timers.Timer(100);
            CB_FMGC2_Timer.Enabled = false;
            //retrim timers
            ZeroTRIM_Timer = new System.Timers.Timer(12000);
            // 12000 ms means the zero-trim event fires 12 seconds after this timer is enabled.
            ZeroTRIM_Timer.Enabled = false;

            // Blocks the calling thread until the processor's wait task completes.
            processor.WaitTask.Wait();

            try
            {
                processor.Open();
            }
            catch (FSUIPC.FSUIPCException e) when (e.FSUIPCErrorCode == FSUIPC.FSUIPCError.FSUIPC_ERR_OPEN)
            {
            }
            catch(Exception)
            {
                throw new Exception("No connection to FSUIPC.");
            }
            // Set only after the FSUIPC open step has passed.
            _working = true;

            _expectingEventsNames = expectingEventsNames;
            // The refueler is created on the first Start and then kept, so later Start calls reuse
            // the same instance.
            if (REFUELER == null)
            {
                REFUELER = new Refueler(processor);
            }
            
            // LED and text caches are emptied so that no values from a previous run carry over.
            _leds.Clear();
            _texts.Clear();

            ResetInternalVariables();

            _startFireEvents.Reset();

            try
            {
                _client.ServerAddress = AppSettings.Instance.SkalarkiServerIP;
                _client.ServerPort = AppSettings.Instance.SkalarkiServerPORT;
                // The client is disconnected first and automatic reconnecting is turned off, so
                // Connect(true) makes a single fresh attempt to the configured server IP and port.
                _client.Disconnect();
                _client.KeepConnecting = false;
                _client.Connect(true);
                Ready.Set();
            }
            catch (Exception exc)
            {
                // The original exception is kept in _exc, while the caller only sees the generic
                // message.
                _exc = exc;
                
                throw new Exception("No connection to JL FMGS.");
            }

            // здесь стартовать поток
            _thread = new Thread(WorkingThread);
            // The worker thread starts only after the client connect call has succeeded.
            _thread.Start();

            RudderTrimTimer = new System.Timers.Timer(300);
            // RudderTrimTimer_Tick is called once directly so the first pass happens at start-up
            // without waiting for the 300 ms interval. The timer itself is left disabled.
            RudderTrimTimer_Tick(this, EventArgs.Empty);
            RudderTrimTimer.Elapsed += RudderTrimTimer_Tick;
            RudderTrimTimer.Enabled = false;
            
            //mcdu
            Mcdu1Timer = new System.Timers.Timer(3000);
            Mcdu1Timer.Enabled = false;
            Mcdu2Timer = new System.Timers.Timer(3000);
            Mcdu2Timer.Enabled = false;
            
            // Each MCDU timer waits 3 seconds, then disables itself and sends SW_UP for its CLR
            // switch.
            Mcdu1Timer.Elapsed += new System.Timers.ElapsedEventHandler(OnMcdu1TimerEvent);
            Mcdu2Timer.Elapsed += new System.Timers.ElapsedEventHandler(OnMcdu2TimerEvent);
            CB_FCU1_Timer.Elapsed += new System.Timers.ElapsedEventHandler(onCB_FCU1TimerEvent);
            CB_FCU2_Timer.Elapsed += new System.Timers.ElapsedEventHandler(onCB_FCU2TimerEvent);
            CB_FWC1_Timer.Elapsed += new System.Timers.ElapsedEventHandler(onCB_FWC1TimerEvent);
            CB_FWC2_Timer.Elapsed += new System.Timers.ElapsedEventHandler(onCB_FWC2TimerEvent);
            CB_MCDU1_Timer.Elapsed += new System.Timers.ElapsedEventHandler(onCB_MCDU1TimerEvent);
            CB_MCDU2_Timer.Elapsed += new System.Timers.ElapsedEventHandler(onCB_MCDU2TimerEvent);
            CB_FMGC1_Timer.Elapsed += new System.Timers.ElapsedEventHandler(onCB_FMGC1TimerEvent);
            CB_FMGC2_Timer.Elapsed += new System.Timers.ElapsedEventHandler(onCB_FMGC2TimerEvent);

            ZeroTRIM_Timer.Elapsed += new System.Timers.ElapsedEventHandler(onZeroTRIMTimerEvent);

            // The refueler handlers are attached after the worker thread has started, so refueler
            // changes raised before this point set no flags.
            REFUELER.ActualFuelOnBoardChanged += ActualFuelOnBoardChanged;
            REFUELER.PreselectedFuelChanged += PreselectedFuelChanged;
            REFUELER.RefuelingCompleted += RefuelingCompleted;
            REFUELER.PowerOnLedStateChanged += PowerONLedStateChanged;
            REFUELER.PowerFaultLedStateChanged += PowerFAULTLedStateChanged;
            REFUELER.RefuelStartFaultLedStateChanged += RefuelStratFAULTLedStateChanged;
            REFUELER.RefuelStartOnLedStateChanged += RefuelStratONLedStateChanged;

            // Start does not return until the client's ConnectedEvent is signalled.
            _client.ConnectedEvent.WaitAsync().Wait();
        }

        /// <summary>
        /// Stores the LED state and raises the flag that marks a change. The other LED handlers
        /// follow the same pattern with their own field pair.
        /// </summary>
        private void RefuelStratFAULTLedStateChanged(object sender, LedStateChangedArgs e)
        {
            RefuelStartFAULT = e.On;
            RefuelStartFAULT_flag = true;
        }

        private void RefuelStratONLedStateChanged(object sender, LedStateChangedArgs e)
        {
            RefuelStartON = e.On;
            RefuelStartON_flag = true;

        }

        private void PowerFAULTLedStateChanged(object sender, LedStateChangedArgs e)
        {
            RefuelPowerFAULT = e.On;
            RefuelPowerFAULT_flag = true;

        }

        private void PowerONLedStateChanged(object sender, LedStateChangedArgs e)
        {
            RefuelPowerON = e.On;
            RefuelPowerON_flag = true;

        }
        /// <summary>
        /// The event arguments are not read. Only the change flag is raised.
        /// </summary>
        private void ActualFuelOnBoardChanged(object sender, ActualFuelOnBoardChangedEventArgs e)
        {
            actualFuel_flag = true;
        }

        private void PreselectedFuelChanged(object sender, PreselectedFuelChangedEventArgs e)
        {
            preselectedFuel_flag = true;
        }

        private void RefuelingCompleted(object sender, RefuelingCompletedEventArgs e)
        {
            // refueling_end is true when the refuel was cancelled and false when it completed.
            refueling_end = e.WasCancelled;
            refueling_end_flag = true;
        }

        /// <summary>
        /// Disabling the timer first makes this a one-shot handler: the CLR release is sent once
        /// per enabling of Mcdu1Timer.
        /// </summary>
        private void OnMcdu1TimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            Mcdu1Timer.Enabled = false;
            _client.SendSwitch(NORLERIO.Client.JH_Switches.SW_MCDU_CLR, NORLERIO.Client.JH_SwitchControl.SW_UP);
        }
        private void OnMcdu2TimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            Mcdu2Timer.Enabled = false;
            _client.SendSwitch(NORLERIO.Client.JH_Switches.SW_MCDUfo_CLR, NORLERIO.Client.JH_SwitchControl.SW_UP);
        }

        /// <summary>
        /// All eight breaker handlers disable their own timer and fire their matching AFT breaker
        /// event, with null data, through the host.
        /// </summary>
        private void onCB_FCU1TimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            CB_FCU1_Timer.Enabled = false;
            _moduleParent.FireEvent(this, EventType.Breakers, EVENT_AFT_CB_FCU1_ON, null);
        }
        private void onCB_FCU2TimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            CB_FCU2_Timer.Enabled = false;
            _moduleParent.FireEvent(this, EventType.Breakers, EVENT_AFT_CB_FCU2_ON, null);
        }
        private void onCB_FWC1TimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            CB_FWC1_Timer.Enabled = false;
            _moduleParent.FireEvent(this, EventType.Breakers, EVENT_AFT_CB_FWC1_ON, null);
        }
        private void onCB_FWC2TimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            CB_FWC2_Timer.Enabled = false;
            _moduleParent.FireEvent(this, EventType.Breakers, EVENT_AFT_CB_FWC2_ON, null);
        }
        private void onCB_MCDU1TimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            CB_MCDU1_Timer.Enabled = false;
            _moduleParent.FireEvent(this, EventType.Breakers, EVENT_AFT_CB_MCDU1_ON, null);
        }
        private void onCB_MCDU2TimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            CB_MCDU2_Timer.Enabled = false;
            _moduleParent.FireEvent(this, EventType.Breakers, EVENT_AFT_CB_MCDU2_ON, null);
        }
        private void onCB_FMGC1TimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            CB_FMGC1_Timer.Enabled = false;
            _moduleParent.FireEvent(this, EventType.Breakers, EVENT_AFT_CB_FMGC1_ON, null);
        }
        private void onCB_FMGC2TimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            CB_FMGC2_Timer.Enabled = false;
            _moduleParent.FireEvent(this, EventType.Breakers, EVENT_AFT_CB_FMGC2_ON, null);
        }
        /// <summary>
        /// Marks trim as manual and fires "TQ" with a new int[5], which holds five zeros.
        /// </summary>
        private void onZeroTRIMTimerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            ZeroTRIM_Timer.Enabled = false;
            trimManual = true;
            _moduleParent.FireEvent(this, EventType.CalveVex, "TQ", new int[5]);
        }
    }
}
