using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FSUIPC;
using SeldaVia.Framework;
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
        /// <summary>
        /// Each test instance gets its own file name, so tests never share simulator memory.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "md80-" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly RecordingParent parent = new RecordingParent();
        private readonly FSUIPCConnector connector = new FSUIPCConnector();
        private Module module;

        public MD80JalreroTests()
        {
            // The field initializers have already built the connector. The variable is set before
            // any test starts it.
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", file);
        }

        public void Dispose()
        {
            // The module is null when a test failed before creating it.
            module?.Stop();
            connector.Stop();
            Thread.Sleep(100);
            FSUIPCConnection.Close();
            // Both groups are deleted so that the next test's connection starts without them.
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
            // The lines are written to a side file and then swapped in. File.Replace needs an
            // existing target, so the first write moves the file into place instead.
            File.WriteAllLines(file + ".new", lines);
            if (File.Exists(file))
                File.Replace(file + ".new", file, null);
            else
                File.Move(file + ".new", file);
        }

        private int ReadMemory(int address)
        {
            // Single throws when the address has no line or has several. "0xXXXX=" is always 7
            // characters, so Substring(7) starts at the bytes.
            var line = File.ReadAllLines(file).Single(l => l.StartsWith(string.Format("0x{0:X4}=", address)));
            // The bytes are read least significant first and padded with zeros to four. For
            // example, "13 10 01 00" gives 0x00011013 = 69651, and a two-byte offset such as
            // 0x0C4E is padded the same way.
            var bytes = line.Substring(7).Split(' ').Select(b => byte.Parse(b, NumberStyles.HexNumber)).ToArray();
            Array.Resize(ref bytes, 4);
            return BitConverter.ToInt32(bytes, 0);
        }

        /// <summary>
        /// Load, the host's name checks, Start, Ready and StartFireEvents, in the Profiler's order.
        /// </summary>
        private async Task StartAsync(string[] functions, string[] events)
        {
            Assert.True(connector.StartAsync().Wait(5000));
            module = new Module(connector);
            module.Load(parent);
            // The host checks the names before Start. Array.Find returns null for a name the
            // module does not offer.
            Assert.All(functions, f => Assert.NotNull(Array.Find(module.Functions, o => o.Name == f)));
            Assert.All(events, e => Assert.NotNull(Array.Find(module.Events, o => o.Name == e)));
            module.Start(functions, events);
            var ready = module.Ready.WaitAsync();
            // WhenAny returns the ready task only if it finished before the 5 s delay, so a
            // timeout fails Assert.Same.
            Assert.Same(ready, await Task.WhenAny(ready, Task.Delay(5000)));
            // Events are fired only from here on, so memory changes made earlier raise nothing.
            module.StartFireEvents(true);
        }

        [Fact]
        public async Task AFunctionWritesItsControlAndParameter()
        {
            WriteMemory("0x3110=00 00 00 00");
            await StartAsync(new[] { Module.FUNCTION_FD_CS_ON }, new string[0]);

            module.ExecuteFunction(Module.FUNCTION_FD_CS_ON, new object[0]);

            // The control goes to 0x3110 and its parameter to 0x3114, each as four bytes.
            Assert.Equal(69651, ReadMemory(0x3110));
            Assert.Equal(16777217, ReadMemory(0x3114));
        }

        [Fact]
        public async Task AControlWrittenAfterItsParameterReachesTheSimulatorInTheSameCall()
        {
            WriteMemory("0x3110=00 00 00 00");
            await StartAsync(new[] { Module.FUNCTION_STALLTEST_SYS1 }, new string[0]);

            module.ExecuteFunction(Module.FUNCTION_STALLTEST_SYS1, new object[0]);

            // Same parameter as the FD function, with a different control.
            Assert.Equal(69882, ReadMemory(0x3110));
            Assert.Equal(16777217, ReadMemory(0x3114));
        }

        [Fact]
        public async Task AnEncoderStepsTheCourseAndWrapsBelowZero()
        {
            WriteMemory("0x0C4E=00 00");
            await StartAsync(new[] { Module.FUNCTION_ENCODER_OBS1_VALUE }, new string[0]);
            // The course function is declared as an encoder, which takes the two flags passed
            // below.
            Assert.Equal(FunctionType.Encoder, Array.Find(module.Functions, o => o.Name == Module.FUNCTION_ENCODER_OBS1_VALUE).Type);

            module.ExecuteFunction(Module.FUNCTION_ENCODER_OBS1_VALUE, new object[] { false, true });

            // Stepping down from 0 wraps to 359 instead of going negative.
            Assert.Equal(359, ReadMemory(0x0C4E));
        }

        [Fact]
        public async Task AnOffsetChangeLightsItsLamp()
        {
            WriteMemory("0xA0B8=00 00 00 00");
            await StartAsync(new string[0], new[] { Module.EVENT_MASTER_CAUTION_ON, Module.EVENT_MASTER_CAUTION_OFF });

            // The change comes after StartFireEvents, so the module sees 0xA0B8 go from zero to
            // non-zero.
            WriteMemory("0xA0B8=64 00 00 00");

            Assert.True(parent.WaitFor(EventType.Simple, Module.EVENT_MASTER_CAUTION_ON));
            // The recording parent got no error while the event was handled.
            Assert.Empty(parent.Errors);
        }

        [Fact]
        public async Task ThePoweredNavDisplayShowsItsFrequencyAsText()
        {
            // 0xA01C is set to 1 for the powered display. 0x0350 holds the bytes 30 13, which read
            // least significant first give 0x1330, and the expected text is "113.30".
            WriteMemory("0x0350=30 13", "0xA01C=01 00 00 00");
            await StartAsync(new string[0], new[] { Module.EVENT_DISPLAY_NAV1 });

            Assert.True(parent.WaitFor(EventType.Display, Module.EVENT_DISPLAY_NAV1, "113.30"));
        }

        [Fact]
        public void WithoutSimulatorStartFailsAndTheModuleIsNotReady()
        {
            // The Profiler starts its connector with no simulator there; it keeps probing.
            Assert.False(connector.StartAsync().Wait(200));
            module = new Module(connector);
            module.Load(parent);

            // Start throws a plain Exception rather than leaving the module half started.
            var error = Assert.Throws<Exception>(() => module.Start(new string[0], new string[0]));

            Assert.Equal("No connection to FSUIPC.", error.Message);
            // Ready is never completed after the failed Start.
            Assert.False(module.Ready.WaitAsync().IsCompleted);
        }
    }
}
