using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FSUIPC;
using SeldaVia.Framework;
using SeldaVia.IO;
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
        private const string BAT1_FAULT_ON = "[OVERHEAD] BAT1 FAULT LED ON";
        private const string BAT1_FAULT_OFF = "[OVERHEAD] BAT1 FAULT LED OFF";
        private const string BAT1_OFF_ON = "[OVERHEAD] BAT1 OFF LED ON";

        private readonly string file = Path.Combine(Path.GetTempPath(), "ast-" + Guid.NewGuid() + ".txt");
        private readonly Parent parent = new Parent();
        private readonly Processor processor = new Processor();
        private Module module;

        public ASTAirbusTests()
        {
            FSUIPCConnection.Close();
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", file);
        }

        public void Dispose()
        {
            module?.Stop();
            FSUIPCConnection.Close();
            File.Delete(file);
        }

        [Fact]
        public void AnLedBitFiresItsOnEventOnceAfterStartFireEventsAndItsOffEventWhenCleared()
        {
            Simulator("0x4640=02");
            module = new Module(processor);
            module.Load(parent);
            string[] events = { BAT1_FAULT_ON, BAT1_FAULT_OFF, BAT1_OFF_ON };
            // The host refuses a profile whose names the module does not list.
            Assert.All(events, name => Assert.Contains(module.Events, e => e.Name == name));
            module.Start(new string[0], events);
            AssertReady();
            Thread.Sleep(200);
            Assert.Empty(parent.Fired);

            module.StartFireEvents(true);
            WaitFor(() => parent.Fired.Contains(BAT1_FAULT_ON));
            Thread.Sleep(200);
            Simulator("0x4640=00");
            WaitFor(() => parent.Fired.Contains(BAT1_FAULT_OFF));

            Assert.Equal(new[] { BAT1_FAULT_ON, BAT1_FAULT_OFF }, parent.Fired);
            Assert.All(parent.Types, t => Assert.Equal(EventType.Simple, t));
            Assert.Empty(parent.Errors);
        }

        [Fact]
        public void RudderTrimLeftSendsItsControlUntilRudderTrimOff()
        {
            Simulator("0x4640=00");
            StartModule();
            module.ExecuteFunction(Module.FUNCTION_RUDDER_TRIM_LEFT, null);
            WaitFor(() => Control() == 66278);

            module.ExecuteFunction(Module.FUNCTION_RUDDER_TRIM_OFF, null);
            Thread.Sleep(400);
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
            module.ExecuteFunction(Module.FUNCTION_ENCODER_RMP_CS, new object[] { true, true });
            Assert.Equal(65639, Control());

            module.ExecuteFunction(Module.FUNCTION_RMP_CS_OBS, null);
            module.ExecuteFunction(Module.FUNCTION_ENCODER_RMP_CS, new object[] { true, true });
            Assert.Equal(65663, Control());
            module.ExecuteFunction(Module.FUNCTION_ENCODER_RMP_CS, new object[] { false, false });
            Assert.Equal(65662, Control());
            // The first officer's knob stays on the frequency.
            module.ExecuteFunction(Module.FUNCTION_ENCODER_RMP_FO, new object[] { false, false });
            Assert.Equal(65638, Control());
        }

        [Fact]
        public void WithoutASimulatorStartFailsAndReadyStaysUnset()
        {
            module = new Module(processor);
            module.Load(parent);
            var error = Assert.Throws<Exception>(() => module.Start(new string[0], new[] { BAT1_FAULT_ON }));
            Assert.Equal("No connection to FSUIPC.", error.Message);
            Assert.False(module.Ready.WaitAsync().IsCompleted);
        }

        [Fact]
        public void AfterStopNoEventFiresNoTimerRunsAndInputsAreDropped()
        {
            Simulator("0x4640=00");
            StartModule(BAT1_FAULT_ON, BAT1_FAULT_OFF);
            WaitFor(() => parent.Fired.Contains(BAT1_FAULT_OFF));
            module.ExecuteFunction(Module.FUNCTION_RUDDER_TRIM_LEFT, null);
            WaitFor(() => Control() == 66278);

            module.Stop();
            Thread.Sleep(400);
            Simulator("0x4640=02", "0x0BC8=00 00 00 00 00 00 00 00");
            Thread.Sleep(600);
            module.ExecuteFunction(Module.FUNCTION_ENCODER_RMP_CS, new object[] { true, true });

            Assert.Equal(0, Control());
            Assert.DoesNotContain(BAT1_FAULT_ON, parent.Fired);
        }

        private void StartModule(params string[] events)
        {
            module = new Module(processor);
            module.Load(parent);
            module.Start(new string[0], events);
            AssertReady();
            module.StartFireEvents(true);
        }

        private void AssertReady()
        {
            Assert.True(module.Ready.WaitAsync().Wait(5000));
        }

        private void Simulator(params string[] lines)
        {
            File.WriteAllLines(file, lines);
        }

        /// <summary>
        /// The 8-byte value at 0x0BC8, where the module writes its controls.
        /// </summary>
        private long Control()
        {
            string line = File.ReadAllLines(file).FirstOrDefault(l => l.StartsWith("0x0BC8=", StringComparison.OrdinalIgnoreCase));
            if (line == null)
            {
                return 0;
            }
            byte[] bytes = line.Substring(7).Split(' ').Select(b => byte.Parse(b, NumberStyles.HexNumber)).ToArray();
            return BitConverter.ToInt64(bytes, 0);
        }

        private static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// The processor the host hands in, straight onto the FSUIPC client library.
        /// </summary>
        private class Processor : IFSUIPCProcessor
        {
            public bool Open()
            {
                FSUIPCConnection.Open();
                return true;
            }

            public void Close(bool force = false) => FSUIPCConnection.Close();

            public void Process() => FSUIPCConnection.Process();

            public void Process(string group) => FSUIPCConnection.Process(group);

            public void Process(IEnumerable<string> groups) => FSUIPCConnection.Process(groups);

            public void DeleteGroup(string group) => FSUIPCConnection.DeleteGroup(group);

            public T Read<T>(int offset, bool suppressReadError = true) => throw new NotSupportedException();

            public Task WaitTask => Task.FromResult(true);
        }

        /// <summary>
        /// Records what the module hands its parent.
        /// </summary>
        private class Parent : IModuleParent
        {
            private readonly object sync = new object();
            private readonly List<string> fired = new List<string>();
            private readonly List<EventType> types = new List<EventType>();

            public List<Exception> Errors { get; } = new List<Exception>();

            public string[] Fired
            {
                get { lock (sync) return fired.ToArray(); }
            }

            public EventType[] Types
            {
                get { lock (sync) return types.ToArray(); }
            }

            public void ReportError(IModule module, Exception exception)
            {
                lock (sync) Errors.Add(exception);
            }

            public void FireEvent(IModule module, EventType type, string eventName, object result = null)
            {
                lock (sync)
                {
                    fired.Add(eventName);
                    types.Add(type);
                }
            }

            public void SetDisplaysBrightness(IModule module, DeviceType device, byte level) { }

            public void ClearAllOutputs(IModule module, DeviceType device) { }

            public void ResetDevice(IModule module, DeviceType device) { }

            public void SetClock(IModule module, DeviceType device, byte time, byte sec, byte min, byte hour, byte day, byte month, byte year) { }

            public void SetServo(DeviceType device, int position) { }

            public void LCDSetBacklight(IModule module, DeviceType device, bool bklt) { }
        }
    }
}
