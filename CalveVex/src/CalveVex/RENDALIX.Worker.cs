/*
 * Runs the module's worker side. The constructor builds the functions and events the host can
 * bind. ExecuteFunction routes host calls to the refueler, the rudder trim reset timer or the FMGS
 * client. The client's lamp and text callbacks become host events once unchanged values are
 * dropped. WorkingThread, once released by StartFireEvents, polls simulator offsets under a lock
 * with a 50 ms sleep between passes, records changes as flags, then walks _expectingEventsNames,
 * firing each flagged event and clearing its flag. Stop ends the loop, disposes the refueler,
 * disconnects the client and resets the change-tracking state so a later run resends current
 * values.
 */
using System;
using SeldaVia.Framework;
using SeldaVia.IO;
using NORLERIO.Client;
using System.Collections.Generic;
using System.Threading;
using EventType = SeldaVia.Framework.EventType;
using FSUIPC;
using SeldaVia.Addins;

namespace CalveVex
{
	public partial class RENDALIX : IModule
	{
		#region Constants

		//Cockpit Panel Instruments events
		public const string EVENT_DISPLAY_RMP1_ACTIVE = "[PEDESTAL][RMP1] Display RMP1 ACTIVE";
		/// <summary>
		/// The constructor finds these constants by reflection. Every public const whose name
		/// starts with EVENT_ becomes an event: those starting with EVENT_DISPLAY_ become
		/// TextChanged events and the rest RadioButton events, so a name's prefix decides its event
		/// type.
		/// </summary>
		public const string EVENT_DISPLAY_RMP1_STBY = "[PEDESTAL][RMP1] Display RMP1 STBY";
		public const string EVENT_DISPLAY_RMP2_ACTIVE = "[PEDESTAL][RMP2] Display RMP2 ACTIVE";
		public const string EVENT_DISPLAY_RMP2_STBY = "[PEDESTAL][RMP2] Display RMP2 STBY";
		public const string EVENT_DISPLAY_RUDDERTRIM = "[PEDESTAL][LOWER] Display RUDDER TRIM VALUE";
		public const string EVENT_DISPLAY_RUDDERTRIM_FS9 = "[PEDESTAL][LOWER] Display RUDDER TRIM VALUE FS9";

		//PushBack events
		public const string EVENT_PUSHBACK_LEFT_ON_ON = "[PUSHBACK] TAIL LEFT [ON] ON";
		public const string EVENT_PUSHBACK_LEFT_ON_OFF = "[PUSHBACK] TAIL LEFT [ON] OFF";
		public const string EVENT_PUSHBACK_RIGHT_ON_ON = "[PUSHBACK] TAIL RIGHT [ON] ON";
		public const string EVENT_PUSHBACK_RIGHT_ON_OFF = "[PUSHBACK] TAIL RIGHT [ON] OFF";
		public const string EVENT_PUSHBACK_STRAIGHT_ON_ON = "[PUSHBACK] STRAIGHT BACK [ON] ON";
		public const string EVENT_PUSHBACK_STRAIGHT_ON_OFF = "[PUSHBACK] STRAIGHT BACK [ON] OFF";
		public const string EVENT_PUSHBACK_STOP_STOP_ON = "[PUSHBACK] STOP [STOP] ON";
		public const string EVENT_PUSHBACK_STOP_STOP_OFF = "[PUSHBACK] STOP [STOP] OFF";


		//SIM_PAUSED events
		public const string EVENT_SIM_PAUSED_ON = "[CUSTOM] SIM PAUSED";
		/// <summary>
		/// WorkingThread fires only the one of this pair that matches the Sim_PAUSE value: 1 gives
		/// SIM PAUSED and any other value SIM UNPAUSED.
		/// </summary>
		public const string EVENT_SIM_PAUSED_OFF = "[CUSTOM] SIM UNPAUSED";

		//Refueling events
		public const string EVENT_DISPLAY_REFUEL_PRESELECTED = "[REFUEL] FUEL PRESELECTED DISPLAY";
		public const string EVENT_DISPLAY_REFUEL_ACTUAL = "[REFUEL] FUEL ACTUAL DISPLAY";
		public const string EVENT_REFUEL_PWR_FAULT_ON = "[REFUEL] PWR [FAULT] ON";
		public const string EVENT_REFUEL_PWR_FAULT_OFF = "[REFUEL] PWR [FAULT] OFF";
		public const string EVENT_REFUEL_PWR_ON_ON = "[REFUEL] PWR [ON] ON";
		public const string EVENT_REFUEL_PWR_ON_OFF = "[REFUEL] PWR [ON] OFF";
		public const string EVENT_REFUEL_START_FAULT_ON = "[REFUEL] START [FAULT] ON";
		public const string EVENT_REFUEL_START_FAULT_OFF = "[REFUEL] START [FAULT] OFF";
		public const string EVENT_REFUEL_START_ON_ON = "[REFUEL] START [ON] ON";
		public const string EVENT_REFUEL_START_ON_OFF = "[REFUEL] START [ON] OFF";
		public const string EVENT_REFUEL_CKPT_ON = "[REFUEL] CKPT Light ON";
		public const string EVENT_REFUEL_CKPT_OFF = "[REFUEL] CKPT Light OFF";
		public const string EVENT_REFUEL_END_ON = "[REFUEL] END Light ON";
		public const string EVENT_REFUEL_END_OFF = "[REFUEL] END Light OFF";

		//OVHD events
		public const string EVENT_DISPLAY_ADIRS = "[OVHD][ADIRS] Display ADIRS";
		public const string EVENT_DISPLAY_RMP3_ACTIVE = "[OVHD][RMP3] Display RMP3 ACTIVE";
		public const string EVENT_DISPLAY_RMP3_STBY = "[OVHD][RMP3] Display RMP3 STBY";
		#endregion

		//Offsets
		public FSUIPC.Offset<short> ElevatorTrim = new FSUIPC.Offset<short>(0x0BC0);
		/// <summary>
		/// Read as a short and scaled in WorkingThread by integer division by 84 and then by 10, so
		/// a reading of 1000 gives 11 and then 1.1.
		/// </summary>
		public FSUIPC.Offset<short> RUDDER_TRIM = new FSUIPC.Offset<short>(0x0C04);
		public FSUIPC.Offset<short> RUDDER_TRIMFS9 = new FSUIPC.Offset<short>(0x9010);
		/// <summary>
		/// A zero value is taken as airborne; the elevator trim is sent to the throttle quadrant
		/// only then.
		/// </summary>
		public FSUIPC.Offset<short> AIRCRAFTONGROUND = new FSUIPC.Offset<short>(0x0366);
		public FSUIPC.Offset<int> Sim_PAUSE = new FSUIPC.Offset<int>(0x0264);
		/// <summary>
		/// Its raw value is matched against 0 to 3 in the pushback event switch.
		/// </summary>
		public FSUIPC.Offset<int> PUSHBACK_LED = new FSUIPC.Offset<int>(0x05BC);
		public FSUIPC.Offset<byte> UTC_HOUR = new FSUIPC.Offset<byte>(0x023E); //simulator provided UTC time hours
		public FSUIPC.Offset<byte> UTC_MINUTE = new FSUIPC.Offset<byte>(0x023F); //simulator provided UTC time minutes
		public FSUIPC.Offset<byte> UTC_SECOND = new FSUIPC.Offset<byte>(0x023C); //simulator provided UTC time seconds
		public FSUIPC.Offset<byte> UTC_DAY = new FSUIPC.Offset<byte>(0x0242); //simulator provided day of month
		public FSUIPC.Offset<byte> UTC_MONTH = new FSUIPC.Offset<byte>(0x0243); //simulator provided month
		public FSUIPC.Offset<byte> UTC_YEAR = new FSUIPC.Offset<byte>(0x023B); //simulator provided year
		/// <summary>
		/// Only compared with its previous reading; a change triggers pushing the simulator clock
		/// to the host.
		/// </summary>
		public FSUIPC.Offset<int> AIRPORT_ICAO = new FSUIPC.Offset<int>(0x1274);

		//Variables
		int powerON_current = 0; //GSX_SERVICE_ELEC_PWR - GSX menu electrical power
		bool powerON_flag = false;
		int ExtPowerON_old = 0;
		bool trimTreshold_flag;
		bool AP1, AP2;
		int dimmer_pfd_CS, dimmer_nd_CS, dimmer_pfd_FO, dimmer_nd_FO, dimmer_ewd, dimmer_sd; // FWN_DIMMER_DIG - Displays backlight
		int elevator_trim_current, elevator_trim_old; // CABIN_TRIM - Elevator trim
		bool elevator_trim_flag;
		double rudder_trim_current, rudder_trim_old; //CABIN_RUD_TRIM - Rudder trim
		bool rudder_trim_flag;
		double rudder_trim_currentFS9, rudder_trim_oldFS9; // Rudder Trim FSX
		bool rudder_trim_flagFS9;
		int UTC_hour, UTC_minute, UTC_second, UTC_day, UTC_month, UTC_year; // simulator provided UTC time
		bool UTC_flag;
		int airportICAO_current, airportICAO_old; //Airport ICAO code
		/// <summary>
		/// Each current/old pair with its flag forms a change detector: the poll sets the flag when
		/// the value moves, and the event loop clears it after firing.
		/// </summary>
		int sim_paused_current, sim_paused_old;
		bool sim_paused_flag;
		int pushback_current, pushback_old;
		bool pushback_flag;
		bool actualFuel_flag;
		bool preselectedFuel_flag;

		//Refueling system related variables
		bool RefuelPowerFAULT;
		/// <summary>
		/// Each refuel state bool has a matching flag; the event loop fires the ON or OFF event
		/// from the state only while the flag is set, then clears it.
		/// </summary>
		bool RefuelPowerFAULT_flag;
		bool RefuelPowerON;
		bool RefuelPowerON_flag;
		bool RefuelStartFAULT;
		bool RefuelStartFAULT_flag;
		bool RefuelStartON;
		bool RefuelStartON_flag;
		bool refueling_end;
		bool refueling_end_flag;
		bool power_ckpt_flag; // Checkpoint light flag
		/// <summary>
		/// Shared simulator connection; WorkingThread waits on its WaitTask before polling and
		/// calls Process on each pass to refresh the offsets.
		/// </summary>
		private readonly IFSUIPCProcessor processor;

		#region Class infrastructure
		/// <summary>
		/// Built once in the constructor and exposed unchanged through Functions and Events.
		/// </summary>
		private ModuleFunction[] _functions;
		private ModuleEvent[] _events;
		public ModuleFunction[] Functions { get { return _functions; } }
		public ModuleEvent[] Events { get { return _events; } }
		/// <summary>
		/// Backs every refuel function and refuel display; Stop disposes it and sets it to null.
		/// </summary>
		private Refueler REFUELER;

		private IModuleParent _moduleParent;

		/// <summary>
		/// Written by Stop and read by the worker loop on another thread, hence volatile so the
		/// loop sees the change.
		/// </summary>
		private volatile bool _working;

		/// <summary>
		/// Names the worker loop serves on each pass, in list order; a name with no case in the
		/// loop's switch is skipped.
		/// </summary>
		private string[] _expectingEventsNames;
		/// <summary>
		/// Last state and last text per id, so repeated client callbacks with the same value fire
		/// nothing; StartFireEvents(true) empties both to force a resend.
		/// </summary>
		private Dictionary<JH_LEDs, int> _leds = new Dictionary<JH_LEDs, int>();
		private Dictionary<JH_Text, string> _texts = new Dictionary<JH_Text, string>();
		private Client _client;
		/// <summary>
		/// Starts unsignalled; the worker blocks on it once before its first poll, and
		/// StartFireEvents or Stop release it.
		/// </summary>
		private AutoResetEvent _startFireEvents = new AutoResetEvent(false);
		/// <summary>
		/// Runs WorkingThread; Stop joins or aborts it and then clears the field.
		/// </summary>
		private Thread _thread;

		//Refueling and rudder trim functions
		public const string FUNCTION_REFUEL_PWR = "[REFUEL] PWR";
		public const string FUNCTION_REFUEL_START = "[REFUEL] START";
		public const string FUNCTION_REFUEL_PRESELECTED_INCREASE = "[REFUEL] PRESELECTED INCREASE";
		public const string FUNCTION_REFUEL_PRESELECTED_DECREASE = "[REFUEL] PRESELECTED DECREASE";
		public const string FUNCTION_RUDDERTRIM_RESET = "[PEDESTAL][LOWER] RUDDER TRIM RESET";

		/// <summary>
		/// Created by the host with its one simulator connection. The functions are the FMGS
		/// server's switches and data, the refuel panel and the rudder trim reset; the events are
		/// the constants above, the FMGS lamps and texts, and "TQ".
		/// </summary>
		public RENDALIX(IFSUIPCProcessor processor)
		{
			this.processor = processor;
			FSUIPCSendControl = new Offset<long>("sendControl", 0x3110);
			_client = new Client();
			// Hooked once here; each lamp or text change from the client passes through the
			// de-duplicating handlers below.
			_client.TextChanged += _client_TextChanged;
			_client.LEDStateChange += _client_LEDStateChange;

			// Shared parameter list for press/release functions; ExecuteFunction casts
			// parameters[0] to bool for these.
			var flag = new[] { new FunctionParameter(0, "State", "Pressed (True) or released (False).", ParameterType.Flag) };
			var functions = new List<ModuleFunction>();
			// Every switch enum name becomes a function of the same name, which lets
			// ExecuteFunction's default branch parse it back into the enum.
			foreach (string name in Enum.GetNames(typeof(JH_Switches)))
				functions.Add(new ModuleFunction(FunctionType.Simple, name, "FMGS switch " + name, flag));
			foreach (string name in Enum.GetNames(typeof(JH_Data)))
				functions.Add(new ModuleFunction(FunctionType.Simple, name, "FMGS data " + name,
					new[] { new FunctionParameter(0, "Value", "Value sent to the FMGS server.", ParameterType.Int) }));
			// These three take no parameters; the two preselected buttons below take the press
			// flag.
			foreach (string name in new[] { FUNCTION_REFUEL_PWR, FUNCTION_REFUEL_START, FUNCTION_RUDDERTRIM_RESET })
				functions.Add(new ModuleFunction(FunctionType.Simple, name, name, new FunctionParameter[0]));
			foreach (string name in new[] { FUNCTION_REFUEL_PRESELECTED_INCREASE, FUNCTION_REFUEL_PRESELECTED_DECREASE })
				functions.Add(new ModuleFunction(FunctionType.Simple, name, name, flag));
			_functions = functions.ToArray();

			var events = new List<ModuleEvent>();
			foreach (var field in typeof(RENDALIX).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
			{
				// IsLiteral keeps only const fields, and the prefix check keeps only event names.
				if (!field.IsLiteral || !field.Name.StartsWith("EVENT_"))
					continue;
				string name = (string)field.GetValue(null);
				// Example: EVENT_DISPLAY_ADIRS gives a TextChanged event named "[OVHD][ADIRS]
				// Display ADIRS", while EVENT_SIM_PAUSED_ON gives a RadioButton event.
				events.Add(new ModuleEvent(field.Name.StartsWith("EVENT_DISPLAY_") ? EventType.TextChanged : EventType.RadioButton, name, name));
			}
			// Each lamp gets an ON and an OFF event whose names match what _client_LEDStateChange
			// fires: the enum name plus " ON" or " OFF".
			foreach (string name in Enum.GetNames(typeof(JH_LEDs)))
			{
				events.Add(new ModuleEvent(EventType.RadioButton, name + " ON", name + " ON"));
				events.Add(new ModuleEvent(EventType.RadioButton, name + " OFF", name + " OFF"));
			}
			// The trim wheel event that the worker fires with a five-number payload when the
			// elevator trim changes in flight.
			events.Add(new ModuleEvent(EventType.CalveVex, "TQ", "Throttle quadrant trim wheel"));
			_events = events.ToArray();
		}

		/// <summary>
		/// Routes a host call by name. The fixed refuel and trim names are matched first, then the
		/// name is tried as a switch and as a data id. A name matching none does nothing, and any
		/// exception, such as a wrong parameter type, goes to the parent's ReportError.
		/// </summary>
		public void ExecuteFunction(string functionName, object[] parameters)
		{
			try
			{
				switch (functionName)
				{
					case FUNCTION_REFUEL_PWR:
						REFUELER.MasterPowerSwitch();
						break;
					case FUNCTION_REFUEL_START:
						REFUELER.Start();
						break;
					case FUNCTION_REFUEL_PRESELECTED_INCREASE:
						// parameters[0] is the press state; the direction string tells the
						// refueler which way to step.
						REFUELER.PreselectedFuelSet("increase", (bool)parameters[0]);
						break;
					case FUNCTION_REFUEL_PRESELECTED_DECREASE:
						REFUELER.PreselectedFuelSet("decrease", (bool)parameters[0]);
						break;
					case FUNCTION_RUDDERTRIM_RESET:
						// Only switches RudderTrimTimer on; nothing else is done on this call.
						RudderTrimTimer.Enabled = true;
						break;
					default:
						// Switch names are tried before data names, so a name in both enums is
						// sent as a switch; true is sent as SW_DOWN and false as SW_UP.
						if (Enum.TryParse(functionName, out JH_Switches sw))
						{
							_client.SendSwitch(sw, (bool)parameters[0] ? JH_SwitchControl.SW_DOWN : JH_SwitchControl.SW_UP);
						}
						else if (Enum.TryParse(functionName, out JH_Data data))
						{
							// Convert.ToInt32 lets the value arrive as any convertible type, not
							// only an int.
							_client.SendData(data, Convert.ToInt32(parameters[0]));
						}
						break;
				}
			}
			catch (Exception ex)
			{
				_moduleParent.ReportError(this, ex);
			}
		}

		/// <summary>
		/// A lamp that has not changed is dropped, like an unchanged text.
		/// </summary>
		void _client_LEDStateChange(object sender, LEDStateChangeEventArgs e)
		{
			int state;
			// A lamp seen for the first time always fires; after that, only a different state
			// does.
			if (_leds.TryGetValue(e.LED, out state) && state == e.State)
				return;
			_leds[e.LED] = e.State;
			// Any state other than LED_ON is reported as OFF, so the event name is the enum name
			// followed by " ON" or " OFF".
			_moduleParent.FireEvent(this, EventType.RadioButton, e.LED + (e.State == (int)JH_LEDState.LED_ON ? " ON" : " OFF"));
		}

		/// <summary>
		/// Like the lamp handler, caches each text by id and fires only on change; ids outside the
		/// switch are cached but raise nothing.
		/// </summary>
		void _client_TextChanged(object sender, TextChangedEventArgs e)
		{
			string t;
			if (_texts.TryGetValue(e.ID, out t))
				if (t == e.Text)
					return;
			_texts[e.ID] = e.Text;
			// Each display id maps to one EVENT_DISPLAY_ constant and passes the new text as the
			// event value.
			switch (e.ID)
			{
				case JH_Text.TEXT_ADIRS:
					_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_ADIRS, e.Text);		//ADIRS Display
					break;
				case JH_Text.TEXT_RMP1_ACTIVE:
					_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_RMP1_ACTIVE, e.Text); //RMP1 ACTIVE Frequency Display
					break;
				case JH_Text.TEXT_RMP1_STBY:
					_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_RMP1_STBY, e.Text); //RMP1 STBY Frequency Display
					break;
				case JH_Text.TEXT_RMP2_ACTIVE:
					_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_RMP2_ACTIVE, e.Text); //RMP2 ACTIVE Frequency Display
					break;
				case JH_Text.TEXT_RMP2_STBY:
					_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_RMP2_STBY, e.Text); //RMP2 STBY Frequency Display
					break;
				case JH_Text.TEXT_RMP3_ACTIVE:
					_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_RMP3_ACTIVE, e.Text); //RMP3 ACTIVE Frequency Display
					break;
				case JH_Text.TEXT_RMP3_STBY:
					_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_RMP3_STBY, e.Text); //RMP3 STBY Frequency Display
					break;
				case JH_Text.TEXT_RUDTRIM:
					_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_RUDDERTRIM, e.Text); //Rudder Trim Display
					break;

			}
		}
		#endregion
		#region Client
		/// <summary>
		/// Returns the change-detection state to its starting values so the next worker run resends
		/// current state. The dimmer values come from AppSettings, several flags are raised, and
		/// the fuel display flags are lowered.
		/// </summary>
		private void ResetInternalVariables()
		{
			// FMGS Dimensions
			AP1 = false;
			AP2 = false;
			dimmer_pfd_CS = AppSettings.Instance.Pfd_cs_DIMMERdig;
			dimmer_nd_CS = AppSettings.Instance.Nd_cs_DIMMERdig;
			dimmer_pfd_FO = AppSettings.Instance.Pfd_fo_DIMMERdig;
			dimmer_nd_FO = AppSettings.Instance.Nd_fo_DIMMERdig;
			dimmer_ewd = AppSettings.Instance.Ewd_DIMMERdig;
			dimmer_sd = AppSettings.Instance.Sd_DIMMERdig;

			//SimBrief Dimensions
			UTC_flag = true;
			pushback_flag = true;
			sim_paused_flag = true;
			// A sentinel, so the airport reading on the first pass differs and the clock is pushed
			// unless the offset reads exactly 10000.
			airportICAO_old = 10000;
			actualFuel_flag = false;
			preselectedFuel_flag = false;

			//TQ Dimensions
			trimTreshold_flag = true;

			//Etcetera Dimensions
			powerON_flag = true;
			ExtPowerON_old = 0;
		}

		//Start fire event
		public void StartFireEvents(bool forceUpdate = false)
		{
			// With forceUpdate both caches are emptied, so the next client callback for each lamp
			// or text fires even if its value has not changed.
			if (forceUpdate)
			{
				_leds.Clear();
				_texts.Clear();
			}
			// Releases the worker from its wait before the first poll; the AutoResetEvent resets
			// itself after one waiter passes.
			_startFireEvents.Set();
		}

		/// <summary>
		/// Working with FSUIPC
		/// </summary>
		/// 
		private void WorkingThread()
		{
			// The loop runs until Stop clears _working. A ThreadAbortException from Stop's Abort
			// is swallowed; any other exception is reported and ends the thread.
			try
			{
				// Nothing is polled until StartFireEvents or Stop signals and the processor's
				// WaitTask has completed.
				_startFireEvents.WaitOne();
				processor.WaitTask.Wait();
				while (_working)
				{
					// Locking opened connection to Flight Simulator to read offsets
					lock ("FSUIPC")
					{

						//read offsets
						processor.Process("default");

						//TQ2012/2013 Sim Rate Dependence
						if (AppSettings.Instance.Tq2012 || AppSettings.Instance.Tq2013)
						{
							// Elevator trim goes to the quadrant only when one of the TQ settings
							// is on and the aircraft is airborne; on the ground the old value is
							// kept, so the first change after takeoff is sent.
							if (AIRCRAFTONGROUND.Value == 0)
							{
								// Example: a reading of 8700 gives 8700 / 87 = 100, which is sent
								// below as 100 * 19 = 1900; integer division drops remainders, so
								// 8750 also gives 100.
								elevator_trim_current = (short)(ElevatorTrim.Value / 87);//normalize to -16383 - 16383 from -65535 - 65535, convert to number from -187 - 187	
								if (elevator_trim_current != elevator_trim_old)
								{
									elevator_trim_flag = true;
									elevator_trim_old = elevator_trim_current;
									// The payload is the fixed 1 and 6, then the scaled trim, then
									// two zeros, and it is fired only when the scaled value
									// changes.
									_moduleParent.FireEvent(this, EventType.Singleaction, "TQ", new int[] { 1, 6, elevator_trim_current * 19, 0, 0 });
								}
							}
						}

						// RUDDER_TRIM.Value / 84 is integer division done before the cast, so
						// Math.Round sees a whole number; -1000 gives -11 and then -1.1.
						rudder_trim_current = Math.Round((double)(RUDDER_TRIM.Value / 84), 2) / 10;
						if (rudder_trim_current != rudder_trim_old)
						{
							rudder_trim_flag = true;
							rudder_trim_old = rudder_trim_current;
						}

						// Same scaling for the second trim offset; its flag feeds the
						// EVENT_DISPLAY_RUDDERTRIM_FS9 case below.
						rudder_trim_currentFS9 = Math.Round((double)(RUDDER_TRIMFS9.Value / 84), 2) / 10;
						if (rudder_trim_currentFS9 != rudder_trim_oldFS9)
						{
							rudder_trim_flagFS9 = true;
							rudder_trim_oldFS9 = rudder_trim_currentFS9;
						}

						sim_paused_current = Sim_PAUSE.Value; // 0 - sim unpaused, 1 - sim paused;
						if (sim_paused_current != sim_paused_old)
						{
							sim_paused_flag = true;
							sim_paused_old = sim_paused_current;
						}

						pushback_current = PUSHBACK_LED.Value; // 111430144 - default state / 111429888 - pushback is active
						if (pushback_current != pushback_old)
						{
							pushback_flag = true;
							pushback_old = pushback_current;
						}
						airportICAO_current = AIRPORT_ICAO.Value; // 0 - no active flight plan, 16 120 - any ICAO of the airport set in the active flight plan

						// The UTC offsets are read and pushed only when the airport value changes,
						// not on every pass.
						if (airportICAO_current != airportICAO_old)
						{
							UTC_second = UTC_SECOND.Value; // 0 59
							UTC_minute = UTC_MINUTE.Value; // 0 59
							UTC_hour = UTC_HOUR.Value; // 0 23
							UTC_day = UTC_DAY.Value; // 1 31
							UTC_month = UTC_MONTH.Value; // 1 12
							UTC_year = (byte)(UTC_YEAR.Value - 2000); // years since 2000

							// All six values are passed as bytes, in the order seconds, minutes,
							// hours, day, month, year.
							_moduleParent.SetClock(this, SeldaVia.IO.DeviceType.CLOCK, 0, (byte)UTC_second, (byte)UTC_minute, (byte)UTC_hour, (byte)UTC_day, (byte)UTC_month, (byte)UTC_year);
							airportICAO_old = airportICAO_current;
						}

						//process event queue
						for (int i = 0; i < _expectingEventsNames.Length; i++)
						{
							// Each ON/OFF pair shares one flag. The first name of the pair met in
							// the list fires the right event from the current state and clears the
							// flag, so the partner name later in the list does nothing on this
							// pass.
							string eventName = _expectingEventsNames[i];

							switch (eventName)
							{
								// When powerON_current is not 1, the OFF lamp is fired and the
								// refueler's master power is also switched off.
								case EVENT_REFUEL_CKPT_ON:
								case EVENT_REFUEL_CKPT_OFF:
									if (power_ckpt_flag)
									{
										if (powerON_current == 1)
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_CKPT_ON, null);
										}
										else
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_CKPT_OFF, null);
											REFUELER.MasterPowerSwitchOff();
										}
										power_ckpt_flag = false;
									}
									break;
								case EVENT_DISPLAY_REFUEL_PRESELECTED:
									if (preselectedFuel_flag == true)
									{
										if (REFUELER.MasterPower)
										{
											// Kilograms are shown in thousands: below 10000 with
											// two decimals and from 10000 with one, so the reading
											// keeps four characters.
											if (REFUELER.PreselectedFuelKgs < 10000)
											{
												_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_REFUEL_PRESELECTED, (REFUELER.PreselectedFuelKgs / 1000).ToString("0.00"));
												preselectedFuel_flag = false;
											}
											else
											{
												_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_REFUEL_PRESELECTED, (REFUELER.PreselectedFuelKgs / 1000).ToString("00.0"));
												preselectedFuel_flag = false;
											}
										}
										else
										{
											// With master power off the display is blanked with
											// three spaces, and the flag is still cleared.
											_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_REFUEL_PRESELECTED, "   ");
											preselectedFuel_flag = false;
										}
									}
									break;
								// Same formatting and blanking rules as the preselected display,
								// applied to ActualFuelOnBoard.
								case EVENT_DISPLAY_REFUEL_ACTUAL:
									if (actualFuel_flag == true)
									{
										if (REFUELER.MasterPower)
										{
											if (REFUELER.ActualFuelOnBoard < 10000)
											{
												_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_REFUEL_ACTUAL, (REFUELER.ActualFuelOnBoard / 1000).ToString("0.00"));
												actualFuel_flag = false;
											}
											else
											{
												_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_REFUEL_ACTUAL, (REFUELER.ActualFuelOnBoard / 1000).ToString("00.0"));
												actualFuel_flag = false;
											}
										}
										else
										{
											_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_REFUEL_ACTUAL, "   ");
											actualFuel_flag = false;
										}
									}
									break;

								case EVENT_REFUEL_PWR_FAULT_ON:
								case EVENT_REFUEL_PWR_FAULT_OFF:
									if (RefuelPowerFAULT_flag)
									{
										if (RefuelPowerFAULT)
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_PWR_FAULT_ON, null);
										}
										else
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_PWR_FAULT_OFF, null);
										}
										RefuelPowerFAULT_flag = false;
									}
									break;
								case EVENT_REFUEL_PWR_ON_ON:
								case EVENT_REFUEL_PWR_ON_OFF:
									if (RefuelPowerON_flag)
									{
										if (RefuelPowerON)
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_PWR_ON_ON, null);
										}
										else
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_PWR_ON_OFF, null);
										}
										RefuelPowerON_flag = false;
									}
									break;
								case EVENT_REFUEL_START_FAULT_ON:
								case EVENT_REFUEL_START_FAULT_OFF:
									if (RefuelStartFAULT_flag)
									{
										if (RefuelStartFAULT)
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_START_FAULT_ON, null);
										}
										else
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_START_FAULT_OFF, null);
										}
										RefuelStartFAULT_flag = false;
									}
									break;
								case EVENT_REFUEL_START_ON_ON:
								case EVENT_REFUEL_START_ON_OFF:
									if (RefuelStartON_flag)
									{
										if (RefuelStartON)
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_START_ON_ON, null);
										}
										else
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_START_ON_OFF, null);
										}
										RefuelStartON_flag = false;
									}
									break;
								case EVENT_REFUEL_END_OFF:
								case EVENT_REFUEL_END_ON:
									if (refueling_end_flag)
									{
										// Note the sense here: END Light ON is fired while
										// refueling_end is false, and END Light OFF once it is
										// true.
										if (!refueling_end)
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_END_ON, null);
										}
										else
										{
											_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_REFUEL_END_OFF, null);
										}
										refueling_end_flag = false;
									}
									break;

								case EVENT_PUSHBACK_STRAIGHT_ON_OFF:
								case EVENT_PUSHBACK_LEFT_ON_ON:
								case EVENT_PUSHBACK_STOP_STOP_ON:
								case EVENT_PUSHBACK_STOP_STOP_OFF:
								case EVENT_PUSHBACK_LEFT_ON_OFF:
								case EVENT_PUSHBACK_RIGHT_ON_ON:
								case EVENT_PUSHBACK_RIGHT_ON_OFF:
								case EVENT_PUSHBACK_STRAIGHT_ON_ON:

									// Any of the eight pushback names triggers the whole set, one
									// ON and three OFF events per state, so the four choices act
									// as a group.
									if (pushback_flag)
									{
										// Only the raw values 0 to 3 are matched; any other value
										// fires nothing here, but the flag below is still cleared.
										switch (pushback_current)
										{
											case 0: //Straight
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_STRAIGHT_ON_ON, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_LEFT_ON_OFF, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_RIGHT_ON_OFF, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_STOP_STOP_OFF, null);
												break;
											case 1: //Left
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_LEFT_ON_ON, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_RIGHT_ON_OFF, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_STRAIGHT_ON_OFF, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_STOP_STOP_OFF, null);
												break;
											case 2: //Right
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_RIGHT_ON_ON, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_LEFT_ON_OFF, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_STRAIGHT_ON_OFF, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_STOP_STOP_OFF, null);
												break;
											case 3:// Stop
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_STOP_STOP_ON, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_LEFT_ON_OFF, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_RIGHT_ON_OFF, null);
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_PUSHBACK_STRAIGHT_ON_OFF, null);
												break;
										}
										pushback_flag = false;
									}
									break;
								case EVENT_SIM_PAUSED_OFF:
								case EVENT_SIM_PAUSED_ON:
									if (sim_paused_flag)
									{
										// Unlike the pairs above, only the name that matches the
										// current state fires and clears the flag; the other name
										// leaves it set for the matching one later in the list.
										if (sim_paused_current == 1)
										{
											if (eventName == EVENT_SIM_PAUSED_ON)
											{
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_SIM_PAUSED_ON, null);
												sim_paused_flag = false;
											}
										}
										else
										{
											if (eventName == EVENT_SIM_PAUSED_OFF)
											{
												_moduleParent.FireEvent(this, EventType.RadioButton, EVENT_SIM_PAUSED_OFF, null);
												sim_paused_flag = false;
											}
										}
									}
									break;
								case EVENT_DISPLAY_RUDDERTRIM_FS9:
									if (rudder_trim_flagFS9)
									{
										// Zero shows " 00.0"; a negative value shows L with its
										// magnitude and a positive one R, so -1.1 gives "L01.1"
										// and 2.5 gives "R02.5".
										if (rudder_trim_currentFS9 == 0 && eventName == EVENT_DISPLAY_RUDDERTRIM_FS9)
										{
											_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_RUDDERTRIM_FS9, " " + "00.0");
											rudder_trim_flagFS9 = false;
										}
										if (rudder_trim_currentFS9 < 0  && eventName == EVENT_DISPLAY_RUDDERTRIM_FS9)
										{
											var tmp = 0 - rudder_trim_currentFS9;
											_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_RUDDERTRIM_FS9, "L" + tmp.ToString("00.0"));
											rudder_trim_flagFS9 = false;
										}
										if (rudder_trim_currentFS9 > 0  && eventName == EVENT_DISPLAY_RUDDERTRIM_FS9)
										{
											_moduleParent.FireEvent(this, EventType.TextChanged, EVENT_DISPLAY_RUDDERTRIM_FS9, "R" + rudder_trim_currentFS9.ToString("00.0"));
											rudder_trim_flagFS9 = false;
										}
									}
									break;
							}
						}
					}
					if (_working)
					{
						// Skipped once Stop has cleared _working, so the loop exits without a last
						// 50 ms delay.
						Thread.Sleep(50);
					}
				}
			}
			catch (ThreadAbortException) { }
			catch (Exception ex)
			{
				_moduleParent.ReportError(this, ex);
			}
		}

		#endregion

		#region Class implementation
		/// <summary>
		/// Shuts the module down in this order: clear the run flag, release the worker, dispose the
		/// refueler, end the thread, disconnect the client, then reset state for a later start.
		/// </summary>
		public void Stop()
		{
			_working = false;
			// Wakes a worker still blocked before its first poll so it can see _working as false
			// and leave.
			_startFireEvents.Set();
			if (REFUELER != null)
			{
				REFUELER.Dispose();
				REFUELER = null;
			}
			if (_thread != null)
			{
				try
				{
					// Only a thread reporting exactly Running is joined for up to 500 ms and then
					// aborted; one sleeping between passes reports WaitSleepJoin and is left to
					// exit the loop by itself.
					if (_thread.ThreadState == System.Threading.ThreadState.Running)
					{
						_thread.Join(500);
						if (_thread.ThreadState == System.Threading.ThreadState.Running)
							_thread.Abort();
					}
					
				}
				catch { }
				_thread = null;
			}
			_client.Disconnect();
			// Restores the flags and the airport sentinel so the next run resends pushback, pause
			// and clock state.
			ResetInternalVariables();
		}
		#endregion
	}
}
