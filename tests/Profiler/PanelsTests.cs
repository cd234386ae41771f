using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using SeldaVia.Addins;
using SeldaVia.IO;
using Xunit;

namespace SeldaVia.Tests.Profiler
{
    [Collection("Profiler")]
    public class PanelsTests : IDisposable
    {
        private readonly ProfilerEnvironment env = new ProfilerEnvironment();

        public void Dispose()
        {
            env.Dispose();
        }

        [Fact]
        public void AScanCountsTheBoardsOfAKindAndReadsTheFirstOnesIdentity()
        {
            env.WritePanels(
                "# two glare shields and a MIP",
                USB.IO_GLARE_VID_PID + " id=3,1,21,2",
                USB.IO_GLARE_VID_PID + " id=9,9,9,9",
                USB.IO_MIP_VID_PID + " id=4,2,22,1");

            var glare = UsbDeviceScanner.CompareAndUpdate(UsbDeviceScanner.ScanForDevice(TaltarioDevice.Glare));
            var mip = UsbDeviceScanner.ScanForDevice(TaltarioDevice.Mip);
            var pedestal = UsbDeviceScanner.ScanForDevice(TaltarioDevice.Pedestal);

            Assert.Equal((2, 3, 1, 2021, 2), (glare.DeviceCount, glare.FirmvareVersion, glare.DeviceRevision, glare.Year, glare.MicroController));
            Assert.Equal(2, UsbDeviceScanner.DeviceCount(TaltarioDevice.Glare));
            Assert.Equal((1, 4, 2022), (mip.DeviceCount, mip.FirmvareVersion, mip.Year));
            // No board: no count, and the identity of nothing reads as zeros.
            Assert.Equal((0, 0, 2000), (pedestal.DeviceCount, pedestal.FirmvareVersion, pedestal.Year));
            Assert.Throws<InvalidOperationException>(() => UsbDeviceScanner.ScanForDevice(TaltarioDevice.LastDevice));
        }

        [Fact]
        public async Task AWorkerReportsAChangedInputWritesOutputsAndSeesItsBoardGoAndComeBack()
        {
            env.WritePanels(USB.IO_PEDESTAL_VID_PID + " id=1,1,20,1 65:0 1=300");
            var inputs = new BlockingCollection<InputChangeStateEventArgs>();
            var connections = new BlockingCollection<bool>();
            var worker = XmlConfiguration.Load().Create(DeviceType.Pedestal, true);
            worker.InputChangeStateEvent += (s, e) => inputs.Add(e);
            worker.DeviceChangeStateEvent += (s, e) => connections.Add(e.IsConnected);
            try
            {
                worker.Start(true);
                Assert.True(await Task.WhenAny(worker.DeviceReady.WaitAsync(), Task.Delay(5000)) == worker.DeviceReady.WaitAsync());
                Assert.True(connections.TryTake(out var connected, 1000) && connected);

                // The first scan reports what is on: input 0 of chip 65 and the ADC channels.
                Assert.Contains(Drain(inputs), e => !e.IsADC && e.InputIndex == 0 && e.InputState);

                // Input 2 of the second chip (67) is input 18 of the pedestal.
                env.WritePanels(USB.IO_PEDESTAL_VID_PID + " id=1,1,20,1 65:0 67:2 1=300");
                Assert.True(inputs.TryTake(out var change, 5000));
                Assert.Equal((false, Device.DEFAULT_READ_DEVICE_ADDRESS, 67, 18, true),
                    (change.IsADC, change.DeviceAddress, change.ChipAddress, change.InputIndex, change.InputState));

                // Output 17 is bit 1 of the second output chip (66).
                worker.SetOutputState(Device.DEFAULT_WRITE_DEVICE_ADDRESS, 17, true);
                Assert.Contains("output 55.066 = 0x0002 on: 1", env.ReadOutputs());

                env.WritePanels();
                Assert.True(connections.TryTake(out var stillConnected, 5000));
                Assert.False(stillConnected);

                // Input 0 went off while the board was away: the board that comes back reports it off.
                env.WritePanels(USB.IO_PEDESTAL_VID_PID + " id=1,1,20,1 67:2 1=300");
                Assert.True(connections.TryTake(out var back, 5000) && back);
                Assert.Contains(Drain(inputs), e => !e.IsADC && e.InputIndex == 0 && !e.InputState);
            }
            finally
            {
                worker.Dispose();
            }
        }

        /// <summary>
        /// The overhead's worker sends its extension boards, ADC channels and panel sections from
        /// the settings as configuration bytes when its board connects.
        /// </summary>
        [Fact]
        public void TheOverheadWorkerSendsThePanelOptionsOfTheSettingsAsItsBoardsConfiguration()
        {
            AppSettings.Instance.OverheadADC4 = true;
            AppSettings.Instance.OverheadAIRCOND = false;
            env.WritePanels(USB.IO_OVERHEAD_VID_PID + " id=4,2,19,1");
            var worker = XmlConfiguration.Load().Create(DeviceType.Overhead, true);
            try
            {
                worker.Start(true);
                Assert.True(Dialogs.DialogsTestKit.PumpUntil(() => env.ReadOutputs().Contains("config =")), env.ReadOutputs());
                // ADC4 is bit 0x20 of the first byte; AIR COND, bit 0x04 of the third, is off.
                Assert.Contains("config = 20 80 7b", env.ReadOutputs());
            }
            finally
            {
                worker.Dispose();
            }
        }

        private static InputChangeStateEventArgs[] Drain(BlockingCollection<InputChangeStateEventArgs> events)
        {
            Thread.Sleep(200);
            var all = new System.Collections.Generic.List<InputChangeStateEventArgs>();
            while (events.TryTake(out var e))
            {
                all.Add(e);
            }
            return all.ToArray();
        }
    }
}
