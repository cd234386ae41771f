/*
 * Checks an EventClient against a raw loopback TcpListener that plays the server. The test reads
 * the client's command off the socket as a four-byte length prefix followed by a body, and
 * deserializes it. It then writes frames back in the same length-prefixed form: first one too
 * short to hold a packet, then one carrying a hardware event and a device connection event. It
 * waits, within a time limit, for the callback and the event handler to report them.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using SyteVia.SDK;
using SyteVia.SDK.Command;
using Xunit;

namespace SeldaVia.Tests.SDK
{
    public class EventClientTests
    {
        /// <summary>
        /// Loops because Stream.Read may return fewer bytes than asked. A zero read means the peer
        /// closed the stream, so the assertion fails instead of spinning forever.
        /// </summary>
        private static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (int offset = 0; offset < count;)
            {
                var read = stream.Read(buffer, offset, count - offset);
                Assert.NotEqual(0, read);
                offset += read;
            }
            return buffer;
        }

        private static async Task<T> Within<T>(Task<T> task)
        {
            // If the ten-second delay wins the race, Assert.Same fails. Otherwise the second await
            // returns the result or rethrows the task's exception.
            Assert.Same(task, await Task.WhenAny(task, Task.Delay(10000)));
            return await task;
        }

        [Fact]
        public async Task AClientSendsItsCommandsAndReceivesTheServersEvents()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var received = new TaskCompletionSource<IOEvent>();
            // Made on a thread without a synchronization context, as in a console program.
            using (var client = await Task.Run(() => new EventClient((e, state) => received.TrySetResult(e))))
            {
                // Sending before ConnectAsync must throw rather than queue the command.
                Assert.Throws<InvalidOperationException>(() => client.SetLcdText(LCDs.Overhead.ADIRS, "NAV"));

                var accepted = listener.AcceptTcpClientAsync();
                await client.ConnectAsync(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                using (var server = await accepted)
                {
                    var stream = server.GetStream();
                    // Makes a blocking read in ReadExactly throw after ten seconds instead of
                    // hanging the test.
                    stream.ReadTimeout = 10000;
                    Assert.True(client.IsConnected);
                    Assert.Throws<ArgumentNullException>(() => client.SetLcdText(LCDs.Overhead.ADIRS, null));

                    client.SetLcdText(LCDs.Overhead.ADIRS, "NAV");

                    var length = BitConverter.ToInt32(ReadExactly(stream, 4), 0);
                    // The body read is the prefix value plus eight bytes, which is what
                    // Serializer.Deserialize expects here.
                    var command = Serializer.Deserialize(new MemoryStream(ReadExactly(stream, length + 8)));
                    var lcd = Assert.IsType<SetLcdTextCommand>(command);
                    Assert.Equal(("NAV", 17, DeviceType.Overhead), (lcd.Text, lcd.LCD.Index, lcd.LCD.Device));

                    // A buffer too short to hold a packet is dropped, and the events after it still come.
                    stream.Write(BitConverter.GetBytes(4), 0, 4);
                    stream.Write(new byte[4], 0, 4);

                    var input = new SyteVia.Common.HardwareEvent { Event = (IHardwareEventDescriptor)Switches.MIP.BRKFAN, Data = new byte[] { 1 }, Source = HardwareSource.Switch };
                    var packet = Serializer.SerializeHardwareEvent(input, Event.BRKFAN, Group.MIP).Concat(Serializer.SerializeHardwareConnectionEvent(DeviceType.Glare, true)).ToArray();
                    var devices = new TaskCompletionSource<DeviceType>();
                    // Subscribed before the packet is written, so the Glare connection event
                    // cannot arrive unobserved.
                    client.DeviceConnectionChanged += (device, connected) => devices.TrySetResult(device);
                    stream.Write(BitConverter.GetBytes(packet.Length), 0, 4);
                    stream.Write(packet, 0, packet.Length);

                    var e = await Within(received.Task);
                    // The value 1 comes from the single data byte set on the input event.
                    Assert.Equal((Event.BRKFAN, Group.MIP, 1), (e.Event, e.Group, e.ValueAsInt()));
                    Assert.Equal(DeviceType.Glare, await Within(devices.Task));
                }
            }
            listener.Stop();
        }
    }
}
