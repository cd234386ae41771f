using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SeldaVia.Framework;
using Xunit;

namespace SeldaVia.Tests.Framework
{
    /// <summary>
    /// The Refueler over offsets that the test gives it through its offset factories: the
    /// simulator's memory is a dictionary of addresses.
    /// </summary>
    [Collection("Refueler")]
    public class RefuelerTests : IDisposable
    {
        private readonly Func<string, int, IOffset<int>> intOffsetFactory = Refueler.IntOffsetFactory;
        private readonly Func<string, int, IOffset<short>> shortOffsetFactory = Refueler.ShortOffsetFactory;

        private readonly ConcurrentDictionary<int, int> memory = new ConcurrentDictionary<int, int>();

        private sealed class MemoryOffset<T> : IOffset<T>
        {
            private readonly ConcurrentDictionary<int, int> memory;
            private readonly int address;

            public MemoryOffset(ConcurrentDictionary<int, int> memory, int address)
            {
                this.memory = memory;
                this.address = address;
            }

            public T Value
            {
                get => (T)Convert.ChangeType(memory.GetOrAdd(address, 0), typeof(T));
                set => memory[address] = Convert.ToInt32(value);
            }
        }

        private sealed class Processor : IFSUIPCProcessor
        {
            public readonly List<string> Processed = new List<string>();
            public bool Open() => true;
            public void Close(bool force = false) { }
            public void Process() { }
            public void Process(string group) { lock (Processed) Processed.Add(group); }
            public void Process(IEnumerable<string> groups) { lock (Processed) Processed.AddRange(groups); }
            public void DeleteGroup(string group) { }
            public T Read<T>(int offset, bool suppressReadError = true) => default(T);
            public Task WaitTask => Task.FromResult(true);
        }

        public void Dispose()
        {
            Refueler.IntOffsetFactory = intOffsetFactory;
            Refueler.ShortOffsetFactory = shortOffsetFactory;
        }

        private Refueler CreateRefueler(Processor processor)
        {
            Refueler.IntOffsetFactory = (group, address) => new MemoryOffset<int>(memory, address);
            Refueler.ShortOffsetFactory = (group, address) => new MemoryOffset<short>(memory, address);
            // Five tanks of 1000 gallons, half full, 6.7 lb a gallon (scaled by 256).
            foreach (var capacity in new[] { 0x0B88, 0x0B80, 0x0B78, 0x0B98, 0x0BA0 })
                memory[capacity] = 1000;
            foreach (var level in new[] { 0x0B84, 0x0B7C, 0x0B74, 0x0B94, 0x0B9C })
                memory[level] = 0x00400000;
            memory[0x0AF4] = 1715;
            return new Refueler(processor) { MilisecondsBetweenUpdates = 1 };
        }

        [Fact]
        public async Task RefuelsToThePreselectedWeightWithItsLights()
        {
            var refueler = CreateRefueler(new Processor());
            var lights = new List<string>();
            refueler.PowerOnLedStateChanged += (s, e) => lights.Add("power " + e.On);
            var completed = new TaskCompletionSource<bool>();
            bool wasCancelled = true;
            refueler.RefuelingCompleted += (s, e) => wasCancelled = e.WasCancelled;
            refueler.RefuelStartOnLedStateChanged += (s, e) =>
            {
                lights.Add("start " + e.On);
                if (!e.On)
                    completed.TrySetResult(true);
            };

            memory[0x0366] = 1;
            memory[0x0BC8] = 32767;
            refueler.MasterPowerSwitch();
            double onBoard = refueler.ActualFuelOnBoard;
            Assert.Equal(onBoard, refueler.PreselectedFuelKgs);
            for (int i = 0; i < 5; i++)
            {
                refueler.PreselectedFuelSet("increase", true);
                refueler.PreselectedFuelSet("increase", false);
            }
            Assert.True(refueler.PreselectedFuelKgs >= onBoard + 500);

            refueler.Start();
            Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(10000)));
            Assert.False(wasCancelled);

            Assert.InRange(refueler.ActualFuelOnBoard, refueler.PreselectedFuelKgs - 100, refueler.PreselectedFuelKgs + 100);
            Assert.True(memory[0x0B9C] > 0x00400000, "the right aux tank is filled first");
            Assert.Equal(new[] { "power True", "start True", "start False" }, lights);
            refueler.MasterPowerSwitchOff();
        }

        [Fact]
        public void PowerWithoutTheSimulatorsConditionsLightsTheFault()
        {
            var refueler = CreateRefueler(new Processor());
            bool? fault = null;
            refueler.PowerFaultLedStateChanged += (s, e) => fault = e.On;

            refueler.MasterPowerSwitch();
            Assert.True(fault);

            // Without power the preselection does not move.
            double preselected = refueler.PreselectedFuelKgs;
            refueler.MasterPowerSwitch();
            refueler.PreselectedFuelSet("increase", true);
            Assert.Equal(preselected, refueler.PreselectedFuelKgs);
            Assert.False(fault);
        }
    }
}
