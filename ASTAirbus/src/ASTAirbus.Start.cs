/*
 * Connects a cockpit module to the simulator through FSUIPC and keeps the large set of boolean
 * flags that mark cockpit items whose state must be sent on. Start opens the FSUIPC link, raises
 * almost every flag so everything goes out once, starts a worker thread, builds the radio and
 * rudder-trim timers and hooks the Refueler events. The host then calls StartFireEvents to release
 * the worker. The Refueler handlers store a value and raise its matching flag, so the flags are
 * shared between the worker and whatever threads raise those events. Load must come before Start,
 * and Unload ends the run through Stop.
 */
using FSUIPC;
using SeldaVia.Framework;
using System;
using System.Threading;
using System.Timers;

namespace ASTAirbus
{
  public partial class ASTAirbus : IModule
  {
    #region Public Properties

    public string Name { get { return "AST Airbus"; } }

    public string Description { get { return "Module for use with AST Airbus software."; } }

    public string Author { get { return "2019 Northwind Cockpit Systems"; } }

    /// <summary>
    /// A new Version object is built on every read, so two reads compare equal by value but are not
    /// the same reference.
    /// </summary>
    public Version Version { get { return new Version(5, 0, 2802, 2018); } }

    #endregion Public Properties

    #region Private Static Members

    /// <summary>
    /// Static, so every instance of the module shares these two 5000 ms radio timers, and each
    /// Start replaces them. They are never enabled here, because a System.Timers.Timer starts out
    /// disabled.
    /// </summary>
    static private System.Timers.Timer RadioTimerCS;
    static private System.Timers.Timer RadioTimerFO;

    /// <summary>
    /// Static like the radio timers. The 300 ms and 200 ms trim timers are created disabled on
    /// every Start and are switched on elsewhere.
    /// </summary>
    static private System.Timers.Timer RudderTrimTimer;
    static private System.Timers.Timer RudderTrimTimerA;

    #endregion Private Static Members

    #region Public Methods

    /// <summary>
    /// Only stores the parent for later use. It opens no connection, so nothing is live until Start
    /// runs.
    /// </summary>
    public void Load(IModuleParent moduleParent)
    {
      _moduleParent = moduleParent;
    }

    /// <summary>
    /// Delegates all teardown to Stop, so unloading a started module stops it first.
    /// </summary>
    public void Unload()
    {
      Stop();
    }

    /// <summary>
    /// Call order matters here: FSUIPC is opened, flags are raised and the event is reset before
    /// the worker thread starts, and the Refueler handlers are hooked before Ready is signalled.
    /// usingFunctionsNames is accepted but not read in this method.
    /// </summary>
    public void Start(string[] usingFunctionsNames, string[] expectingEventsNames)
    {
      // wait for any start/stop action to finish
      processor.WaitTask.Wait();

      // start fsuipc
      try
      {
        // Only an FSUIPCException whose code is FSUIPC_ERR_OPEN is swallowed by the filtered
        // catch, and Start then carries on as if the link were open. An FSUIPCException with any
        // other code fails the filter and falls to the general catch below.
        processor.Open();
      }
      catch (FSUIPCException ex) when (ex.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_OPEN)
      {
        //ignore
      }
      catch (Exception)
      {
        // Every other failure is replaced by this plain exception without the original as inner
        // exception, so Start leaves _working false and starts no thread.
        throw new Exception("No connection to FSUIPC.");
      }
      // Set only after the connection step has succeeded or been ignored. Being volatile, the new
      // value is visible at once to the worker thread started below.
      _working = true;
      // Kept for the worker and event code. The array is stored as given, and null is not checked.
      _expectingEventsNames = expectingEventsNames;

      //  REFUELER
      if (REFUELER == null)
      {
        // Built only on the first Start and kept for later starts, so a restart reuses the same
        // Refueler on the same processor.
        REFUELER = new Refueler(processor);
      }

      // Must run before the thread starts, so the worker's first pass already sees the raised
      // flags and sends every item once.
      resetInternalVariables();
      // Clears any signal left from an earlier run. Without it the AutoResetEvent could still be
      // set, and the new worker would pass its wait before the host had called StartFireEvents.
      _startFireEvents.Reset();
      // A new thread on every Start. It is not marked as background, so by .NET default it keeps
      // the process alive until WorkingThread returns.
      _thread = new Thread(WorkingThread);
      // The worker is already running at this point, before the timers and Refueler handlers below
      // exist, so WorkingThread must not depend on them being set up.
      _thread.Start();
      // 5000 ms interval. Elapsed runs on a thread-pool thread, not on the worker thread.
      RadioTimerCS = new System.Timers.Timer(5000);
      RadioTimerCS.Elapsed += RadioCSTimer_Elapsed;
      RadioTimerFO = new System.Timers.Timer(5000);
      RadioTimerFO.Elapsed += RadioFOTimer_Elapsed;
      // The trim timers use shorter intervals, 300 ms here and 200 ms for the A timer, so they
      // tick more often than the radio timers.
      RudderTrimTimer = new System.Timers.Timer(300);
      // Called once by hand before it is hooked to Elapsed. This works because its second
      // parameter is EventArgs, so EventArgs.Empty can be passed directly and the same method also
      // binds to the timer's ElapsedEventHandler.
      RudderTrimTimer_Tick(this, EventArgs.Empty);
      RudderTrimTimer.Elapsed += RudderTrimTimer_Tick;
      // Set false explicitly even though a new timer starts disabled, so the timer stays off until
      // other code enables it.
      RudderTrimTimer.Enabled = false;
      // Same pattern as the timer above: it is created, ticked once by hand, hooked to Elapsed and
      // left disabled.
      RudderTrimTimerA = new System.Timers.Timer(200);
      RudderTrimTimerA_Tick(this, EventArgs.Empty);
      RudderTrimTimerA.Elapsed += RudderTrimTimerA_Tick;
      RudderTrimTimerA.Enabled = false;

      // Handlers are added on every Start to the same Refueler instance. They run on whatever
      // thread the Refueler raises them on, and write the refuel fields below.
      REFUELER.ActualFuelOnBoardChanged += ActualFuelOnBoardChanged;
      REFUELER.PreselectedFuelChanged += PreselectedFuelChanged;
      REFUELER.RefuelingCompleted += RefuelingCompleted;
      REFUELER.PowerOnLedStateChanged += PowerONLedStateChanged;
      REFUELER.PowerFaultLedStateChanged += PowerFAULTLedStateChanged;
      REFUELER.RefuelStartFaultLedStateChanged += RefuelStratFAULTLedStateChanged;
      REFUELER.RefuelStartOnLedStateChanged += RefuelStratONLedStateChanged;
      // The host waits for this before it calls StartFireEvents.
      Ready.Set();
    }

    #endregion Public Methods

    #region Private Member Variables

    /// <summary>
    /// Each _flag field marks its item as pending output. resetInternalVariables raises them all at
    /// Start, and the refuel handlers raise their own.
    /// </summary>
    private bool powerON_flag = false;
    private bool spd_flag = false;
    private bool read_spd_flag = false;
    private bool mach_flag = false;
    private bool speedmode_flag = false;
    private bool machmode_flag = false;
    private bool speedDOT_flag = false;
    private bool headingDOT_flag = false;
    private bool hdg_flag = false;
    private bool read_hdg_flag = false;
    private bool trk_flag = false;
    private bool alt_flag = false;
    private bool read_alt_flag = false;
    private bool alt_mode_flag = false;
    private bool vs_flag = false;
    private bool read_vs_flag = false;
    private bool fpa_flag = false;
    private bool trkmode_flag = false;
    private bool hdgmode_flag = false;
    private bool guidance_mode_flag = false;
    private bool ap1_flag = false;
    private bool ap2_flag = false;
    private bool athr_flag = false;
    private bool appr_flag = false;
    private bool exped_flag = false;
    private bool loc_flag = false;
    private bool lat_label_flag = false;

    private bool baroCS_mode_flag = false;
    private bool baroCS_modeQNH_flag = false;
    private bool baroCS_modeSTD_flag = false;
    private bool baroCS_flag = false;
    private bool ilsCS_flag = false;
    private bool fdCS_flag = false;
    private bool cstrcs_flag = false;
    private bool wptcs_flag = false;
    private bool vordcs_flag = false;
    private bool ndbcs_flag = false;
    private bool arptcs_flag = false;

    private bool baroFO_mode_flag = false;
    private bool baroFO_modeQNH_flag = false;
    private bool baroFO_modeSTD_flag = false;
    private bool baroFO_flag = false;
    private bool ilsFO_flag = false;
    private bool fdFO_flag = false;
    private bool cstrFO_flag = false;
    private bool wptFO_flag = false;
    private bool vordFO_flag = false;
    private bool ndbFO_flag = false;
    private bool arptFO_flag = false;

    private bool master_caution_flag = false;
    private bool master_warn_flag = false;

    private bool gear_nose_flag = false;
    /// <summary>
    /// The nose gear, like the left and right gear below, has two flags, and resetInternalVariables
    /// raises both of them.
    /// </summary>
    private bool gear_nose_flag1 = false;

    private bool gear_left_flag = false;
    private bool gear_left_flag1 = false;

    private bool gear_right_flag = false;
    private bool gear_right_flag1 = false;

    private bool ecamDOOR_flag = false;
    private bool ecamENG_flag = false;
    private bool ecamBLEED_flag = false;
    private bool ecamCABPRESS_flag = false;
    private bool ecamELEC_flag = false;
    private bool ecamHYD_flag = false;
    private bool ecamFUEL_flag = false;
    private bool ecamAPU_flag = false;
    private bool ecamCOND_flag = false;
    private bool ecamWHEEL_flag = false;
    private bool ecamFCTL_flag = false;
    private bool ecamCLR_flag = false;
    private bool ecamSTS_flag = false;
    private bool ecamMW_flag = false;
    private bool ecamMC_flag = false;

    /// <summary>
    /// Raised at Start along with the rest, so the rudder trim value is sent on the first pass as
    /// well.
    /// </summary>
    private bool rudder_trim_flag = false;

    private bool UTC_flag = false;

    /// <summary>
    /// These refuel flags are the only ones resetInternalVariables leaves false, so they go up only
    /// when the Refueler raises the matching event.
    /// </summary>
    private bool actualFuel_flag = false;
    private bool preselectedFuel_flag = false;
    /// <summary>
    /// Each refuel LED state sits in a plain field with a paired _flag. The handler writes the
    /// state first and then raises the flag, so a reader that sees the flag also finds the value
    /// already stored.
    /// </summary>
    private bool RefuelPowerFAULT = false;
    private bool RefuelPowerFAULT_flag = false;
    private bool RefuelPowerON = false;
    private bool RefuelPowerON_flag = false;
    private bool RefuelStartFAULT = false;
    private bool RefuelStartFAULT_flag = false;
    private bool RefuelStartON = false;
    private bool RefuelStartON_flag = false;
    /// <summary>
    /// Holds WasCancelled from the last completion event. True means the run was cancelled, and
    /// false means it ended normally.
    /// </summary>
    private bool refueling_end = false;
    private bool refueling_end_flag = false;

    private bool ovhdGALLEYShedFAULT_flag = false;
    private bool ovhdGALLEYShedOFF_flag = false;

    private bool ovhdBAT1FAULT_flag = false;
    private bool ovhdBAT1OFF_flag = false;
    private bool ovhdBAT2FAULT_flag = false;
    private bool ovhdBAT2OFF_flag = false;
    private bool ovhdBAT1_flag = false;
    private bool ovhdBAT2_flag = false;
    private bool ovhdACESSFeedFAULT_flag = false;
    private bool ovhdACESSFeedALTN_flag = false;
    private bool ovhdELECGen1FAULT_flag = false;
    private bool ovhdELECGen1OFF_flag = false;
    private bool ovhdELECGen2FAULT_flag = false;
    private bool ovhdELECGen2OFF_flag = false;
    private bool ovhdELECAPUGenFAULT_flag = false;
    private bool ovhdELECAPUGenOFF_flag = false;
    private bool ovhdBUSTieOFF_flag = false;
    private bool ovhdELECEXTPwrAVAIL_flag = false;
    private bool ovhdELECEXTPwrOF_flag = false;
    private bool ovhdRATEMERGenFAULT_flag = false;

    private bool ovhdGPWSSysFAULT_flag = false;
    private bool ovhdGPWSSysOFF_flag = false;
    private bool ovhdGPWSGSOFF_flag = false;
    private bool ovhdGPWSFlapOFF_flag = false;
    private bool ovhdGPWSLDGFlap3ON_flag = false;

    private bool ovhdPACK1FAULT_flag = false;
    private bool ovhdPACK1OFF_flag = false;
    private bool ovhdPACK2FAULT_flag = false;
    private bool ovhdPACK2OFF_flag = false;
    private bool ovhdENG1BleedFAULT_flag = false;
    private bool ovhdENG1BleedOFF_flag = false;
    private bool ovhdENG2BleedFAULT_flag = false;
    private bool ovhdENG2BleedOFF_flag = false;
    private bool ovhdBACKLtPowerONOFF_flag = false;
    private bool ovhdRAMAirON_flag = false;
    private bool ovhdAPUBleedFAULT_flag = false;
    private bool ovhdAPUBleedON_flag = false;
    private bool ovhdPROBEHeatON_flag = false;
    private bool ovhdHOTAirFAULT_flag = false;
    private bool ovhdHOTAirOFF_flag = false;
    private bool ovhdWINGAiFAULT_flag = false;
    private bool ovhdWINGAiON_flag = false;
    private bool ovhdENG1AiFAULT_flag = false;
    private bool ovhdENG1AiON_flag = false;
    private bool ovhdENG2AiFAULT_flag = false;
    private bool ovhdENG2AiON_flag = false;
    private bool ovhdCABPRESSModeFAULT_flag = false;
    private bool ovhdCABPRESSModeMAN_flag = false;
    private bool ovhdDITCHINGON_flag = false;

    private bool ovhdAPUMasterFAULT_flag = false;
    private bool ovhdAPUMasterON_flag = false;
    private bool ovhdAPUStartAVAIL_flag = false;
    private bool ovhdAPUStartON_flag = false;
    private bool ovhdFWDISOLValveFAULT_flag = false;
    private bool ovhdFWDISOLValveOFF_flag = false;
    private bool ovhdAFTISOLValveFAULT_flag = false;
    private bool ovhdAFTISOLValveOFF_flag = false;
    private bool ovhdCARGOHOTAirFAULT_flag = false;
    private bool ovhdCARGOHOTAirOFF_flag = false;
    private bool ovhdENG1MANStartON_flag = false;
    private bool ovhdENG2MANStartON_flag = false;

    private bool ovhdENG1HYDPumpFAULT_flag = false;
    private bool ovhdENG1HYDPumpOFF_flag = false;
    private bool ovhdENG2HYDPumpFAULT_flag = false;
    private bool ovhdENG2HYDPumpOFF_flag = false;
    private bool ovhdBLUEELECPumpFAULT_flag = false;
    private bool ovhdBLUEELECPumpOFF_flag = false;
    private bool ovhdPTUFAULT_flag = false;
    private bool ovhdPTUOFF_flag = false;
    private bool ovhdYELLOWELECPumpFAULT_flag = false;
    private bool ovhdYELLOWELECPumpOFF_flag = false;

    private bool ovhdFUELXfeedOPEN_flag = false;
    private bool ovhdFUELXfeedON_flag = false;
    private bool ovhdLTK1FAULT_flag = false;
    private bool ovhdLTK1OFF_flag = false;
    private bool ovhdLTK2FAULT_flag = false;
    private bool ovhdLTK2OFF_flag = false;
    private bool ovhdRTK1FAULT_flag = false;
    private bool ovhdRTK1OFF_flag = false;
    private bool ovhdRTK2FAULT_flag = false;
    private bool ovhdRTK2OFF_flag = false;
    private bool ovhdCTR1FAULT_flag = false;
    private bool ovhdCTR1OFF_flag = false;
    private bool ovhdCTR2FAULT_flag = false;
    private bool ovhdCTR2OFF_flag = false;
    private bool ovhdFUELMODESelFAULT_flag = false;
    private bool ovhdFUELMODESelMAN_flag = false;

    private bool ovhdADR1FAULT_flag = false;
    private bool ovhdADR1OFF_flag = false;
    private bool ovhdADR2FAULT_flag = false;
    private bool ovhdADR2OFF_flag = false;
    private bool ovhdADR3FAULT_flag = false;
    private bool ovhdADR3OFF_flag = false;
    private bool ovhdIRS1_FAULT_flag = false;
    private bool ovhdIRS1_ALIGN_flag = false;
    private bool ovhdIRS2_FAULT_flag = false;
    private bool ovhdIRS2_ALIGN_flag = false;
    private bool ovhdIRS3_FAULT_flag = false;
    private bool ovhdIRS3_ALIGN_flag = false;
    private bool ovhdONBAT_flag = false;
    private bool ovhdELAC1FAULT_flag = false;
    private bool ovhdELAC1OFF_flag = false;
    private bool ovhdELAC2FAULT_flag = false;
    private bool ovhdELAC2OFF_flag = false;
    private bool ovhdSEC1FAULT_flag = false;
    private bool ovhdSEC1OFF_flag = false;
    private bool ovhdSEC2FAULT_flag = false;
    private bool ovhdSEC2OFF_flag = false;
    private bool ovhdSEC3FAULT_flag = false;
    private bool ovhdSEC3OFF_flag = false;
    private bool ovhdFAC1FAULT_flag = false;
    private bool ovhdFAC1OFF_flag = false;
    private bool ovhdFAC2FAULT_flag = false;
    private bool ovhdFAC2OFF_flag = false;
    private bool ovhdIDG1FAULT_flag = false;
    private bool ovhdIDG2FAULT_flag = false;

    private bool ovhdEng1AGENT1SQUIB_flag = false;
    private bool ovhdEng1AGENT1DISH_flag = false;
    private bool ovhdEng1AGENT2SQUIB_flag = false;
    private bool ovhdEng1AGENT2DISH_flag = false;
    private bool ovhdEng1FIRE_flag = false;

    private bool ovhdEng2AGENT1SQUIB_flag = false;
    private bool ovhdEng2AGENT1DISH_flag = false;
    private bool ovhdEng2AGENT2SQUIB_flag = false;
    private bool ovhdEng2AGENT2DISH_flag = false;
    private bool ovhdEng2FIRE_flag = false;

    private bool ovhdApuAGENTSQUIB_flag = false;
    private bool ovhdApuAGENTDISH_flag = false;
    private bool ovhdApuFIRE_flag = false;

    /// <summary>
    /// Readonly and shared: Start opens the link through it and waits on its WaitTask, and the
    /// Refueler is built on the same instance.
    /// </summary>
    private readonly IFSUIPCProcessor processor;

    /// <summary>
    /// Null until the first Start. After that it lives for the life of the module and is reused
    /// across restarts.
    /// </summary>
    private Refueler REFUELER;

    private IModuleParent _moduleParent;
    /// <summary>
    /// Volatile so that threads other than the one calling Start read the current value instead of
    /// a cached copy.
    /// </summary>
    volatile bool _working;
    private string[] _expectingEventsNames;
    /// <summary>
    /// Auto-reset, so one Set releases exactly one waiting thread and then clears itself. A Set
    /// made before the worker waits is held until its first wait.
    /// </summary>
    private AutoResetEvent _startFireEvents;
    /// <summary>
    /// Replaced on each Start, so it always refers to the most recently started worker.
    /// </summary>
    private Thread _thread;

    #endregion Private Member Variables

    #region Private Methods

    /// <summary>
    /// Copies the LED's On state, then raises the flag so the change is picked up. If two events
    /// arrive before the flag is handled, only the second state is kept.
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

    /// <summary>
    /// Same pattern as the other LED handlers: it stores e.On in RefuelPowerON and raises
    /// RefuelPowerON_flag.
    /// </summary>
    private void PowerONLedStateChanged(object sender, LedStateChangedArgs e)
    {
      RefuelPowerON = e.On;
      RefuelPowerON_flag = true;
    }

    /// <summary>
    /// Keeps nothing from the event arguments. Only the flag is raised, so whatever handles the
    /// flag must get the fuel amount some other way.
    /// </summary>
    private void ActualFuelOnBoardChanged(object sender, ActualFuelOnBoardChangedEventArgs e)
    {
      actualFuel_flag = true;
    }

    /// <summary>
    /// Like the actual-fuel handler, it only raises its flag and keeps no value from the arguments.
    /// </summary>
    private void PreselectedFuelChanged(object sender, PreselectedFuelChangedEventArgs e)
    {
      preselectedFuel_flag = true;
    }

    private void RefuelingCompleted(object sender, RefuelingCompletedEventArgs e)
    {
      // For example, a cancelled run stores true and a completed one stores false. Both cases
      // raise refueling_end_flag.
      refueling_end = e.WasCancelled;
      refueling_end_flag = true;
    }

    #endregion Private Methods

    #region Private Methods

    /// <summary>
    /// Raises the flags for the autopilot panel, both EFIS sides, the ECAM keys, the overhead, the
    /// fire panel, the gear, master caution and warning, rudder trim and UTC, so they are all sent
    /// again after a start. The refuel flags are left as they are. Running it twice does no harm,
    /// because it only sets true.
    /// </summary>
    private void resetInternalVariables()
    {
      powerON_flag = true;
      mach_flag = true;
      spd_flag = true;
      read_spd_flag = true;
      speedmode_flag = true;
      machmode_flag = true;
      vs_flag = true;
      fpa_flag = true;
      read_vs_flag = true;
      trk_flag = true;
      hdg_flag = true;
      trkmode_flag = true;
      hdgmode_flag = true;
      speedDOT_flag = true;
      // Raised like the others, so the heading dot is forced out on the first
      // pass.
      headingDOT_flag = true;
      read_hdg_flag = true;
      read_alt_flag = true;
      alt_flag = true;
      alt_mode_flag = true;
      guidance_mode_flag = true;
      ap1_flag = true;
      ap2_flag = true;
      athr_flag = true;
      appr_flag = true;
      exped_flag = true;
      loc_flag = true;
      lat_label_flag = true;
      baroCS_mode_flag = true;
      baroCS_modeSTD_flag = true;
      baroCS_modeQNH_flag = true;
      baroCS_flag = true;
      ilsCS_flag = true;
      fdCS_flag = true;
      cstrcs_flag = true;
      wptcs_flag = true;
      vordcs_flag = true;
      ndbcs_flag = true;
      arptcs_flag = true;
      // ilsCS_flag and fdCS_flag are set again here, which has no further effect because they are
      // already true.
      ilsCS_flag = true;
      fdCS_flag = true;
      baroFO_mode_flag = true;
      baroFO_modeSTD_flag = true;
      baroFO_modeQNH_flag = true;
      baroFO_flag = true;
      ilsFO_flag = true;
      fdFO_flag = true;
      cstrFO_flag = true;
      wptFO_flag = true;
      vordFO_flag = true;
      ndbFO_flag = true;
      arptFO_flag = true;
      ilsFO_flag = true;
      fdFO_flag = true;
      ecamDOOR_flag = true;
      ecamENG_flag = true;
      ecamBLEED_flag = true;
      ecamCABPRESS_flag = true;
      ecamELEC_flag = true;
      ecamHYD_flag = true;
      ecamFUEL_flag = true;
      ecamAPU_flag = true;
      ecamCOND_flag = true;
      ecamWHEEL_flag = true;
      ecamFCTL_flag = true;
      ecamCLR_flag = true;
      ecamSTS_flag = true;
      ecamMW_flag = true;
      ecamMC_flag = true;
      ovhdGALLEYShedFAULT_flag = true;
      ovhdGALLEYShedOFF_flag = true;
      ovhdBAT1FAULT_flag = true;
      ovhdBAT1OFF_flag = true;
      ovhdBAT2FAULT_flag = true;
      ovhdBAT2OFF_flag = true;
      ovhdBAT1_flag = true;
      ovhdBAT2_flag = true;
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
      ovhdELECEXTPwrOF_flag = true;
      ovhdRATEMERGenFAULT_flag = true;
      ovhdGPWSSysFAULT_flag = true;
      ovhdGPWSSysOFF_flag = true;
      ovhdGPWSGSOFF_flag = true;
      ovhdGPWSFlapOFF_flag = true;
      ovhdGPWSLDGFlap3ON_flag = true;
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
      ovhdHOTAirFAULT_flag = true;
      ovhdHOTAirOFF_flag = true;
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
      ovhdFWDISOLValveFAULT_flag = true;
      ovhdFWDISOLValveOFF_flag = true;
      ovhdAFTISOLValveFAULT_flag = true;
      ovhdAFTISOLValveOFF_flag = true;
      ovhdCARGOHOTAirFAULT_flag = true;
      ovhdCARGOHOTAirOFF_flag = true;
      ovhdENG1MANStartON_flag = true;
      ovhdENG2MANStartON_flag = true;
      ovhdENG1HYDPumpFAULT_flag = true;
      ovhdENG1HYDPumpOFF_flag = true;
      ovhdENG2HYDPumpFAULT_flag = true;
      ovhdENG2HYDPumpOFF_flag = true;
      ovhdBLUEELECPumpFAULT_flag = true;
      ovhdBLUEELECPumpOFF_flag = true;
      ovhdPTUFAULT_flag = true;
      ovhdPTUOFF_flag = true;
      ovhdYELLOWELECPumpFAULT_flag = true;
      ovhdYELLOWELECPumpOFF_flag = true;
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

      ovhdEng1AGENT1SQUIB_flag = true;
      ovhdEng1AGENT1DISH_flag = true;
      ovhdEng1AGENT2SQUIB_flag = true;
      ovhdEng1AGENT2DISH_flag = true;
      ovhdEng1FIRE_flag = true;

      ovhdEng2AGENT1SQUIB_flag = true;
      ovhdEng2AGENT1DISH_flag = true;
      ovhdEng2AGENT2SQUIB_flag = true;
      ovhdEng2AGENT2DISH_flag = true;
      ovhdEng2FIRE_flag = true;

      ovhdApuAGENTSQUIB_flag = true;
      ovhdApuAGENTDISH_flag = true;
      ovhdApuFIRE_flag = true;

      master_caution_flag = true;
      master_warn_flag = true;
      // ovhdGALLEYShedFAULT_flag was already raised above, so this line changes nothing.
      ovhdGALLEYShedFAULT_flag = true;
      gear_nose_flag = true;
      gear_nose_flag1 = true;
      gear_left_flag = true;
      gear_left_flag1 = true;
      gear_right_flag = true;
      gear_right_flag1 = true;
      rudder_trim_flag = true;
      UTC_flag = true;
    }

    /// <summary>
    /// forceUpdate is not read. Each call makes exactly one Set on the event, no matter what
    /// argument is passed.
    /// </summary>
    public void StartFireEvents(bool forceUpdate = false)
    {
      // Releases the worker waiting on this event. If no thread is waiting yet, the signal stays
      // set until the next wait, and Start's Reset clears it before a new run.
      _startFireEvents.Set();
    }

    #endregion Private Methods

  }
}
