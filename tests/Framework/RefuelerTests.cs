/*
 * Drives the Refueler over an FSUIPCConnector whose offsets live in a temporary text file named by
 * STANDIN_FSUIPC, one "0xADDR=bytes" line per address. CreateRefueler writes the tank values plus
 * a test's extra lines, starts the connector and builds the Refueler. Each test then powers it,
 * moves the preselection and waits on the LED events, and Memory reads a value back from the file.
 * Dispose stops the connector, closes the connection and removes the FuelData group so the next
 * test starts without them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FSUIPC;
using SeldaVia.Framework;
using Xunit;

namespace SeldaVia.Tests.Framework
{
    /// <summary>
    /// The Refueler over the Profiler's connector and the FSUIPC stand-in, whose offset memory is a
    /// file written by the test.
    /// </summary>
    [Collection("FSUIPC")]
    public class RefuelerTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "refueler-" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly FSUIPCConnector connector = new FSUIPCConnector();

        public void Dispose()
        {
            connector.Stop();
            FSUIPCConnection.Close();
            FSUIPCConnection.DeleteGroup("FuelData");
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", null);
            File.Delete(file);
        }

        /// <summary>
        /// The prefix "0x", four upper-case hex digits and "=" is 7 characters, so Substring(7)
        /// leaves the bytes; "0x0B9C=00 00 80 00" reads little-endian as 0x00800000. Single throws
        /// when the address is missing or appears twice.
        /// </summary>
        private int Memory(int address)
        {
            var line = File.ReadAllLines(file).Single(l => l.StartsWith(string.Format("0x{0:X4}=", address)));
            return BitConverter.ToInt32(line.Substring(7).Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray(), 0);
        }

        private Refueler CreateRefueler(params string[] simulator)
        {
            // Five tanks (level, capacity) of 1000 gallons, half full unless the simulator's lines
            // say otherwise, 6.7 lb a gallon (scaled by 256).
            File.WriteAllLines(file, new[]
            {
                "0x0AF4=b3 06", "0x0B74=00 00 40 00", "0x0B78=e8 03 00 00", "0x0B7C=00 00 40 00", "0x0B80=e8 03 00 00",
                "0x0B84=00 00 40 00", "0x0B88=e8 03 00 00", "0x0B94=00 00 40 00", "0x0B98=e8 03 00 00", "0x0B9C=00 00 40 00", "0x0BA0=e8 03 00 00",
            }.Concat(simulator));
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", file);
            Assert.True(connector.StartAsync().Wait(5000));
            // One millisecond between updates lets the refuel run to its end well inside the
            // tests' ten-second waits.
            return new Refueler(connector) { MilisecondsBetweenUpdates = 1 };
        }

        [Fact]
        public async Task RefuelsToThePreselectedWeightWithItsLights()
        {
            var refueler = CreateRefueler("0x0366=01 00", "0x0BC8=ff 7f");
            var lights = new List<string>();
            refueler.PowerOnLedStateChanged += (s, e) => lights.Add("power " + e.On);
            var completed = new TaskCompletionSource<bool>();
            // Starts as true so the test also fails if RefuelingCompleted is never raised.
            bool wasCancelled = true;
            refueler.RefuelingCompleted += (s, e) => wasCancelled = e.WasCancelled;
            refueler.RefuelStartOnLedStateChanged += (s, e) =>
            {
                lights.Add("start " + e.On);
                if (!e.On)
                    completed.TrySetResult(true);
            };

            refueler.MasterPowerSwitch();
            double onBoard = refueler.ActualFuelOnBoard;
            Assert.Equal(onBoard, refueler.PreselectedFuelKgs);
            for (int i = 0; i < 5; i++)
            {
                refueler.PreselectedFuelSet("increase", true);
                refueler.PreselectedFuelSet("increase", false);
            }
            // Five press-and-release pairs must add at least 500 kg in all.
            Assert.True(refueler.PreselectedFuelKgs >= onBoard + 500);

            refueler.Start();
            // Assert.Same passes only when the completion task, not the ten-second delay, finished
            // first.
            Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(10000)));
            Assert.False(wasCancelled);

            Assert.InRange(refueler.ActualFuelOnBoard, refueler.PreselectedFuelKgs - 100, refueler.PreselectedFuelKgs + 100);
            // 0x00400000 is the level CreateRefueler writes for this tank, so a larger value means
            // the tank took fuel.
            Assert.True(Memory(0x0B9C) > 0x00400000, "the right aux tank is filled first");
            // Power lit once, start lit and then put out, and nothing else.
            Assert.Equal(new[] { "power True", "start True", "start False" }, lights);
            refueler.MasterPowerSwitchOff();
        }

        [Fact]
        public async Task DrainsFullTanksDownToALowerPreselection()
        {
            // Each tank's level is raised to 0x00800000, twice the default; these lines are
            // appended after the defaults.
            var refueler = CreateRefueler("0x0366=01 00", "0x0BC8=ff 7f",
                "0x0B74=00 00 80 00", "0x0B7C=00 00 80 00", "0x0B84=00 00 80 00", "0x0B94=00 00 80 00", "0x0B9C=00 00 80 00");
            var completed = new TaskCompletionSource<bool>();
            refueler.RefuelStartOnLedStateChanged += (s, e) =>
            {
                if (!e.On)
                    completed.TrySetResult(true);
            };

            refueler.MasterPowerSwitch();
            double onBoard = refueler.ActualFuelOnBoard;
            for (int i = 0; i < 5; i++)
            {
                refueler.PreselectedFuelSet("decrease", true);
                refueler.PreselectedFuelSet("decrease", false);
            }

            refueler.Start();
            Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(10000)));
            Assert.InRange(refueler.ActualFuelOnBoard, refueler.PreselectedFuelKgs - 100, refueler.PreselectedFuelKgs + 100);
            // Besides landing on the preselection, the total must drop by more than 300 kg.
            Assert.True(refueler.ActualFuelOnBoard < onBoard - 300);
            refueler.MasterPowerSwitchOff();
        }

        [Fact]
        public void PowerWithoutTheSimulatorsConditionsLightsTheFault()
        {
            var refueler = CreateRefueler();
            // Stays null until the fault event fires, and Assert.True fails on null.
            bool? fault = null;
            refueler.PowerFaultLedStateChanged += (s, e) => fault = e.On;

            refueler.MasterPowerSwitch();
            Assert.True(fault);

            // The fault leaves the power off, so the preselection does not move.
            double preselected = refueler.PreselectedFuelKgs;
            refueler.PreselectedFuelSet("increase", true);
            Assert.Equal(preselected, refueler.PreselectedFuelKgs);
        }
    }
}
