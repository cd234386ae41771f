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
using Module = MD80Jalrero.MD80Jalrero;

namespace SeldaVia.Tests.MD80Jalrero
{
    /// <summary>
    /// The MD80 Jalrero module driven as the Profiler drives it, against the FSUIPC stand-in whose
    /// offset memory is a file written by the test.
    /// </summary>
    [Collection("FSUIPC")]
    public class MD80JalreroTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "md80-" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly Parent parent = new Parent();
        private Module module;

        /// <summary>
        /// The host's processor over the FSUIPC client library, as the Profiler's connector uses it.
        /// </summary>
        private sealed class Processor : IFSUIPCProcessor
        {
            public bool Open() { FSUIPCConnection.Open(); return true; }
            public void Close(bool force = false) => FSUIPCConnection.Close();
            public void Process() => FSUIPCConnection.Process();
            public void Process(string group) => FSUIPCConnection.Process(group);
            public void Process(IEnumerable<string> groups) => FSUIPCConnection.Process(groups);
            public void DeleteGroup(string group) => FSUIPCConnection.DeleteGroup(group);
            public T Read<T>(int offset, bool suppressReadError = true) => throw new NotSupportedException();
            public Task WaitTask => Task.FromResult(true);
        }

        /// <summary>
        /// Records what the module hands its host.
        /// </summary>
        private sealed class Parent : IModuleParent
        {
            public readonly List<Tuple<EventType, string, object>> Events = new List<Tuple<EventType, string, object>>();
            public readonly List<Exception> Errors = new List<Exception>();

            public void ReportError(IModule module, Exception exception) { lock (Errors) Errors.Add(exception); }
            public void FireEvent(IModule module, EventType type, string eventName, object result = null)
            {
                lock (Events) Events.Add(Tuple.Create(type, eventName, result));
            }
            public void SetDisplaysBrightness(IModule module, DeviceType device, byte level) { }
            public void ClearAllOutputs(IModule module, DeviceType device) { }
            public void ResetDevice(IModule module, DeviceType device) { }
            public void SetClock(IModule module, DeviceType device, byte time, byte sec, byte min, byte hour, byte day, byte month, byte year) { }
            public void SetServo(DeviceType device, int position) { }
            public void LCDSetBacklight(IModule module, DeviceType device, bool bklt) { }

            public bool WaitFor(EventType type, string name, object result = null)
            {
                for (int i = 0; i < 100; i++)
                {
                    lock (Events)
                        if (Events.Any(e => e.Item1 == type && e.Item2 == name && Equals(e.Item3, result)))
                            return true;
                    Thread.Sleep(50);
                }
                return false;
            }
        }

        public MD80JalreroTests()
        {
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", file);
        }

        public void Dispose()
        {
            module?.Stop();
            Thread.Sleep(100);
            FSUIPCConnection.Close();
            FSUIPCConnection.DeleteGroup("MD82Jalrero");
            FSUIPCConnection.DeleteGroup("sendControl");
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", null);
            File.Delete(file);
        }

        /// <summary>
        /// Replaces the simulator's memory in one step, so the module never reads half a file.
        /// </summary>
        private void WriteMemory(params string[] lines)
        {
            File.WriteAllLines(file + ".new", lines);
            if (File.Exists(file))
                File.Replace(file + ".new", file, null);
            else
                File.Move(file + ".new", file);
        }

        private int ReadMemory(int address)
        {
            var line = File.ReadAllLines(file).Single(l => l.StartsWith(string.Format("0x{0:X4}=", address)));
            var bytes = line.Substring(7).Split(' ').Select(b => byte.Parse(b, NumberStyles.HexNumber)).ToArray();
            Array.Resize(ref bytes, 4);
            return BitConverter.ToInt32(bytes, 0);
        }

        /// <summary>
        /// Load, the host's name checks, Start, Ready and StartFireEvents, in the Profiler's order.
        /// </summary>
        private async Task StartAsync(string[] functions, string[] events)
        {
            module = new Module(new Processor());
            module.Load(parent);
            Assert.All(functions, f => Assert.NotNull(Array.Find(module.Functions, o => o.Name == f)));
            Assert.All(events, e => Assert.NotNull(Array.Find(module.Events, o => o.Name == e)));
            module.Start(functions, events);
            var ready = module.Ready.WaitAsync();
            Assert.Same(ready, await Task.WhenAny(ready, Task.Delay(5000)));
            module.StartFireEvents(true);
        }

        [Fact]
        public async Task AFunctionWritesItsControlAndParameter()
        {
            WriteMemory("0x3110=00 00 00 00");
            await StartAsync(new[] { Module.FUNCTION_FD_CS_ON }, new string[0]);

            module.ExecuteFunction(Module.FUNCTION_FD_CS_ON, new object[0]);

            Assert.Equal(69651, ReadMemory(0x3110));
            Assert.Equal(16777217, ReadMemory(0x3114));
        }

        [Fact]
        public async Task AControlWrittenAfterItsParameterReachesTheSimulatorInTheSameCall()
        {
            WriteMemory("0x3110=00 00 00 00");
            await StartAsync(new[] { Module.FUNCTION_STALLTEST_SYS1 }, new string[0]);

            module.ExecuteFunction(Module.FUNCTION_STALLTEST_SYS1, new object[0]);

            Assert.Equal(69882, ReadMemory(0x3110));
            Assert.Equal(16777217, ReadMemory(0x3114));
        }

        [Fact]
        public async Task AnEncoderStepsTheCourseAndWrapsBelowZero()
        {
            WriteMemory("0x0C4E=00 00");
            await StartAsync(new[] { Module.FUNCTION_ENCODER_OBS1_VALUE }, new string[0]);
            Assert.Equal(FunctionType.Encoder, Array.Find(module.Functions, o => o.Name == Module.FUNCTION_ENCODER_OBS1_VALUE).Type);

            module.ExecuteFunction(Module.FUNCTION_ENCODER_OBS1_VALUE, new object[] { false, true });

            Assert.Equal(359, ReadMemory(0x0C4E));
        }

        [Fact]
        public async Task AnOffsetChangeLightsItsLamp()
        {
            WriteMemory("0xA0B8=00 00 00 00");
            await StartAsync(new string[0], new[] { Module.EVENT_MASTER_CAUTION_ON, Module.EVENT_MASTER_CAUTION_OFF });

            WriteMemory("0xA0B8=64 00 00 00");

            Assert.True(parent.WaitFor(EventType.Simple, Module.EVENT_MASTER_CAUTION_ON));
            Assert.Empty(parent.Errors);
        }

        [Fact]
        public async Task ThePoweredNavDisplayShowsItsFrequencyAsText()
        {
            WriteMemory("0x0350=30 13", "0xA01C=01 00 00 00");
            await StartAsync(new string[0], new[] { Module.EVENT_DISPLAY_NAV1 });

            Assert.True(parent.WaitFor(EventType.Display, Module.EVENT_DISPLAY_NAV1, "113.30"));
        }

        [Fact]
        public void WithoutSimulatorStartFailsAndTheModuleIsNotReady()
        {
            module = new Module(new Processor());
            module.Load(parent);

            var error = Assert.Throws<Exception>(() => module.Start(new string[0], new string[0]));

            Assert.Equal("No connection to FSUIPC.", error.Message);
            Assert.False(module.Ready.WaitAsync().IsCompleted);
        }
    }
}
