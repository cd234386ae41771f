/*
 * Builds a diagnostic dialog that probes USB device counts, uses AppSettings flags to choose which
 * tabs and check boxes are shown or enabled, creates one worker per device type from the
 * configuration, and fills each device tab's grids with rows tagged by their model objects.
 * StartWorkingWithDevices later subscribes every worker's device and input events to one pair of
 * shared handlers and starts it. In diagnostic mode it also creates a timer whose handler sends
 * random speed and position commands to the TQ worker's stepper motor. SetIntervals retunes that
 * timer and so depends on it having been created first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SeldaVia.IO;
using System.Timers;
using System.Diagnostics;
using SeldaVia.Addins;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;

namespace SeldaVia.UI
{
    internal partial class TestingDialog : Form
    {
        /// <summary>
        /// Setup runs in a fixed order: designer controls first, then tab and check box visibility
        /// from settings, then the Configuration property, then the workers, then the grids that
        /// read device definitions through Configuration.
        /// </summary>
        public TestingDialog(XmlConfiguration configuration)
        {
            InitializeComponent();

            // Each call asks the USB API how many devices match the given VID/PID constant and
            // casts the result to int, so zero means no match.
            int presentGlareDevice = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_GLARE_VID_PID);
            int presentMipDevice = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_MIP_VID_PID);
            int presentPedestalDevice = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_PEDESTAL_VID_PID);
            int presentOverheadDevice = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_OVERHEAD_VID_PID);
            int presentMcdu1Device = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_MCDU1_VID_PID);
            int presentMcdu2Device = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_MCDU2_VID_PID);
            int presentTqDevice = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_TQ_VID_PID);
            int presentMd80McpDevice = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_MD80MCP_VID_PID);
            int presentRmp1Device = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_RMP1_VID_PID);
            int presentRmp2Device = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_RMP2_VID_PID);
            int presentRmp3Device = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_RMP3_VID_PID);
            int presentAcp1Device = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_ACP1_VID_PID);
            int presentAcp2Device = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_ACP2_VID_PID);
            int presentAcp3Device = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_ACP3_VID_PID);
            int presentAtcDevice = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_ATC_VID_PID);
            int presentLowerPedDevice = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_LOWERPED_VID_PID);
            int presentEcamDevice = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_ECAM_VID_PID);
            int presentClockDevice = (int)MPUSBAPI._MPUSBGetDeviceCount(USB.IO_CLOCK_VID_PID);

            // Sets the label from the trackbar's designer value, so the text is correct before the
            // user moves the slider.
            Speed_TrackBar_Label.Text = "Speed = " + Convert.ToString(Speed_trackBar.Value);

            // Removes a tab only when at least one MD80 MCP device is found: with an A320, A340 or
            // B73X flag the MD80 MCP page goes, otherwise the glare page goes. With a count of
            // zero both pages stay.
            if (presentMd80McpDevice > 0)
            {
                if(AppSettings.Instance.A320 || AppSettings.Instance.A340 || AppSettings.Instance.B73X)
                {
                    tabControl1.TabPages.Remove(md80mcp_page);
                }
                else
                {
                    tabControl1.TabPages.Remove(glare_page);
                }
            }
            // The additional overhead outputs control is enabled when any one of four overhead
            // variant flags is set, and disabled otherwise.
            if (AppSettings.Instance.OverheadAdOUTPUTS || AppSettings.Instance.Overhead2015PandP || AppSettings.Instance.Overhead2015 || AppSettings.Instance.Overhead2017)
            {
                OVHD_additional_outputs.Enabled = true;
            }
            else
            {
                OVHD_additional_outputs.Enabled = false;
            }
            // The dome check box is visible only for the Overhead2015PandP variant.
            if (AppSettings.Instance.Overhead2015PandP)
            {
                DOMEcheckBox.Visible = true;
            }
            else
            {
                DOMEcheckBox.Visible = false;
            }
            // checkBox49 is hidden on both branches. The backlight box is hidden for Overhead2014
            // or Overhead2017 and shown in every other case, keeping its designer text unless a
            // 2015 flag renames it.
            if (AppSettings.Instance.Overhead2014 || AppSettings.Instance.Overhead2017)
            {
                BKLTcheckBox.Visible = false;
                checkBox49.Visible = false;
            }
            else
            {
                checkBox49.Visible = false;
                BKLTcheckBox.Visible = true;
                if(AppSettings.Instance.Overhead2015)
                {
                    BKLTcheckBox.Text = "Back Light (303)";
                }
                // Runs after the Overhead2015 check, so if both 2015 flags are set the "(288)"
                // label wins.
                if(AppSettings.Instance.Overhead2015PandP)
                {
                    BKLTcheckBox.Text = "Back Light (288)";
                }
    
            }
            // Additional pedestal outputs are enabled only when PedestalAdOUTPUTS is set.
            if (AppSettings.Instance.PedestalAdOUTPUTS)
            {
                PED_additional_outputs.Enabled = true;
            }
            else
            {
                PED_additional_outputs.Enabled = false;
            }
            // The three check boxes are enabled only when one of the three FCU flags is set, and
            // disabled otherwise.
            if (AppSettings.Instance.NewFCU || AppSettings.Instance.HOMELineFCU || AppSettings.Instance.PROLineFCU)
            {
                checkBox38.Enabled = true;
                checkBox39.Enabled = true;
                checkBox40.Enabled = true;
            }
            else
            {
                checkBox38.Enabled = false;
                checkBox39.Enabled = false;
                checkBox40.Enabled = false;
            }

            // Assigned before the workers are created. The first three Create calls use the
            // parameter and the rest use this property, which holds the same object.
            Configuration = configuration;

            // Creates one worker for each of nineteen device types, all with the second argument
            // true. These fields are what StartWorkingWithDevices subscribes to and starts, so
            // they must be set here first.
            _glareWorker    = configuration.Create(DeviceType.Glare, true);
            _pedestalWorker = configuration.Create(DeviceType.Pedestal, true);
            _overheadWorker = configuration.Create(DeviceType.Overhead, true);
            _mcdu1Worker    = Configuration.Create(DeviceType.MCDU1, true);
            _mcdu2Worker    = Configuration.Create(DeviceType.MCDU2, true);
            _md80mcpWorker  = Configuration.Create(DeviceType.MD80MCP, true);
            _tqWorker       = Configuration.Create(DeviceType.TQ, true);
            _mipWorker      = Configuration.Create(DeviceType.Mip, true);
            _rmp1Worker     = Configuration.Create(DeviceType.RMP1, true);
            _rmp2Worker     = Configuration.Create(DeviceType.RMP2, true);
            _rmp3Worker     = Configuration.Create(DeviceType.RMP3, true);
            _acp1Worker     = Configuration.Create(DeviceType.ACP1, true);
            _acp2Worker     = Configuration.Create(DeviceType.ACP2, true);
            _acp3Worker     = Configuration.Create(DeviceType.ACP3, true);
            _atcWorker      = Configuration.Create(DeviceType.ATC, true);
            _lowerpedWorker = Configuration.Create(DeviceType.LOWERPED, true);
            _ecamWorker     = Configuration.Create(DeviceType.ECAM, true);
            _refuelWorker   = Configuration.Create(DeviceType.REFUEL, true);
            _clockWorker    = Configuration.Create(DeviceType.CLOCK, true);

            // Init tabs
            AddInputs(glare_inputs_grid,        Configuration.GlareDevice.Inputs);
            // Input grids are filled for all nineteen devices, in the same order as the workers
            // were created.
            AddInputs(pedestal_inputs_grid,     Configuration.PedestalDevice.Inputs);
            AddInputs(overhead_inputs_grid,     Configuration.OverheadDevice.Inputs);
            AddInputs(mcdu1_inputs_grid,        Configuration.MCDU1Device.Inputs);
            AddInputs(mcdu2_inputs_grid,        Configuration.MCDU2Device.Inputs);
            AddInputs(md80mcp_inputs_grid,      Configuration.MD80MCPDevice.Inputs);
            AddInputs(tq_inputs_grid,           Configuration.TQDevice.Inputs);
            AddInputs(mip_inputs_grid,          Configuration.MipDevice.Inputs);
            AddInputs(rmp1_inputs_grid,         Configuration.Rmp1Device.Inputs);
            AddInputs(rmp2_inputs_grid,         Configuration.Rmp2Device.Inputs);
            AddInputs(rmp3_inputs_grid,         Configuration.Rmp3Device.Inputs);
            AddInputs(acp1_inputs_grid,         Configuration.Acp1Device.Inputs);
            AddInputs(acp2_inputs_grid,         Configuration.Acp2Device.Inputs);
            AddInputs(acp3_inputs_grid,         Configuration.Acp3Device.Inputs);
            AddInputs(atc_inputs_grid,          Configuration.AtcDevice.Inputs);
            AddInputs(lowerped_inputs_grid,     Configuration.LowerpedDevice.Inputs);
            AddInputs(ecam_inputs_grid,         Configuration.EcamDevice.Inputs);
            AddInputs(refuel_inputs_grid,       Configuration.RefuelDevice.Inputs);
            AddInputs(clock_inputs_grid,        Configuration.ClockDevice.Inputs);

            // ADC grids exist for only twelve of the devices, so MCDU, RMP, ATC and refuel devices
            // get no ADC rows.
            AddADC(glare_adc_grid,      Configuration.GlareDevice.ADCs);
            AddADC(tq_adc_grid,         Configuration.TQDevice.ADCs);
            AddADC(overhead_adc_grid,   Configuration.OverheadDevice.ADCs);
            AddADC(pedestal_adc_grid,   Configuration.PedestalDevice.ADCs);
            AddADC(md80mcp_adc_grid,    Configuration.MD80MCPDevice.ADCs);
            AddADC(mip_adc_grid,        Configuration.MipDevice.ADCs);
            AddADC(acp1_adc_grid,       Configuration.Acp1Device.ADCs);
            AddADC(acp2_adc_grid,       Configuration.Acp2Device.ADCs);
            AddADC(acp3_adc_grid,       Configuration.Acp3Device.ADCs);
            AddADC(lowerped_adc_grid,   Configuration.LowerpedDevice.ADCs);
            AddADC(ecam_adc_grid,       Configuration.EcamDevice.ADCs);
            AddADC(clock_adc_grid,      Configuration.ClockDevice.ADCs);

            // Output grids cover eighteen devices; the clock device gets no output grid.
            AddOutputs(glare_outputs_grid,      Configuration.GlareDevice.Outputs);
            AddOutputs(pedestal_outputs_grid,   Configuration.PedestalDevice.Outputs);
            AddOutputs(overhead_outputs_grid,   Configuration.OverheadDevice.Outputs);
            AddOutputs(mcdu1_outputs_grid,      Configuration.MCDU1Device.Outputs);
            AddOutputs(mcdu2_outputs_grid,      Configuration.MCDU2Device.Outputs);
            AddOutputs(md80mcp_outputs_grid,    Configuration.MD80MCPDevice.Outputs);
            AddOutputs(tq_outputs_grid,         Configuration.TQDevice.Outputs);
            AddOutputs(mip_outputs_grid,        Configuration.MipDevice.Outputs);
            AddOutputs(rmp1_outputs_grid,       Configuration.Rmp1Device.Outputs);
            AddOutputs(rmp2_outputs_grid,       Configuration.Rmp2Device.Outputs);
            AddOutputs(rmp3_outputs_grid,       Configuration.Rmp3Device.Outputs);
            AddOutputs(acp1_outputs_grid,       Configuration.Acp1Device.Outputs);
            AddOutputs(acp2_outputs_grid,       Configuration.Acp2Device.Outputs);
            AddOutputs(acp3_outputs_grid,       Configuration.Acp3Device.Outputs);
            AddOutputs(atc_outputs_grid,        Configuration.AtcDevice.Outputs);
            AddOutputs(lowerped_outputs_grid,   Configuration.LowerpedDevice.Outputs);
            AddOutputs(ecam_outputs_grid,       Configuration.EcamDevice.Outputs);
            AddOutputs(refuel_outputs_grid,     Configuration.RefuelDevice.Outputs);

            // Display grids cover eleven devices, so MCDU, TQ, MIP, ACP and ECAM devices get none.
            AddDisplays(glare_displays_grid,     Configuration.GlareDevice.Displays);
            AddDisplays(pedestal_displays_grid,  Configuration.PedestalDevice.Displays);
            AddDisplays(overhead_displays_grid,  Configuration.OverheadDevice.Displays);
            AddDisplays(md80mcp_displays_grid,   Configuration.MD80MCPDevice.Displays);
            AddDisplays(rmp1_displays_grid,      Configuration.Rmp1Device.Displays);
            AddDisplays(rmp2_displays_grid,      Configuration.Rmp2Device.Displays);
            AddDisplays(rmp3_displays_grid,      Configuration.Rmp3Device.Displays);
            AddDisplays(atc_displays_grid,       Configuration.AtcDevice.Displays);
            AddDisplays(lowerped_displays_grid,  Configuration.LowerpedDevice.Displays);
            AddDisplays(refuel_displays_grid,    Configuration.RefuelDevice.Displays);
            AddDisplays(clock_displays_grid,     Configuration.ClockDevice.Displays);

            // Stores SetInputState in the handler field only after every input grid has its tagged
            // rows.
            _stateInputChangeEventHandler = SetInputState;
            // Starts every titled tab in the "(disconnected)" state before any worker runs.
            UpdateTabNames();

            // Any of the three TQ flags raises the speed slider limit to 31; otherwise it stays at
            // 15.
            if (AppSettings.Instance.Tq2014 || AppSettings.Instance.Tq2015 || AppSettings.Instance.Tq2020)
            {
                Speed_trackBar.Maximum = 31;
            }
            else
            {
                Speed_trackBar.Maximum = 15;
            }

            // All three diagnostic controls are hidden first and shown again only in diagnostic
            // mode, so they stay hidden unless DiagnosticMODE is set.
            Movement_testButton.Visible = false; numericIntervals.Visible = false; labelIntervals.Visible = false;
            if (AppSettings.Instance.DiagnosticMODE)
            {
                Movement_testButton.Visible = true; numericIntervals.Visible = true; labelIntervals.Visible = true;
            }
        }

        /// <summary>
        /// Titles depend on the same A320/A340/B73X test as the tab removal in the constructor.
        /// string.Format with no arguments returns each literal unchanged.
        /// </summary>
        private void UpdateTabNames()
        {
            if (AppSettings.Instance.A320 || AppSettings.Instance.A340 || AppSettings.Instance.B73X)
            {
                glare_page.Text = string.Format("A320 Glare (disconnected)");
                pedestal_page.Text = string.Format("A320 Pedestal (disconnected)");
                overhead_page.Text = string.Format("A320 Overhead (disconnected)");
                mcdu1_page.Text = string.Format("A320 MCDU CS (disconnected)");
                mcdu2_page.Text = string.Format("A320 MCDU FO (disconnected)");
                md80mcp_page.Text = string.Format("MD80 MCP (disconnected)");
                tq_page.Text = string.Format("A320 TQ(disconnected)");
                mip_page.Text = string.Format("A320 MIP (disconnected)");
                rmp1_page.Text = string.Format("A320 RMP1 (disconnected)");
            }
            else
            {
                // This branch sets no title for rmp1_page, so that tab keeps its current text when
                // none of the three flags is set.
                glare_page.Text = string.Format("A320 Glare (disconnected)");
                pedestal_page.Text = string.Format("MD80 Pedestal (disconnected)");
                overhead_page.Text = string.Format("MD80 Overhead (disconnected)");
                mcdu1_page.Text = string.Format("MD80 FMS CS (disconnected)");
                mcdu2_page.Text = string.Format("MD80 FMS FO (disconnected)");
                md80mcp_page.Text = string.Format("MD80 MCP (disconnected)");
                tq_page.Text = string.Format("A320 TQ (disconnected)");
                mip_page.Text = string.Format("A320 MIP (disconnected)");
            }
        }
        
        /// <summary>
        /// Clears the grid first, so calling it twice never duplicates rows. Each row gets the
        /// input's name and the text "False", and its Tag holds the Input itself. The index
        /// returned by Rows.Add is used to find the new row, so tagging does not depend on the row
        /// count.
        /// </summary>
        private void AddInputs( DataGridView grid, Input[] inputs)
        {
            grid.Rows.Clear();
            for (int index = 0; index < inputs.Length; index++)
            {
                int gridIndex = grid.Rows.Add(inputs[index].Name, "False");
                grid.Rows[gridIndex].Tag = inputs[index];
            }
        }

        /// <summary>
        /// Same pattern as AddInputs, but the second cell gets the boolean false instead of the
        /// string "False".
        /// </summary>
        private void AddOutputs( DataGridView grid, Output[] outputs)
        {
            grid.Rows.Clear();
            for (int index = 0; index < outputs.Length; index++)
            {
                int gridIndex = grid.Rows.Add(outputs[index].Name, false);
                grid.Rows[gridIndex].Tag = outputs[index];
            }
        }

        /// <summary>
        /// Display rows start with an empty value cell; the Tag keeps the Display object for the
        /// row.
        /// </summary>
        private void AddDisplays(DataGridView grid, Display[] displays)
        {
            grid.Rows.Clear();
            for (int index = 0; index < displays.Length; index++)
            {
                int gridIndex = grid.Rows.Add(displays[index].Name, "");
                grid.Rows[gridIndex].Tag = displays[index];
            }
        }

        /// <summary>
        /// Unlike the other fill methods, this one tags rows by loop index. That works only because
        /// the grid was just cleared: in an empty grid the Nth added row sits at index N, so adc[2]
        /// tags row 2.
        /// </summary>
        private void AddADC( DataGridView grid, ADCChannel[] adc)
        {
            grid.Rows.Clear();

            for (int index = 0; index < adc.Length; index++)
            {
                grid.Rows.Add(adc[index].Name, 0);
                grid.Rows[index].Tag = adc[index];
            }
        }

        /// <summary>
        /// Only the constructor sets this property, because the setter is private.
        /// </summary>
        public XmlConfiguration Configuration { get; private set; }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Separate generators are kept for position and speed, and the two helper methods below
        /// read from them.
        /// </summary>
        private Random randomPosition = new Random();
        private Random randomSpeed = new Random();

        /// <summary>
        /// Random.Next excludes the upper bound, so RandomPosition(-400, 1350) returns a value from
        /// -400 to 1349 inclusive.
        /// </summary>
        public int RandomPosition(int min, int max)
        {

            return randomPosition.Next(min, max);
        }

        /// <summary>
        /// Also excludes max: RandomSpeed(1, 31) returns 1 through 30.
        /// </summary>
        public int RandomSpeed(int min, int max)
        {

            return randomSpeed.Next(min, max);
        }


        /// <summary>
        /// Must run after the constructor, because it uses the worker fields created there. Each
        /// worker gets both shared handlers before Start(false) is called, so events raised while
        /// it starts are not missed. Subscribing again on a second call would add the handlers
        /// twice.
        /// </summary>
        private void StartWorkingWithDevices()
        {
            if(AppSettings.Instance.DiagnosticMODE)
            {
                // The interval is the numeric control's value in seconds times 1000, truncated to
                // whole milliseconds: 2.5 gives 2500 ms and 1.2345 gives 1234 ms. The timer is
                // created disabled and its Elapsed handler is attached, but this method never
                // enables it.
                TqTimer = new System.Timers.Timer((int)(numericIntervals.Value * 1000)); // Every XX seconds;
                TqTimer.Enabled = false;
                TqTimer.Elapsed += OnTqTimerEvent;
            }

            // All nineteen workers share one DeviceChangeStateEvent handler and one
            // InputChangeStateEvent handler, so those handlers must tell devices apart by their
            // arguments.
            _glareWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _glareWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _glareWorker.Start(false);

            _mipWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _mipWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _mipWorker.Start(false);

            _pedestalWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _pedestalWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _pedestalWorker.Start(false);

            _overheadWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _overheadWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _overheadWorker.Start(false);

            _mcdu1Worker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _mcdu1Worker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _mcdu1Worker.Start(false);

            _mcdu2Worker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _mcdu2Worker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _mcdu2Worker.Start(false);

            _md80mcpWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _md80mcpWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _md80mcpWorker.Start(false);

            _tqWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _tqWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _tqWorker.Start(false);

            _rmp1Worker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _rmp1Worker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _rmp1Worker.Start(false);

            _rmp2Worker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _rmp2Worker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _rmp2Worker.Start(false);

            _rmp3Worker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _rmp3Worker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _rmp3Worker.Start(false);

            _acp1Worker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _acp1Worker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _acp1Worker.Start(false);

            _acp2Worker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _acp2Worker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _acp2Worker.Start(false);

            _acp3Worker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _acp3Worker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _acp3Worker.Start(false);

            _atcWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _atcWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _atcWorker.Start(false);

            _lowerpedWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _lowerpedWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _lowerpedWorker.Start(false);

            _ecamWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _ecamWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _ecamWorker.Start(false);

            _refuelWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _refuelWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _refuelWorker.Start(false);

            _clockWorker.DeviceChangeStateEvent += _worker_DeviceChangeStateEvent;
            _clockWorker.InputChangeStateEvent += _worker_InputChangeStateEvent;
            _clockWorker.Start(false);
        }

        /// <summary>
        /// Reads numericIntervals with the same seconds-to-milliseconds conversion as the timer's
        /// creation. TqTimer exists only after StartWorkingWithDevices has run in diagnostic mode;
        /// otherwise this line dereferences a null field.
        /// </summary>
        private void SetIntervals()
        {
            TqTimer.Interval = (int)(numericIntervals.Value * 1000);
        }

        /// <summary>
        /// Each tick logs a trace line in diagnostic mode, then picks a new random speed and
        /// position and sends them to the TQ stepper motor. The first argument is always 1, and the
        /// calibration value comes from settings.
        /// </summary>
        private void OnTqTimerEvent(Object sender, ElapsedEventArgs e)
        {
            DateTime now = DateTime.Now;

            if(AppSettings.Instance.DiagnosticMODE)
            {
                Trace.WriteLine("Change of Speed and Position at: " + now.ToString());
            }

            // Checks for null before the worker is used, so a tick does nothing when no TQ worker
            // exists.
            if (_tqWorker != null)
            {
                // The Tq2015 and Tq2020 blocks are identical and not exclusive, so with both flags
                // set one tick sends two commands with different random values. A Tq2014 setup
                // raises the slider limit but sends no commands here.
                if (AppSettings.Instance.Tq2015)
                {
                    // The results are written to shared fields rather than locals. Position falls
                    // from -400 to 1349 and speed from 1 to 30, so the random speed never reaches
                    // the slider maximum of 31.
                    random_position = RandomPosition(-400, 1350);
                    random_speed = RandomSpeed(1, 31);

                    _tqWorker.CommandStepperMotor(1, random_speed, random_position, AppSettings.Instance.MotorCalibration);
                }

                if (AppSettings.Instance.Tq2020)
                {
                    random_position = RandomPosition(-400, 1350);
                    random_speed = RandomSpeed(1, 31);

                    _tqWorker.CommandStepperMotor(1, random_speed, random_position, AppSettings.Instance.MotorCalibration);
                }
            }
        }

    }

}
