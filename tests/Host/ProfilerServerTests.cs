/*
 * Starts the Profiler's MainForm on the panels file and talks to its server with SDK EventClients
 * over loopback. StartProfiler writes the boards and picks a free port before the form starts, and
 * Connect makes the clients. The wait helpers poll the server's registrar, the hardware workers
 * and the outputs text, each bounded by the same Timeout, because server, workers and clients run
 * on their own threads. A typical test registers an event, waits for the subscription, writes a
 * changed board state to the panels file and takes the resulting IOEvent from a
 * BlockingCollection.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using SeldaVia.Addins;
using SeldaVia.IO;
using SeldaVia.Tests.Profiler;
using SyteVia.Common;
using SyteVia.EventRegistration;
using SyteVia.SDK;
using Xunit;

namespace SeldaVia.Tests.Host
{
    /// <summary>
    /// The Profiler as host of the SDK server: its main window started on the panels stand-in,
    /// with the server on a free loopback port of its settings, and SDK clients of that server.
    /// </summary>
    [Collection("Profiler")]
    public class ProfilerServerTests : IDisposable
    {
        /// <summary>
        /// Every wait uses this, either as a Wait limit or as a deadline from DateTime.UtcNow.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        private readonly ProfilerEnvironment env = new ProfilerEnvironment();
        private MainForm form;
        private int port;

        public void Dispose()
        {
            // form stays null if StartProfiler failed before creating it.
            form?.Dispose();
            env.Dispose();
        }

        /// <summary>
        /// Starts the main window, without modules, on the boards given and a free port.
        /// </summary>
        private void StartProfiler(params string[] boards)
        {
            // The boards are written first so the form finds them when it starts.
            env.WritePanels(boards);
            // Port 0 makes the system choose a free port, which is read back and stored in the
            // server settings.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            AppSettings.Instance.TaltarioServerIP = "127.0.0.1";
            AppSettings.Instance.TaltarioServerPORT = port;
            form = new MainForm();
            // The modules folder is created empty under the environment's folder.
            form.StartUp(Directory.CreateDirectory(Path.Combine(env.Folder, "modules")).FullName);
        }

        /// <summary>
        /// A connected client made without a synchronization context, so its events come on the
        /// thread pool; it records the events and the panels' connections it is told.
        /// </summary>
        private EventClient Connect(BlockingCollection<IOEvent> events, BlockingCollection<Tuple<SyteVia.SDK.DeviceType, bool>> panels = null)
        {
            // Built inside Task.Run and read with Result, so the client is made on a pool thread
            // whose synchronization context is cleared first.
            var client = Task.Run(() =>
            {
                // A pool thread keeps the context of a window made on it by an earlier test.
                SynchronizationContext.SetSynchronizationContext(null);
                var c = new EventClient((e, s) => events.Add(e));
                if (panels != null)
                {
                    c.DeviceConnectionChanged += (d, connected) => panels.Add(Tuple.Create(d, connected));
                }
                return c;
            }).Result;
            // The connect also runs on the pool and has the full Timeout to finish.
            Assert.True(Task.Run(() => client.ConnectAsync(IPAddress.Loopback, port)).Wait(Timeout));
            return client;
        }

        private static void WaitForSubscription(IEventDescriptor sw)
        {
            // The registrar is keyed by a hardware event built from the descriptor's device, chip
            // address and index, so these same three values find the subscription.
            var hardwareEvent = new HardwareEvent { Event = new HardwareEventDescriptor { Device = sw.Device, ChipAddress = sw.ChipAddress, Index = sw.Index } };
            var deadline = DateTime.UtcNow + Timeout;
            // Polls every 20 ms. RegisterEvents returns before the server holds the subscription,
            // and a board change written before then would reach no client.
            while (EventRegistrar.GetSubscribedClients(hardwareEvent).Result == null)
            {
                Assert.True(DateTime.UtcNow < deadline, "The registration never reached the server");
                Thread.Sleep(20);
            }
        }

        private static void WaitFor(BlockingCollection<Tuple<SyteVia.SDK.DeviceType, bool>> panels, SyteVia.SDK.DeviceType device, bool connected)
        {
            var deadline = DateTime.UtcNow + Timeout;
            // The remaining time shrinks with each take and is clamped at zero; notifications for
            // other devices or states are taken and dropped.
            while (panels.TryTake(out var panel, deadline - DateTime.UtcNow > TimeSpan.Zero ? deadline - DateTime.UtcNow : TimeSpan.Zero))
            {
                if (panel.Item1 == device && panel.Item2 == connected)
                {
                    return;
                }
            }
            Assert.True(false, string.Format("The client was not told {0} connected: {1}", device, connected));
        }

        /// <summary>
        /// Waits until the Profiler's worker of each panel has read its board once.
        /// </summary>
        private static void WaitForPanels(params SeldaVia.IO.DeviceType[] devices)
        {
            var deadline = DateTime.UtcNow + Timeout;
            foreach (var device in devices)
            {
                // A worker's slot is null until the Profiler has made it. Each device then gets
                // its own DeviceReady wait of up to Timeout.
                while (HardwareMonitor.Local[device] == null)
                {
                    Assert.True(DateTime.UtcNow < deadline, "No worker for " + device);
                    Thread.Sleep(20);
                }
                Assert.True(HardwareMonitor.Local[device].DeviceReady.WaitAsync().Wait(Timeout));
            }
        }

        private string WaitForOutputs(Func<string, bool> written)
        {
            var deadline = DateTime.UtcNow + Timeout;
            var outputs = env.ReadOutputs();
            // Rereads every 50 ms. On timeout the last text is returned anyway, so the caller's
            // Assert.Contains shows what was written.
            while (!written(outputs) && DateTime.UtcNow < deadline)
            {
                Thread.Sleep(50);
                outputs = env.ReadOutputs();
            }
            return outputs;
        }

        [Fact]
        public void ASwitchTurnedOnInTheBoardsFileReachesTheClientThatRegisteredIt()
        {
            StartProfiler(USB.IO_MIP_VID_PID + " id=4,2,22,1");
            var events = new BlockingCollection<IOEvent>();
            using (var client = Connect(events))
            {
                client.RegisterEvents(new[] { Switches.MIP.ANTISKID });
                WaitForSubscription(Switches.MIP.ANTISKID);

                // Input 5 of the MIP: the SDK's anti-skid switch.
                env.WritePanels(USB.IO_MIP_VID_PID + " id=4,2,22,1 65:5");

                // Only this switch is registered, so the first event taken must be it.
                Assert.True(events.TryTake(out var e, Timeout));
                Assert.Equal((Event.ANTISKID, Group.MIP, true), (e.Event, e.Group, BitConverter.ToBoolean(e.Value, 0)));
            }
        }

        [Fact]
        public void AnADCValueInTheBoardsFileReachesTheClientAsItsAxis()
        {
            StartProfiler(USB.IO_MIP_VID_PID + " id=4,2,22,1");
            var events = new BlockingCollection<IOEvent>();
            using (var client = Connect(events))
            {
                WaitForPanels(SeldaVia.IO.DeviceType.Mip);
                client.RegisterEvents(new[] { Axes.MIP.CSNDBRIGHTNESS });
                WaitForSubscription(Axes.MIP.CSNDBRIGHTNESS);

                // Chip 5 of the MIP is the ADC channel of the captain's ND brightness.
                env.WritePanels(USB.IO_MIP_VID_PID + " id=4,2,22,1 5=812");

                Assert.True(events.TryTake(out var e, Timeout));
                // The ADC value 812 arrives unchanged as the event's integer.
                Assert.Equal((Event.CSNDBRIGHTNESS, Group.MIP, 812), (e.Event, e.Group, e.ValueAsInt()));
            }
        }

        [Fact]
        public void AnEncoderTurnedEachWayReachesTheClientAsTheTwoDirections()
        {
            StartProfiler(USB.IO_MIP_VID_PID + " id=4,2,22,1");
            var events = new BlockingCollection<IOEvent>();
            using (var client = Connect(events))
            {
                WaitForPanels(SeldaVia.IO.DeviceType.Mip);
                client.RegisterEvents(new[] { Encoders.MIP.ISISQNH });
                // The subscription is awaited through its right-turn descriptor on chip 65, input
                // 10.
                WaitForSubscription(new EncoderRightEventDescriptor(SyteVia.SDK.DeviceType.Mip, 65, 10, "ISISQNH"));

                // The ISIS QNH knob's lines are inputs 10 and 11 of chip 65: one turn closes 10,
                // then 11; the turn back opens 11, then 10. Each state is read before the next.
                var chipStates = new BlockingCollection<int>();
                HardwareMonitor.Local[SeldaVia.IO.DeviceType.Mip].ChipChangeStateEvent += (s, c) => chipStates.Add(c.ChipState);
                foreach (var lines in new[] { "65:10", "65:10,11", "65:10", "65:" })
                {
                    env.WritePanels(USB.IO_MIP_VID_PID + " id=4,2,22,1 " + lines);
                    Assert.True(chipStates.TryTake(out _, Timeout));
                }

                // The four states make one turn and one turn back; the first event is true and the
                // second false.
                Assert.True(events.TryTake(out var turn, Timeout));
                Assert.True(events.TryTake(out var back, Timeout));
                Assert.Equal((Event.ISISQNH, true), (turn.Event, BitConverter.ToBoolean(turn.Value, 0)));
                Assert.Equal((Event.ISISQNH, false), (back.Event, BitConverter.ToBoolean(back.Value, 0)));
            }
        }

        [Fact]
        public void SetOutputsAndSetDisplayTextOfAClientReachTheBoards()
        {
            StartProfiler(USB.IO_MIP_VID_PID + " id=4,2,22,1", USB.IO_GLARE_VID_PID + " id=3,1,21,2");
            using (var client = Connect(new BlockingCollection<IOEvent>()))
            {
                WaitForPanels(SeldaVia.IO.DeviceType.Mip, SeldaVia.IO.DeviceType.Glare);

                // Output 39 of the MIP is bit 7 of its third output chip (68).
                client.SetOutputs(Outputs.MIP.AUTOBRKLO, true);
                client.SetDisplayText(Displays.GLARE.FCU.SPD, "250");

                // The speed window's digits 0 to 2 are the display buffer's slots 1, 5 and 9.
                const string displays = "displays = 6d 00 00 00 5b 00 00 00 7e";
                // Both lines must be present at the same time; the returned text is checked again
                // so a failure shows it.
                var outputs = WaitForOutputs(o => o.Contains("output 55.068 = 0x0080 on: 7") && o.Contains(displays));
                Assert.Contains("output 55.068 = 0x0080 on: 7", outputs);
                Assert.Contains(displays, outputs);
            }
        }

        [Fact]
        public void TheClientsAreToldWhenAPanelIsUnpluggedAndPluggedInAgain()
        {
            StartProfiler(USB.IO_MIP_VID_PID + " id=4,2,22,1");
            var panels = new BlockingCollection<Tuple<SyteVia.SDK.DeviceType, bool>>();
            using (Connect(new BlockingCollection<IOEvent>(), panels))
            {
                // A client is told the MIP is connected once it has connected.
                WaitFor(panels, SyteVia.SDK.DeviceType.Mip, true);

                // With no boards in the file, the MIP reads as unplugged.
                env.WritePanels();
                WaitFor(panels, SyteVia.SDK.DeviceType.Mip, false);

                env.WritePanels(USB.IO_MIP_VID_PID + " id=4,2,22,1");
                WaitFor(panels, SyteVia.SDK.DeviceType.Mip, true);
            }
        }

        [Fact]
        public void AScanSendsTheSwitchesThatAreOnToTheScanningClientOnly()
        {
            // Input 5 of chip 65 is on from the start and never changes, so only a scan could send
            // it to a client.
            StartProfiler(USB.IO_MIP_VID_PID + " id=4,2,22,1 65:5");
            var other = new BlockingCollection<IOEvent>();
            var scanning = new BlockingCollection<IOEvent>();
            using (var otherClient = Connect(other))
            using (var scanningClient = Connect(scanning))
            {
                WaitForPanels(SeldaVia.IO.DeviceType.Mip);
                otherClient.RegisterEvents(new[] { Switches.MIP.ANTISKID });
                WaitForSubscription(Switches.MIP.ANTISKID);

                // scanState: true asks for the current states, which only this client must
                // receive.
                scanningClient.RegisterEvents(new[] { Switches.MIP.ANTISKID }, scanState: true);

                // The scan sends the state of each of the panel's inputs the SDK knows.
                IOEvent e;
                // Events for the panel's other inputs are skipped; each take may wait the full
                // Timeout.
                do
                {
                    Assert.True(scanning.TryTake(out e, Timeout));
                }
                while (e.Event != Event.ANTISKID);
                Assert.True(BitConverter.ToBoolean(e.Value, 0));
                // The other client must get nothing for half a second, even though it registered
                // the same switch.
                Assert.False(other.TryTake(out _, 500));
            }
        }

        [Fact]
        public void TheDefaultProfileInLegacyModeMapsThePanelsInputForTheClients()
        {
            // Set before StartProfiler, which creates the form that reads them.
            AppSettings.Instance.RunDEFAULT = false;
            AppSettings.Instance.UseDefaultProfileInLegacyMode = true;
            AppSettings.Instance.DefaultPROFILE = "Legacy";
            // The profiles are in the folder Profiles beside the settings file.
            var profiles = Directory.CreateDirectory(Path.Combine(env.Folder, "config", "SyteVia Profiler 5.1", "Profiles")).FullName;
            // While the switch is on, it calls the MIP/ANTISKID function.
            File.WriteAllText(Path.Combine(profiles, "Legacy.xml"),
                "<profile><switch device=\"Mip\" index=\"20\"><on function=\"MIP/ANTISKID\" /></switch></profile>");
            StartProfiler(USB.IO_MIP_VID_PID + " id=4,2,22,1");
            var events = new BlockingCollection<IOEvent>();
            using (var client = Connect(events))
            {
                client.RegisterEvents(new[] { Switches.MIP.ANTISKID });
                WaitForSubscription(Switches.MIP.ANTISKID);

                // Input 20 of the MIP, bit 4 of its second input chip, is the profile's anti-skid.
                env.WritePanels(USB.IO_MIP_VID_PID + " id=4,2,22,1 67:4");

                Assert.True(events.TryTake(out var e, Timeout));
                Assert.Equal((Event.ANTISKID, true), (e.Event, BitConverter.ToBoolean(e.Value, 0)));
            }
        }

        [Fact]
        public void TheLicenceTypeAnswerIsTheUnlicensedOne()
        {
            // No boards are needed to ask for the licence type.
            StartProfiler();
            using (var client = Connect(new BlockingCollection<IOEvent>()))
            {
                var licenseType = Task.Run(() => client.GetLicenseTypeAsync());
                Assert.True(licenseType.Wait(Timeout));
                // The answer is the int value of the none licence model.
                Assert.Equal((int)QlmLicenseLib.LicenseModels.none, licenseType.Result);
            }
        }

        [Fact]
        public void ClosingTheWindowStopsTheServerAndItsPanels()
        {
            StartProfiler(USB.IO_MIP_VID_PID + " id=4,2,22,1");
            WaitForPanels(SeldaVia.IO.DeviceType.Mip);

            form.Close();

            // After Close, every worker slot is empty.
            Assert.All(HardwareMonitor.Local, w => Assert.Null(w));
            // Nothing listens on the port any more, so the connect fails with a SocketException.
            Assert.Throws<SocketException>(() => new TcpClient().Connect(IPAddress.Loopback, port));
        }
    }
}
