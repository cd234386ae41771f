/*
 * Exercises the server through its static managers. HardwareEventManager.Local maps a legacy XML
 * profile to resolved events and outputs, ServerEndpoint reassembles commands sent over TCP, and
 * EventRegistrar reflects subscriptions. CommunicationManager together with EventBroadcaster
 * pushes device state to every connected client. Because these managers are shared statics, each
 * test undoes what it set: it clears the callback and connection point, stops the endpoint, or
 * removes its client. Completion is awaited by polling or through TaskCompletionSource, always
 * bounded by Timeout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using SyteVia.Broadcaster;
using SyteVia.Common;
using SyteVia.EventRegistration;
using SyteVia.HardwareManager;
using SyteVia.SDK;
using SyteVia.SDK.Command;
using Xunit;
using IODeviceType = SeldaVia.IO.DeviceType;

namespace SeldaVia.Tests.Server
{
    /// <summary>
    /// The server side as a host joins it: a ServerEndpoint on a loopback port, the
    /// HardwareEventManager with a connection point, and SDK clients.
    /// </summary>
    [Collection("Server")]
    public class ServerTests
    {
        /// <summary>
        /// Shared limit for every wait in these tests: subscription polling, client-count polling
        /// and WithTimeout.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        [Fact]
        public async Task LegacyProfileMapsARawInputAndAnOutput()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // Switch 40 maps to a known function, switch 41 names one that does not exist, and the
            // output group binds the FCU/LOC event to output index 7.
            File.WriteAllText(path,
                "<profile>" +
                "<switch device=\"Mip\" index=\"40\"><on function=\"MIP/ANTISKID\" /><parameter name=\"delay\" value=\"0\" /></switch>" +
                "<switch device=\"Mip\" index=\"41\"><on function=\"NO SUCH FUNCTION\" /></switch>" +
                "<outputsGroup><on event=\"FCU/LOC\" /><output index=\"7\" /></outputsGroup>" +
                "</profile>");
            var recorder = new RecordingConnectionPoint();
            var resolved = new List<HardwareEvent>();
            try
            {
                var filter = LegacyProfileFilterFactory.CreateFilter(new LegacyProfileStreamProvider(path));
                // The unknown function name is collected here rather than making filter creation
                // fail.
                Assert.Equal(new[] { "NO SUCH FUNCTION" }, LegacyProfileFilterFactory.UnknownFunctions);
                HardwareEventManager.Local.SetConnectionPoint(new SettingsObject { ConnectionPoint = recorder, LegacyProfileFilter = filter });
                HardwareEventManager.Local.OnResolvedEvent = e => resolved.Add(e);

                // Raw Mip switch 40 going on should resolve through the profile to ANTISKID.
                await HardwareEventManager.Local.SendHardwareEventAsync(IODeviceType.Mip, 0, 40, true);
                await HardwareEventManager.Local.SetOutputsAsync(new[] { Outputs.GLARE.FCU.LOC }, true);

                var mapped = Assert.Single(resolved);
                Assert.Equal(Event.ANTISKID, mapped.ResolvedEvent);
                // The resolved descriptor is expected to carry index 5, not the raw switch index
                // 40.
                Assert.Equal(5, mapped.Event.Index);
                // The recorder completes its task on the first SetOutput call, so this waits for
                // the output the profile mapped.
                var output = await WithTimeout(recorder.Output.Task);
                Assert.Equal(new[] { 7 }, output.Item1.Index);
            }
            finally
            {
                // Restoring the shared manager keeps later tests from reaching this recorder or
                // resolution callback.
                HardwareEventManager.Local.OnResolvedEvent = null;
                HardwareEventManager.Local.SetConnectionPoint(null);
                File.Delete(path);
            }
        }

        [Fact]
        public async Task ACommandSplitOverManyReadsIsStillDispatched()
        {
            var sw = Switches.MIP.BRKFAN;
            var endpoint = StartEndpoint(out var port);
            try
            {
                using (var tcp = new TcpClient { NoDelay = true })
                {
                    await tcp.ConnectAsync(IPAddress.Loopback, port);
                    // NoDelay plus a pause between single-byte writes makes the server receive the
                    // command in many small reads. Registration then only happens if the server
                    // reassembles them.
                    var bytes = Serializer.Serialize(new RegisterEventsCommand(new[] { sw }, false));
                    var stream = tcp.GetStream();
                    foreach (var b in bytes)
                    {
                        await stream.WriteAsync(new[] { b }, 0, 1);
                        await Task.Delay(2);
                    }

                    // Dispatch happens on the server asynchronously, so the test polls the
                    // registrar instead of checking once.
                    await WaitForSubscription(sw);
                }
            }
            finally
            {
                endpoint.Stop();
            }
        }

        [Fact]
        public async Task StopDisconnectsTheConnectedClients()
        {
            var disconnected = new TaskCompletionSource<bool>();
            var endpoint = StartEndpoint(out var port);
            using (var client = new EventClient((e, s) => { }))
            {
                client.ConnectionStateChanged += (s, a) => { if (!a.Connected) disconnected.TrySetResult(true); };
                await client.ConnectAsync(IPAddress.Loopback, port);
                client.RegisterEvents(new[] { Switches.MIP.AUTOBRAKELO });
                await WaitForSubscription(Switches.MIP.AUTOBRAKELO);

                // Stop should close the client's connection and drop its subscription. Both are
                // checked below.
                endpoint.Stop();

                Assert.True(await WithTimeout(disconnected.Task));
                // A null result means no client remains subscribed to AUTOBRAKELO.
                Assert.Null(await EventRegistrar.GetSubscribedClients(new HardwareEvent { Event = new HardwareEventDescriptor { Device = DeviceType.Mip, Index = Switches.MIP.AUTOBRAKELO.Index } }));
            }
        }

        [Fact]
        public async Task AClientWhoseWriteFailsDoesNotKeepAChangeFromTheOthers()
        {
            var endpoint = StartEndpoint(out var port);
            var broken = new BrokenClient();
            // The broken client is registered before the real one connects, so it is first in the
            // client list.
            Assert.True(await CommunicationManager.AddClientAsync(broken));
            var atcConnected = new TaskCompletionSource<bool>();
            using (var client = new EventClient((e, s) => { }))
            {
                client.DeviceConnectionChanged += (device, connected) => { if (device == DeviceType.ATC && connected) atcConnected.TrySetResult(true); };
                await client.ConnectAsync(IPAddress.Loopback, port);
                var deadline = DateTime.UtcNow + Timeout;
                // Polls until both the broken client and the real client are known to
                // CommunicationManager.
                while ((await CommunicationManager.GetClientsAsync()).Count() < 2)
                {
                    Assert.True(DateTime.UtcNow < deadline, "The client never reached the server");
                    await Task.Delay(20);
                }

                // The broken client comes first; the change still reaches the client after it.
                await EventBroadcaster.SendHardwareStateToClientsAsync(new[] { Tuple.Create(DeviceType.ATC, true) });
                Assert.True(await WithTimeout(atcConnected.Task));
                // Broadcasts ATC as disconnected again before the client is disposed.
                await EventBroadcaster.SendHardwareStateToClientsAsync(new[] { Tuple.Create(DeviceType.ATC, false) });
            }
            // Removes the broken client from the shared manager so later tests do not broadcast to
            // it.
            await CommunicationManager.RemoveClientAsync(broken.Id);
            endpoint.Stop();
        }

        /// <summary>
        /// A client whose connection is gone: every write fails.
        /// </summary>
        private sealed class BrokenClient : IClientDescriptor
        {
            public int Id { get; } = ClientDescriptor.GetId();
            /// <summary>
            /// Every write returns a faulted task carrying an IOException rather than throwing
            /// synchronously.
            /// </summary>
            public Task<int> WriteAsync(byte[] buffer) => Task.FromException<int>(new IOException("Connection lost"));
            public Task<bool> DisconnectAsync() => Task.FromResult(true);
            public Task QueueReadAsync() => Task.FromResult(0);
            public Task RemoveFromConnectionManagerAsync() => CommunicationManager.RemoveClientAsync(Id);
        }

        /// <summary>
        /// Binds a listener to port 0 to have the system pick a free port, releases it, then starts
        /// the endpoint on that port.
        /// </summary>
        private static ServerEndpoint StartEndpoint(out int port)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var endpoint = new ServerEndpoint(IPAddress.Loopback, port);
            endpoint.Start();
            return endpoint;
        }

        private static async Task WaitForSubscription(IEventDescriptor sw)
        {
            // Builds the lookup key from the descriptor's device, chip address and index. It then
            // polls every 20 ms until some client is subscribed, failing once Timeout has passed.
            var hardwareEvent = new HardwareEvent { Event = new HardwareEventDescriptor { Device = sw.Device, ChipAddress = sw.ChipAddress, Index = sw.Index } };
            var deadline = DateTime.UtcNow + Timeout;
            while (await EventRegistrar.GetSubscribedClients(hardwareEvent) == null)
            {
                Assert.True(DateTime.UtcNow < deadline, "The registration never reached the server");
                await Task.Delay(20);
            }
        }

        private static async Task<T> WithTimeout<T>(Task<T> task)
        {
            // Fails with "Timed out" if the delay finishes first. The second await yields the
            // result or rethrows the task's fault.
            Assert.True(await Task.WhenAny(task, Task.Delay(Timeout)) == task, "Timed out");
            return await task;
        }

        /// <summary>
        /// Only SetOutput is recorded, and only the first call counts, since TrySetResult ignores
        /// later calls. Every other member does nothing.
        /// </summary>
        private class RecordingConnectionPoint : IHardwareConnectionPoint
        {
            public TaskCompletionSource<Tuple<IOutputDescriptor, bool>> Output { get; } = new TaskCompletionSource<Tuple<IOutputDescriptor, bool>>();

            public void SetOutput(IOutputDescriptor output, bool state) => Output.TrySetResult(Tuple.Create(output, state));

            public void SetDisplayText(IDisplayDescriptor display, string text) { }

            public void SetDisplayString(IDisplayStringDescriptor displayString, string text) { }

            public void ResetDevice(DeviceType device, bool hardReset) { }

            public void SetBrightness(IBrightnessDimmerDescriptor brightnessDimmer, int level) { }

            public void SetStepperPosition(IStepperDescriptor stepper, int speed, int steps) { }

            public void SetLcdText(ILCDDescriptor lcd, string text) { }

            public void SetServoPosition(IServoDescriptor servo, int position) { }

            public void SetDigitalDimmer(IDigitalDimmerDescriptor digitalDimmer, int level) { }

            public void ScanState(IEnumerable<DeviceType> devices, int clientId) { }
        }
    }
}
