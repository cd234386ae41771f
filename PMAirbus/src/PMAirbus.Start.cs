/*
 * Connects this module to the flight simulator through FSUIPC and sets up the state that its
 * worker thread and timers share. The host calls Load to hand over its parent and later calls
 * Start. Start opens the connection, creates the refueler once, raises every change flag through
 * resetInternalVariables, launches the worker thread, builds the radio and rudder-trim timers,
 * hooks the refueler events and finally signals Ready. StartFireEvents then sets the event that
 * Start left reset. The refueler handlers run on whichever thread raises each event and record
 * each change as a value plus a raised flag. Unload goes through Stop.
 */
using System;
using SeldaVia.Framework;
using FSUIPC;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace PMAirbus
{
    public partial class PMAirbus : IModule
    {
        #region Module Stuff
        /// <summary>
        /// The three timers are static, so every instance of this class shares them, and each call
        /// to Start replaces them with new Timer objects.
        /// </summary>
        private static System.Timers.Timer RadioTimerCS;
        private static System.Timers.Timer RadioTimerFO;
        /// <summary>
        /// Start gives this timer a 300 ms interval but leaves it disabled, so nothing in this file
        /// makes it tick on its own.
        /// </summary>
        private static System.Timers.Timer RudderTrimTimer;

        #region

        /// <summary>
        /// One change flag per item. In this file these flags are only ever set to true: in bulk by
        /// resetInternalVariables, or one at a time by an event handler.
        /// </summary>
        bool power_ONOFF_flag;
        bool mach_flag;
        bool read_altitude_flag;
        bool speedmode_flag;
        bool machmode_flag;
        bool speed_flag;
        bool hdg_flag;
        bool trk_flag;
        bool speedDOT_flag;
        bool speedDASHED_flag;
        bool headingDOT_flag;
        bool altitudeDOT_flag;
        bool headingDASHED_flag;
        bool heading_mode_flag;
        bool altitude_flag;
        bool altitude_mode_flag;
        bool vs_flag;
        bool fpa_flag;
        bool trkmode_flag;
        bool hdgmode_flag;
        bool guidance_mode_flag;
        bool ap1_flag;
        bool ap2_flag;
        bool athr_flag;
        bool appr_flag;
        bool exped_flag;
        bool loc_flag;
        bool lat_label_flag;
        
        /// <summary>
        /// The CS and FO groups below mirror each other name for name, and resetInternalVariables
        /// raises both groups the same way.
        /// </summary>
        bool qnhValueCS_flag;
        bool inHgCS_flag;
        bool hPaCS_flag;
        bool ilsCS_flag;
        bool fdCS_flag;
        bool baroCS_mode_flag;
        bool altpresureCS_modeSTD_flag;
        bool altpressureCS_modeSTDLabel_flag;
        bool altpresureCS_modeQNH_flag;
        bool cstrcs_flag;
        bool wptcs_flag;
        bool vordcs_flag;
        bool ndbcs_flag;
        bool arptcs_flag;

        bool qnhValueFO_flag;
        bool inHgFO_flag;
        bool hPaFO_flag;
        bool ilsFO_flag;
        bool fdFO_flag;
        bool baroFO_mode_flag;
        bool altpresureFO_modeSTD_flag;
        bool altpressureFO_modeSTDLabel_flag;
        bool altpresureFO_modeQNH_flag;
        bool cstrfo_flag;
        bool wptfo_flag;
        bool vordfo_flag;
        bool ndbfo_flag;
        bool arptfo_flag;

        /// <summary>
        /// Gear, brake, caution and radio flags follow the same pattern: resetInternalVariables
        /// sets them to true, and nothing in this file clears them.
        /// </summary>
        bool exec_flag;
        bool msg_flag;
        bool fail_flag;
        bool ofst_flag;
        bool gear_nose_flag;
        bool unlk_nose_flag;
        bool gear_left_flag;
        bool gear_right_flag;
        bool unlk_right_flag;
        bool autobrake_flag;
        bool brake_fan_hot_flag;
        bool brake_fan_on_flag;
        bool abrkPMSYS_flag;
        bool abrkLOW_DECEL_flag;
        bool abrkMED_DECEL_flag;
        bool abrkMAX_DECEL_flag;
        /// <summary>
        /// Dimmer levels are stored as bytes, unlike the bool flags around them, and are reloaded
        /// from application settings on every reset.
        /// </summary>
        byte dimmer_pfd_cs;
        byte dimmer_nd_cs;
        byte dimmer_pfd_fo;
        byte dimmer_nd_fo;
        byte dimmer_sd;
        byte dimmer_ewd;
        bool master_caution_flag;
        bool master_warn_flag;
        bool autoland_flag;
        bool vhf1active_flag;
        bool vhf1stby_flag;
        bool vhf2_flag;
        bool vhf2stby_flag;
        bool VHF1CS_button_flag;
        bool VHF2CS_button_flag;
        bool NAVCS_button_flag;
        bool VORCS_button_flag;
        bool ILSCS_button_flag;
        bool ADFCS_button_flag;

        /// <summary>
        /// The refuel LED fields come in pairs: the plain bool holds the last LED state from the
        /// refueler and its _flag twin records that a new state arrived.
        /// </summary>
        bool actualFuel_flag;
        bool preselectedFuel_flag;
        /// <summary>
        /// Written only by PowerFAULTLedStateChanged, which copies e.On here and then raises
        /// RefuelPowerFAULT_flag.
        /// </summary>
        bool RefuelPowerFAULT;
        bool RefuelPowerFAULT_flag;
        bool RefuelPowerON;
        bool RefuelPowerON_flag;
        bool RefuelStartFAULT;
        bool RefuelStartFAULT_flag;
        bool RefuelStartON;
        bool RefuelStartON_flag;
        /// <summary>
        /// Holds the refueler's WasCancelled value, so true here means the refuel was cancelled,
        /// not merely that it ended.
        /// </summary>
        bool refueling_end;
        bool refueling_end_flag;

        /// <summary>
        /// Overhead panel flags, all raised together near the end of resetInternalVariables.
        /// </summary>
        bool ovhdGALLEYShedFAULT_flag;
        bool ovhdGALLEYShedOFF_flag;
        bool ovhdBAT1FAULT_flag;
        bool ovhdBAT1OFF_flag;
        bool ovhdBAT1_Display_flag;
        bool ovhdBAT2FAULT_flag;
        bool ovhdBAT2OFF_flag;
        bool ovhdBAT2_Display_flag;
        bool ovhdACESSFeedFAULT_flag;
        bool ovhdACESSFeedALTN_flag;
        bool ovhdELECGen1FAULT_flag;
        bool ovhdELECGen1OFF_flag;
        bool ovhdELECGen2FAULT_flag;
        bool ovhdELECGen2OFF_flag;
        bool ovhdELECAPUGenFAULT_flag;
        bool ovhdELECAPUGenOFF_flag;
        bool ovhdBUSTieOFF_flag;
        bool ovhdELECEXTPwrAVAIL_flag;
        bool ovhdELECEXTPwrON_flag;
        bool ovhdPACK1FAULT_flag;
        bool ovhdPACK1OFF_flag;
        bool ovhdPACK2FAULT_flag;
        bool ovhdPACK2OFF_flag;
        bool ovhdENG1BleedFAULT_flag;
        bool ovhdENG1BleedOFF_flag;
        bool ovhdENG2BleedFAULT_flag;
        bool ovhdENG2BleedOFF_flag;
        bool ovhdBACKLtPowerONOFF_flag;
        bool ovhdRAMAirON_flag;
        bool ovhdAPUBleedFAULT_flag;
        bool ovhdAPUBleedON_flag;
        bool ovhdPROBEHeatON_flag;
        bool ovhdPROBEHeatFAULT_flag;
        bool ovhdAIRCOND_HOTAirFAULT_flag;
        bool ovhdAIRCOND_HOTAirOFF_flag;
        bool ovhdWINGAiFAULT_flag;
        bool ovhdWINGAiON_flag;
        bool ovhdENG1AiFAULT_flag;
        bool ovhdENG1AiON_flag;
        bool ovhdENG2AiFAULT_flag;
        bool ovhdENG2AiON_flag;
        bool ovhdCABPRESSModeFAULT_flag;
        bool ovhdCABPRESSModeMAN_flag;
        bool ovhdDITCHINGON_flag;
        bool ovhdAPUMasterFAULT_flag;
        bool ovhdAPUMasterON_flag;
        bool ovhdAPUStartAVAIL_flag;
        bool ovhdAPUStartON_flag;
        bool ovhdEMERExit_OFF_flag;
        bool ovhdFWDISOLValveFAULT_flag;
        bool ovhdFWDISOLValveOFF_flag;
        bool ovhdAFTISOLValveFAULT_flag;
        bool ovhdAFTISOLValveOFF_flag;
        bool ovhdCARGOHOTAirFAULT_flag;
        bool ovhdCARGOHOTAirOFF_flag;
        bool ovhdCARGOSmokeFWD_SMOKE_flag;
        bool ovhdCARGOSmokeFWD_DISCH_flag;
        bool ovhdCARGOSmokeAFT_SMOKE_flag;
        bool ovhdCARGOSmokeAFT_DISCH_flag;
        bool ovhdVENTILATIONBlower_FAULT_flag;
        bool ovhdVENTILATIONBlower_OVRD_flag;
        bool ovhdVENTILATIONExtract_FAULT_flag;
        bool ovhdVENTILATIONExtract_OVRD_flag;
        bool ovhdVENTILATIONCabFans_OFF_flag;
        bool ovhdENG1MANStart_ON_flag;
        bool ovhdENG2MANStart_ON_flag;
        bool ovhdENG1N1Mode_ON_flag;
        bool ovhdENG2N1Mode_ON_flag;
        bool ovhdENG1HYDPumpFAULT_flag;
        bool ovhdENG1HYDPumpOFF_flag;
        bool ovhdENG2HYDPumpFAULT_flag;
        bool ovhdENG2HYDPumpOFF_flag;
        bool ovhdBLUEELECPumpFAULT_flag;
        bool ovhdBLUEELECPumpOFF_flag;
        bool ovhdPTUFAULT_flag;
        bool ovhdPTUOFF_flag;
        bool ovhdYELLOWELECPumpFAULT_flag;
        bool ovhdYELLOWELECPumpON_flag;
        bool ovhdFUELXfeedOPEN_flag;
        bool ovhdFUELXfeedON_flag;
        bool ovhdLTK1FAULT_flag;
        bool ovhdLTK1OFF_flag;
        bool ovhdLTK2FAULT_flag;
        bool ovhdLTK2OFF_flag;
        bool ovhdRTK1FAULT_flag;
        bool ovhdRTK1OFF_flag;
        bool ovhdRTK2FAULT_flag;
        bool ovhdRTK2OFF_flag;
        bool ovhdCTR1FAULT_flag;
        bool ovhdCTR1OFF_flag;
        bool ovhdCTR2FAULT_flag;
        bool ovhdCTR2OFF_flag;
        bool ovhdFUELMODESelFAULT_flag;
        bool ovhdFUELMODESelMAN_flag;
        bool ovhdADR1FAULT_flag;
        bool ovhdADR1OFF_flag;
        bool ovhdADR2FAULT_flag;
        bool ovhdADR2OFF_flag;
        bool ovhdADR3FAULT_flag;
        bool ovhdADR3OFF_flag;
        bool ovhdIRS1_FAULT_flag;
        bool ovhdIRS1_ALIGN_flag;
        bool ovhdIRS2_FAULT_flag;
        bool ovhdIRS2_ALIGN_flag;
        bool ovhdIRS3_FAULT_flag;
        bool ovhdIRS3_ALIGN_flag;
        bool ovhdONBAT_flag;
        bool ovhdELAC1FAULT_flag;
        bool ovhdELAC1OFF_flag;
        bool ovhdELAC2FAULT_flag;
        bool ovhdELAC2OFF_flag;
        bool ovhdSEC1FAULT_flag;
        bool ovhdSEC1OFF_flag;
        bool ovhdSEC2FAULT_flag;
        bool ovhdSEC2OFF_flag;
        bool ovhdSEC3FAULT_flag;
        bool ovhdSEC3OFF_flag;
        bool ovhdFAC1FAULT_flag;
        bool ovhdFAC1OFF_flag;
        bool ovhdFAC2FAULT_flag;
        bool ovhdFAC2OFF_flag;
        bool ovhdIDG1FAULT_flag;
        bool ovhdIDG2FAULT_flag;
        bool ovhdENG1Agent1SQUIB_flag;
        bool ovhdENG1Agent1DISCH_flag;
        bool ovhdENG1Agent2SQUIB_flag;
        bool ovhdENG1Agent2DISCH_flag;
        bool ovhdENG1Fire_flag;
        bool ovhdENG2Agent1SQUIB_flag;
        bool ovhdENG2Agent1DISCH_flag;
        bool ovhdENG2Agent2SQUIB_flag;
        bool ovhdENG2Agent2DISCH_flag;
        bool ovhdENG2Fire_flag;
        bool ovhdAPUAgentSQUIB_flag;
        bool ovhdAPUAgentDISCH_flag;
        bool ovhdAPUFire_flag;
        bool ovhdEVACCommand_EVAC_flag;
        bool ovhdEVACCommand_ON_flag;
        bool ovhdEMERELECPWRGen1Line_SMOKE_flag;
        bool ovhdEMERELECPWRGen1Line_OFF_flag;
        bool ovhdEMERELECPWRRatEmerGen_FAULT_flag;
        bool ovhdGPWSSys_FAULT_flag;
        bool ovhdGPWSSys_OFF_flag;
        bool ovhdGPWSGSMode_OFF_flag;
        bool ovhdGPWSFlap_OFF_flag;
        bool ovhdGPWSLDGFlap3_ON_flag;
        bool ovhdGPWSTerr_FAULT_flag;
        bool ovhdGPWSTerr_OFF_flag;
        bool ovhdRCDRGndCtl_ON_flag;
        bool ovhdOXYGENPassenger_SYSON_flag;
        bool ovhdOXYGENCrewSupply_OFF_flag;
        bool ovhdOXYGENVideo_INUSE_flag;
        bool ovhdCALLS_CALL_flag;
        bool ovhdCALLS_ON_flag;

        /// <summary>
        /// xpdr and trim are the only numeric state in this group. resetInternalVariables zeroes
        /// both and raises their flags, so they start from a known value on each Start.
        /// </summary>
        int xpdr;
        string xpdr_text;
        bool xpdr_flag;
        bool rudder_trim_flag;
        int trim;
        #endregion

        /// <summary>
        /// The FSUIPC connection. Being readonly, it is bound once at construction and reused
        /// across every Start and Stop cycle.
        /// </summary>
        private readonly IFSUIPCProcessor processor;
        /// <summary>
        /// Created lazily on the first Start and then kept, so later restarts reuse the same
        /// refueler object and its connection to processor.
        /// </summary>
        private SeldaVia.Framework.Refueler REFUELER;

        /// <summary>
        /// Set by Load; Start does not check it, so Load is expected to run first.
        /// </summary>
        private IModuleParent _moduleParent;
        /// <summary>
        /// Volatile so that a write from Start, made before the worker thread is launched, is seen
        /// by other threads without caching.
        /// </summary>
        private volatile bool _working;
        /// <summary>
        /// Kept from the latest Start call; this file only stores it.
        /// </summary>
        private string[] _expectingEventsNames;
        /// <summary>
        /// AutoResetEvent: one Set releases a single waiting thread, and the event then returns to
        /// unsignalled by itself.
        /// </summary>
        private AutoResetEvent _startFireEvents;
        /// <summary>
        /// A new Thread is created on every Start, because a started Thread object cannot be
        /// started again.
        /// </summary>
        private Thread _thread;
        #region Module informations
        /// <summary>
        /// Name, Description, Author and Version return fixed values that identify the module to
        /// its host.
        /// </summary>
        public string Name
        {
            get
            {
                return "FSX PM Airbus";
            }
        }
        public string Description
        {
            get
            {
                return "Module for use with PM Airbus.";
            }
        }
        public string Author
        {
            get
            {
                return "2019 TALTARIO electronics Ltd";
            }
        }
        public Version Version
        {
            get
            {
                return new Version(5, 0, 2802, 2019);
            }
        }

        /// <summary>
        /// Only stores the parent; it opens no connection and starts nothing.
        /// </summary>
        public void Load(IModuleParent moduleParent)
        {
            _moduleParent = moduleParent;
        }
        /// <summary>
        /// Unloading always goes through Stop, so teardown has one path whether the host stops the
        /// module or unloads it.
        /// </summary>
        public void Unload() { Stop(); }
        #endregion
        #region Starting/stopping
        /// <summary>
        /// Runs in a fixed order: connect, prepare state, start the worker, build the timers,
        /// subscribe to the refueler, and only then signal Ready.
        /// </summary>
        public void Start(string[] usingFunctionsNames, string[] expectingEventsNames)
        {
            // Blocks until processor.WaitTask completes, so Open is never attempted while that
            // task is still running.
            processor.WaitTask.Wait();

            // FSUIPC_ERR_OPEN is the FSUIPC client's error for a connection that is already open,
            // so that case is swallowed and Start carries on; a second Start without a close in
            // between does not fail here.
            try
            {
                processor.Open();
            }
            catch (FSUIPCException e) when (e.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_OPEN)
            {
            }
            catch (Exception)
            {
                // Any other failure, including other FSUIPC error codes, is replaced by a plain
                // Exception. The original error and its code do not travel with it.
                throw new Exception("No connection to FSUIPC.");
            }

            // Set before the worker thread is created, so the thread sees the module as working
            // from its first instruction.
            _working = true;
            _expectingEventsNames = expectingEventsNames;

            // The null check makes creation happen only once per instance; later Starts keep the
            // existing refueler.
            if (REFUELER == null)
            {
                REFUELER = new SeldaVia.Framework.Refueler(processor);
            }

            // Runs before the thread starts, so the worker reads flags that are already all raised
            // and dimmer levels already loaded.
            resetInternalVariables();

            // Clears any Set left from an earlier run, so the previous cycle's StartFireEvents
            // cannot carry over and a fresh call is needed after each Start.
            _startFireEvents.Reset();

            // The thread starts right away with WorkingThread as its entry point, before the
            // timers and refueler handlers below exist.
            _thread = new Thread(new ThreadStart(WorkingThread));
            _thread.Start();

            // Both radio timers get a 5000 ms interval and a handler but are not enabled here; a
            // System.Timers.Timer stays disabled until Enabled is set or Start is called.
            RadioTimerCS = new System.Timers.Timer(5000);
            RadioTimerCS.Elapsed += new ElapsedEventHandler(RadioCSTimer_Elapsed);
            RadioTimerFO = new System.Timers.Timer(5000);
            RadioTimerFO.Elapsed += new ElapsedEventHandler(RadioFOTimer_Elapsed);            
            // 300 ms interval for the rudder trim timer.
            RudderTrimTimer = new System.Timers.Timer(300);
            // One tick is run by hand, synchronously on the Start thread, with this and
            // EventArgs.Empty. Because the handler is not yet subscribed, this call is the only
            // run that Start causes.
            RudderTrimTimer_Tick(this, EventArgs.Empty);            
            RudderTrimTimer.Elapsed += new ElapsedEventHandler(RudderTrimTimer_Tick);
            // Explicitly disabled, so after Start the rudder trim handler has run exactly once and
            // waits for something else to enable the timer.
            RudderTrimTimer.Enabled = false;

            // Handlers are attached after the worker thread is already running, so a refueler
            // event raised in between has no handler here to record it.
            REFUELER.ActualFuelOnBoardChanged += ActualFuelOnBoardChanged;
            REFUELER.PreselectedFuelChanged += PreselectedFuelChanged;
            REFUELER.RefuelingCompleted += RefuelingCompleted;
            REFUELER.PowerOnLedStateChanged += PowerONLedStateChanged;
            REFUELER.PowerFaultLedStateChanged += PowerFAULTLedStateChanged;
            REFUELER.RefuelStartFaultLedStateChanged += RefuelStratFAULTLedStateChanged;
            REFUELER.RefuelStartOnLedStateChanged += RefuelStratONLedStateChanged;

            // The host waits on Ready before StartFireEvents.
            Ready.Set();
        }
        /// <summary>
        /// Each LED handler copies e.On into its value field first and then raises the flag, so the
        /// value is written before the flag on the handler's thread.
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
        /// Only the flag is raised; the event's fuel figure is not stored in this class, so
        /// anything that reacts to the flag has to get the amount from elsewhere.
        /// </summary>
        private void ActualFuelOnBoardChanged(object sender, ActualFuelOnBoardChangedEventArgs e)
        {
            actualFuel_flag = true;
        }
        /// <summary>
        /// Same pattern as ActualFuelOnBoardChanged: a change is recorded without its value.
        /// </summary>
        private void PreselectedFuelChanged(object sender, PreselectedFuelChangedEventArgs e)
        {
            preselectedFuel_flag = true;
        }
        /// <summary>
        /// Stores WasCancelled and not a completion state: a cancelled refuel gives refueling_end
        /// true, and a completed one gives false. Both cases raise refueling_end_flag.
        /// </summary>
        private void RefuelingCompleted(object sender, RefuelingCompletedEventArgs e)
        {
            refueling_end = e.WasCancelled;
            refueling_end_flag = true;
        }

        /// <summary>
        /// Restores the whole tracked state so the next run treats every item as changed. Every
        /// bool flag it touches is set to true. xpdr and trim go to 0, xpdr_text to an empty
        /// string, and the dimmers are read again from settings.
        /// </summary>
        private void resetInternalVariables()
        {
            // Flags are grouped as in the field list: autopilot panel, CS side, FO side, radio,
            // gear and brake, then overhead.
            power_ONOFF_flag = true;
            mach_flag = true;
            speed_flag = true;
            speedmode_flag = true;
            machmode_flag = true;
            vs_flag = true;
            fpa_flag = true;
            trk_flag = true;
            hdg_flag = true;
            trkmode_flag = true;
            hdgmode_flag = true;
            speedDOT_flag = true;
            speedDASHED_flag = true;
            headingDOT_flag = true;
            headingDASHED_flag = true;
            heading_mode_flag = true;
            read_altitude_flag = true;
            altitude_flag = true;
            altitude_mode_flag = true;
            altitudeDOT_flag = true;
            guidance_mode_flag = true;
            ap1_flag = true;
            ap2_flag = true;
            athr_flag = true;
            appr_flag = true;
            exped_flag = true;
            loc_flag = true;
            lat_label_flag = true;            

            qnhValueCS_flag = true;
            ilsCS_flag = true;
            fdCS_flag = true;
            hPaCS_flag = true;
            inHgCS_flag = true;
            baroCS_mode_flag = true;
            altpresureCS_modeSTD_flag = true;
            altpresureCS_modeQNH_flag = true;
            altpressureCS_modeSTDLabel_flag = true;
            cstrcs_flag = true;
            wptcs_flag = true;
            vordcs_flag = true;
            ndbcs_flag = true;
            arptcs_flag = true;
            
            qnhValueFO_flag = true;
            ilsFO_flag = true;
            fdFO_flag = true;
            hPaFO_flag = true;
            inHgFO_flag = true;
            baroFO_mode_flag = true;
            altpresureFO_modeSTD_flag = true;
            altpresureFO_modeQNH_flag = true;
            altpressureFO_modeSTDLabel_flag = true;
            cstrfo_flag = true;
            wptfo_flag = true;
            vordfo_flag = true;
            ndbfo_flag = true;
            arptfo_flag = true;

            exec_flag = true;
            msg_flag = true;
            fail_flag = true;
            ofst_flag = true;
            vhf1active_flag = true;
            vhf1stby_flag = true;
            vhf2_flag = true;
            vhf2stby_flag = true;
            VHF1CS_button_flag = true;
            VHF2CS_button_flag = true;
            NAVCS_button_flag = true;
            VHF2CS_button_flag = true;
            VORCS_button_flag = true;
            ILSCS_button_flag = true;
            ADFCS_button_flag = true;

            // The transponder code and its text are cleared along with raising xpdr_flag, so the
            // next read starts from 0 and no earlier code survives the reset.
            xpdr = 0;
            xpdr_text = "";
            xpdr_flag = true;
            gear_nose_flag = true;
            unlk_nose_flag = true;
            gear_left_flag = true;
            unlk_nose_flag = true;
            gear_right_flag = true;
            unlk_right_flag = true;
            autobrake_flag = true;
            master_caution_flag = true;
            master_warn_flag = true;
            autoland_flag = true;
            brake_fan_hot_flag = true;
            brake_fan_on_flag = true;
            abrkLOW_DECEL_flag = true;
            abrkMED_DECEL_flag = true;
            abrkPMSYS_flag = true;
            abrkMAX_DECEL_flag = true;

            // The settings values are narrowed with an unchecked byte cast, so anything above 255
            // wraps: a setting of 300 becomes 300 − 256 = 44, and 256 becomes 0.
            dimmer_pfd_cs = (byte)SeldaVia.Addins.AppSettings.Instance.Pfd_cs_DIMMERdig;
            dimmer_nd_cs = (byte)SeldaVia.Addins.AppSettings.Instance.Nd_cs_DIMMERdig;
            dimmer_pfd_fo = (byte)SeldaVia.Addins.AppSettings.Instance.Pfd_fo_DIMMERdig;
            dimmer_nd_fo = (byte)SeldaVia.Addins.AppSettings.Instance.Nd_fo_DIMMERdig;
            dimmer_sd = (byte)SeldaVia.Addins.AppSettings.Instance.Sd_DIMMERdig;
            dimmer_ewd = (byte)SeldaVia.Addins.AppSettings.Instance.Ewd_DIMMERdig;

            // The overhead flags are raised in the same order as their field declarations.
            ovhdGALLEYShedFAULT_flag = true;
            ovhdGALLEYShedOFF_flag = true;
            ovhdBAT1FAULT_flag = true;
            ovhdBAT1OFF_flag = true;
            ovhdBAT1_Display_flag = true;
            ovhdBAT2FAULT_flag = true;
            ovhdBAT2OFF_flag = true;
            ovhdBAT2_Display_flag = true;
            ovhdACESSFeedFAULT_flag = true;
            ovhdACESSFeedALTN_flag = true;
            ovhdELECGen1FAULT_flag = true;
            ovhdELECGen1OFF_flag = true;
            ovhdELECGen2FAULT_flag = true;
            ovhdELECGen2OFF_flag = true;
            ovhdELECAPUGenFAULT_flag = true;
            ovhdELECAPUGenOFF_flag = true;
            ovhdBUSTieOFF_flag = true;
            ovhdELECEXTPwrAVAIL_flag = true;
            ovhdELECEXTPwrON_flag = true;
            ovhdPACK1FAULT_flag = true;
            ovhdPACK1OFF_flag = true;
            ovhdPACK2FAULT_flag = true;
            ovhdPACK2OFF_flag = true;
            ovhdENG1BleedFAULT_flag = true;
            ovhdENG1BleedOFF_flag = true;
            ovhdENG2BleedFAULT_flag = true;
            ovhdENG2BleedOFF_flag = true;
            ovhdBACKLtPowerONOFF_flag = true;
            ovhdRAMAirON_flag = true;
            ovhdAPUBleedFAULT_flag = true;
            ovhdAPUBleedON_flag = true;
            ovhdPROBEHeatON_flag = true;
            ovhdPROBEHeatFAULT_flag = true;
            ovhdAIRCOND_HOTAirFAULT_flag = true;
            ovhdAIRCOND_HOTAirOFF_flag = true;
            ovhdWINGAiFAULT_flag = true;
            ovhdWINGAiON_flag = true;
            ovhdENG1AiFAULT_flag = true;
            ovhdENG1AiON_flag = true;
            ovhdENG2AiFAULT_flag = true;
            ovhdENG2AiON_flag = true;
            ovhdCABPRESSModeFAULT_flag = true;
            ovhdCABPRESSModeMAN_flag = true;
            ovhdDITCHINGON_flag = true;
            ovhdAPUMasterFAULT_flag = true;
            ovhdAPUMasterON_flag = true;
            ovhdAPUStartAVAIL_flag = true;
            ovhdAPUStartON_flag = true;
            ovhdEMERExit_OFF_flag = true;
            ovhdFWDISOLValveFAULT_flag = true;
            ovhdFWDISOLValveOFF_flag = true;
            ovhdAFTISOLValveFAULT_flag = true;
            ovhdAFTISOLValveOFF_flag = true;
            ovhdCARGOHOTAirFAULT_flag = true;
            ovhdCARGOHOTAirOFF_flag = true;
            ovhdCARGOSmokeFWD_SMOKE_flag = true;
            ovhdCARGOSmokeFWD_DISCH_flag = true;
            ovhdCARGOSmokeAFT_SMOKE_flag = true;
            ovhdCARGOSmokeAFT_DISCH_flag = true;
            ovhdVENTILATIONBlower_FAULT_flag = true;
            ovhdVENTILATIONBlower_OVRD_flag = true;
            ovhdVENTILATIONExtract_FAULT_flag = true;
            ovhdVENTILATIONExtract_OVRD_flag = true;
            ovhdVENTILATIONCabFans_OFF_flag = true;
            ovhdENG1MANStart_ON_flag = true;
            ovhdENG2MANStart_ON_flag = true;
            ovhdENG1N1Mode_ON_flag = true;
            ovhdENG2N1Mode_ON_flag = true;
            ovhdENG1HYDPumpFAULT_flag = true;
            ovhdENG1HYDPumpOFF_flag = true;
            ovhdENG2HYDPumpFAULT_flag = true;
            ovhdENG2HYDPumpOFF_flag = true;
            ovhdBLUEELECPumpFAULT_flag = true;
            ovhdBLUEELECPumpOFF_flag = true;
            ovhdPTUFAULT_flag = true;
            ovhdPTUOFF_flag = true;
            ovhdYELLOWELECPumpFAULT_flag = true;
            ovhdYELLOWELECPumpON_flag = true;
            ovhdFUELXfeedOPEN_flag = true;
            ovhdFUELXfeedON_flag = true;
            ovhdLTK1FAULT_flag = true;
            ovhdLTK1OFF_flag = true;
            ovhdLTK2FAULT_flag = true;
            ovhdLTK2OFF_flag = true;
            ovhdRTK1FAULT_flag = true;
            ovhdRTK1OFF_flag = true;
            ovhdRTK2FAULT_flag = true;
            ovhdRTK2OFF_flag = true;
            ovhdCTR1FAULT_flag = true;
            ovhdCTR1OFF_flag = true;
            ovhdCTR2FAULT_flag = true;
            ovhdCTR2OFF_flag = true;
            ovhdFUELMODESelFAULT_flag = true;
            ovhdFUELMODESelMAN_flag = true;
            ovhdADR1FAULT_flag = true;
            ovhdADR1OFF_flag = true;
            ovhdADR2FAULT_flag = true;
            ovhdADR2OFF_flag = true;
            ovhdADR3FAULT_flag = true;
            ovhdADR3OFF_flag = true;
            ovhdIRS1_FAULT_flag = true;
            ovhdIRS1_ALIGN_flag = true;
            ovhdIRS2_FAULT_flag = true;
            ovhdIRS2_ALIGN_flag = true;
            ovhdIRS3_FAULT_flag = true;
            ovhdIRS3_ALIGN_flag = true;
            ovhdONBAT_flag = true;
            ovhdELAC1FAULT_flag = true;
            ovhdELAC1OFF_flag = true;
            ovhdELAC2FAULT_flag = true;
            ovhdELAC2OFF_flag = true;
            ovhdSEC1FAULT_flag = true;
            ovhdSEC1OFF_flag = true;
            ovhdSEC2FAULT_flag = true;
            ovhdSEC2OFF_flag = true;
            ovhdSEC3FAULT_flag = true;
            ovhdSEC3OFF_flag = true;
            ovhdFAC1FAULT_flag = true;
            ovhdFAC1OFF_flag = true;
            ovhdFAC2FAULT_flag = true;
            ovhdFAC2OFF_flag = true;
            ovhdIDG1FAULT_flag = true;
            ovhdIDG2FAULT_flag = true;
            ovhdENG1Agent1SQUIB_flag = true;
            ovhdENG1Agent1DISCH_flag = true;
            ovhdENG1Agent2SQUIB_flag = true;
            ovhdENG1Agent2DISCH_flag = true;
            ovhdENG1Fire_flag = true;
            ovhdENG2Agent1SQUIB_flag = true;
            ovhdENG2Agent1DISCH_flag = true;
            ovhdENG2Agent2SQUIB_flag = true;
            ovhdENG2Agent2DISCH_flag = true;
            ovhdENG2Fire_flag = true;
            ovhdAPUAgentSQUIB_flag = true;
            ovhdAPUAgentDISCH_flag = true;
            ovhdAPUFire_flag = true;
            ovhdEVACCommand_EVAC_flag = true;
            ovhdEVACCommand_ON_flag = true;
            ovhdEMERELECPWRGen1Line_SMOKE_flag = true;
            ovhdEMERELECPWRGen1Line_OFF_flag = true;
            ovhdEMERELECPWRRatEmerGen_FAULT_flag = true;
            ovhdGPWSSys_FAULT_flag = true;
            ovhdGPWSSys_OFF_flag = true;
            ovhdGPWSGSMode_OFF_flag = true;
            ovhdGPWSFlap_OFF_flag = true;
            ovhdGPWSLDGFlap3_ON_flag = true;
            ovhdGPWSTerr_FAULT_flag = true;
            ovhdGPWSTerr_OFF_flag = true;
            ovhdRCDRGndCtl_ON_flag = true;
            ovhdOXYGENPassenger_SYSON_flag = true;
            ovhdOXYGENCrewSupply_OFF_flag = true;
            ovhdOXYGENVideo_INUSE_flag = true;
            ovhdCALLS_CALL_flag = true;
            ovhdCALLS_ON_flag = true;

            // Trim goes back to 0 and its flag is raised, so the trim state starts from zero on
            // every Start.
            trim = 0;
            rudder_trim_flag = true;
        }

        /// <summary>
        /// Sets _startFireEvents, releasing one thread that waits on it. Start resets this event,
        /// so the call has to come after each Start and not before it.
        /// </summary>
        public void StartFireEvents(bool forceUpdate = false)
        {
            _startFireEvents.Set();
        }

        #endregion
        #endregion
    }
}
