/*
 * Starts the application as a single instance, watches for device plug and unplug broadcasts, and
 * keeps track of how many of each hardware kind are attached. Main holds a named mutex while the
 * main form runs, and a second copy shows a message and exits instead. UsbDeviceScanner asks the
 * USB library for a device count and serial data for one kind and returns them as a DeviceDetails
 * object, or null on failure. Callers pass that object to CompareAndUpdate to store the count in a
 * table shared under one lock, and DeviceCount later reads from that table. XmlConfiguration
 * builds one Device per kind and wraps it in a worker on request.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using SyteVia.Common;
using SeldaVia.IO;
using SyteVia.SDK.Telemetry;
using System.Collections.Generic;

namespace SeldaVia
{
    /// <summary>
    /// Entry point, guarded so that only one process with this mutex name runs the main form at a
    /// time.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// System-wide mutex name; any process opening a mutex with the same name counts as an
        /// already running instance.
        /// </summary>
        private const string MutexName = "B3B7718C-FF84-4A1A-B87E-A0B1FBB23D5F";

        /// <summary>
        /// Asks for ownership when the type is initialised; if another process already holds the
        /// named mutex, the object is still created but ownership is not granted.
        /// </summary>
        private static readonly Mutex SingleInstance = new Mutex(true, MutexName);

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // A zero timeout makes this a non-blocking test: the first instance already owns the
            // mutex and gets it again at once, while a later instance gets false at once instead
            // of waiting.
            if (SingleInstance.WaitOne(TimeSpan.Zero, true))
            {
                // The finally block runs whether the form closes normally or throws, so the mutex
                // is released on both paths.
                try
                {
                    // Both rendering settings must be applied before any window is created, which
                    // is why they come before the form is constructed.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Blocks on the message loop until the main form closes; only then does the
                    // finally block run.
                    Application.Run(new MainForm());
                }
                finally
                {
                    SingleInstance.ReleaseMutex();
                }
            }
            else
            {
                // No form is started on this path, so Main returns and the process ends.
                MessageBox.Show("One intance of the Profiler is already running", "SeldaVia");
            }
        }
    }

    /// <summary>
    /// Registers a window for device-interface arrival and removal broadcasts; the public constants
    /// let that window's message handler recognise the message and its event codes.
    /// </summary>
    public static class UsbDeviceNotification
    {
        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEREMOVALCOMPLETE = 0x8004;
        private const int DBT_DEVTYP_DEVICEINTERFACE = 5;

        /// <summary>
        /// Only one handle is kept, so a second registration replaces the first and only the newest
        /// one can be unregistered. It stays zero until a registration has run.
        /// </summary>
        private static IntPtr notificationHandle;

        /// <summary>
        /// Registers a window to receive notifications when USB devices are plugged or unplugged.
        /// </summary>
        /// <param name="windowHandle">Handle to the window receiving notifications.</param>
        public static void RegisterDeviceNotification(IntPtr windowHandle)
        {
            // The native call takes a pointer to a filter structure, so the structure is filled
            // here, copied to unmanaged memory, and the pointer is handed over.
            DevBroadcastDeviceInterface devBroadcastDeviceInterface = new DevBroadcastDeviceInterface();
            // The size is measured on the marshalled layout because the native side reads the Size
            // field to learn the structure length.
            int size = Marshal.SizeOf(devBroadcastDeviceInterface);
            devBroadcastDeviceInterface.DeviceType = DBT_DEVTYP_DEVICEINTERFACE;
            devBroadcastDeviceInterface.Reserved = 0;
            devBroadcastDeviceInterface.ClassGuid = System.Guid.Empty;
            // The name field is zeroed, so the filter names no particular device path.
            devBroadcastDeviceInterface.Name = 0;

            devBroadcastDeviceInterface.Size = size;
            // The buffer is sized to the marshalled structure so that StructureToPtr has exactly
            // the room it writes into.
            IntPtr devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, true);

            // The returned handle is stored for UnregisterDeviceNotification; windowHandle must be
            // a live window that receives the broadcasts.
            notificationHandle = NativeMethods.RegisterDeviceNotification(windowHandle, devBroadcastDeviceInterfaceBuffer, 4);
        }

        /// <summary>
        /// Unregisters the window for USB device notifications
        /// </summary>
        public static void UnregisterDeviceNotification()
        {
            // Skips the native call when no registration has stored a handle.
            if (notificationHandle != IntPtr.Zero)
            {
                NativeMethods.UnregisterDeviceNotification(notificationHandle);
            }
        }
    }

    /// <summary>
    /// Result of one scan for one device kind, built by ScanForDevice and passed to
    /// CompareAndUpdate.
    /// </summary>
    internal class DeviceDetails
    {
        public TaltarioDevice Device { get; set; }

        public int FirmvareVersion { get; set; }

        public int DeviceRevision { get; set; }

        /// <summary>
        /// Holds the full year: ScanForDevice adds 2000 to the value reported by the device.
        /// </summary>
        public int Year { get; set; }

        public int MicroController { get; set; }

        /// <summary>
        /// Number of attached devices of this kind when the scan ran.
        /// </summary>
        public int DeviceCount { get; set; }
    }

    /// <summary>
    /// Scans for device kinds and keeps the last stored attached count of each kind in a static
    /// table shared by all callers.
    /// </summary>
    internal class UsbDeviceScanner
    {
        /// <summary>
        /// Maps each kind to the VID/PID string passed to the USB library. A kind missing from this
        /// map makes ScanForDevice log an error and return null. The last entry uses a literal
        /// string rather than a USB constant.
        /// </summary>
        private static readonly Dictionary<TaltarioDevice, string> deviceVidPids = new Dictionary<TaltarioDevice, string>
        {
            { TaltarioDevice.Glare, USB.IO_GLARE_VID_PID },
            { TaltarioDevice.Mip, USB.IO_MIP_VID_PID },
            { TaltarioDevice.Pedestal, USB.IO_PEDESTAL_VID_PID },
            { TaltarioDevice.Overhead, USB.IO_OVERHEAD_VID_PID },
            { TaltarioDevice.MCDU1, USB.IO_MCDU1_VID_PID },
            { TaltarioDevice.MCDU2, USB.IO_MCDU2_VID_PID },
            { TaltarioDevice.MD80MCP, USB.IO_MD80MCP_VID_PID },
            { TaltarioDevice.TQ, USB.IO_TQ_VID_PID },
            { TaltarioDevice.CLOCK, USB.IO_CLOCK_VID_PID },
            { TaltarioDevice.ATC, USB.IO_ATC_VID_PID },
            { TaltarioDevice.ECAM, USB.IO_ECAM_VID_PID },
            { TaltarioDevice.LOWERPED, USB.IO_LOWERPED_VID_PID },
            { TaltarioDevice.RMP1, USB.IO_RMP1_VID_PID },
            { TaltarioDevice.RMP2, USB.IO_RMP2_VID_PID },
            { TaltarioDevice.RMP3, USB.IO_RMP3_VID_PID },
            { TaltarioDevice.ACP1, USB.IO_ACP1_VID_PID },
            { TaltarioDevice.ACP2, USB.IO_ACP2_VID_PID },
            { TaltarioDevice.ACP3, USB.IO_ACP3_VID_PID },
            { TaltarioDevice.REFUEL, USB.IO_REFUEL_VID_PID },
            { TaltarioDevice.PWRCTRL, USB.IO_PWRCTRL_VID_PID },
            { TaltarioDevice.CBCTRL, USB.IO_CBCTRL_VID_PID },
            { TaltarioDevice.DCDUCS, USB.IO_DCDUCS_VID_PID },
            { TaltarioDevice.DCDUFO, USB.IO_DCDUFO_VID_PID },
            { TaltarioDevice.ForwardFuselageLower, "vid_04d8&pid_000b" }
        };

        /// <summary>
        /// Guards every read and write of the deviceCount table.
        /// </summary>
        private static readonly object syncLock = new object();
        /// <summary>
        /// One slot per enum value below LastDevice, indexed by the enum cast to int. Every slot
        /// starts at zero.
        /// </summary>
        private static readonly int[] deviceCount = new int[(int)TaltarioDevice.LastDevice];

        public static DeviceDetails ScanForDevice(TaltarioDevice device)
        {
            // LastDevice and any value above it are rejected before the try block, so this path
            // throws to the caller instead of returning null.
            if (device >= TaltarioDevice.LastDevice)
            {
                var ex = new InvalidOperationException("Incorrect device type requested");
                TLS.SendExceptionTag(129u, Category.Device, ex, Verbosity.Error);
                throw ex;
            }

            TLS.SendTraceTag(125u, Category.Device, Verbosity.Info, "Scanning for devices of type {0}", new object[] { device });

            try
            {
                // This exception is thrown inside the try block, so the catch below logs it a
                // second time and the caller receives null, not an exception.
                if (!deviceVidPids.TryGetValue(device, out var vipId))
                {
                    var ex = new InvalidOperationException("Could not retrieve device VID/PID from type");
                    TLS.SendExceptionTag(126u, Category.Device, ex, Verbosity.Error);
                    throw ex;
                }

                // This local shadows the static table, so a scan only reports the count; the table
                // changes only through CompareAndUpdate.
                int deviceCount = (int)MPUSBAPI._MPUSBGetDeviceCount(vipId);
                TLS.SendTraceTag(127u, Category.Device, Verbosity.Info,
                    "Detected {0} devices of type {1}", new object[] { deviceCount, device });

                // The first four elements are read as firmware version, revision, year offset and
                // microcontroller. A shorter array throws, and the catch turns that into null.
                var snFwRevYear = Device.GetDeviceSN(vipId);
                var deviceDetails = new DeviceDetails
                {
                    Device = device,
                    FirmvareVersion = snFwRevYear[0],
                    DeviceRevision = snFwRevYear[1],
                    Year = 2000 + snFwRevYear[2],
                    MicroController = snFwRevYear[3],
                    DeviceCount = deviceCount
                };
                return deviceDetails;
            }
            catch (Exception ex)
            {
                // Every failure inside the try block ends here: it is logged and converted to
                // null, so callers must check the result before using it.
                TLS.SendExceptionTag(128u, Category.Device, ex, Verbosity.Error);
                return null;
            }
        }

        /// <summary>
        /// Gets the device count of a particular device type
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public static int DeviceCount(TaltarioDevice device)
        {
            // Reads the stored count only and does not query the hardware. It returns zero for a
            // kind until CompareAndUpdate has stored a value for it.
            int result;

            if (device >= TaltarioDevice.LastDevice)
            {
                var ex = new InvalidOperationException("Incorrect device");
                TLS.SendExceptionTag(130u, Category.Device, ex, Verbosity.Error);
                throw ex;
            }

            lock (syncLock)
            {
                result = deviceCount[(int)device];
            }

            return result;
        }

        /// <summary>
        /// Stores the scanned count in the shared table when it differs from the stored one, and
        /// returns the same object unchanged so it can be chained after ScanForDevice.
        /// </summary>
        public static DeviceDetails CompareAndUpdate(DeviceDetails deviceDetails)
        {
            // A null result from a failed ScanForDevice passed straight in ends here as
            // ArgumentNullException.
            if (deviceDetails is null)
            {
                throw new ArgumentNullException(nameof(deviceDetails));
            }

            if (deviceDetails.Device > TaltarioDevice.LastDevice)
            {
                throw new InvalidOperationException("The device type is not recognized");
            }

            lock (syncLock)
            {
                // The comparison and the write happen under one lock, so concurrent updates to the
                // same kind cannot interleave. For example, with 0 stored and a count of 2, the
                // slot becomes 2 and tag 131 is logged; a second call with 2 logs tag 132 and
                // writes nothing.
                if (deviceDetails.DeviceCount != deviceCount[(int)deviceDetails.Device])
                {
                    TLS.SendTraceTag(131u, Category.Device, Verbosity.Info,
                        "Updating count of {0} to {1}", new object[] { deviceDetails.Device, deviceDetails.DeviceCount });
                    deviceCount[(int)deviceDetails.Device] = deviceDetails.DeviceCount;
                }
                else
                {
                    TLS.SendTraceTag(132u, Category.Device, Verbosity.Info,
                        "Not updating count of {0} devices", new object[] { deviceDetails.Device });
                }
            }

            return deviceDetails;
        }
    }

    /// <summary>
    /// Holds one Device object per device kind and builds workers around them. No file is read in
    /// the code here; Load only constructs the default set.
    /// </summary>
    internal class XmlConfiguration
    {
        /// <summary>
        /// The constructor is private, so Load is the only way to create an instance. Each Device
        /// is built once per configuration, and every worker that Create makes for a kind shares
        /// that kind's Device.
        /// </summary>
        private XmlConfiguration()
        {
            GlareDevice = new Device(DeviceType.Glare);
            PedestalDevice = new Device(DeviceType.Pedestal);
            OverheadDevice = new Device(DeviceType.Overhead);
            MCDU1Device = new Device(DeviceType.MCDU1);
            MCDU2Device = new Device(DeviceType.MCDU2);
            MD80MCPDevice = new Device(DeviceType.MD80MCP);
            TQDevice = new Device(DeviceType.TQ);
            MipDevice = new Device(DeviceType.Mip);
            ClockDevice = new Device(DeviceType.CLOCK);
            EcamDevice = new Device(DeviceType.ECAM);
            LowerpedDevice = new Device(DeviceType.LOWERPED);
            AtcDevice = new Device(DeviceType.ATC);
            Rmp1Device = new Device(DeviceType.RMP1);
            Rmp2Device = new Device(DeviceType.RMP2);
            Rmp3Device = new Device(DeviceType.RMP3);
            Acp1Device = new Device(DeviceType.ACP1);
            Acp2Device = new Device(DeviceType.ACP2);
            Acp3Device = new Device(DeviceType.ACP3);
            RefuelDevice = new Device(DeviceType.REFUEL);
            PWRCTRLDevice = new Device(DeviceType.PWRCTRL);
            CBCTRLDevice = new Device(DeviceType.CBCTRL);
            DCDUCSDevice = new Device(DeviceType.DCDUCS);
            DCDUFODevice = new Device(DeviceType.DCDUFO);
        }

        /// <summary>
        /// The MCDU kinds get a McduDeviceWorker and ignore initialScan. Every other listed kind gets
        /// a PollingDeviceWorker with the flag passed through. Any unlisted kind throws.
        /// </summary>
        public DeviceWorker Create(DeviceType deviceType, bool initialScan = true)
        {
            // Each call returns a new worker, but repeated calls for the same kind wrap the same
            // Device object from this configuration.
            switch (deviceType)
            {
                case DeviceType.Glare:
                    return new PollingDeviceWorker(GlareDevice, initialScan);

                case DeviceType.Overhead:
                    return new PollingDeviceWorker(OverheadDevice, initialScan);

                case DeviceType.Pedestal:
                    return new PollingDeviceWorker(PedestalDevice, initialScan);

                // Both MCDU kinds use a different worker type that takes no initialScan argument.
                case DeviceType.MCDU1:
                    return new McduDeviceWorker(MCDU1Device);

                case DeviceType.MCDU2:
                    return new McduDeviceWorker(MCDU2Device);

                case DeviceType.MD80MCP:
                    return new PollingDeviceWorker(MD80MCPDevice, initialScan);

                case DeviceType.TQ:
                    return new PollingDeviceWorker(TQDevice, initialScan);

                case DeviceType.Mip:
                    return new PollingDeviceWorker(MipDevice, initialScan);

                case DeviceType.CLOCK:
                    return new PollingDeviceWorker(ClockDevice, initialScan);

                case DeviceType.ECAM:
                    return new PollingDeviceWorker(EcamDevice, initialScan);

                case DeviceType.LOWERPED:
                    return new PollingDeviceWorker(LowerpedDevice, initialScan);

                case DeviceType.ATC:
                    return new PollingDeviceWorker(AtcDevice, initialScan);

                case DeviceType.RMP1:
                    return new PollingDeviceWorker(Rmp1Device, initialScan);

                case DeviceType.RMP2:
                    return new PollingDeviceWorker(Rmp2Device, initialScan);

                case DeviceType.RMP3:
                    return new PollingDeviceWorker(Rmp3Device, initialScan);

                case DeviceType.ACP1:
                    return new PollingDeviceWorker(Acp1Device, initialScan);

                case DeviceType.ACP2:
                    return new PollingDeviceWorker(Acp2Device, initialScan);

                case DeviceType.ACP3:
                    return new PollingDeviceWorker(Acp3Device, initialScan);

                case DeviceType.REFUEL:
                    return new PollingDeviceWorker(RefuelDevice, initialScan);

                case DeviceType.PWRCTRL:
                    return new PollingDeviceWorker(PWRCTRLDevice, initialScan);

                case DeviceType.CBCTRL:
                    return new PollingDeviceWorker(CBCTRLDevice, initialScan);

                case DeviceType.DCDUCS:
                    return new PollingDeviceWorker(DCDUCSDevice, initialScan);

                case DeviceType.DCDUFO:
                    return new PollingDeviceWorker(DCDUFODevice, initialScan);

                // This is reached by any DeviceType value without a case above, for example one
                // added to the enum later without a matching case here.
                default:
                    throw new Exception("Unsupported device type.");
            }
        }

        /// <summary>
        /// Get the glare shield device.
        /// </summary>
        public Device GlareDevice { get; private set; }

        /// <summary>
        /// Get the pedestal device.
        /// </summary>
        public Device PedestalDevice { get; private set; }

        /// <summary>
        /// Get the overhead device.
        /// </summary>
        public Device OverheadDevice { get; private set; }

        /// <summary>
        /// Get the MCDU1 device.
        /// </summary>
        public Device MCDU1Device { get; private set; }

        /// <summary>
        /// Get the MCDU2 device.
        /// </summary>
        public Device MCDU2Device { get; private set; }

        /// <summary>
        /// Gets the MD80 MCP device.
        /// </summary>
        public Device MD80MCPDevice { get; private set; }

        /// <summary>
        /// Gets the TQ device.
        /// </summary>
        public Device TQDevice { get; private set; }

        /// <summary>
        /// Gets the Mip device.
        /// </summary>
        public Device MipDevice { get; private set; }

        /// <summary>
        /// Gets the clock device.
        /// </summary>
        public Device ClockDevice { get; private set; }

        /// <summary>
        /// Gets the ECAM device.
        /// </summary>
        public Device EcamDevice { get; private set; }

        /// <summary>
        /// Gets the Lowerped device.
        /// </summary>
        public Device LowerpedDevice { get; private set; }

        /// <summary>
        /// Gets the ATC device.
        /// </summary>
        public Device AtcDevice { get; private set; }

        /// <summary>
        /// Gets the Rmp1 device.
        /// </summary>
        public Device Rmp1Device { get; private set; }

        /// <summary>
        /// Gets the Rmp2 device.
        /// </summary>
        public Device Rmp2Device { get; private set; }

        /// <summary>
        /// Gets the Rmp3 device.
        /// </summary>
        public Device Rmp3Device { get; private set; }

        /// <summary>
        /// Gets the Acp1 device.
        /// </summary>
        public Device Acp1Device { get; private set; }

        /// <summary>
        /// Gets the Acp2 device.
        /// </summary>
        public Device Acp2Device { get; private set; }

        /// <summary>
        /// Gets the Acp3 device.
        /// </summary>
        public Device Acp3Device { get; private set; }

        /// <summary>
        /// Gets the Refuel device.
        /// </summary>
        public Device RefuelDevice { get; private set; }

        /// <summary>
        /// Gets the POWER CONTROL device.
        /// </summary>
        public Device PWRCTRLDevice { get; private set; }

        /// <summary>
        /// Gets the CIRCUIT BREAKERS device.
        /// </summary>
        public Device CBCTRLDevice { get; private set; }

        /// <summary>
        /// Gets the DCDU Crew Station device.
        /// </summary>
        public Device DCDUCSDevice { get; private set; }

        /// <summary>
        /// Gets the DCDU Forward Fuselage device.
        /// </summary>
        public Device DCDUFODevice { get; private set; }

        /// <summary>
        /// Each call returns a new, independent configuration, so Devices and workers from two
        /// calls are never shared.
        /// </summary>
        public static XmlConfiguration Load()
        {
            var cfg = new XmlConfiguration();
            return cfg;
        }
    }


}
