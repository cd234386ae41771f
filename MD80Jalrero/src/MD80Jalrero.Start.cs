/*
 * Supplies the module's identity, registers its simulator offsets, builds its function and event
 * lists, and starts its background work. The constructor registers FSUIPC offsets in named groups,
 * then builds the function and event arrays by reflection over the class's own FUNCTION_ and
 * EVENT_ string constants. The host calls Load with its parent, then Start, which opens the
 * processor, prepares a timer, marks every tracked value as changed, launches the worker thread
 * and finally sets Ready. Firing of events waits on _startFireEvents, which StartFireEvents sets,
 * and Unload goes through Stop.
 */
using SeldaVia.Framework;
using System;
using FSUIPC;
using System.Threading;
using System.Timers;
using System.Linq;
using System.Reflection;

namespace MD80Jalrero
{
    public partial class MD80Jalrero : IModule
    {
        /// <summary>
        /// A fixed display name for the host, returned the same on every call.
        /// </summary>
        public string Name
        {
            get
            {
                return "MD80 Jalrero";
            }
        }

        /// <summary>
        /// A fixed text with no state behind it, so it can be read before Load or Start.
        /// </summary>
        public string Description
        {
            get
            {
                return "Module for use with MD80 Jalrero. Controlls works using mouse macros, key presses and FSUIPC Offsets.";
            }
        }

        public string Author
        {
            get
            {
                return "2017 Northwind Panels Ltd";
            }
        }

        /// <summary>
        /// Builds a new Version object on each call; Version compares by value, so callers
        /// comparing two results still get equality.
        /// </summary>
        public System.Version Version
        {
            get
            {
                return new System.Version(5, 0, 1186, 0);
            }
        }

        /// <summary>
        /// Creates the module on the host's FSUIPC processor, with the offsets it reads and writes
        /// and the functions and events named by its FUNCTION_ and EVENT_ constants.
        /// </summary>
        public MD80Jalrero(IFSUIPCProcessor processor)
        {
            // The processor is kept for Start, which opens the connection through it.
            this.processor = processor;
            // The event starts unsignaled, so nothing waiting on it passes until StartFireEvents
            // calls Set. Being auto-reset, each Set lets one wait through and then the event
            // closes again.
            _startFireEvents = new AutoResetEvent(false);

            // Macros and controls go out with the module group, which ExecuteFunction processes
            // last; the control parameter has its own group, processed before, so the simulator
            // finds the parameter in place when the control arrives.
            MD82_Macro = new FSUIPC.Offset<string>("MD82Jalrero", 0x0D70, 128);
            MD82_SendControl = new FSUIPC.Offset<int>("MD82Jalrero", 0x3110);
            // This is the one offset outside the module group; the group name decides when it is
            // processed.
            MD82_ControlParameter = new FSUIPC.Offset<int>("sendControl", 0x3114);

            // Read by the worker on every pass of the module group.
            MD82_NAV1_FREQUENCY = new FSUIPC.Offset<Int16>("MD82Jalrero", 0x0350);
            MD82_NAV2_FREQUENCY = new FSUIPC.Offset<Int16>("MD82Jalrero", 0x0352);
            MD82_NAV1_OBS1_VALUE = new FSUIPC.Offset<Int16>("MD82Jalrero", 0x0C4E);
            MD82_NAV2_OBS2_VALUE = new FSUIPC.Offset<Int16>("MD82Jalrero", 0x0C5E);
            MD82_VSPEED_VALUE = new FSUIPC.Offset<Int16>("MD82Jalrero", 0x07F2);
            Gear_NOSE = new FSUIPC.Offset<Int32>("MD82Jalrero", 0x0BEC);
            Gear_LEFT = new FSUIPC.Offset<Int32>("MD82Jalrero", 0x0BF4);
            // The right gear reads 0x0BF0, which lies between nose at 0x0BEC and left at 0x0BF4,
            // so declaration order does not follow address order here.
            Gear_RIGHT = new FSUIPC.Offset<Int32>("MD82Jalrero", 0x0BF0);
            MD82_TAS = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA000);
            // A double takes 8 bytes, so SAT at 0xA004 runs through 0xA00B and the next field
            // starts at 0xA00C. The two doubles at 0xA00C and 0xA014 likewise push the following
            // Int32 to 0xA01C; a type change in this block must shift every later address.
            MD82_SAT = new FSUIPC.Offset<double>("MD82Jalrero", 0xA004);
            MD82_LEFT_TANK = new FSUIPC.Offset<Int32>("MD82Jalrero", 0x0B7C);
            MD82_RIGHT_TANK = new FSUIPC.Offset<Int32>("MD82Jalrero", 0x0B94);
            MD82_CENTRE_TANK = new FSUIPC.Offset<Int32>("MD82Jalrero", 0x0B74);
            MD82_ZFW = new FSUIPC.Offset<Int32>("MD82Jalrero", 0x3BFC);
            MD82_FLAPS_NOTCHES = new FSUIPC.Offset<Int32>("MD82Jalrero", 0x0BDC);
            MD82_FLAPSL_POSITION = new FSUIPC.Offset<Int32>("MD82Jalrero", 0x0BE0);
            MD82_FLAPSR_POSITION = new FSUIPC.Offset<Int32>("MD82Jalrero", 0x0BE4);
            MD82_TQ_REVERSE_L_POSITION = new FSUIPC.Offset<double>("MD82Jalrero", 0xA00C);
            MD82_TQ_REVERSE_R_POSITION = new FSUIPC.Offset<double>("MD82Jalrero", 0xA014);
            ENGINE1_GENERATOR = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA01C);
            ENGINE2_GENERATOR = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA020);
            // The captain's twelve fields run from 0xA024 to 0xA050 in 4-byte steps. The first
            // officer's twelve repeat the same order 0x30 bytes later, from 0xA054 to 0xA080, so a
            // field added to one side needs its partner on the other.
            FMA_CS_THROTTLE = new FSUIPC.Offset<int>("MD82Jalrero", 0xA024);
            FMA_CS_AP = new FSUIPC.Offset<int>("MD82Jalrero", 0xA028);
            FMA_CS_3 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA02C);
            FMA_CS_4 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA030);
            FMA_CS_5 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA034);
            FMA_CS_6 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA038);
            FMA_CS_NOAUTOLAND = new FSUIPC.Offset<int>("MD82Jalrero", 0xA03C);
            FMA_CS_8 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA040);
            FMA_CS_9 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA044);
            FMA_CS_FD = new FSUIPC.Offset<int>("MD82Jalrero", 0xA048);
            FMA_CS_AP1 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA04C);
            FMA_CS_AP2 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA050);
            FMA_FO_THROTTLE = new FSUIPC.Offset<int>("MD82Jalrero", 0xA054);
            FMA_FO_AP = new FSUIPC.Offset<int>("MD82Jalrero", 0xA058);
            FMA_FO_3 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA05C);
            FMA_FO_4 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA060);
            FMA_FO_5 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA064);
            FMA_FO_6 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA068);
            FMA_FO_NOAUTOLAND = new FSUIPC.Offset<int>("MD82Jalrero", 0xA06C);
            FMA_FO_8 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA070);
            FMA_FO_9 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA074);
            FMA_FO_FD = new FSUIPC.Offset<int>("MD82Jalrero", 0xA078);
            FMA_FO_AP1 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA07C);
            FMA_FO_AP2 = new FSUIPC.Offset<int>("MD82Jalrero", 0xA080);
            TRP_TO = new FSUIPC.Offset<int>("MD82Jalrero", 0xA084);
            TRP_TOFLEX = new FSUIPC.Offset<int>("MD82Jalrero", 0xA088);
            TRP_GA = new FSUIPC.Offset<int>("MD82Jalrero", 0xA08C);
            TRP_MCT = new FSUIPC.Offset<int>("MD82Jalrero", 0xA090);
            TRP_CL = new FSUIPC.Offset<int>("MD82Jalrero", 0xA094);
            TRP_CR = new FSUIPC.Offset<int>("MD82Jalrero", 0xA098);
            TRP_NOMODE = new FSUIPC.Offset<int>("MD82Jalrero", 0xA09C);
            AGENT1_LOW = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0A0);
            AGENT2_LOW = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0A4);
            FIRE_AGENT1 = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0A8);
            FIRE_AGENT2 = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0AC);
            ALT_LED_CS = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0B0);
            ALT_LED_FO = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0B4);
            GLARE_WINGS_MASTER_CAUTION = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0B8);
            GLARE_WINGS_OVHD_MASTER_WARN = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0BC);
            GLARE_WINGS_STALL_WARN = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0C0);
            EAOP_AHRS1 = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0C4);
            EAOP_ELEVATOR_POWER = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0C8);
            EAOP_A3 = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0CC);
            EAOP_LENG_ANTI_ICE = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0D0);
            EAOP_LFUEL_HEAT_ON = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0D4);
            EAOP_CARGO_FIRE = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0D8);
            EAOP_AC_EMER_BUS_OFF = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0DC);
            EAOP_AHRS2 = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0E0);
            EAOP_B2 = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0E4);
            EAOP_APU_STARTER_ON = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0E8);
            EAOP_WING_ANTI_ICE_ON = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0EC);
            EAOP_TAIL_DE_ICE_ON = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0F0);
            EAOP_TAIL_COMPT_TEMP_HIGH = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0F4);
            EAOP_APU_FIRE = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0F8);
            EAOP_AHRS3 = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA0FC);
            EAOP_RUDDER_TRAVEL_UNRESTRICTED = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA100);
            EAOP_CABIN_OXYGEN_ON = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA104);
            EAOP_RENG_ANTI_ICE_ON = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA108);
            EAOP_RFUEL_HEAT_ON = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA10C);
            EAOP_CABIN_ALT = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA110);
            EAOP_DC_EMER_BUS_OFF = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA114);
            EAOP_ELEC = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA118);
            EAOP_ICE = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA11C);
            EAOP_ENG = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA120);
            EAOP_CTRL = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA124);
            EAOP_MISC = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA128);
            EAOP_HYD = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA12C);
            EAOP_MON = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA130);
            EAOP_DOOR = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA134);
            EAOP_ARROW_UP = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA138);
            EAOP_ARROW_DOWN = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA13C);
            OVHD_APU_PWR_AVAIL = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA140);
            OVHD_EMER_PWR_INUSE = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA144);
            OVHD_APU_L_BUS = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA148);
            OVHD_APU_R_BUS = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA14C);
            OVHD_EXT_PWR_L_BUS = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA150);
            OVHD_EXT_PWR_R_BUS = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA154);
            OVHD_EXT_PWR_AVAIL = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA158);
            ATT_CALL_RESET = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA15C);
            // Captain and first officer each have five fields here, with the first officer's set
            // 0x14 bytes after the captain's; for example EXEC is 0xA160 and 0xA174.
            FMS_CS_EXEC = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA160);
            FMS_CS_OFFSET = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA164);
            FMS_CS_MSG = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA168);
            FMS_CS_DISP = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA16C);
            FMS_CS_FAIL = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA170);
            FMS_FO_EXEC = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA174);
            FMS_FO_OFFSET = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA178);
            FMS_FO_MSG = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA17C);
            FMS_FO_DISP = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA180);
            FMS_FO_FAIL = new FSUIPC.Offset<Int32>("MD82Jalrero", 0xA184);

            // Encoders read the turn direction from parameters[0]; analog axes read the axis
            // fraction from parameters[3].
            string[] encoders =
            {
                FUNCTION_ENCODER_NAV1_FREQUENCY_WHOLE, FUNCTION_ENCODER_NAV1_FREQUENCY_FRACT,
                FUNCTION_ENCODER_NAV2_FREQUENCY_WHOLE, FUNCTION_ENCODER_NAV2_FREQUENCY_FRACT,
                FUNCTION_ENCODER_OBS1_VALUE, FUNCTION_ENCODER_OBS2_VALUE, FUNCTION_ENCODER_SPEED_VALUE,
                FUNCTION_ENCODER_HEADING_VALUE, FUNCTION_ENCODER_VSPEED_VALUE, FUNCTION_ENCODER_ALTITUDE_VALUE,
                FUNCTION_TRP_ENCODER_ASSUMED_TEMP, FUNCTION_DIMMER_CS_ENCODER_PFD, FUNCTION_DIMMER_CS_ENCODER_ND,
                FUNCTION_DIMMER_CS_ENCODER_WX, FUNCTION_DIMMER_CS_ENCODER_DH, FUNCTION_DIMMER_FO_ENCODER_PFD,
                FUNCTION_DIMMER_FO_ENCODER_ND, FUNCTION_DIMMER_FO_ENCODER_WX, FUNCTION_DIMMER_FO_ENCODER_DH,
                FUNCTION_ENG_PANEL_ENCODER_EPRLEFT, FUNCTION_ENG_PANEL_ENCODER_EPRRIGHT, FUNCTION_DIMMER_FMA_CS,
                FUNCTION_DIMMER_FMA_FO, FUNCTION_FUELQTY_ZFW_ENCODER, FUNCTION_GLARE_DIMMER,
                FUNCTION_OVERHEAD_DIMMER, FUNCTION_PEDESTAL_DIMMER
            };
            // Names in axes become Value functions with no declared parameters; names in neither
            // list become Simple functions.
            string[] axes = { FUNCTION_GLARE_DIMMER_ANALOG, FUNCTION_OVERHEAD_DIMMER_ANALOG, FUNCTION_PEDESTAL_DIMMER_ANALOG };
            // Displays get a text; every other event is a lamp on or off.
            string[] displays =
            {
                EVENT_DISPLAY_SAT, EVENT_DISPLAY_TAS, EVENT_DISPLAY_LMAIN_TANK, EVENT_DISPLAY_RMAIN_TANK,
                EVENT_DISPLAY_CENTER_TANK, EVENT_DISPLAY_TOTALFUEL, EVENT_DISPLAY_GROSS_WEIGHT, EVENT_DISPLAY_NAV1,
                EVENT_DISPLAY_NAV2, EVENT_DISPLAY_HEADING_VALUE, EVENT_DISPLAY_OBS1_VALUE, EVENT_DISPLAY_OBS2_VALUE,
                EVENT_DISPLAY_VSPEED_VALUE, EVENT_DISPLAY_SPEED_VALUE, EVENT_DISPLAY_ALTITUDE_VALUE
            };
            // Public static literal fields are the class's const fields; readonly or instance
            // fields are not picked up, so a new function or event only appears if it is declared
            // as a public const.
            var constants = typeof(MD80Jalrero).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral);
            // GetRawConstantValue returns the constant's value, and the cast requires every
            // FUNCTION_ constant to be a string or the constructor throws. The lists are matched
            // by string value, not field name: FUNCTION_GLARE_DIMMER is in encoders and gets one
            // Flag parameter at index 0, while FUNCTION_GLARE_DIMMER_ANALOG is in axes and becomes
            // a Value. The constant's value serves as both id and display name, and two constants
            // sharing a value give two entries.
            _functions = constants.Where(f => f.Name.StartsWith("FUNCTION_"))
                .Select(f => (string)f.GetRawConstantValue())
                .Select(name => encoders.Contains(name)
                    ? new ModuleFunction(FunctionType.Encoder, name, name,
                        new[] { new FunctionParameter(0, "Direction", "true turns up, false turns down", ParameterType.Flag) })
                    : new ModuleFunction(axes.Contains(name) ? FunctionType.Value : FunctionType.Simple, name, name, new FunctionParameter[0]))
                .ToArray();
            // EVENT_ constants listed in displays become Command events that carry text; every
            // other one becomes a plain Event, with the value again used as id and name.
            _events = constants.Where(f => f.Name.StartsWith("EVENT_"))
                .Select(f => (string)f.GetRawConstantValue())
                .Select(name => new ModuleEvent(displays.Contains(name) ? EventType.Command : EventType.Event, name, name))
                .ToArray();
        }

        /// <summary>
        /// Only stores the parent; the connection is not touched until Start.
        /// </summary>
        public void Load(IModuleParent moduleParent)
        {
            _moduleParent = moduleParent;
        }

        public void Unload()
        {
            // Unloading goes through Stop, so the same shutdown steps run whether the host stops
            // the module or unloads it.
            Stop();
        }

        /// <summary>
        /// Both fields are set before the worker thread is created, and Thread.Start makes them
        /// visible to that thread from its first pass.
        /// </summary>
        public void Start(string[] usingFunctionsNames, string[] expectingEventsNames)
        {
            _working = true;
            _expectingEventsNames = expectingEventsNames;

            // An FSUIPCException with code FSUIPC_ERR_OPEN is swallowed, so Start goes on as if
            // the open had succeeded. Any other failure is replaced by an exception with the
            // message below, and Start stops before the timer or the worker exists.
            try
            {
                processor.Open();
            }
            catch (FSUIPCException exc) when (exc.FSUIPCErrorCode == FSUIPCError.FSUIPC_ERR_OPEN)
            {
            }
            catch (Exception)
            {
                throw new Exception("No connection to FSUIPC.");
            }
            // The timer has a 5000 ms interval and its Elapsed handler is attached here, but it is
            // not started in this method. Each Start builds a new timer, so the handler is
            // attached once per timer object.
            zfwDisplayTimer = new System.Timers.Timer(5000);
            zfwDisplayTimer.Elapsed += zfwDisplayTimer_Elapsed;

            // This runs before the thread starts, so the worker's first pass already sees every
            // flag in its reset state.
            resetInternalVariables();

            // The event is reset before the worker starts, so the worker cannot fire events left
            // allowed by an earlier start until StartFireEvents is called again.
            _startFireEvents.Reset();
            _thread = new Thread(WorkingThread);
            _thread.Start();
            // The host waits for this before it lets the worker fire events.
            Ready.Set();
        }

        /// <summary>
        /// Called from Start between creating the timer and starting the worker, so the flags hold
        /// these values each time the module starts.
        /// </summary>
        private void resetInternalVariables()
        {
            // Setting a flag to true marks its value as changed, so the first pass after a start
            // sends every tracked value once.
            gear_nose_flag = true;
            // Each gear leg has two flags, and all six are raised so every leg is sent on the
            // first pass.
            gear_nose_flag1 = true;
            gear_left_flag = true;
            gear_left_flag1 = true;
            gear_right_flag = true;
            gear_right_flag1 = true;
            sat_flag = true;
            tas_flag = true;
            totalFuel_flag = true;
            grossWeight_flag = true;
            leftTank_flag = true;
            rightTank_flag = true;
            centerTank_flag = true;
            zfw_flag = true;
            flapsNotches_flag = true;
            flapsPositionL_flag = true;
            flapsPositionR_flag = true;
            tqLeverReverseL_flag = true;
            tqLeverReverseR_flag = true;
            engine1Generator_flag = true;
            engine2Generator_flag = true;

            // These flags cover the radio and autopilot values set by the encoders; mach_flag
            // alone starts false.
            nav1_flag = true;
            nav2_flag = true;
            obs1_flag = true;
            obs2_flag = true;
            heading_flag = true;
            spd_flag = true;
            // This is the one flag set to false here, while every other flag starts true.
            mach_flag = false;
            spd_mach_flag = true;
            altitude_flag = true;
            vspeed_flag = true;

            // Twenty-one flags in three rows of seven, A, B and C, all raised so each is sent once
            // after a start.
            A1_flag = true;
            A2_flag = true;
            A3_flag = true;
            A4_flag = true;
            A5_flag = true;
            A6_flag = true;
            A7_flag = true;
            B1_flag = true;
            B2_flag = true;
            B3_flag = true;
            B4_flag = true;
            B5_flag = true;
            B6_flag = true;
            B7_flag = true;
            C1_flag = true;
            C2_flag = true;
            C3_flag = true;
            C4_flag = true;
            C5_flag = true;
            C6_flag = true;
            C7_flag = true;
        }

        /// <summary>
        /// If no thread is waiting yet, the auto-reset event stays signaled until the next wait
        /// takes it, so calling this before the worker reaches its wait is still honoured. Two
        /// calls before a wait count as one.
        /// </summary>
        public void StartFireEvents(bool forceUpdate = false)
        {
            // The forceUpdate argument has no effect here, because the call only releases the wait
            // on _startFireEvents.
            _startFireEvents.Set();
        }
    }
}
