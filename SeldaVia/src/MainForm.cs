/*
 * Runs the main window's life cycle. StartUp loads the configuration and modules, starts the SDK
 * server, then finds the panels, by device notifications or a timer, before it starts the
 * simulator connection and lists the profiles. The set of connected panels is shared state:
 * ScanPanels keeps it up to date, AttachPanelsToServer hands those panels to the server, and
 * RunProfile gives the profile a copy of the set. While a profile starts or runs, the server is
 * told to leave its panels alone. StopProfile clears every worker and gives the panels back to the
 * server. The module callbacks of IModuleParent go to the running profile and do nothing when
 * there is none.
 */
using SeldaVia.Addins;
using SeldaVia.Framework;
using SeldaVia.IO;
using SeldaVia.Profiler;
using SyteVia.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SeldaVia
{
    /// <summary>
    /// Main window of the Profiler and the parent of the modules: it loads the module dlls beside
    /// the program, connects to the simulator, finds the panels, lists the profiles and runs one.
    /// The openings of the other windows go to the Tools menu (Settings: ConfigurationDialog, IO
    /// Test: TestingDialog) and to a Help menu (About: AboutBox).
    /// </summary>
    internal partial class MainForm : Form, IModuleParent
    {
        private readonly FSUIPCConnector _fsuipcConnector;
        /// <summary>
        /// Only ScanPanels changes this set. The boot loader entry can be in it, which
        /// AttachPanelsToServer filters out.
        /// </summary>
        private readonly HashSet<TaltarioDevice> _connectedDevices = new HashSet<TaltarioDevice>();
        private XmlConfiguration _xmlConfiguration;
        /// <summary>
        /// Starts out empty rather than null, so the loops and the Clone in ShowEvents work before
        /// LoadModules has run.
        /// </summary>
        private IModule[] _modules = new IModule[0];
        /// <summary>
        /// Null when no profile runs. It is also what AttachPanelsToServer checks to decide whether
        /// the panels belong to the server.
        /// </summary>
        private Profile _runningProfile;
        private Thread _profileThread;
        /// <summary>
        /// Created on the first open and kept afterwards, so its trace listener is added only once.
        /// </summary>
        private Debug.DebugWindow _debugWindow;

        public MainForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it uses the designer's tabControlItems and
            // buttonAddServo.
            InitializeItemTabs();
            _fsuipcConnector = new FSUIPCConnector();
            // Subscribed before StartUp calls StartAsync, so the first connection state reaches
            // the status bar.
            _fsuipcConnector.ConnectionStateChanged += FSUIPCConnector_ConnectionStateChanged;
        }

        /// <summary>
        /// Folder of the profile files: "Profiles" beside the settings file.
        /// </summary>
        internal static string ProfilesFolder
        {
            get
            {
                // Resolved on each call under the user's roaming application data folder.
                // ReloadProfiles creates the folder when it is missing.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SyteVia Profiler 5.1", "Profiles");
            }
        }

        /// <summary>
        /// Everything the window does when it opens: modules from the given folder, panels,
        /// simulator, profiles, and the default profile when the settings say to run it.
        /// </summary>
        internal void StartUp(string modulesFolder)
        {
            // Loaded first, because the server, the item dialogs and profile Init all take this
            // configuration.
            _xmlConfiguration = XmlConfiguration.Load();
            LoadModules(modulesFolder);
            // Started before ScanPanels, because the scan ends in AttachPanelsToServer, which does
            // nothing while there is no runner.
            StartServer();
            try
            {
                // Device change messages then reach WndProc, which rescans on arrival and removal.
                // Reading Handle creates the window handle if it does not exist yet.
                UsbDeviceNotification.RegisterDeviceNotification(Handle);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No device notifications on this system: the panels are found by scanning.
                timerPanels.Start();
            }
            // Notifications only report later changes, so the panels that are already plugged in
            // come from this first scan.
            ScanPanels();
            // The task is not awaited, so the window keeps opening while the connection is
            // attempted. Its state arrives through ConnectionStateChanged.
            _fsuipcConnector.StartAsync().NoWarning();
            ReloadProfiles();
            // IsDefault was set by ReloadProfiles from the DefaultPROFILE setting, just above.
            var defaultProfile = listBoxProfiles.Items.Cast<Profile>().FirstOrDefault(p => p.IsDefault);
            if (AppSettings.Instance.RunDEFAULT && defaultProfile != null)
            {
                listBoxProfiles.SelectedItem = defaultProfile;
                RunProfile(defaultProfile);
            }
        }

        /// <summary>
        /// Creates every module of the dlls in the folder with the simulator connection, and loads
        /// it with this window as its parent.
        /// </summary>
        internal IModule[] LoadModules(string folder)
        {
            var modules = new List<IModule>();
            // Files are taken in sorted path order, so the modules load in the same order on every
            // run.
            foreach (var file in Directory.GetFiles(folder, "*.dll").OrderBy(f => f))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(file).GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // Keeps the types that did load, with the null entries removed, so one broken
                    // type does not drop the whole dll.
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                catch (BadImageFormatException)
                {
                    // Files that are not .NET assemblies, such as native dlls in the same folder,
                    // are skipped.
                    continue;
                }
                foreach (var type in types.Where(IsModuleType))
                {
                    // Only a public constructor with exactly the one IFSUIPCProcessor parameter
                    // qualifies.
                    var constructor = type.GetConstructor(new[] { typeof(IFSUIPCProcessor) });
                    if (constructor == null)
                    {
                        Trace.WriteLine(string.Format("Module {0} has no constructor taking the simulator connection.", type.FullName));
                        continue;
                    }
                    // Declared outside the try so that ReportError can name the module when its
                    // Load throws; it is still null if the constructor itself throws.
                    IModule module = null;
                    try
                    {
                        module = (IModule)constructor.Invoke(new object[] { _fsuipcConnector });
                        // Load runs before Add, so a module whose Load throws is not put into
                        // _modules.
                        module.Load(this);
                        modules.Add(module);
                        Trace.WriteLine(string.Format("Module {0} {1} loaded from {2}.", module.Name, module.Version, Path.GetFileName(file)));
                    }
                    catch (Exception ex)
                    {
                        // Invoke wraps a constructor's exception in TargetInvocationException; the
                        // inner one carries the real message.
                        ReportError(module, ex is TargetInvocationException ? ex.InnerException : ex);
                    }
                }
            }
            _modules = modules.ToArray();
            return _modules;
        }

        /// <summary>
        /// A type whose field types cannot be loaded (a library beside the program that needs
        /// another one) is no module.
        /// </summary>
        private static bool IsModuleType(Type type)
        {
            try
            {
                // Only concrete classes qualify; interfaces and abstract bases that implement
                // IModule are skipped.
                return typeof(IModule).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract;
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }

        /// <summary>
        /// Counts the boards of each panel kind, keeps the set of connected panels and shows them.
        /// </summary>
        internal void ScanPanels()
        {
            listViewPanels.BeginUpdate();
            listViewPanels.Items.Clear();
            // Runs from Glare up to, but not including, LastDevice, so the boot loader slot
            // ForwardFuselageLower is scanned and listed as well.
            for (var device = TaltarioDevice.Glare; device < TaltarioDevice.LastDevice; device++)
            {
                var details = UsbDeviceScanner.ScanForDevice(device);
                if (details == null)
                {
                    // A null result leaves the device's membership in the set as it was.
                    continue;
                }
                UsbDeviceScanner.CompareAndUpdate(details);
                if (details.DeviceCount > 0)
                {
                    // A HashSet, so repeated scans do not add duplicates.
                    _connectedDevices.Add(device);
                    listViewPanels.Items.Add(new ListViewItem(new[]
                    {
                        device.ToString(), details.DeviceCount.ToString(), details.FirmvareVersion.ToString(),
                        details.DeviceRevision.ToString(), details.Year.ToString(), details.MicroController.ToString()
                    }));
                }
                else
                {
                    _connectedDevices.Remove(device);
                }
            }
            listViewPanels.EndUpdate();
            // The count includes a board in boot loader mode when one is found.
            toolStripStatusLabelPanels.Text = _connectedDevices.Count == 0
                ? "Panels: none"
                : string.Format("Panels: {0} connected", _connectedDevices.Count);
            // Every scan re-attaches, so the server follows panels that arrive or leave.
            AttachPanelsToServer();
        }

        /// <summary>
        /// Lists the profile files of the profiles folder, the default one marked.
        /// </summary>
        internal void ReloadProfiles()
        {
            // Does nothing when the folder exists. On a first run it keeps GetFiles from throwing.
            Directory.CreateDirectory(ProfilesFolder);
            // The selection is remembered by name, because the list is rebuilt with new Profile
            // objects.
            var selected = (listBoxProfiles.SelectedItem as Profile)?.Name;
            listBoxProfiles.Items.Clear();
            foreach (var file in Directory.GetFiles(ProfilesFolder, "*.xml").OrderBy(f => f))
            {
                var profile = new Profile(file);
                // An exact, case-sensitive name match; at most one file name can equal the
                // setting.
                profile.IsDefault = profile.Name == AppSettings.Instance.DefaultPROFILE;
                listBoxProfiles.Items.Add(profile);
                if (profile.Name == selected)
                {
                    listBoxProfiles.SelectedItem = profile;
                }
            }
        }

        /// <summary>
        /// Stops the running profile, then loads the given one and starts it on its own thread with
        /// the modules, the panels found and the simulator connection.
        /// </summary>
        internal Thread RunProfile(Profile profile)
        {
            // StopProfile gives the panels back to the server, so ReleasePanels must come after it
            // to free them for the new profile.
            StopProfile();
            _sdkRunner?.ReleasePanels();
            try
            {
                // If Reload fails, the old profile has already stopped, so the panels go back to
                // the server and null is returned.
                profile.Reload();
            }
            catch (Exception ex)
            {
                ReportError(null, ex);
                AttachPanelsToServer();
                return null;
            }
            // Given a copy, so later scans do not change the set this profile started with.
            profile.Init(this, _modules, _xmlConfiguration, new HashSet<TaltarioDevice>(_connectedDevices));
            // Set before the thread starts, so the module callbacks reach this profile, and
            // AttachPanelsToServer leaves its panels alone while Working is false.
            _runningProfile = profile;
            ShowItems(profile);
            SetProfileStatus(string.Format("Profile: {0} starting, waiting for the simulator", profile.Name));
            _profileThread = new Thread(() =>
            {
                profile.Start(_fsuipcConnector);
                if (profile.Working)
                {
                    SetProfileStatus(string.Format("Profile: {0} running", profile.Name));
                    // Marshalled to the window's thread. Now that Working is true, the server
                    // joins the profile's workers.
                    OnUi(AttachPanelsToServer);
                }
                else
                {
                    // A profile that failed to start is stopped, so the server gets its panels back.
                    OnUi(() =>
                    {
                        // Skipped when the profile was stopped or replaced while it was still
                        // starting.
                        if (_runningProfile == profile)
                        {
                            StopProfile();
                        }
                    });
                }
            });
            // A background thread, so it does not keep the process alive after the window closes.
            _profileThread.IsBackground = true;
            _profileThread.Name = "Profile " + profile.Name;
            _profileThread.Start();
            return _profileThread;
        }

        /// <summary>
        /// Stops the running profile, its start too if it still waits, and frees its panels.
        /// </summary>
        internal void StopProfile()
        {
            var profile = _runningProfile;
            if (profile == null)
            {
                return;
            }
            _runningProfile = null;
            if (_profileThread != null && _profileThread.IsAlive)
            {
                // Interrupts a Start that is still waiting. Join waits at most 2000 ms, so
                // profile.Stop can run while the thread is still ending.
                _profileThread.Abort();
                _profileThread.Join(2000);
            }
            profile.Stop();
            // Covers every DeviceType from Glare through DCDUFO, disposing each worker in
            // HardwareMonitor.Local and emptying its slot.
            for (var device = DeviceType.Glare; device <= DeviceType.DCDUFO; device++)
            {
                HardwareMonitor.Local[device]?.Dispose();
                HardwareMonitor.Local[device] = null;
            }
            SetProfileStatus(string.Format("Profile: {0} stopped", profile.Name));
            AttachPanelsToServer();
        }

        private void SetProfileStatus(string text)
        {
            OnUi(() => toolStripStatusLabelProfile.Text = text);
        }

        private void OnUi(Action action)
        {
            // Called from another thread once the handle exists, the action is posted and runs
            // later on the window's thread. Otherwise it runs at once, unless the window is
            // disposed.
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(action);
            }
            else if (!IsDisposed)
            {
                action();
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Modules come from the dlls in the program's own folder.
            StartUp(AppDomain.CurrentDomain.BaseDirectory);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops first so that no scan re-attaches panels during shutdown. The server
            // stops before the profile, so StopProfile's AttachPanelsToServer finds no runner.
            timerPanels.Stop();
            StopServer();
            StopProfile();
            _fsuipcConnector.Stop();
            foreach (var worker in HardwareMonitor.Local)
            {
                // Stops any worker still in the slots, for example when no profile was running to
                // clear them.
                worker?.Stop();
            }
            foreach (var module in _modules)
            {
                try
                {
                    // Each unload is tried on its own, so one failure does not keep the other
                    // modules from unloading.
                    module.Unload();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(string.Format("Module {0} did not unload: {1}", module.Name, ex.Message));
                }
            }
            try
            {
                UsbDeviceNotification.UnregisterDeviceNotification();
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The default handling runs first. Only arrival and removal-complete trigger a rescan;
            // other device change codes are ignored.
            base.WndProc(ref m);
            if (m.Msg == UsbDeviceNotification.WM_DEVICECHANGE)
            {
                var change = m.WParam.ToInt32();
                if (change == UsbDeviceNotification.DBT_DEVICEARRIVAL || change == UsbDeviceNotification.DBT_DEVICEREMOVALCOMPLETE)
                {
                    ScanPanels();
                }
            }
        }

        private void FSUIPCConnector_ConnectionStateChanged(object sender, FSUIPCConnectionEventArgs e)
        {
            // A version of 0 is shown as connected, without a version number.
            OnUi(() => toolStripStatusLabelSimulator.Text = !e.Connected
                ? "Simulator: not connected"
                : e.Version == 0 ? "Simulator: connected" : string.Format("Simulator: connected, FSUIPC version {0}", e.Version));
        }

        private void timerPanels_Tick(object sender, EventArgs e)
        {
            ScanPanels();
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            if (listBoxProfiles.SelectedItem is Profile profile)
            {
                RunProfile(profile);
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            StopProfile();
        }

        private void buttonSetDefault_Click(object sender, EventArgs e)
        {
            if (listBoxProfiles.SelectedItem is Profile profile)
            {
                // Saved to the settings, then the list is rebuilt so the default mark moves to
                // this profile.
                AppSettings.Instance.DefaultPROFILE = profile.Name;
                AppSettings.Instance.Save();
                ReloadProfiles();
            }
        }

        private void reloadProfilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReloadProfiles();
        }

        private void scanPanelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScanPanels();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void debugWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_debugWindow == null)
            {
                _debugWindow = new Debug.DebugWindow();
                Trace.Listeners.Add(new Debug.DebugListener(_debugWindow));
            }
            _debugWindow.Show();
            _debugWindow.BringToFront();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new UI.ConfigurationDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        private void ioTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new UI.TestingDialog(_xmlConfiguration))
            {
                dialog.ShowDialog(this);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each connected device is scanned again, so the About box shows current details; null
            // results are dropped.
            var details = new HashSet<DeviceDetails>(_connectedDevices.Select(UsbDeviceScanner.ScanForDevice).Where(d => d != null));
            using (var dialog = new UI.AboutBox(details))
            {
                dialog.ShowDialog(this);
            }
        }

        #region IModuleParent Members

        public void ReportError(IModule module, Exception exception)
        {
            // For example, a module named Radio throwing "timeout" gives "Error in module Radio:
            // timeout". A null exception leaves the message part empty.
            var text = string.Format("Error{0}: {1}", module == null ? "" : " in module " + module.Name, exception?.Message);
            Trace.WriteLine(text);
            SetProfileStatus(text);
        }

        public void FireEvent(IModule module, EventType type, string eventName, object result = null)
        {
            // These forwards do nothing while no profile runs, and that includes the time after
            // StopProfile.
            _runningProfile?.FireEvent(module, type, eventName, result);
        }

        public void SetDisplaysBrightness(IModule module, DeviceType device, byte level)
        {
            _runningProfile?.SetDisplaysBrightness(module, device, level);
        }

        public void ClearAllOutputs(IModule module, DeviceType device)
        {
            _runningProfile?.ClearAllOutputs(module, device);
        }

        public void ResetDevice(IModule module, DeviceType device)
        {
            _runningProfile?.ResetDevice(module, device);
        }

        public void SetClock(IModule module, DeviceType device, byte time, byte sec, byte min, byte hour, byte day, byte month, byte year)
        {
            _runningProfile?.SetClock(module, device, time, sec, min, hour, day, month, year);
        }

        public void SetServo(DeviceType device, int position)
        {
            // Goes straight to the device's worker, not through the profile, so it works whenever
            // that slot holds a worker.
            HardwareMonitor.Local[device]?.CommandServo(0, 0, position);
        }

        public void LCDSetBacklight(IModule module, DeviceType device, bool bklt)
        {
            _runningProfile?.LCDSetBacklight(module, device, bklt);
        }

        #endregion
    }
}
