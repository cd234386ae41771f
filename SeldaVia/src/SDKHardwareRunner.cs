using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using SeldaVia.Addins;
using SeldaVia.IO;
using SeldaVia.Profiler;
using SyteVia.Broadcaster;
using SyteVia.Common;
using SyteVia.HardwareManager;
using SyteVia.SDK;
using SyteVia.SDK.Command;
using SyteVia.SDK.Communication;
using SyteVia.SDK.Telemetry;

namespace SeldaVia
{
    /// <summary>
    /// The Profiler as host of the SDK server: the panels' workers (HardwareMonitor.Local) are its
    /// connection point, their inputs go to the hardware event manager and their connections to
    /// the clients, and a ServerEndpoint accepts the clients. Panels that no running profile
    /// holds get a worker of their own, so clients reach every connected panel.
    /// </summary>
    internal class SDKHardwareRunner : IHardwareConnectionPoint
    {
        private readonly XmlConfiguration _configuration;
        private readonly object _lock = new object();

        /// <summary>
        /// Workers whose events go to the server, and those of them this runner created.
        /// </summary>
        private readonly HashSet<DeviceWorker> _attached = new HashSet<DeviceWorker>();
        private readonly HashSet<DeviceWorker> _owned = new HashSet<DeviceWorker>();

        /// <summary>
        /// LCDs driven for clients on panels whose profile has none at that output.
        /// </summary>
        private readonly Dictionary<Tuple<SeldaVia.IO.DeviceType, int>, LCD> _lcds = new Dictionary<Tuple<SeldaVia.IO.DeviceType, int>, LCD>();

        private ServerEndpoint _endpoint;

        public SDKHardwareRunner(XmlConfiguration configuration)
        {
            _configuration = configuration;
        }

        /// <summary>
        /// The server's settings as the Profiler's settings give them: the panel sections fitted,
        /// the circuit breaker mapping, the motor calibration, this connection point, and the
        /// default profile as legacy filter when the settings say to use it so.
        /// </summary>
        internal SettingsObject CreateSettings()
        {
            var settings = AppSettings.Instance;
            var settingsObject = new SettingsObject
            {
                CBMapping = settings.CBs,
                FCU2017 = settings.PROLineFCU,
                GlareWings = settings.GlareWings,
                HOMELineFCUefisCS = settings.HOMELineFCUefisCS,
                HOMELineFCUefisFO = settings.HOMELineFCUefisFO,
                DESKTOPLineFCUefisCS = settings.DESKTOPLineFCUefisCS,
                DESKTOPLineFCUefisFO = settings.DESKTOPLineFCUefisFO,
                OverheadFIRE = settings.OverheadFIRE,
                OverheadHYD = settings.OverheadHYD,
                OverheadELEC = settings.OverheadELEC,
                OverheadAIRCOND = settings.OverheadAIRCOND,
                OverheadLIGHTS = settings.OverheadLIGHTS,
                OverheadADIRS = settings.OverheadADIRS,
                OverheadLEFT = settings.OverheadLEFT,
                OverheadRIGHT = settings.OverheadRIGHT,
                OverheadMAINT = settings.OverheadMAINT,
                PROLineACP1 = settings.Acp1PROLine,
                PROLineACP2 = settings.Acp2PROLine,
                PROLineACP3 = settings.Acp3PROLine,
                ThrottleQuadrant2015 = settings.Tq2015,
                ThrottleQuadrant2020 = settings.Tq2020,
                MotorCalibration = settings.MotorCalibration,
                ConnectionPoint = this
            };
            var defaultProfile = Path.Combine(MainForm.ProfilesFolder, settings.DefaultPROFILE + ".xml");
            if (settings.UseDefaultProfileInLegacyMode && !string.IsNullOrEmpty(settings.DefaultPROFILE) && File.Exists(defaultProfile))
            {
                settingsObject.LegacyProfileFilter = LegacyProfileFilterFactory.CreateFilter(new LegacyProfileStreamProvider(defaultProfile));
            }
            return settingsObject;
        }

        /// <summary>
        /// Hands the settings and the panels to the server, registers the licence-type request and
        /// listens for clients on the address given.
        /// </summary>
        public void Start(IPAddress address, int port)
        {
            var settings = CreateSettings();
            SettingsObject.Instance = settings;
            HardwareEventManager.SettingsObject = settings;
            HardwareEventManager.Local.SetConnectionPoint(settings);
            RequestHandlerRegistry.RegisterCommandHandler(ReplyCommandType.LicenseType, (request, state) => new LicenseTypeReply(request.RequestId, GetLicenseType()), null);
            TLS.SendTraceTag(0, Category.SDKHardwareRunner, Verbosity.Info, "Starting the SDK server on {0}:{1}", address, port);
            _endpoint = new ServerEndpoint(address, port);
            _endpoint.Start();
        }

        /// <summary>
        /// Stops listening, disconnects the clients and stops the workers this runner started.
        /// </summary>
        public void Stop()
        {
            var endpoint = _endpoint;
            _endpoint = null;
            if (endpoint != null)
            {
                // Stop waits for the clients to go; on the thread pool, so that the server's awaits
                // do not need the window's message loop.
                Task.Run(() => endpoint.Stop()).Wait();
            }
            ReleasePanels();
            lock (_lock)
            {
                foreach (var worker in _attached)
                {
                    Detach(worker);
                }
                _attached.Clear();
            }
            HardwareEventManager.Local.SetConnectionPoint(null);
        }

        /// <summary>
        /// The licence model of the Profiler's licence, as the licence library reports it; no
        /// valid licence is the model "none".
        /// </summary>
        internal static int GetLicenseType()
        {
            var validator = new QLM.LicenseValidator();
            var needsActivation = true;
            var reason = string.Empty;
            if (!validator.ValidateLicenseAtStartup(Environment.MachineName, ref needsActivation, ref reason))
            {
                return (int)QlmLicenseLib.LicenseModels.none;
            }
            var licenseInfo = validator.QlmLicenseObject.GetLicenseInfo(string.Empty, validator.ActivationKey, false, out _, out _);
            return (int)(licenseInfo?.LicenseModel ?? QlmLicenseLib.LicenseModels.none);
        }

        /// <summary>
        /// Joins the workers of HardwareMonitor.Local to the server, and with createWorkers starts a
        /// worker for each connected panel that has none.
        /// </summary>
        public void AttachPanels(IEnumerable<SeldaVia.IO.DeviceType> connectedPanels, bool createWorkers)
        {
            lock (_lock)
            {
                if (createWorkers)
                {
                    foreach (var device in connectedPanels)
                    {
                        if (HardwareMonitor.Local[device] == null)
                        {
                            var worker = _configuration.Create(device, true);
                            HardwareMonitor.Local[device] = worker;
                            _owned.Add(worker);
                            TLS.SendTraceTag(0, Category.SDKHardwareRunner, Verbosity.Info, "Starting a worker for {0} for the SDK clients", device);
                            Attach(worker);
                            worker.Start(true);
                        }
                    }
                }
                var workers = HardwareMonitor.Local.Where(w => w != null).ToArray();
                // Workers that left the monitor were disposed by whoever held them.
                _attached.RemoveWhere(w => !workers.Contains(w));
                _owned.RemoveWhere(w => !workers.Contains(w));
                foreach (var worker in workers.Where(w => !_attached.Contains(w)))
                {
                    Attach(worker);
                    SendConnection(worker.Device.Type, worker.IsConnected);
                }
            }
        }

        /// <summary>
        /// Stops the workers this runner started and frees their places, before a profile takes the
        /// panels.
        /// </summary>
        public void ReleasePanels()
        {
            lock (_lock)
            {
                foreach (var worker in _owned)
                {
                    if (HardwareMonitor.Local[worker.Device.Type] == worker)
                    {
                        HardwareMonitor.Local[worker.Device.Type] = null;
                    }
                    _attached.Remove(worker);
                    worker.Dispose();
                }
                _owned.Clear();
                _lcds.Clear();
            }
        }

        private void Attach(DeviceWorker worker)
        {
            _attached.Add(worker);
            worker.InputChangeStateEvent += Worker_InputChangeStateEvent;
            worker.ChipChangeStateEvent += Worker_ChipChangeStateEvent;
            worker.DeviceChangeStateEvent += Worker_DeviceChangeStateEvent;
        }

        private void Detach(DeviceWorker worker)
        {
            worker.InputChangeStateEvent -= Worker_InputChangeStateEvent;
            worker.ChipChangeStateEvent -= Worker_ChipChangeStateEvent;
            worker.DeviceChangeStateEvent -= Worker_DeviceChangeStateEvent;
        }

        /// <summary>
        /// A digital input goes to the server as a switch, the address 0 with the panel's input
        /// index, unless the SDK's table lists it at its chip (an encoder's lines, whose turns go
        /// with the chip's state). An analogue channel goes as the value of its chip, an axis.
        /// </summary>
        private void Worker_InputChangeStateEvent(object sender, InputChangeStateEventArgs e)
        {
            if (e.IsADC)
            {
                HardwareEventManager.Local.SendHardwareEventAsync(e.Device.Type, e.ChipAddress, e.ADCValue, e.ClientId).NoWarning();
                return;
            }
            if (EventTranslator.GetEvent((SyteVia.SDK.DeviceType)e.Device.Type, e.ChipAddress, e.InputIndex) == null)
            {
                HardwareEventManager.Local.SendHardwareEventAsync(e.Device.Type, 0, e.InputIndex, e.InputState, false, e.ClientId).NoWarning();
            }
        }

        private void Worker_ChipChangeStateEvent(object sender, ChipChangeStateEventArgs e)
        {
            HardwareEventManager.Local.SendHardwareEventAsync(e.Device.Type, e.ChipAddress, e.ChipState).NoWarning();
        }

        private void Worker_DeviceChangeStateEvent(object sender, DeviceChangeStateEventArgs e)
        {
            SendConnection(e.Device.Type, e.IsConnected);
        }

        private static void SendConnection(SeldaVia.IO.DeviceType device, bool connected)
        {
            TLS.SendTraceTag(0, Category.SDKHardwareRunner, Verbosity.Info, "{0} connected: {1}", device, connected);
            // On the thread pool: the server's awaits must not wait for the window's message loop.
            Task.Run(() => EventBroadcaster.SendHardwareStateToClientsAsync(new[] { Tuple.Create((SyteVia.SDK.DeviceType)device, connected) })).NoWarning();
        }

        /// <summary>
        /// The worker of a panel, null when it has none or the device is no panel.
        /// </summary>
        private static DeviceWorker WorkerOf(SyteVia.SDK.DeviceType device)
        {
            return (int)device >= 1 && (int)device <= 23 ? HardwareMonitor.Local[(SeldaVia.IO.DeviceType)device] : null;
        }

        #region IHardwareConnectionPoint Members

        public void SetOutput(IOutputDescriptor output, bool state)
        {
            var worker = WorkerOf(output.Device);
            foreach (var index in output.Index)
            {
                worker?.SetOutputState(SeldaVia.IO.Device.DEFAULT_WRITE_DEVICE_ADDRESS, index, state);
            }
        }

        public void SetDisplayText(IDisplayDescriptor display, string text)
        {
            WorkerOf(display.Device)?.SetDisplaysText(display.Index, text);
        }

        public void SetDisplayString(IDisplayStringDescriptor displayString, string text)
        {
            WorkerOf(displayString.Device)?.SetDisplaysString(displayString.Index, text);
        }

        public void ResetDevice(SyteVia.SDK.DeviceType device, bool hardReset)
        {
            var worker = WorkerOf(device);
            if (hardReset)
            {
                worker?.FullResetDevice().NoWarning();
            }
            else
            {
                worker?.ResetDevice();
            }
        }

        public void SetBrightness(IBrightnessDimmerDescriptor brightnessDimmer, int level)
        {
            WorkerOf(brightnessDimmer.Device)?.SetDisplayBrightness(level);
        }

        /// <summary>
        /// The sign of the steps is the direction.
        /// </summary>
        public void SetStepperPosition(IStepperDescriptor stepper, int speed, int steps)
        {
            WorkerOf(stepper.Device)?.CommandStepperMotor(steps < 0 ? -1 : 1, speed, Math.Abs(steps), AppSettings.Instance.MotorCalibration);
        }

        /// <summary>
        /// The LCD of the running profile at that output, else one set up for the clients.
        /// </summary>
        public void SetLcdText(ILCDDescriptor lcd, string text)
        {
            var worker = WorkerOf(lcd.Device);
            if (worker == null)
            {
                return;
            }
            var device = (SeldaVia.IO.DeviceType)lcd.Device;
            var display = worker.LCDs?.FirstOrDefault(l => l.Device == device && l.OutputIndex == lcd.Index);
            if (display == null)
            {
                lock (_lock)
                {
                    var key = Tuple.Create(device, lcd.Index);
                    if (!_lcds.TryGetValue(key, out display) || display.Worker != worker)
                    {
                        display = new LCD { Device = device, OutputIndex = lcd.Index, Worker = worker };
                        display.Initialize();
                        _lcds[key] = display;
                    }
                }
            }
            display.Write(text);
        }

        public void SetServoPosition(IServoDescriptor servo, int position)
        {
            WorkerOf(servo.Device)?.CommandServo(servo.Port, servo.Index, position);
        }

        public void SetDigitalDimmer(IDigitalDimmerDescriptor digitalDimmer, int level)
        {
            var worker = WorkerOf(digitalDimmer.Device);
            foreach (var index in digitalDimmer.Index)
            {
                worker?.SetDigitalDimmerLevel((byte)index, level);
            }
        }

        public void ScanState(IEnumerable<SyteVia.SDK.DeviceType> devices, int clientId)
        {
            foreach (var device in devices)
            {
                WorkerOf(device)?.ScanState(clientId);
            }
        }

        #endregion
    }
}
