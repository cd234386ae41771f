using System;
using System.IO;
using System.Linq;
using System.Threading;
using FSUIPC;
using SeldaVia.Framework;
using Xunit;

namespace SeldaVia.Tests.PMAirbus
{
    /// <summary>
    /// The PMAirbus module driven as the Profiler drives it, on the FSUIPC stand-in's file.
    /// </summary>
    [Collection("FSUIPC")]
    public class PMAirbusTests : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), "pmairbus-" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly string _previous = Environment.GetEnvironmentVariable("STANDIN_FSUIPC");
        private readonly RecordingParent _parent = new RecordingParent();
        private readonly FSUIPCConnector _connector = new FSUIPCConnector();
        private readonly global::PMAirbus.PMAirbus _module;

        public PMAirbusTests()
        {
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", _file);
            _module = new global::PMAirbus.PMAirbus(_connector);
            _module.Load(_parent);
        }

        public void Dispose()
        {
            _module.Unload();
            _connector.Stop();
            FSUIPCConnection.Close();
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", _previous);
            File.Delete(_file);
        }

        /// <summary>
        /// What the host does: its connector up, Start with the profile's names, wait for Ready,
        /// then fire events.
        /// </summary>
        private void Start(params string[] events)
        {
            Assert.True(_connector.StartAsync().Wait(5000));
            var functions = _module.Functions.Select(f => f.Name).ToArray();
            foreach (var name in events)
                Assert.Contains(name, _module.Events.Select(e => e.Name));
            _module.Start(functions, events);
            Assert.True(_module.Ready.WaitAsync().Wait(5000));
            _module.StartFireEvents(true);
        }

        private string Line(string address)
        {
            return File.ReadAllLines(_file).FirstOrDefault(l => l.StartsWith(address + "=", StringComparison.Ordinal));
        }

        [Fact]
        public void AFunctionWritesItsOffsetIntoTheSimulator()
        {
            File.WriteAllText(_file, "0x04F2=00 00\n");
            Start();

            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_ILSCS_PUSHBUTTON, new object[0]);

            // 49 is the captain's ILS command.
            Assert.Equal("0x04F2=31 00", Line("0x04F2"));

            // The annunciator light test switch goes to TEST and back off.
            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_ANN_LT_TEST_ON, new object[0]);
            Assert.Equal("0x66F6=02", Line("0x66F6"));
            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_ANN_LT_TEST_OFF, new object[0]);
            Assert.Equal("0x66F6=00", Line("0x66F6"));
        }

        [Fact]
        public void ABitChangedInTheSimulatorLightsItsOutputAndClearingItPutsItOut()
        {
            File.WriteAllText(_file, "0x56B1=00\n");
            const string on = "[Offset56B1] LED_LTK1_OFF ON";
            const string off = "[Offset56B1] LED_LTK1_OFF OFF";
            Start(on, off);
            // The first pass sends the state the simulator has.
            WaitFor(EventType.EmulationSpecific, off);

            File.WriteAllText(_file, "0x56B1=01\n");
            WaitFor(EventType.EmulationSpecific, on);

            File.WriteAllText(_file, "0x56B1=00\n");
            WaitFor(EventType.EmulationSpecific, off);
            // An event the profile does not use is not fired.
            Assert.DoesNotContain(_parent.Events, e => e.name == "[Offset56B1] LED_LTK2_OFF OFF");
        }

        [Fact]
        public void TheSpeedAndBaroKnobsStepFromTheSimulatorsValuesAndTheWindowShowsTheQnh()
        {
            // 1013 hPa (times 16), hPa selected (bit 3 of 0x051C clear), not STD; speed 250.
            File.WriteAllText(_file, "0x0330=50 3f\n0x051C=00 00\n0x07E2=fa 00\n");
            var name = global::PMAirbus.PMAirbus.EVENT_DISPLAY_ALTPRESURE_CS;
            Start(name);
            WaitFor(EventType.Display, name, "1013");

            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_ENCODER_SPD, new object[] { true, true });
            Assert.Equal("0x07E2=fb 00", Line("0x07E2"));

            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_ENCODER_ALTPRESURE_CS, new object[] { true, true });
            Assert.Equal("0x0330=60 3f", Line("0x0330"));
            WaitFor(EventType.Display, name, "1014");

            // inHg selected (1013.25 hPa is 29.92 inHg): a step is 0.01 inHg, written back as hPa
            // times 16.
            File.WriteAllText(_file, "0x0330=54 3f\n0x051C=08 00\n");
            WaitFor(EventType.Display, name, (29.92).ToString("00.00"));
            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_ENCODER_ALTPRESURE_CS, new object[] { false, false });
            Assert.Equal((short)(29.91 / 0.02953 * 16), BitConverter.ToInt16(Bytes(Line("0x0330")), 0));

            // STD wins over both units.
            File.WriteAllText(_file, "0x0330=50 3f\n0x051C=08 00\n0x66C6=08 00\n");
            WaitFor(EventType.Display, name, " std");
        }

        [Fact]
        public void TheTransponderCodeIsSentOnTheFourthDigit()
        {
            File.WriteAllText(_file, "0x0354=00 12\n");
            var name = global::PMAirbus.PMAirbus.EVENT_DISPLAY_XPDR;
            Start(name);
            WaitFor(EventType.Display, name, "1200");

            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_XPDR_7, new object[0]);
            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_XPDR_0, new object[0]);
            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_XPDR_0, new object[0]);
            Assert.Equal("0x0354=00 12", Line("0x0354"));
            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_XPDR_0, new object[0]);

            Assert.Equal("0x0354=00 70", Line("0x0354"));
            WaitFor(EventType.Display, name, "7000");
        }

        [Fact]
        public void TheRmpShowsTheStandbyOfItsSourceAndSwapsIt()
        {
            File.WriteAllText(_file, "0x311A=45 23\n0x311C=50 24\n");
            var name = global::PMAirbus.PMAirbus.EVENT_DISPLAY_RMP1_STBY;
            Start(name);
            WaitFor(EventType.Display, name, "123.45");

            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_RMP1_VHF2, new object[0]);
            WaitFor(EventType.Display, name, "124.50");

            // The swap is the simulator's COM2 swap control (66444), sent through 0x3110.
            _module.ExecuteFunction(global::PMAirbus.PMAirbus.FUNCTION_RMP1_SWAP, new object[0]);
            Assert.Equal(66444L, BitConverter.ToInt64(Bytes(Line("0x3110")), 0));
        }

        [Fact]
        public void AStartAndStopKeepEachDimmerSettingInItsPlace()
        {
            File.WriteAllText(_file, "");
            var settings = SeldaVia.Addins.AppSettings.Instance;
            settings.Sd_DIMMERdig = 30;
            settings.Ewd_DIMMERdig = 70;

            Start();
            _module.Stop();

            Assert.Equal(30, settings.Sd_DIMMERdig);
            Assert.Equal(70, settings.Ewd_DIMMERdig);
        }

        [Fact]
        public void WithoutASimulatorStartFailsAndTheModuleIsNotReady()
        {
            // The connector has been up and is stopped, and the simulator is gone: the connector's
            // wait is over, so the module's own open finds no simulator.
            File.WriteAllText(_file, "0x3124=05\n");
            var pinged = new ManualResetEventSlim();
            _connector.ConnectionStateChanged += (s, e) => { if (e.Version == 5) pinged.Set(); };
            Assert.True(_connector.StartAsync().Wait(5000));
            // Once its ping has read the version, the connector only waits out its ping delay.
            Assert.True(pinged.Wait(5000));
            _connector.Stop();
            File.Delete(_file);

            var exception = Assert.Throws<Exception>(() => _module.Start(new string[0], new string[0]));

            Assert.Equal("No connection to FSUIPC.", exception.Message);
            Assert.False(_module.Ready.WaitAsync().IsCompleted);
        }

        /// <summary>
        /// Waits for the event, with no error reported meanwhile.
        /// </summary>
        private void WaitFor(EventType type, string name, object result = null)
        {
            Assert.True(_parent.WaitFor(type, name, result));
            Assert.Empty(_parent.Errors);
        }

        private static byte[] Bytes(string line)
        {
            return line.Substring(line.IndexOf('=') + 1).Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
        }
    }
}
