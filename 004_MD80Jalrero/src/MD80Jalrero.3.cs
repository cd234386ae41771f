using SeldaVia.Framework;
using System;
using FSUIPC;
using System.Threading;
using System.Timers;

namespace MD80Jalrero
{
    public partial class MD80Jalrero : IModule
    {
        public string Name
        {
            get
            {
                return "MD80 Jalrero";
            }
        }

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

        public System.Version Version
        {
            get
            {
                return new System.Version(5, 0, 1186, 0);
            }
        }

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

        public void Start(string[] usingFunctionsNames, string[] expectingEventsNames)
        {
            _working = true;
            _expectingEventsNames = expectingEventsNames;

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
            aTimer = new System.Timers.Timer(5000);
            aTimer.Elapsed += aTimer_Elapsed;

            resetInternalVariables();

            // The event is reset before the worker starts, so the worker cannot fire events left
            // allowed by an earlier start until StartFireEvents is called again.
            _startFireEvents.Reset();
            _thread = new Thread(WorkingThread);
            _thread.Start();
        }

        private void resetInternalVariables()
        {
            // Setting a flag to true marks its value as changed, so the first pass after a start
            // sends every tracked value once.
            gear_nose_flag = true;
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

        public void StartFireEvents(bool forceUpdate = false)
        {
            // The forceUpdate argument has no effect here, because the call only releases the wait
            // on _startFireEvents.
            _startFireEvents.Set();
        }
    }
}
