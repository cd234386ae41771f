/*
 * These tests run the AST Airbus module the way its host does, against the file-backed
 * FSUIPCConnection. Each test first writes the simulator file, then runs the fixed sequence
 * Connect, new Module, Load, Start, wait for Ready, and StartFireEvents. It then checks the events
 * recorded by the parent and the control value the module writes at 0x0BC8. FSUIPCConnection and
 * the STANDIN_FSUIPC variable are process-wide, so the constructor closes the connection and
 * points the variable at a fresh file, and Dispose tears both down.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using FSUIPC;
using SeldaVia.Framework;
using Xunit;
using Module = global::ASTAirbus.ASTAirbus;

namespace SeldaVia.Tests.ASTAirbus
{
    /// <summary>
    /// The AST Airbus module driven as the Profiler drives it, against the FSUIPC stand-in's file.
    /// </summary>
    [Collection("FSUIPC")]
    public class ASTAirbusTests : IDisposable
    {
        /// <summary>
        /// These names must match entries in module.Events exactly, because the first test checks
        /// each one against that list before Start.
        /// </summary>
        private const string BAT1_FAULT_ON = "[OVERHEAD] BAT1 FAULT LED ON";
        private const string BAT1_FAULT_OFF = "[OVERHEAD] BAT1 FAULT LED OFF";
        private const string BAT1_OFF_ON = "[OVERHEAD] BAT1 OFF LED ON";

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own temporary file
        /// under a new Guid.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "ast-" + Guid.NewGuid() + ".txt");
        private readonly RecordingParent parent = new RecordingParent();
        private readonly FSUIPCConnector processor = new FSUIPCConnector();
        private Module module;

        public ASTAirbusTests()
        {
            // An earlier test may have left the static connection open, and Open throws
            // FSUIPC_ERR_OPEN when it is already open.
            FSUIPCConnection.Close();
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", file);
        }

        public void Dispose()
        {
            // module is still null when a test fails before creating it, hence the
            // null-conditional call.
            module?.Stop();
            processor.Stop();
            FSUIPCConnection.Close();
            // File.Delete does not throw when the file is already gone, as it is after the
            // no-simulator test.
            File.Delete(file);
        }

        [Fact]
        public void AnLedBitFiresItsOnEventOnceAfterStartFireEventsAndItsOffEventWhenCleared()
        {
            // In this test the byte 02 at 0x4640 is what turns BAT1 FAULT on, and 00 written later
            // turns it off.
            Simulator("0x4640=02");
            Connect();
            module = new Module(processor);
            module.Load(parent);
            string[] events = { BAT1_FAULT_ON, BAT1_FAULT_OFF, BAT1_OFF_ON };
            // The host refuses a profile whose names the module does not list.
            Assert.All(events, name => Assert.Contains(module.Events, e => e.Name == name));
            // Start alone must not fire anything: the bit is already set, and the 200 ms wait
            // gives a poll time to run before the empty check.
            module.Start(new string[0], events);
            AssertReady();
            Thread.Sleep(200);
            Assert.Empty(parent.Events);

            // Once firing starts, the state already present is reported as a single ON event.
            module.StartFireEvents(true);
            Assert.True(parent.WaitFor(e => e.name == BAT1_FAULT_ON));
            Thread.Sleep(200);
            // Rewriting the file changes its write time, which makes the next Process reload it
            // and see the cleared bit.
            Simulator("0x4640=00");
            Assert.True(parent.WaitFor(e => e.name == BAT1_FAULT_OFF));

            // Comparing the whole sequence proves there was no repeated ON and no BAT1 OFF event.
            Assert.Equal(new[] { BAT1_FAULT_ON, BAT1_FAULT_OFF }, parent.Events.Select(e => e.name).ToArray());
            Assert.All(parent.Events, e => Assert.Equal(EventType.Simple, e.type));
            Assert.Empty(parent.Errors);
        }

        [Fact]
        public void RudderTrimLeftSendsItsControlUntilRudderTrimOff()
        {
            Simulator("0x4640=00");
            StartModule();
            // The trim-left control is expected to reach 0x0BC8 as 66278 within WaitFor's bound of
            // about 5 s.
            module.ExecuteFunction(Module.FUNCTION_RUDDER_TRIM_LEFT, null);
            WaitFor(() => Control() == 66278);

            module.ExecuteFunction(Module.FUNCTION_RUDDER_TRIM_OFF, null);
            Thread.Sleep(400);
            // The module's last write stays in the file, so the test clears 0x0BC8 itself; a
            // control still being sent would overwrite the zero during the next 600 ms.
            Simulator("0x0BC8=00 00 00 00 00 00 00 00");
            Thread.Sleep(600);
            Assert.Equal(0, Control());
        }

        [Fact]
        public void RudderTrimResetStepsTowardZeroUntilTheSimulatorReadsZero()
        {
            // 0x0C04 = -8192: trimmed left, so the reset steps right (66279).
            Simulator("0x0BC8=00 00 00 00 00 00 00 00", "0x0C04=00 e0");
            StartModule();
            Thread.Sleep(200);
            module.ExecuteFunction(Module.FUNCTION_RUDDER_TRIM_RESET, null);
            WaitFor(() => Control() == 66279);

            // The zero trim is written twice, 800 ms apart, so a step sent before the module read
            // 0 is cleared again; a 0 after the second wait means stepping stopped.
            Simulator("0x0BC8=00 00 00 00 00 00 00 00", "0x0C04=00 00");
            Thread.Sleep(800);
            Simulator("0x0BC8=00 00 00 00 00 00 00 00", "0x0C04=00 00");
            Thread.Sleep(800);
            Assert.Equal(0, Control());
            Assert.Empty(parent.Errors);
        }

        [Fact]
        public void TheRadioKnobTunesTheStandbyFrequencyAndAfterObsItsSidesCourse()
        {
            Simulator("0x4640=00");
            StartModule();
            // Control is read right after the call without any waiting, so ExecuteFunction must
            // have written 0x0BC8 before it returns.
            module.ExecuteFunction(Module.FUNCTION_ENCODER_RMP_CS, new object[] { true, true });
            Assert.Equal(65639, Control());

            module.ExecuteFunction(Module.FUNCTION_RMP_CS_OBS, null);
            module.ExecuteFunction(Module.FUNCTION_ENCODER_RMP_CS, new object[] { true, true });
            // After OBS, the same knob gives 65663 one way and 65662 the other, instead of the
            // frequency's 65639.
            Assert.Equal(65663, Control());
            module.ExecuteFunction(Module.FUNCTION_ENCODER_RMP_CS, new object[] { false, false });
            Assert.Equal(65662, Control());
            // The first officer's knob stays on the frequency.
            module.ExecuteFunction(Module.FUNCTION_ENCODER_RMP_FO, new object[] { false, false });
            // 65638 is one below the captain's 65639 for the opposite direction, which shows the
            // first officer's side still tunes the frequency.
            Assert.Equal(65638, Control());
        }

        [Fact]
        public void WithoutASimulatorStartFailsAndReadyStaysUnset()
        {
            // The connector has been up and is stopped, and the simulator is gone: the connector's
            // wait is over, so the module's own open finds no simulator.
            Simulator("0x4640=00", "0x3124=05");
            var pinged = new ManualResetEventSlim();
            // The handler matches the version byte 05 written at 0x3124 above, so it fires only
            // after a successful read.
            processor.ConnectionStateChanged += (s, e) => { if (e.Version == 5) pinged.Set(); };
            Connect();
            // Once its ping has read the version, the connector only waits out its ping delay.
            Assert.True(pinged.Wait(5000));
            processor.Stop();
            // With the file gone, opening FSUIPCConnection fails with FSUIPC_ERR_NOFS, which the
            // module reports as the message checked below.
            File.Delete(file);
            module = new Module(processor);
            module.Load(parent);
            var error = Assert.Throws<Exception>(() => module.Start(new string[0], new[] { BAT1_FAULT_ON }));
            Assert.Equal("No connection to FSUIPC.", error.Message);
            // A task that has not completed shows that Ready was never set by the failed Start.
            Assert.False(module.Ready.WaitAsync().IsCompleted);
        }

        [Fact]
        public void AfterStopNoEventFiresNoTimerRunsAndInputsAreDropped()
        {
            Simulator("0x4640=00");
            StartModule(BAT1_FAULT_ON, BAT1_FAULT_OFF);
            // With the bit clear and both events subscribed, the initial state shows up as an OFF
            // event once firing starts.
            Assert.True(parent.WaitFor(e => e.name == BAT1_FAULT_OFF));
            module.ExecuteFunction(Module.FUNCTION_RUDDER_TRIM_LEFT, null);
            WaitFor(() => Control() == 66278);

            module.Stop();
            Thread.Sleep(400);
            // This single write both clears the control and sets the fault bit; after Stop,
            // neither may be written back or reported.
            Simulator("0x4640=02", "0x0BC8=00 00 00 00 00 00 00 00");
            Thread.Sleep(600);
            // The knob input after Stop must leave 0x0BC8 at the 0 written just above.
            module.ExecuteFunction(Module.FUNCTION_ENCODER_RMP_CS, new object[] { true, true });

            Assert.Equal(0, Control());
            Assert.DoesNotContain(parent.Events, e => e.name == BAT1_FAULT_ON);
        }

        private void StartModule(params string[] events)
        {
            Connect();
            module = new Module(processor);
            module.Load(parent);
            module.Start(new string[0], events);
            AssertReady();
            module.StartFireEvents(true);
        }

        /// <summary>
        /// What the Profiler does with its connector, with a bounded wait for the simulator's file.
        /// </summary>
        private void Connect()
        {
            // StartAsync waits for the simulator file, and Wait(5000) keeps a missing file from
            // hanging the test.
            Assert.True(processor.StartAsync().Wait(5000));
        }

        private void AssertReady()
        {
            Assert.True(module.Ready.WaitAsync().Wait(5000));
        }

        private void Simulator(params string[] lines)
        {
            // WriteAllLines replaces the whole file, so any offset not listed reads back as zero
            // bytes.
            File.WriteAllLines(file, lines);
        }

        /// <summary>
        /// The 8-byte value at 0x0BC8, where the module writes its controls.
        /// </summary>
        private long Control()
        {
            // The prefix matches both this class's own "0x0BC8=" lines and the connection's
            // uppercase X4 output, whatever the case of the hex.
            string line = File.ReadAllLines(file).FirstOrDefault(l => l.StartsWith("0x0BC8=", StringComparison.OrdinalIgnoreCase));
            if (line == null)
            {
                // No line means nothing has written the control since the last Simulator call,
                // which counts as 0.
                return 0;
            }
            // Substring(7) skips the seven characters "0x0BC8=". The bytes are little-endian, so
            // "e6 02 01 00 00 00 00 00" gives 0x0102E6 = 66278.
            byte[] bytes = line.Substring(7).Split(' ').Select(b => byte.Parse(b, NumberStyles.HexNumber)).ToArray();
            return BitConverter.ToInt64(bytes, 0);
        }

        private static void WaitFor(Func<bool> condition)
        {
            // The loop polls up to 100 times, 50 ms apart (about 5 s), and the final Assert
            // re-checks the condition so a timeout fails the test.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }
    }
}
