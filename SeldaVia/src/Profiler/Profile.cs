/*
 * Holds one hardware-mapping profile that is loaded from and saved to an XML file, and runs it.
 * Load fills the switch, encoder, axis, output, display, stepper, LCD and servo arrays. Start
 * turns those arrays into lookup tables, checks every referenced module function and event, starts
 * only the device workers that the profile uses and that are connected, and then starts the
 * modules. Hardware callbacks route input changes to module functions, and FireEvent routes module
 * events back to outputs, displays, LCDs, servos and the stepper. Init must run before Start, and
 * Working gates all outbound calls until startup completes.
 */
using System;
using System.Text;
using System.Xml;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using SyteVia.SDK;
using SeldaVia.Framework;
using SeldaVia.IO;

namespace SeldaVia.Profiler
{
	/// <summary>
	/// Once a Load or Save succeeds, the Loaded flag makes Load a no-op; Reload clears the flag.
	/// The private lookup tables are cleared and rebuilt on every Start and are then read by the
	/// input, chip and event handlers.
	/// </summary>
	internal class Profile
	{
		/// <summary>
		/// Error sink set by Init. Exceptions caught in Start, the input handler and FireEvent, and
		/// device worker errors, are all passed to its ReportError with a null first argument.
		/// </summary>
		private IModuleParent _parent;
		/// <summary>
		/// Every module available to the profile, supplied by Init. Start searches it by exact Name
		/// to resolve each module the profile references.
		/// </summary>
		private IModule[] _imodules;
		/// <summary>
		/// Factory used by Start to create a device worker for each device type the profile needs.
		/// </summary>
		private XmlConfiguration _configuration;
		/// <summary>
		/// Modules the profile actually references, keyed by name. Start fills it during
		/// validation, and these are the modules that are started, fired and stopped. The handlers
		/// index it directly, which relies on validation having added every referenced module.
		/// </summary>
		private Dictionary<string, IModule> _modules = new Dictionary<string, IModule>();
		/// <summary>
		/// Switch lookup: device type, then device address, then a 320-slot array indexed by the
		/// switch's Index. This lets an input event resolve to its switch without searching.
		/// </summary>
		private Dictionary<SeldaVia.IO.DeviceType,
			 Dictionary<int, Switch[]>> _devicesSwitches =
			 new Dictionary<SeldaVia.IO.DeviceType,
				  Dictionary<int, Switch[]>>();
		/// <summary>
		/// Encoder lookup: device type, device address, chip address, then the list of encoders
		/// sharing that chip. Every encoder in the list is given the chip state when it changes.
		/// </summary>
		private Dictionary<SeldaVia.IO.DeviceType,
			 Dictionary<int,
				 Dictionary<int,
					  List<Encoder>>>> _devicesEncoders =
			 new Dictionary<SeldaVia.IO.DeviceType,
				  Dictionary<int,
						Dictionary<int,
							 List<Encoder>>>>();
		/// <summary>
		/// Axis lookup by device type and chip address only. A later axis with the same pair
		/// replaces an earlier one.
		/// </summary>
		private Dictionary<SeldaVia.IO.DeviceType,
			 Dictionary<int, AnalogAxe>> _devicesAnalogAxes =
			 new Dictionary<SeldaVia.IO.DeviceType,
				  Dictionary<int, AnalogAxe>>();
		/// <summary>
		/// Output groups to turn on, keyed by the module name and event name of each group's
		/// EventOn.
		/// </summary>
		private Dictionary<string,
			 Dictionary<string,
				  List<OutputsGroup>>> _devicesOutputsOn =
			 new Dictionary<string,
				  Dictionary<string,
						List<OutputsGroup>>>();
		/// <summary>
		/// Same shape as the on table, but keyed by EventOff. The groups listed here are turned off
		/// when that event fires.
		/// </summary>
		private Dictionary<string,
			 Dictionary<string,
				  List<OutputsGroup>>> _devicesOutputsOff =
			 new Dictionary<string,
				  Dictionary<string,
						List<OutputsGroup>>>();
		/// <summary>
		/// Display groups keyed by their event's module and event name. FireDisplayEvent writes the
		/// coded event text to them.
		/// </summary>
		private Dictionary<string,
			 Dictionary<string,
				  List<DisplaysGroup>>> _devicesDisplays =
			 new Dictionary<string,
				  Dictionary<string,
						List<DisplaysGroup>>>();
		/// <summary>
		/// LCDs keyed by their event's module and event name. They receive the raw text rather than
		/// the coded bytes.
		/// </summary>
		private Dictionary<string,
			 Dictionary<string,
				  List<LCD>>> _devicesLCDs =
			 new Dictionary<string,
				  Dictionary<string,
						List<LCD>>>();
		/// <summary>
		/// Servos keyed by their event's module and event name. FireServoEvent scales the event
		/// value into a position for each servo.
		/// </summary>
		private Dictionary<string,
			 Dictionary<string,
				  List<SERVO>>> _devicesSERVOs =
			 new Dictionary<string,
				  Dictionary<string,
						List<SERVO>>>();
		/// <summary>
		/// Device types reported as present. Start creates a worker only for types that are both
		/// used by the profile and in this set. Init may leave it null, and Start calls Contains on
		/// it once any device flag is set.
		/// </summary>
		public HashSet<TaltarioDevice> ConnectedDevices { get; set; }
		/// <summary>
		/// Name is the file name without folder or extension, so "dir/cockpit.xml" gives "cockpit".
		/// All arrays start empty, so Items, Save and Start work on a profile that was never
		/// loaded.
		/// </summary>
		public Profile(string fileName)
		{
			FileName = fileName;
			Name = System.IO.Path.GetFileNameWithoutExtension(fileName);
			Loaded = false;
			Switches = new Switch[0];
			Encoders = new Encoder[0];
			Outputs = new OutputsGroup[0];
			Displays = new DisplaysGroup[0];
			AnalogAxes = new AnalogAxe[0];
			Steppers = new StepperMotor[0];
			LCDs = new LCD[0];
			SERVOs = new SERVO[0];
		}
		/// <summary>
		/// While true, the input handler runs a switch's function even if its state is unchanged.
		/// Start sets it around the initial hardware scan and the modules' first event firing, then
		/// clears it.
		/// </summary>
		public bool ForceUpdate { get; set; }
		/// <summary>
		/// Overwrites FileName with the current arrays as indented UTF-8 XML. The element layout,
		/// including the nested outputs/outputs element, must match the XPath queries in Load, or
		/// saved items will not be read back.
		/// </summary>
		public void Save()
		{
			using (XmlTextWriter writer = new XmlTextWriter(FileName,
				 Encoding.UTF8))
			{
				writer.Formatting = Formatting.Indented;
				// The true argument writes standalone="yes" in the XML declaration.
				writer.WriteStartDocument(true);
				writer.WriteStartElement("profile");
				writer.WriteStartElement("inputs");
				writer.WriteStartElement("switches");
				for (int index = 0; index < Switches.Length; index++)
				{
					Switches[index].Save(writer);
				}
				writer.WriteEndElement(); // End switches
				writer.WriteStartElement("encoders");
				for (int index = 0; index < Encoders.Length; index++)
				{
					Encoders[index].Save(writer);
				}
				writer.WriteEndElement(); // End encoders
				writer.WriteStartElement("axes");
				for (int index = 0; index < AnalogAxes.Length; index++)
				{
					AnalogAxes[index].Save(writer);
				}
				writer.WriteEndElement(); // End axes
				writer.WriteEndElement(); // End inputs
				writer.WriteStartElement("outputs");
				// The inner outputs element holds the output groups, giving the
				// /profile/outputs/outputs path that Load reads.
				writer.WriteStartElement("outputs");
				for (int index = 0; index < Outputs.Length; index++)
				{
					Outputs[index].Save(writer);
				}
				writer.WriteEndElement(); // End outputs
				writer.WriteStartElement("displays");
				for (int index = 0; index < Displays.Length; index++)
				{
					Displays[index].Save(writer);
				}
				writer.WriteEndElement(); // End displays
				writer.WriteStartElement("lcds");
				for (int index = 0; index < LCDs.Length; index++)
				{
					LCDs[index].Save(writer);
				}
				writer.WriteEndElement(); // End lcds
				writer.WriteStartElement("servos");
				for (int index = 0; index < SERVOs.Length; index++)
				{
					SERVOs[index].Save(writer);
				}
				writer.WriteEndElement(); // End servos
				writer.WriteStartElement("steppers");
				for (int index = 0; index < Steppers.Length; index++)
				{
					Steppers[index].Save(writer);
				}
				writer.WriteEndElement(); // End steppers
				writer.WriteEndElement(); // End outputs
				writer.WriteEndElement(); // End profile
			}
			// Marks the profile as loaded, so a later Load keeps the in-memory arrays instead of
			// rereading the file just written.
			Loaded = true;
		}
		public string Name { get; private set; }
		public string FileName { get; private set; }
		/// <summary>
		/// Clearing Loaded forces Load to parse the file again, replacing every array.
		/// </summary>
		public void Reload()
		{
			Loaded = false;
			Load();
		}
		/// <summary>
		/// Parses FileName and replaces each array with the items found at its XPath; an item whose
		/// static Load returns null is skipped. Does nothing once Loaded is true. A missing or
		/// malformed file makes XmlDocument.Load throw before any array changes, and Loaded stays
		/// false.
		/// </summary>
		public void Load()
		{
			if (Loaded)
			{
				return;
			}
			XmlDocument document = new XmlDocument();
			document.Load(FileName);
			List<Switch> switches = new List<Switch>();
			// Each query is a full path from the root, so elements of the same name under other
			// parents are ignored.
			foreach (XmlNode node in document.SelectNodes("/profile/inputs/switches/switch"))
			{
				Switch sw = Switch.Load(node);
				if (sw != null)
				{
					switches.Add(sw);
				}
			}
			Switches = switches.ToArray();
			List<Encoder> encoders = new List<Encoder>();
			foreach (XmlNode node in document.SelectNodes("/profile/inputs/encoders/encoder"))
			{
				Encoder encoder = Encoder.Load(node);
				if (encoder != null)
				{
					encoders.Add(encoder);
				}
			}
			Encoders = encoders.ToArray();
			List<AnalogAxe> axes = new List<AnalogAxe>();
			// Counts only accepted axes, so the stored axes get consecutive positions. For
			// example, if the second of three axe nodes returns null, the other two get 0 and 1.
			int containerIndex = 0;
			foreach (XmlNode node in document.SelectNodes("/profile/inputs/axes/axe"))
			{
				AnalogAxe axe = AnalogAxe.Load(node);
				if (axe != null)
				{
					axe.ContainerIndex = containerIndex++;
					axes.Add(axe);
				}
			}
			AnalogAxes = axes.ToArray();
			List<OutputsGroup> outputsgroups = new List<OutputsGroup>();
			foreach (XmlNode node in document.SelectNodes("/profile/outputs/outputs/outputsGroup"))
			{
				OutputsGroup outputs = OutputsGroup.Load(node);
				if (outputs != null)
				{
					outputsgroups.Add(outputs);
				}
			}
			Outputs = outputsgroups.ToArray();
			List<DisplaysGroup> displaysgroups = new List<DisplaysGroup>();
			foreach (XmlNode node in document.SelectNodes("/profile/outputs/displays/displaysGroup"))
			{
				DisplaysGroup displays = DisplaysGroup.Load(node);
				if (displays != null)
				{
					displaysgroups.Add(displays);
				}
			}
			Displays = displaysgroups.ToArray();
			List<StepperMotor> stepperMotors = new List<StepperMotor>();
			foreach (XmlNode node in document.SelectNodes("/profile/outputs/steppers/stepperMotor"))
			{
				StepperMotor stepper = StepperMotor.Load(node);
				if (stepper != null)
				{
					stepperMotors.Add(stepper);
				}
			}
			Steppers = stepperMotors.ToArray();
			List<LCD> lcds = new List<LCD>();
			foreach (XmlNode node in document.SelectNodes("/profile/outputs/lcds/lcd"))
			{
				LCD lcd = LCD.Load(node);
				if (lcd != null)
				{
					lcds.Add(lcd);
				}
			}
			LCDs = lcds.ToArray();
			List<SERVO> servos = new List<SERVO>();
			foreach (XmlNode node in document.SelectNodes("/profile/outputs/servos/servo"))
			{
				SERVO servo = SERVO.Load(node);
				if (servo != null)
				{
					servos.Add(servo);
				}
			}
			SERVOs = servos.ToArray();
			// Set only after every array has been replaced. If an item's Load throws partway, the
			// earlier arrays are already new and Loaded stays false.
			Loaded = true;
		}
		public Switch[] Switches { get; set; }
		public Encoder[] Encoders { get; set; }
		public OutputsGroup[] Outputs { get; set; }
		public DisplaysGroup[] Displays { get; set; }
		public AnalogAxe[] AnalogAxes { get; set; }
		public StepperMotor[] Steppers { get; set; }
		public LCD[] LCDs { get; set; }
		public SERVO[] SERVOs { get; set; }
		/// <summary>
		/// Builds a fresh combined array on every read, so replacing slots in the returned array
		/// does not touch the profile's own arrays.
		/// </summary>
		public Item[] Items
		{
			get
			{
				List<Item> items = new List<Item>();
				items.AddRange(Switches);
				items.AddRange(Encoders);
				items.AddRange(Outputs);
				items.AddRange(Displays);
				items.AddRange(AnalogAxes);
				items.AddRange(Steppers);
				items.AddRange(LCDs);
				return items.ToArray();
			}
		}
		public bool IsDefault { get; set; }
		public bool Loaded { get; private set; }
		/// <summary>
		/// Appends " (default)" to Name when IsDefault is set.
		/// </summary>
		public override string ToString()
		{
			if (IsDefault)
			{
				return Name + " (default)";
			}
			else
			{
				return Name;
			}
		}
		/// <summary>
		/// Set true only at the end of a successful Start and cleared first in Stop. While it is
		/// false, FireEvent and the device commands below return without effect.
		/// </summary>
		public bool Working { get; private set; }
		/// <summary>
		/// Records a function under its module name, creating the list on first use and skipping
		/// duplicates, so each module is started with each needed function once. A null function,
		/// such as an unset FunctionOff, is ignored.
		/// </summary>
		private void AddModuleAndFunction(
			 Dictionary<string, List<string>> modulesFunctions,
			 Function function)
		{
			if (function == null)
			{
				return;
			}
			if (!modulesFunctions.ContainsKey(function.ModuleName))
			{
				modulesFunctions[function.ModuleName] = new List<string>();
			}
			if (!modulesFunctions[function.ModuleName].Contains(
				 function.FunctionName))
			{
				modulesFunctions[function.ModuleName].Add(function.FunctionName);
			}
		}
		/// <summary>
		/// Places the switch at its Index in the 320-slot array for its device and address. An
		/// Index outside 0 to 319 throws, and a second switch with the same Index replaces the
		/// first.
		/// </summary>
		private void AddDeviceAndSwitch(Switch sw)
		{
			if (!_devicesSwitches.ContainsKey(sw.Device))
			{
				_devicesSwitches[sw.Device] =
					 new Dictionary<int, Switch[]>();
			}
			if (!_devicesSwitches[sw.Device].ContainsKey(
				 sw.DeviceAddress))
			{
				_devicesSwitches[sw.Device][sw.DeviceAddress] =
					 new Switch[320];
			}
			_devicesSwitches[sw.Device][sw.DeviceAddress][sw.Index] = sw;
		}
		/// <summary>
		/// Stores the axis under its device type and chip address, replacing any axis already
		/// there.
		/// </summary>
		private void AddDeviceAndAnalogAxe(AnalogAxe aaxe)
		{
			if (!_devicesAnalogAxes.ContainsKey(aaxe.Device))
			{
				_devicesAnalogAxes[aaxe.Device] =
					 new Dictionary<int, AnalogAxe>();
				if (!_devicesAnalogAxes[aaxe.Device].ContainsKey(
					 aaxe.ChipAddress))
				{
					_devicesAnalogAxes[aaxe.Device][aaxe.ChipAddress] = aaxe;
				}
			}
			_devicesAnalogAxes[aaxe.Device][aaxe.ChipAddress] = aaxe;
		}
		/// <summary>
		/// Event counterpart of AddModuleAndFunction: gathers each module's distinct event names
		/// and ignores null events.
		/// </summary>
		private void AddModuleAndEvent(
			 Dictionary<string, List<string>> modulesEvents,
			 Event evenT)
		{
			if (evenT == null)
			{
				return;
			}
			if (!modulesEvents.ContainsKey(evenT.ModuleName))
			{
				modulesEvents[evenT.ModuleName] = new List<string>();
			}
			if (!modulesEvents[evenT.ModuleName].Contains(
				 evenT.EventName))
			{
				modulesEvents[evenT.ModuleName].Add(evenT.EventName);
			}
		}
		/// <summary>
		/// Indexes a group under its EventOn in the on table and under its EventOff in the off
		/// table. Either event may be null, in which case that side is skipped. The Contains checks
		/// keep a group from being listed twice for one event.
		/// </summary>
		private void AddDeviceAndOutput(OutputsGroup output)
		{
			if (output.EventOn != null)
			{
				if (!_devicesOutputsOn.ContainsKey(output.EventOn.ModuleName))
				{
					_devicesOutputsOn[output.EventOn.ModuleName] =
						 new Dictionary<string, List<OutputsGroup>>();
				}
				if (!_devicesOutputsOn[output.EventOn.ModuleName].ContainsKey(
					 output.EventOn.EventName))
				{
					_devicesOutputsOn[output.EventOn.ModuleName][
						 output.EventOn.EventName] =
						 new List<OutputsGroup>();
				}
				if (!_devicesOutputsOn[output.EventOn.ModuleName][
					 output.EventOn.EventName].Contains(output))
				{
					_devicesOutputsOn[output.EventOn.ModuleName][
						 output.EventOn.EventName].Add(output);
				}
			}
			if (output.EventOff != null)
			{
				if (!_devicesOutputsOff.ContainsKey(output.EventOff.ModuleName))
				{
					_devicesOutputsOff[output.EventOff.ModuleName] =
						 new Dictionary<string, List<OutputsGroup>>();
				}
				if (!_devicesOutputsOff[output.EventOff.ModuleName].ContainsKey(
					 output.EventOff.EventName))
				{
					_devicesOutputsOff[output.EventOff.ModuleName][
						 output.EventOff.EventName] =
						 new List<OutputsGroup>();
				}
				if (!_devicesOutputsOff[output.EventOff.ModuleName][
					 output.EventOff.EventName].Contains(output))
				{
					_devicesOutputsOff[output.EventOff.ModuleName][
						 output.EventOff.EventName].Add(output);
				}
			}
		}
		/// <summary>
		/// Indexes a display group under its event's module and event name, listing it once per
		/// event.
		/// </summary>
		private void AddDeviceAndDisplay(DisplaysGroup displays)
		{
			if (!_devicesDisplays.ContainsKey(displays.Event.ModuleName))
			{
				_devicesDisplays[displays.Event.ModuleName] =
					 new Dictionary<string, List<DisplaysGroup>>();
			}
			if (!_devicesDisplays[displays.Event.ModuleName].ContainsKey(
				 displays.Event.EventName))
			{
				_devicesDisplays[displays.Event.ModuleName][
					 displays.Event.EventName] =
					 new List<DisplaysGroup>();
			}
			if (!_devicesDisplays[displays.Event.ModuleName][
				 displays.Event.EventName].Contains(displays))
			{
				_devicesDisplays[displays.Event.ModuleName][
					 displays.Event.EventName].Add(displays);
			}
		}
		/// <summary>
		/// Indexes an LCD under its event's module and event name, listing it once per event.
		/// </summary>
		private void AddDeviceAndLCD(LCD lcd)
		{
			if (!_devicesLCDs.ContainsKey(lcd.Event.ModuleName))
			{
				_devicesLCDs[lcd.Event.ModuleName] =
					 new Dictionary<string, List<LCD>>();
			}
			if (!_devicesLCDs[lcd.Event.ModuleName].ContainsKey(
				 lcd.Event.EventName))
			{
				_devicesLCDs[lcd.Event.ModuleName][
					 lcd.Event.EventName] = new List<LCD>();
			}
			if (!_devicesLCDs[lcd.Event.ModuleName][
				 lcd.Event.EventName].Contains(lcd))
			{
				_devicesLCDs[lcd.Event.ModuleName][
					 lcd.Event.EventName].Add(lcd);
			}
		}
		/// <summary>
		/// Indexes a servo under its event's module and event name, listing it once per event.
		/// </summary>
		private void AddDeviceAndSERVO(SERVO servo)
		{
			if (!_devicesSERVOs.ContainsKey(servo.Event.ModuleName))
			{
				_devicesSERVOs[servo.Event.ModuleName] =
					 new Dictionary<string, List<SERVO>>();
			}
			if (!_devicesSERVOs[servo.Event.ModuleName].ContainsKey(
				 servo.Event.EventName))
			{
				_devicesSERVOs[servo.Event.ModuleName][
					 servo.Event.EventName] =
					 new List<SERVO>();
			}
			if (!_devicesSERVOs[servo.Event.ModuleName][
				 servo.Event.EventName].Contains(servo))
			{
				_devicesSERVOs[servo.Event.ModuleName][
					 servo.Event.EventName].Add(servo);
			}
		}
		/// <summary>
		/// Builds the device, address and chip levels on demand and adds the encoder to the chip's
		/// list once.
		/// </summary>
		private void AddDeviceAndEncoder(Encoder encoder)
		{
			if (!_devicesEncoders.ContainsKey(encoder.Device))
			{
				_devicesEncoders[encoder.Device] =
					 new Dictionary<int, Dictionary<int, List<Encoder>>>();
			}
			if (!_devicesEncoders[encoder.Device].ContainsKey(
				 encoder.DeviceAddress))
			{
				_devicesEncoders[encoder.Device][encoder.DeviceAddress] =
					 new Dictionary<int, List<Encoder>>();
			}
			if (!_devicesEncoders[encoder.Device][encoder.DeviceAddress].ContainsKey(
				 encoder.ChipAddress))
			{
				_devicesEncoders[encoder.Device][encoder.DeviceAddress][encoder.ChipAddress] =
					 new List<Encoder>();
			}
			if (!_devicesEncoders[encoder.Device][encoder.DeviceAddress][encoder.ChipAddress].Contains(encoder))
			{
				_devicesEncoders[encoder.Device][encoder.DeviceAddress][encoder.ChipAddress].Add(encoder);
			}
		}
		/// <summary>
		/// Stores the dependencies Start needs, so it must be called before Start. connectedDevices
		/// defaults to null.
		/// </summary>
		public void Init(IModuleParent parent, IModule[] modules,
			 XmlConfiguration configuration,
			 HashSet<TaltarioDevice> connectedDevices = null)
		{
			_parent = parent;
			_imodules = modules;
			_configuration = configuration;
			ConnectedDevices = connectedDevices;
		}
		/// <summary>
		/// Runs with the processor passed as state. It returns at once when state is null,
		/// otherwise waits for the processor, rebuilds the tables, starts the hardware and modules,
		/// and sets Working. Any exception, including a missing module or function, is reported to
		/// the parent and leaves Working false. A thread abort is swallowed without a report.
		/// </summary>
		public void Start(object state)
		{
			IFSUIPCProcessor processor = state as IFSUIPCProcessor;
			if (state is null)
			{
				return;
			}
			// Blocks until the processor's wait task completes, before any table or hardware is
			// touched.
			processor.WaitTask.Wait();
			try
			{
				// Clearing first lets Start run again after Stop without keeping entries from the
				// previous run.
				_modules.Clear();
				_devicesSwitches.Clear();
				_devicesOutputsOn.Clear();
				_devicesOutputsOff.Clear();
				_devicesDisplays.Clear();
				_devicesEncoders.Clear();
				_devicesAnalogAxes.Clear();
				_devicesLCDs.Clear();
				_devicesSERVOs.Clear();
				// For each device type there are up to three flags. The device flag says a worker
				// is needed, the inputEvent flag says the input handler must be attached, and the
				// chipEvent flag says the chip handler must be attached. Only switches and axes
				// set inputEvent flags and only encoders set chipEvent flags; the other item kinds
				// set only device flags.
				bool iodevice = false;
				bool inputEventIODevice = false;
				bool chipEventIODevice = false;
				bool gpiodevice = false;
				bool inputEventGPIODevice = false;
				bool chipEventGPIODevice = false;
				bool sidedevice = false;
				bool inputEventSIDEDevice = false;
				bool chipEventSIDEDevice = false;
				bool bssie16device = false;
				bool inputEventBSSIE16Device = false;
				bool adcdevice = false;
				bool inputEventAdcDevice = false;
				bool aadevice = false;
				bool inputEventAADevice = false;
				bool chipEventAADevice = false;
				bool stepdevice = false;
				bool inputEventStepDevice = false;
				bool chipEventStepDevice = false;
				bool hmiodevice = false;
				bool inputEventHMIODevice = false;
				bool chipEventHMIODevice = false;
				bool wjhio5zidevice = false;
				bool inputEventWJHIO5ZIDevice = false;
				bool chipEventWJHIO5ZIDevice = false;
				bool armdevice = false;
				bool inputEventARMDevice = false;
				bool psidiscdevice = false;
				bool inputEventPSIDISCDevice = false;
				bool chipEventPSIDISCDevice = false;
				bool psipcdevice = false;
				bool inputEventPSIPCDevice = false;
				bool badevice = false;
				bool inputEventBADevice = false;
				bool chipEventBADevice = false;
				bool armnavtzidevice = false;
				bool inputEventARMNAVTZIDevice = false;
				bool chipEventARMNAVTZIDevice = false;
				bool cdntaciodevice = false;
				bool inputEventCDNTACIODevice = false;
				bool chipEventCDNTACIODevice = false;
				bool irgiodevice = false;
				bool inputEventIRGIODevice = false;
				bool irgonewiredevice = false;
				bool inputEventIRGONEWIREDevice = false;
				bool bssiodevice = false;
				bool inputEventBSSIODevice = false;
				bool tcidevice = false;
				bool inputEventTCIDevice = false;
				bool frtiodevice = false;
				bool inputEventFRTIODevice = false;
				bool misciodevice = false;
				bool inputEventMISCIODevice = false;
				bool loghmdevice = false;
				bool inputEventLOGHMDevice = false;
				bool logobsdevice = false;
				bool inputEventLOGOBSDevice = false;
				Dictionary<string, List<string>> modulesFunctions =
					 new Dictionary<string, List<string>>();
				// Switches report through input events, so each listed device sets its worker flag
				// and its inputEvent flag. A switch on an unlisted device type sets no flag.
				foreach (Switch sw in Switches)
				{
					AddModuleAndFunction(modulesFunctions, sw.FunctionOn);
					AddModuleAndFunction(modulesFunctions, sw.FunctionOff);
					AddDeviceAndSwitch(sw);
					switch (sw.Device)
					{
						case SeldaVia.IO.DeviceType.Glare:
							iodevice = true;
							inputEventIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.Mip:
							hmiodevice = true;
							inputEventHMIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.Pedestal:
							gpiodevice = true;
							inputEventGPIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.Overhead:
							sidedevice = true;
							inputEventSIDEDevice = true;
							break;
						case SeldaVia.IO.DeviceType.MCDU1:
							bssie16device = true;
							inputEventBSSIE16Device = true;
							break;
						case SeldaVia.IO.DeviceType.MCDU2:
							adcdevice = true;
							inputEventAdcDevice = true;
							break;
						case SeldaVia.IO.DeviceType.MD80MCP:
							aadevice = true;
							inputEventAADevice = true;
							break;
						case SeldaVia.IO.DeviceType.TQ:
							stepdevice = true;
							inputEventStepDevice = true;
							break;
						case SeldaVia.IO.DeviceType.CLOCK:
							wjhio5zidevice = true;
							inputEventWJHIO5ZIDevice = true;
							break;
						case SeldaVia.IO.DeviceType.ECAM:
							armdevice = true;
							inputEventARMDevice = true;
							break;
						case SeldaVia.IO.DeviceType.LOWERPED:
							psidiscdevice = true;
							inputEventPSIDISCDevice = true;
							break;
						case SeldaVia.IO.DeviceType.ATC:
							psipcdevice = true;
							inputEventPSIPCDevice = true;
							break;
						case SeldaVia.IO.DeviceType.RMP1:
							badevice = true;
							inputEventBADevice = true;
							break;
						case SeldaVia.IO.DeviceType.RMP2:
							armnavtzidevice = true;
							inputEventARMNAVTZIDevice = true;
							break;
						case SeldaVia.IO.DeviceType.RMP3:
							cdntaciodevice = true;
							inputEventCDNTACIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.ACP1:
							irgiodevice = true;
							inputEventIRGIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.ACP2:
							irgonewiredevice = true;
							inputEventIRGONEWIREDevice = true;
							break;
						case SeldaVia.IO.DeviceType.ACP3:
							bssiodevice = true;
							inputEventBSSIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.REFUEL:
							tcidevice = true;
							inputEventTCIDevice = true;
							break;
						case SeldaVia.IO.DeviceType.PWRCTRL:
							frtiodevice = true;
							inputEventFRTIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.CBCTRL:
							misciodevice = true;
							inputEventMISCIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.DCDUCS:
							loghmdevice = true;
							inputEventLOGHMDevice = true;
							break;
						case SeldaVia.IO.DeviceType.DCDUFO:
							logobsdevice = true;
							inputEventLOGOBSDevice = true;
							break;
					}
					sw.Reset();
				}
				// Encoders report through chip events, so they set chipEvent flags instead. Only
				// the device types listed here can get a chip handler.
				foreach (Encoder encoder in Encoders)
				{
					AddModuleAndFunction(modulesFunctions, encoder.Function);
					AddDeviceAndEncoder(encoder);
					switch (encoder.Device)
					{
						case SeldaVia.IO.DeviceType.Glare:
							iodevice = true;
							chipEventIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.Mip:
							hmiodevice = true;
							chipEventHMIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.Pedestal:
							gpiodevice = true;
							chipEventGPIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.Overhead:
							sidedevice = true;
							chipEventSIDEDevice = true;
							break;
						case SeldaVia.IO.DeviceType.MD80MCP:
							aadevice = true;
							chipEventAADevice = true;
							break;
						case SeldaVia.IO.DeviceType.TQ:
							stepdevice = true;
							chipEventStepDevice = true;
							break;
						case SeldaVia.IO.DeviceType.CLOCK:
							wjhio5zidevice = true;
							chipEventWJHIO5ZIDevice = true;
							break;
						case SeldaVia.IO.DeviceType.LOWERPED:
							psidiscdevice = true;
							chipEventPSIDISCDevice = true;
							break;
						case SeldaVia.IO.DeviceType.RMP1:
							badevice = true;
							chipEventBADevice = true;
							break;
						case SeldaVia.IO.DeviceType.RMP2:
							armnavtzidevice = true;
							chipEventARMNAVTZIDevice = true;
							break;
						case SeldaVia.IO.DeviceType.RMP3:
							cdntaciodevice = true;
							chipEventCDNTACIODevice = true;
							break;
					}
					encoder.Reset();
				}
				// Axes arrive as ADC readings on the input event, so they set inputEvent flags
				// like switches do.
				foreach (AnalogAxe axe in AnalogAxes)
				{
					AddModuleAndFunction(modulesFunctions, axe.FunctionOnValue);
					AddDeviceAndAnalogAxe(axe);
					switch (axe.Device)
					{
						case SeldaVia.IO.DeviceType.Glare:
							iodevice = true;
							inputEventIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.Mip:
							hmiodevice = true;
							inputEventHMIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.Pedestal:
							gpiodevice = true;
							inputEventGPIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.Overhead:
							sidedevice = true;
							inputEventSIDEDevice = true;
							break;
						case SeldaVia.IO.DeviceType.MCDU1:
							bssie16device = true;
							inputEventBSSIE16Device = true;
							break;
						case SeldaVia.IO.DeviceType.MCDU2:
							adcdevice = true;
							inputEventAdcDevice = true;
							break;
						case SeldaVia.IO.DeviceType.MD80MCP:
							aadevice = true;
							inputEventAADevice = true;
							break;
						case SeldaVia.IO.DeviceType.TQ:
							stepdevice = true;
							inputEventStepDevice = true;
							break;
						case SeldaVia.IO.DeviceType.ECAM:
							armdevice = true;
							inputEventARMDevice = true;
							break;
						case SeldaVia.IO.DeviceType.LOWERPED:
							psidiscdevice = true;
							inputEventPSIDISCDevice = true;
							break;
						case SeldaVia.IO.DeviceType.ACP1:
							irgiodevice = true;
							inputEventIRGIODevice = true;
							break;
						case SeldaVia.IO.DeviceType.ACP2:
							irgonewiredevice = true;
							inputEventIRGONEWIREDevice = true;
							break;
						case SeldaVia.IO.DeviceType.ACP3:
							bssiodevice = true;
							inputEventBSSIODevice = true;
							break;
					}
					axe.Reset();
				}
				// Collects the event names each module must fire, gathered from outputs, displays,
				// LCDs and servos.
				Dictionary<string, List<string>>
					 modulesEvents = new Dictionary<string, List<string>>();
				foreach (OutputsGroup outputs in Outputs)
				{
					AddModuleAndEvent(modulesEvents, outputs.EventOn);
					AddModuleAndEvent(modulesEvents, outputs.EventOff);
					AddDeviceAndOutput(outputs);
					// Device flags come from each output inside the group, so one group can
					// require workers on several device types.
					foreach (Output output in outputs.Outputs)
					{
						switch (output.Device)
						{
							case SeldaVia.IO.DeviceType.Glare:
								iodevice = true;
								break;
							case SeldaVia.IO.DeviceType.Mip:
								hmiodevice = true;
								break;
							case SeldaVia.IO.DeviceType.Pedestal:
								gpiodevice = true;
								break;
							case SeldaVia.IO.DeviceType.Overhead:
								sidedevice = true;
								break;
							case SeldaVia.IO.DeviceType.MCDU1:
								bssie16device = true;
								break;
							case SeldaVia.IO.DeviceType.MCDU2:
								adcdevice = true;
								break;
							case SeldaVia.IO.DeviceType.MD80MCP:
								aadevice = true;
								break;
							case SeldaVia.IO.DeviceType.TQ:
								stepdevice = true;
								break;
							case SeldaVia.IO.DeviceType.CLOCK:
								wjhio5zidevice = true;
								break;
							case SeldaVia.IO.DeviceType.ECAM:
								armdevice = true;
								break;
							case SeldaVia.IO.DeviceType.LOWERPED:
								psidiscdevice = true;
								break;
							case SeldaVia.IO.DeviceType.ATC:
								psipcdevice = true;
								break;
							case SeldaVia.IO.DeviceType.RMP1:
								badevice = true;
								break;
							case SeldaVia.IO.DeviceType.RMP2:
								armnavtzidevice = true;
								break;
							case SeldaVia.IO.DeviceType.RMP3:
								cdntaciodevice = true;
								break;
							case SeldaVia.IO.DeviceType.ACP1:
								irgiodevice = true;
								break;
							case SeldaVia.IO.DeviceType.ACP2:
								irgonewiredevice = true;
								break;
							case SeldaVia.IO.DeviceType.ACP3:
								bssiodevice = true;
								break;
							case SeldaVia.IO.DeviceType.REFUEL:
								tcidevice = true;
								break;
							case SeldaVia.IO.DeviceType.PWRCTRL:
								frtiodevice = true;
								break;
							case SeldaVia.IO.DeviceType.CBCTRL:
								misciodevice = true;
								break;
							case SeldaVia.IO.DeviceType.DCDUCS:
								loghmdevice = true;
								break;
							case SeldaVia.IO.DeviceType.DCDUFO:
								logobsdevice = true;
								break;
						}
					}
				}
				foreach (DisplaysGroup displays in Displays)
				{
					AddModuleAndEvent(modulesEvents, displays.Event);
					AddDeviceAndDisplay(displays);
					// As with outputs, each display in the group marks its own device type as
					// needed.
					foreach (Display display in displays.Displays)
					{
						switch (display.Device)
						{
							case SeldaVia.IO.DeviceType.Glare:
								iodevice = true;
								break;
							case SeldaVia.IO.DeviceType.Pedestal:
								gpiodevice = true;
								break;
							case SeldaVia.IO.DeviceType.Overhead:
								sidedevice = true;
								break;
							case SeldaVia.IO.DeviceType.MD80MCP:
								aadevice = true;
								break;
							case SeldaVia.IO.DeviceType.CLOCK:
								wjhio5zidevice = true;
								break;
							case SeldaVia.IO.DeviceType.LOWERPED:
								psidiscdevice = true;
								break;
							case SeldaVia.IO.DeviceType.ATC:
								psipcdevice = true;
								break;
							case SeldaVia.IO.DeviceType.RMP1:
								badevice = true;
								break;
							case SeldaVia.IO.DeviceType.RMP2:
								armnavtzidevice = true;
								break;
							case SeldaVia.IO.DeviceType.RMP3:
								cdntaciodevice = true;
								break;
							case SeldaVia.IO.DeviceType.REFUEL:
								tcidevice = true;
								break;
						}
					}
				}
				// LCDs and servos only need a worker. FireEvent pushes their data out; nothing is
				// read back through events.
				foreach (LCD lcd in LCDs)
				{
					AddModuleAndEvent(modulesEvents, lcd.Event);
					AddDeviceAndLCD(lcd);
					switch (lcd.Device)
					{
						case SeldaVia.IO.DeviceType.Glare:
							iodevice = true;
							break;
						case SeldaVia.IO.DeviceType.Pedestal:
							gpiodevice = true;
							break;
						case SeldaVia.IO.DeviceType.Overhead:
							sidedevice = true;
							break;
					}
				}
				foreach (SERVO servo in SERVOs)
				{
					AddModuleAndEvent(modulesEvents, servo.Event);
					AddDeviceAndSERVO(servo);
					switch (servo.Device)
					{
						case SeldaVia.IO.DeviceType.Glare:
							iodevice = true;
							break;
						case SeldaVia.IO.DeviceType.Mip:
							hmiodevice = true;
							break;
						case SeldaVia.IO.DeviceType.Pedestal:
							gpiodevice = true;
							break;
						case SeldaVia.IO.DeviceType.Overhead:
							sidedevice = true;
							break;
					}
				}
				// Resolves each referenced module by exact Name and checks every function it must
				// expose. The first missing module or function throws, which aborts Start before
				// any worker is created; the catch then reports it.
				foreach (KeyValuePair<string, List<string>> kvp in modulesFunctions)
				{
					IModule cmodule = Array.Find(_imodules, o => o.Name == kvp.Key);
					if (cmodule is null)
					{
						throw new Exception(string.Format(
							 "Module '{0}' not found.",
							 kvp.Key));
					}
					foreach (string function in kvp.Value)
					{
						if (Array.Find(cmodule.Functions, o => o.Name == function) == null)
						{
							throw new Exception(
								 string.Format("Function '{0}' not found in module '{1}'.", function, cmodule.Name));
						}
					}
					// A module is stored once, even when it supplies both functions and events.
					if (!_modules.ContainsKey(
						 cmodule.Name))
					{
						_modules[cmodule.Name] = cmodule;
					}
				}
				// Same check for events. A module that only fires events joins _modules here.
				foreach (KeyValuePair<string, List<string>> kvp in modulesEvents)
				{
					IModule cmodule = Array.Find(_imodules, o => o.Name == kvp.Key);
					if (cmodule is null)
					{
						throw new Exception(string.Format(
							 "Module '{0}' not found.",
							 kvp.Key));
					}
					foreach (string evenT in kvp.Value)
					{
						if (Array.Find(cmodule.Events, o => o.Name == evenT) == null)
						{
							throw new Exception(string.Format(
								 "Event '{0}' not found in module '{1}'.",
								 evenT,
								 cmodule.Name));
						}
					}
					if (!_modules.ContainsKey(
						 cmodule.Name))
					{
						_modules[cmodule.Name] = cmodule;
					}
				}
				// A worker is created only when the profile uses the device and the device is
				// connected. Handlers are attached before Start(true) is called on the new worker.
				// The same pattern repeats for each device type below.
				if (iodevice && ConnectedDevices.Contains(TaltarioDevice.Glare))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Glare] = _configuration.Create(SeldaVia.IO.DeviceType.Glare, true);
					// Glare, Mip, Pedestal and Overhead workers get the SERVOs array; only
					// Pedestal and Overhead also get LCDs.
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Glare].SERVOs = SERVOs;
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Glare].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.Glare].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.Glare].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Glare].Start(true);
				}
				if (hmiodevice && ConnectedDevices.Contains(TaltarioDevice.Mip))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip] = _configuration.Create(SeldaVia.IO.DeviceType.Mip, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip].SERVOs = SERVOs;
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventHMIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventHMIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip].Start(true);
				}
				if (gpiodevice && ConnectedDevices.Contains(TaltarioDevice.Pedestal))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal] = _configuration.Create(SeldaVia.IO.DeviceType.Pedestal, true);
					// Pedestal is given LCDs as well as SERVOs.
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal].LCDs = LCDs;
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal].SERVOs = SERVOs;
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventGPIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventGPIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal].Start(true);
				}
				if (sidedevice && ConnectedDevices.Contains(TaltarioDevice.Overhead))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead] = _configuration.Create(SeldaVia.IO.DeviceType.Overhead, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead].LCDs = LCDs;
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead].SERVOs = SERVOs;
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventSIDEDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventSIDEDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead].Start(true);
				}
				// MCDU1 attaches only the input handler, because no encoder case sets a chip flag
				// for this type.
				if (bssie16device && ConnectedDevices.Contains(TaltarioDevice.MCDU1))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.MCDU1] = _configuration.Create(SeldaVia.IO.DeviceType.MCDU1, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.MCDU1].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventBSSIE16Device)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.MCDU1].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.MCDU1].Start(true);
				}
				if (adcdevice && ConnectedDevices.Contains(TaltarioDevice.MCDU2))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.MCDU2] = _configuration.Create(SeldaVia.IO.DeviceType.MCDU2, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.MCDU2].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventAdcDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.MCDU2].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.MCDU2].Start(true);
				}
				if (aadevice && ConnectedDevices.Contains(TaltarioDevice.MD80MCP))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.MD80MCP] = _configuration.Create(SeldaVia.IO.DeviceType.MD80MCP, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.MD80MCP].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventAADevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.MD80MCP].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventAADevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.MD80MCP].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.MD80MCP].Start(true);
				}
				if (stepdevice && ConnectedDevices.Contains(TaltarioDevice.TQ))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.TQ] = _configuration.Create(SeldaVia.IO.DeviceType.TQ, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.TQ].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventStepDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.TQ].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventStepDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.TQ].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.TQ].Start(true);
				}
				if (wjhio5zidevice && ConnectedDevices.Contains(TaltarioDevice.CLOCK))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.CLOCK] = _configuration.Create(SeldaVia.IO.DeviceType.CLOCK, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.CLOCK].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventWJHIO5ZIDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.CLOCK].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventWJHIO5ZIDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.CLOCK].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.CLOCK].Start(true);
				}
				if (armdevice && ConnectedDevices.Contains(TaltarioDevice.ECAM))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ECAM] = _configuration.Create(SeldaVia.IO.DeviceType.ECAM, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ECAM].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventARMDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.ECAM].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ECAM].Start(true);
				}
				if (psidiscdevice && ConnectedDevices.Contains(TaltarioDevice.LOWERPED))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.LOWERPED] = _configuration.Create(SeldaVia.IO.DeviceType.LOWERPED, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.LOWERPED].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventPSIDISCDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.LOWERPED].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventPSIDISCDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.LOWERPED].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.LOWERPED].Start(true);
				}
				if (psipcdevice && ConnectedDevices.Contains(TaltarioDevice.ATC))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ATC] = _configuration.Create(SeldaVia.IO.DeviceType.ATC, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ATC].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventPSIPCDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.ATC].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ATC].Start(true);
				}
				if (badevice && ConnectedDevices.Contains(TaltarioDevice.RMP1))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP1] = _configuration.Create(SeldaVia.IO.DeviceType.RMP1, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP1].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventBADevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP1].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventBADevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP1].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP1].Start(true);
				}
				if (armnavtzidevice && ConnectedDevices.Contains(TaltarioDevice.RMP2))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP2] = _configuration.Create(SeldaVia.IO.DeviceType.RMP2, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP2].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventARMNAVTZIDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP2].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventARMNAVTZIDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP2].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP2].Start(true);
				}
				if (cdntaciodevice && ConnectedDevices.Contains(TaltarioDevice.RMP3))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP3] = _configuration.Create(SeldaVia.IO.DeviceType.RMP3, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP3].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventCDNTACIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP3].InputChangeStateEvent += _InputChangeStateEvent;
					}
					if (chipEventCDNTACIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP3].ChipChangeStateEvent += _ChipChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP3].Start(true);
				}
				// ACP and the device types after it likewise never get a chip handler, since
				// encoders set no chip flag for them.
				if (irgiodevice && ConnectedDevices.Contains(TaltarioDevice.ACP1))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP1] = _configuration.Create(SeldaVia.IO.DeviceType.ACP1, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP1].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventIRGIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP1].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP1].Start(true);
				}
				if (irgonewiredevice && ConnectedDevices.Contains(TaltarioDevice.ACP2))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP2] = _configuration.Create(SeldaVia.IO.DeviceType.ACP2, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP2].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventIRGONEWIREDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP2].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP2].Start(true);
				}
				if (bssiodevice && ConnectedDevices.Contains(TaltarioDevice.ACP3))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP3] = _configuration.Create(SeldaVia.IO.DeviceType.ACP3, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP3].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventBSSIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP3].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.ACP3].Start(true);
				}
				if (tcidevice && ConnectedDevices.Contains(TaltarioDevice.REFUEL))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.REFUEL] = _configuration.Create(SeldaVia.IO.DeviceType.REFUEL, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.REFUEL].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventTCIDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.REFUEL].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.REFUEL].Start(true);
				}
				if (frtiodevice && ConnectedDevices.Contains(TaltarioDevice.PWRCTRL))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.PWRCTRL] = _configuration.Create(SeldaVia.IO.DeviceType.PWRCTRL, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.PWRCTRL].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventFRTIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.PWRCTRL].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.PWRCTRL].Start(true);
				}
				if (misciodevice && ConnectedDevices.Contains(TaltarioDevice.CBCTRL))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.CBCTRL] = _configuration.Create(SeldaVia.IO.DeviceType.CBCTRL, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.CBCTRL].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventMISCIODevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.CBCTRL].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.CBCTRL].Start(true);
				}
				if (loghmdevice && ConnectedDevices.Contains(TaltarioDevice.DCDUCS))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.DCDUCS] = _configuration.Create(SeldaVia.IO.DeviceType.DCDUCS, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.DCDUCS].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventLOGHMDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.DCDUCS].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.DCDUCS].Start(true);
				}
				if (logobsdevice && ConnectedDevices.Contains(TaltarioDevice.DCDUFO))
				{
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.DCDUFO] = _configuration.Create(SeldaVia.IO.DeviceType.DCDUFO, true);
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.DCDUFO].DeviceWorkerErrorEvent += _DeviceWorkerErrorEvent;
					if (inputEventLOGOBSDevice)
					{
						HardwareMonitor.Local[SeldaVia.IO.DeviceType.DCDUFO].InputChangeStateEvent += _InputChangeStateEvent;
					}
					HardwareMonitor.Local[SeldaVia.IO.DeviceType.DCDUFO].Start(true);
				}
				// Waits on the monitor's ready task before any module is started.
				HardwareMonitor.Local.GetHardwareReadyTask().Wait();
				// Each module starts with only the functions and events this profile uses. A
				// module present in just one of the two dictionaries gets an empty array for the
				// other.
				foreach (KeyValuePair<string, IModule> kvp in _modules)
				{
					List<string> functions = new List<string>();
					if (modulesFunctions.ContainsKey(kvp.Key))
					{
						functions = modulesFunctions[kvp.Key];
					}
					List<string> evenT = new List<string>();
					if (modulesEvents.ContainsKey(kvp.Key))
					{
						evenT = modulesEvents[kvp.Key];
					}
					kvp.Value.Start(functions.ToArray(), evenT.ToArray());
				}
				// Set before the scan so that every input reported during it reaches its function,
				// even when a switch's stored state already matches.
				ForceUpdate = true;
				// Blocks until every started module signals Ready.
				Task.WaitAll(_modules.Values.Select(m => m.Ready.WaitAsync()).ToArray());
				// ScanState is called on each non-null worker only after the modules are ready, so
				// the events it raises find running modules. Null entries are device types with no
				// worker.
				foreach (DeviceWorker worker in HardwareMonitor.Local)
				{
					worker?.ScanState(null);
				}
				// Working goes true before StartFireEvents, so events the modules fire now pass
				// FireEvent's gate. ForceUpdate is still true here and is passed to every module.
				Working = true;
				foreach (KeyValuePair<string, IModule> kvp in _modules)
				{
					kvp.Value.StartFireEvents(ForceUpdate);
				}
				// From here on, a switch fires only when its state actually differs.
				ForceUpdate = false;
			}
			catch (System.Threading.ThreadAbortException)
			{
			}
			catch (System.Exception e)
			{
				// Reports with a null first argument. Working stays false, so later events and
				// device commands are ignored.
				_parent.ReportError(null, e);
			}
		}
		/// <summary>
		/// Forwards an error from any attached device worker to the parent.
		/// </summary>
		private void _DeviceWorkerErrorEvent(object sender,
			 DeviceWorkerErrorEventArgs e)
		{
			_parent.ReportError(null, e.Exception);
		}
		/// <summary>
		/// Serialized by a lock on an interned string literal, so the lock is shared by every
		/// Profile instance. Each encoder on the reporting device, address and chip checks the new
		/// chip state. CheckState returns null when that encoder has nothing to report; otherwise
		/// the encoder's function receives the result and the out value as two arguments.
		/// </summary>
		private void _ChipChangeStateEvent(object sender, ChipChangeStateEventArgs e)
		{
			lock ("ChipStateChanged")
			{
				if (_devicesEncoders.ContainsKey(e.Device.Type) &&
					 _devicesEncoders[e.Device.Type].ContainsKey(
						  e.DeviceAddress) &&
					 _devicesEncoders[e.Device.Type][
						  e.DeviceAddress].ContainsKey(e.ChipAddress))
				{
					foreach (Encoder encoder in _devicesEncoders[
						e.Device.Type][
						e.DeviceAddress][
						e.ChipAddress])
					{
						bool encoderValue;
						bool? encoderValueChanged =
							 encoder.CheckState(e.ChipState,
								  out encoderValue);
						if (null != encoderValueChanged)
						{
							// The module is in _modules because Start validated every encoder
							// function.
							_modules[encoder.Function.ModuleName].ExecuteFunction(
								 encoder.Function.FunctionName,
								 new object[] { encoderValueChanged.Value,
								 encoderValue });
						}
					}
				}
			}
		}
		/// <summary>
		/// Handles both ADC readings and digital inputs under one lock. Any exception is reported
		/// instead of being thrown back to the worker that raised the event.
		/// </summary>
		private void _InputChangeStateEvent(object sender,
			 InputChangeStateEventArgs e)
		{
			try
			{
				lock ("InputStateChanged")
				{
					if (e.IsADC)
					{
						AnalogAxe aaxe = null;
						// Axes are found by device type and chip address only; the event's device
						// address plays no part for ADC input.
						if (_devicesAnalogAxes.ContainsKey(e.Device.Type) &&
							 _devicesAnalogAxes[e.Device.Type].TryGetValue(e.ChipAddress, out aaxe) && (aaxe != null))
						{
							string[] suffixes = null;
							object[][] newValues = null;
							// SetNewValue returns false when no call is due. Otherwise suffixes
							// and newValues are parallel arrays, and each entry produces one
							// function call.
							if (aaxe.SetNewValue(e.ADCValue,
								 out suffixes, out newValues))
							{
								if (suffixes != null && suffixes.Length > 0)
								{
									for (int index = 0; index < suffixes.Length; index++)
									{
										// A non-null suffix is joined with an underscore, so
										// function "Axis" with suffix "L" calls "Axis_L". A null
										// suffix formats as empty, which calls "Axis" itself.
										if (suffixes[index] != null)
										{
											suffixes[index] = "_" + suffixes[index];
										}
										_modules[aaxe.FunctionOnValue.ModuleName].ExecuteFunction(
										 string.Format("{0}{1}",
											  aaxe.FunctionOnValue.FunctionName,
											  suffixes[index]),
										 newValues[index]);
									}
								}
							}
						}
					}
					else
					{
						if (_devicesSwitches.ContainsKey(e.Device.Type) &&
							 _devicesSwitches[e.Device.Type].ContainsKey(
								  e.DeviceAddress))
						{
							// The input index selects a slot in the 320-slot array. An empty slot
							// means no switch is mapped to that input.
							Switch sw =
								 _devicesSwitches[e.Device.Type][
									  e.DeviceAddress][e.InputIndex];
							if (sw != null)
							{
								// The new state is stored first, so a repeated report of the same
								// state is ignored unless ForceUpdate is set.
								if (sw.State != e.InputState || ForceUpdate)
								{
									sw.State = e.InputState;
									if (sw.State)
									{
										// A pushbutton acts only on press and alternates between
										// FunctionOn and FunctionOff. With FirstFunction true,
										// press one runs FunctionOn, press two runs FunctionOff,
										// and press three runs FunctionOn again.
										if (sw.ActAsPushbutton)
										{
											if (sw.FirstFunction)
											{
												if (sw.FunctionOn != null)
												{
													_modules[
														 sw.FunctionOn.ModuleName].
														 ExecuteFunction(
														 sw.FunctionOn.FunctionName,
														 sw.FunctionOn.ParametersValue);
												}
											}
											else if (sw.FunctionOff != null)
											{
												_modules[
													 sw.FunctionOff.ModuleName].
													 ExecuteFunction(
													 sw.FunctionOff.FunctionName,
													 sw.FunctionOff.ParametersValue);
											}
											// The toggle happens even when the chosen function is
											// null, so the alternation stays in step with the
											// presses.
											sw.FirstFunction = !sw.FirstFunction;
										}
										else
										{
											// A normal switch runs FunctionOn on press and, in the
											// branch below, FunctionOff on release.
											if (sw.FunctionOn != null)
											{
												_modules[
													 sw.FunctionOn.ModuleName].
													 ExecuteFunction(
													 sw.FunctionOn.FunctionName,
													 sw.FunctionOn.ParametersValue);
											}
										}
									}
									else
									{
										// Releasing a pushbutton does nothing.
										if (!sw.ActAsPushbutton && sw.FunctionOff != null)
										{
											_modules[sw.FunctionOff.ModuleName].
												 ExecuteFunction(
												 sw.FunctionOff.FunctionName,
												 sw.FunctionOff.ParametersValue);
										}
									}
								}
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				_parent.ReportError(null, ex);
			}
		}
		/// <summary>
		/// Clears Working first so FireEvent and the device commands stop acting. Then it sends the
		/// servo channels of the Mip, Pedestal and Overhead workers to fixed positions, stops every
		/// worker, and stops each module.
		/// </summary>
		public void Stop()
		{
			Working = false;
			// Channels 0 and 1 go to their configured minimum plus 50. Channel 2 goes to minimum
			// plus range plus 50, offset from the end FireServoEvent uses for value 0, since that
			// channel is reversed. Workers that were never created are skipped by the
			// null-conditional call.
			HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip]?.CommandServo(0, 0,
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeACCUmin + 50);
			HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip]?.CommandServo(0, 1,
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeLEFTmin + 50);
			HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip]?.CommandServo(0, 2,
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTrange +
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTmin + 50);

			HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal]?.CommandServo(0, 0,
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeACCUmin + 50);
			HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal]?.CommandServo(0, 1,
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeLEFTmin + 50);
			HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal]?.CommandServo(0, 2,
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTrange +
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTmin + 50);

			HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead]?.CommandServo(0, 0,
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeACCUmin + 50);
			HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead]?.CommandServo(0, 1,
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeLEFTmin + 50);
			HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead]?.CommandServo(0, 2,
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTrange +
				 SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTmin + 50);

			// Workers are stopped before modules. Null entries are device types that were never
			// started.
			foreach (DeviceWorker worker in HardwareMonitor.Local)
			{
				worker?.Stop();
			}
			// One module failing to stop does not prevent the rest from stopping.
			foreach (KeyValuePair<string, IModule> kvp in _modules)
			{
				try
				{
					kvp.Value.Stop();
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Sets every output in each group listed for the event to turnOn. Outputs on a device with
		/// no worker are skipped, and unlisted module or event names do nothing.
		/// </summary>
		private void FireSimpleEvent(Dictionary<string,
			 Dictionary<string,
				  List<OutputsGroup>>> devicesOutputs,
			 string moduleName, string eventName, bool turnOn)
		{
			if (devicesOutputs.ContainsKey(moduleName) &&
				 devicesOutputs[moduleName].ContainsKey(eventName))
			{
				foreach (OutputsGroup output in devicesOutputs[moduleName][eventName])
				{
					for (int index = 0; index < output.Outputs.Length; index++)
					{
						HardwareMonitor.Local[output.Outputs[index].Device]?.SetOutputState(output.Outputs[index].DeviceAddress, output.Outputs[index].Index, turnOn);
					}
				}
			}
		}
		/// <summary>
		/// Converts an event value into a servo position per channel. Channels 0 and 1 use min +
		/// value × range / 255; channel 2 is reversed as min + range − value × range / 255; both
		/// are truncated to int. With range 120 and min 30, value 255 gives 150 on channel 0 but 30
		/// on channel 2. Other channel numbers are ignored, and a servo on any device except
		/// Pedestal, Overhead or Mip throws.
		/// </summary>
		private void FireServoEvent(Dictionary<string, Dictionary<string, List<SERVO>>> devicesServos, string moduleName, string eventName, int value)
		{
			if (devicesServos.ContainsKey(moduleName) && devicesServos[moduleName].ContainsKey(eventName))
			{
				foreach (SERVO servo in devicesServos[moduleName][eventName])
				{
					switch (servo.Device)
					{
						case SeldaVia.IO.DeviceType.Pedestal:
							switch (servo.OutputIndex)
							{
								case 0:
									{
										// Dividing by 255 / range is the same as multiplying by
										// range / 255. With range 85 the divisor is 3, so value 60
										// adds 20 to the minimum.
										double vpercent = (double)value / (255d / SeldaVia.Addins.AppSettings.Instance.SdktgaugeACCUrange);
										HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal]?.CommandServo(servo.DeviceAddress, servo.OutputIndex, (int)(vpercent + SeldaVia.Addins.AppSettings.Instance.SdktgaugeACCUmin));
									}
									break;
								case 1:
									{
										double vpercent = (double)value / (255d / SeldaVia.Addins.AppSettings.Instance.SdktgaugeLEFTrange);
										HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal]?.CommandServo(servo.DeviceAddress, servo.OutputIndex, (int)(vpercent + SeldaVia.Addins.AppSettings.Instance.SdktgaugeLEFTmin));
									}
									break;
								case 2:
									{
										// Channel 2 subtracts from the range, so rising values
										// move the position from min + range toward min.
										double vpercent = SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTrange - ((double)value / (255d / SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTrange));
										HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal]?.CommandServo(servo.DeviceAddress, servo.OutputIndex, (int)(SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTmin + vpercent));
									}
									break;
							}
							break;
						case SeldaVia.IO.DeviceType.Overhead:
							switch (servo.OutputIndex)
							{
								case 0:
									{
										double vpercent = (double)value / (255d / SeldaVia.Addins.AppSettings.Instance.SdktgaugeACCUrange);
										HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead]?.CommandServo(servo.DeviceAddress, servo.OutputIndex, (int)(vpercent + SeldaVia.Addins.AppSettings.Instance.SdktgaugeACCUmin));
									}
									break;
								case 1:
									{
										double vpercent = (double)value / (255d / SeldaVia.Addins.AppSettings.Instance.SdktgaugeLEFTrange);
										HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead]?.CommandServo(servo.DeviceAddress, servo.OutputIndex, (int)(vpercent + SeldaVia.Addins.AppSettings.Instance.SdktgaugeLEFTmin));
									}
									break;
								case 2:
									{
										double vpercent = SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTrange - ((double)value / (255d / SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTrange));
										HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead]?.CommandServo(servo.DeviceAddress, servo.OutputIndex, (int)(SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTmin + vpercent));
									}
									break;
							}
							break;
						case SeldaVia.IO.DeviceType.Mip:
							switch (servo.OutputIndex)
							{
								case 0:
									{
										double vpercent = (double)value / (255d / SeldaVia.Addins.AppSettings.Instance.SdktgaugeACCUrange);
										HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip]?.CommandServo(servo.DeviceAddress, servo.OutputIndex, (int)(vpercent + SeldaVia.Addins.AppSettings.Instance.SdktgaugeACCUmin));
									}
									break;
								case 1:
									{
										double vpercent = (double)value / (255d / SeldaVia.Addins.AppSettings.Instance.SdktgaugeLEFTrange);
										HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip]?.CommandServo(servo.DeviceAddress, servo.OutputIndex, (int)(vpercent + SeldaVia.Addins.AppSettings.Instance.SdktgaugeLEFTmin));
									}
									break;
								case 2:
									{
										double vpercent = SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTrange - ((double)value / (255d / SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTrange));
										HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip]?.CommandServo(servo.DeviceAddress, servo.OutputIndex, (int)(SeldaVia.Addins.AppSettings.Instance.SdktgaugeRIGHTmin + vpercent));
									}
									break;
							}
							break;
						// The exception propagates to FireEvent, which reports it. Servos listed
						// after this one for the same event are not moved.
						default:
							throw new InvalidOperationException(
								 "Unrecognized device type");
					}
				}
			}
		}
		/// <summary>
		/// Encodes the text once with DisplayDictionary and gives coded byte i to display i of each
		/// group, stopping at whichever runs out first. LCDs listening for the same event get the
		/// original text.
		/// </summary>
		private void FireDisplayEvent(Dictionary<string,
			 Dictionary<string,
				  List<DisplaysGroup>>> devicesDisplays,
			 Dictionary<string,
				  Dictionary<string, List<LCD>>> devicesLCDs,
			 string moduleName, string eventName, string text)
		{
			if (devicesDisplays.ContainsKey(moduleName) &&
				 devicesDisplays[moduleName].ContainsKey(eventName))
			{
				// The text is coded only when at least one display group listens for the event.
				byte[] texT = DisplayDictionary.Instance.CodeString(text);
				foreach (DisplaysGroup display in devicesDisplays[moduleName][eventName])
				{
					// Groups with more than one display collect indexes and bytes per device type
					// and send one SetDisplaysText call per type. For example, a group of Glare 4,
					// Glare 5 and Pedestal 2 with three bytes sends Glare [4,5] and Pedestal [2].
					// Displays on a type not listed here get nothing.
					if (display.Displays.Length > 1)
					{
						List<int> idevicesIndexes = new List<int>();
						List<byte> idevicesText = new List<byte>();
						List<int> gpiodevicesIndexes = new List<int>();
						List<byte> gpiodevicesText = new List<byte>();
						List<int> sdevicesIndexes = new List<int>();
						List<byte> sdevicesText = new List<byte>();
						List<int> aadevicesIndexes = new List<int>();
						List<byte> aadevicesText = new List<byte>();
						List<int> wjhio5zidevicesIndexes = new List<int>();
						List<byte> wjhio5zidevicesText = new List<byte>();
						List<int> psipcdevicesIndexes = new List<int>();
						List<byte> psipcdevicesText = new List<byte>();
						List<int> psidiscdevicesIndexes = new List<int>();
						List<byte> psidiscdevicesText = new List<byte>();
						List<int> badevicesIndexes = new List<int>();
						List<byte> badevicesText = new List<byte>();
						List<int> armnavtzidevicesIndexes = new List<int>();
						List<byte> armnavtzidevicesText = new List<byte>();
						List<int> cdntaciodevicesIndexes = new List<int>();
						List<byte> cdntaciodevicesText = new List<byte>();
						List<int> tcidevicesIndexes = new List<int>();
						List<byte> tcidevicesText = new List<byte>();
						// Bounded by both lengths, so text coded to fewer bytes than there are
						// displays leaves the remaining displays unchanged.
						for (int index = 0; index < display.Displays.Length && index < texT.Length; index++)
						{
							switch (display.Displays[index].Device)
							{
								case SeldaVia.IO.DeviceType.Glare:
									idevicesIndexes.Add(
										 display.Displays[index].Index);
									idevicesText.Add(texT[index]);
									break;
								case SeldaVia.IO.DeviceType.Pedestal:
									gpiodevicesIndexes.Add(
										 display.Displays[index].Index);
									gpiodevicesText.Add(texT[index]);
									break;
								case SeldaVia.IO.DeviceType.Overhead:
									sdevicesIndexes.Add(
										 display.Displays[index].Index);
									sdevicesText.Add(texT[index]);
									break;
								case SeldaVia.IO.DeviceType.MD80MCP:
									aadevicesIndexes.Add(
										 display.Displays[index].Index);
									aadevicesText.Add(texT[index]);
									break;
								case SeldaVia.IO.DeviceType.CLOCK:
									wjhio5zidevicesIndexes.Add(
										 display.Displays[index].Index);
									wjhio5zidevicesText.Add(texT[index]);
									break;
								case SeldaVia.IO.DeviceType.ATC:
									psipcdevicesIndexes.Add(
										 display.Displays[index].Index);
									psipcdevicesText.Add(texT[index]);
									break;
								case SeldaVia.IO.DeviceType.LOWERPED:
									psidiscdevicesIndexes.Add(
										 display.Displays[index].Index);
									psidiscdevicesText.Add(texT[index]);
									break;
								case SeldaVia.IO.DeviceType.RMP1:
									badevicesIndexes.Add(
										 display.Displays[index].Index);
									badevicesText.Add(texT[index]);
									break;
								case SeldaVia.IO.DeviceType.RMP2:
									armnavtzidevicesIndexes.Add(
										 display.Displays[index].Index);
									armnavtzidevicesText.Add(texT[index]);
									break;
								case SeldaVia.IO.DeviceType.RMP3:
									cdntaciodevicesIndexes.Add(
										 display.Displays[index].Index);
									cdntaciodevicesText.Add(texT[index]);
									break;
								case SeldaVia.IO.DeviceType.REFUEL:
									tcidevicesIndexes.Add(
										 display.Displays[index].Index);
									tcidevicesText.Add(texT[index]);
									break;
							}
						}
						// Types with no collected bytes are skipped, and a missing worker is
						// skipped by the null-conditional call.
						if (idevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.Glare]?.SetDisplaysText(
								 idevicesIndexes.ToArray(), idevicesText.ToArray());
						}
						if (gpiodevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.Pedestal]?.SetDisplaysText(
								 gpiodevicesIndexes.ToArray(), gpiodevicesText.ToArray());
						}
						if (sdevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead]?.SetDisplaysText(
								 sdevicesIndexes.ToArray(), sdevicesText.ToArray());
						}
						if (aadevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.MD80MCP]?.SetDisplaysText(
								 aadevicesIndexes.ToArray(), aadevicesText.ToArray());
						}
						if (wjhio5zidevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.CLOCK]?.SetDisplaysText(
								 wjhio5zidevicesIndexes.ToArray(), wjhio5zidevicesText.ToArray());
						}
						if (psipcdevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.ATC]?.SetDisplaysText(
								 psipcdevicesIndexes.ToArray(), psipcdevicesText.ToArray());
						}
						if (psidiscdevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.LOWERPED]?.SetDisplaysText(
								 psidiscdevicesIndexes.ToArray(), psidiscdevicesText.ToArray());
						}
						if (badevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP1]?.SetDisplaysText(
								 badevicesIndexes.ToArray(), badevicesText.ToArray());
						}
						if (armnavtzidevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP2]?.SetDisplaysText(
								 armnavtzidevicesIndexes.ToArray(), armnavtzidevicesText.ToArray());
						}
						if (cdntaciodevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.RMP3]?.SetDisplaysText(
								 cdntaciodevicesIndexes.ToArray(), cdntaciodevicesText.ToArray());
						}
						if (tcidevicesText.Count > 0)
						{
							HardwareMonitor.Local[SeldaVia.IO.DeviceType.REFUEL]?.SetDisplaysText(
								 tcidevicesIndexes.ToArray(), tcidevicesText.ToArray());
						}
					}
					else
					{
						// A single-display group writes its byte with SetDisplayValue to that
						// display's own device.
						for (int index = 0;
							 index < display.Displays.Length &&
							 index < texT.Length;
							 index++)
						{
							switch (display.Displays[index].Device)
							{
								case SeldaVia.IO.DeviceType.Glare:
								case SeldaVia.IO.DeviceType.Pedestal:
								case SeldaVia.IO.DeviceType.Overhead:
								case SeldaVia.IO.DeviceType.MD80MCP:
								case SeldaVia.IO.DeviceType.CLOCK:
								case SeldaVia.IO.DeviceType.LOWERPED:
								case SeldaVia.IO.DeviceType.ATC:
								case SeldaVia.IO.DeviceType.RMP1:
								case SeldaVia.IO.DeviceType.RMP2:
								case SeldaVia.IO.DeviceType.RMP3:
								case SeldaVia.IO.DeviceType.REFUEL:
									HardwareMonitor.Local[
										 display.Displays[index].Device]?.
										 SetDisplayValue(
										 display.Displays[index].Index,
										 texT[index]);
									break;
							}
						}
					}
				}
			}
			// LCDs are checked separately from display groups, so one event can drive both.
			if (devicesLCDs.ContainsKey(moduleName) &&
				 devicesLCDs[moduleName].ContainsKey(eventName))
			{
				foreach (LCD lcd in devicesLCDs[moduleName][eventName])
				{
					// An LCD without a Worker is skipped.
					if ((lcd.Worker != null))
					{
						lcd.Write(text);
					}
				}
			}
		}
		private void FireStepperMotorEvent(string moduleName, string eventName,
			 int direction, int speed, int steps)
		{
		}
		/// <summary>
		/// Entry point for events fired by modules. Calls are ignored until Start finishes, then
		/// serialized by a lock shared by every Profile instance. Any exception, including a failed
		/// cast of result, is reported to the parent instead of being thrown back to the module.
		/// </summary>
		public void FireEvent(IModule module, EventType type,
			 string eventName, object result)
		{
			if (Working == false)
			{
				return;
			}
			try
			{
				lock ("FireEvent")
				{
					switch (type)
					{
						// A simple event is looked up in both tables. Groups with it as EventOn
						// are switched on, then groups with it as EventOff are switched off, so a
						// group using it for both ends up off.
						case EventType.Simple:
							FireSimpleEvent(_devicesOutputsOn, module.Name,
								 eventName, true);
							FireSimpleEvent(_devicesOutputsOff, module.Name,
								 eventName, false);
							break;
						// result must be a string for display events and an int for servo events.
						case EventType.Display:
							FireDisplayEvent(_devicesDisplays, _devicesLCDs, module.Name,
								 eventName, (string)result);
							break;
						case EventType.Servo:
							FireServoEvent(_devicesSERVOs, module.Name,
								 eventName, (int)result);
							break;
						case EventType.StepperMotor:
							// Stepper events carry an int array in result.
							int[] values = (int[])result;
							switch (eventName)
							{
								case "TQ":
									if (HardwareMonitor.Local[SeldaVia.IO.DeviceType.TQ] != null
											&& HardwareMonitor.Local[SeldaVia.IO.DeviceType.TQ].IsWorking)
									{
										// For TQ, a zero in values[1] stops the motor; otherwise
										// the first four values go to CommandStepperMotor, so the
										// array needs at least four elements. Nothing happens
										// unless the TQ worker exists and IsWorking.
										if (values[1] == 0)
										{
											HardwareMonitor.Local[SeldaVia.IO.DeviceType.TQ].StopStepperMotor();
										}
										else
										{
											HardwareMonitor.Local[SeldaVia.IO.DeviceType.TQ].CommandStepperMotor(
												 values[0], values[1], values[2], values[3]);
										}
									}
									break;
								// Feeds values[0] through the same input handler as a hardware
								// reading, built with the TQ worker's device. The handler takes
								// its own lock while this one is held.
								case "test_adc":
									InputChangeStateEventArgs e = new InputChangeStateEventArgs(HardwareMonitor.Local[SeldaVia.IO.DeviceType.TQ].Device, 0, 1, values[0]);
									_InputChangeStateEvent(this, e);
									break;
							}
							break;
					}
				}
			}
			catch (System.Exception e)
			{
				_parent.ReportError(null, e);
			}
		}
		/// <summary>
		/// Clears every output on the given device when a worker exists for it.
		/// </summary>
		public void ClearAllOutputs(IModule module, SeldaVia.IO.DeviceType device)
		{
			if (Working == false)
			{
				return;
			}
			HardwareMonitor.Local[device]?.ClearAllOutputs();
		}
		/// <summary>
		/// Only the Overhead device's backlight can be set; other device types are ignored.
		/// </summary>
		public void LCDSetBacklight(IModule module,
			 SeldaVia.IO.DeviceType device, bool bklt)
		{
			if (Working == false)
			{
				return;
			}
			if (device == SeldaVia.IO.DeviceType.Overhead)
			{
				HardwareMonitor.Local[SeldaVia.IO.DeviceType.Overhead]?.LCDSetBacklight(bklt);
			}
		}
		/// <summary>
		/// Brightness goes only to the listed device types. Any other type is ignored, as is a
		/// listed type with no worker.
		/// </summary>
		public void SetDisplaysBrightness(IModule module,
			 SeldaVia.IO.DeviceType device, byte level)
		{
			if (Working == false)
			{
				return;
			}
			if (device == SeldaVia.IO.DeviceType.Glare ||
				 device == SeldaVia.IO.DeviceType.Pedestal ||
				 device == SeldaVia.IO.DeviceType.Overhead ||
				 device == SeldaVia.IO.DeviceType.MCDU1 ||
				 device == SeldaVia.IO.DeviceType.MCDU2 ||
				 device == SeldaVia.IO.DeviceType.MD80MCP ||
				 device == SeldaVia.IO.DeviceType.Mip)
			{
				HardwareMonitor.Local[device]?.SetDisplayBrightness(level);
			}
		}
		/// <summary>
		/// Uses the same device filter as brightness, with TQ added.
		/// </summary>
		public void ResetDevice(IModule module,
			 SeldaVia.IO.DeviceType device)
		{
			if (Working == false)
			{
				return;
			}
			if (device == SeldaVia.IO.DeviceType.Glare ||
				 device == SeldaVia.IO.DeviceType.Pedestal ||
				 device == SeldaVia.IO.DeviceType.Overhead ||
				 device == SeldaVia.IO.DeviceType.MCDU1 ||
				 device == SeldaVia.IO.DeviceType.MCDU2 ||
				 device == SeldaVia.IO.DeviceType.MD80MCP ||
				 device == SeldaVia.IO.DeviceType.TQ ||
				 device == SeldaVia.IO.DeviceType.Mip)
			{
				HardwareMonitor.Local[device]?.ResetDevice();
			}
		}
		/// <summary>
		/// Passes the clock fields unchanged to the CLOCK worker; any other device type is ignored.
		/// </summary>
		public void SetClock(IModule module,
			 SeldaVia.IO.DeviceType device,
			 byte time, byte sec, byte min, byte hour, byte day,
			 byte month, byte year)
		{
			if (Working == false)
			{
				return;
			}
			if (device == SeldaVia.IO.DeviceType.CLOCK)
			{
				HardwareMonitor.Local[device]?.SetClock(time, sec, min, hour, day, month, year);
			}
		}
	}
}
