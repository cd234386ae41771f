/*
 * Round-trips commands and events through Serializer and checks that every field survives. A
 * serialized command carries a 4-byte length prefix that is 12 less than its total size, and
 * RoundTrip deserializes the bytes after that prefix, the way the server reads them. Hardware
 * events are serialized separately and read back as IOEvent and HardwareConnectionStateEvent
 * objects. A serialized reply is consumed by RequestReplyRegistry instead of coming back as an
 * event.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SyteVia.SDK;
using SyteVia.SDK.Command;
using Xunit;

namespace SeldaVia.Tests.SDK
{
    public class SerializerTests
    {
        /// <summary>
        /// What the server reads of a command: the bytes after the length prefix.
        /// </summary>
        private static CommandBase RoundTrip(CommandBase command)
        {
            var bytes = Serializer.Serialize(command);
            // The prefix leaves out itself and 8 more bytes: a 40-byte frame carries a prefix of
            // 28.
            Assert.Equal(BitConverter.ToInt32(bytes, 0), bytes.Length - 12);
            using (var stream = new MemoryStream(bytes, 4, bytes.Length - 4))
            {
                return Serializer.Deserialize(stream);
            }
        }

        [Fact]
        public void RegisterEventsComesBackWithEveryKindOfDescriptor()
        {
            // Holds one descriptor each of the switch, encoder and axis kinds, so every descriptor
            // type is written and read in a single list.
            var events = new[] { Switches.MIP.ANTISKID, Encoders.GLARE.FCU.HDG, Axes.PEDESTAL.ACP1.VHF1VOLUME };

            var command = (RegisterEventsCommand)RoundTrip(new RegisterEventsCommand(events, true));

            Assert.True(command.ScanState);
            // Events come back in the order they were written, each as its concrete descriptor
            // type.
            var back = command.Events.ToArray();
            var sw = Assert.IsType<SwitchEventDescriptor>(back[0]);
            Assert.Equal((DeviceType.Mip, 5, "ANTISKID"), (sw.Device, sw.Index, sw.Name));
            var encoder = Assert.IsType<EncoderEventDescriptor>(back[1]);
            Assert.Equal((DeviceType.Glare, 69, 36, 37, false, EncoderType.Alps), (encoder.Device, encoder.ChipAddress, encoder.LeftIndex, encoder.RightIndex, encoder.IncrementLeft, encoder.EncoderType));
            var axis = Assert.IsType<AxisEventDescriptor>(back[2]);
            Assert.Equal((DeviceType.ACP1, 1, AxisType.Simple), (axis.Device, axis.ChipAddress, axis.Type));
        }

        [Fact]
        public async Task ARequestKeepsItsIdAndAReplyCompletesIt()
        {
            var request = new RequestReplyCommand(ReplyCommandType.LicenseType);

            var back = (RequestReplyCommand)RoundTrip(request);
            // The id survives serialization, and a reply can only find its request through that
            // id.
            Assert.Equal(request.RequestId, back.RequestId);
            Assert.Equal(ReplyCommandType.LicenseType, back.ReplyCommandType);

            // Registered before the reply is read, so a pending request with the same id is
            // waiting for the reply to complete.
            var pending = RequestReplyRegistry.RegisterRequest(request);
            // Deserializing the reply yields no events; its only visible effect is completing the
            // pending task with the reply, which carries LicenseType 3.
            Assert.Empty(Serializer.Deserialize(Serializer.Serialize(new LicenseTypeReply(back.RequestId, 3))));
            Assert.Equal(3, ((LicenseTypeReply)await pending).LicenseType);
        }

        [Fact]
        public void DisplayTextAndOutputsComeBackWithTheirDescriptors()
        {
            // The degree sign checks that text outside ASCII survives the round trip.
            var text = (SetDisplayTextCommand)RoundTrip(new SetDisplayTextCommand(Displays.GLARE.FCU.SPD, "25°"));
            Assert.Equal("25°", text.Text);
            Assert.Equal(Displays.GLARE.FCU.SPD.Index, text.Display.Index);

            var servo = (SetServoPositionCommand)RoundTrip(new SetServoPositionCommand(Servos.MIP.RIGHTBRK, 127));
            Assert.Equal((DeviceType.Mip, 2, "RIGHTBRK", Group.MIP, 127), (servo.Servo.Device, servo.Servo.Index, servo.Servo.Name, servo.Servo.Group, servo.Position));
        }

        [Theory]
        [InlineData(Event.LDGELEVAUTO, false)]
        public void AHardwareEventIsReadBackAsAnIOEvent(Event @event, bool expected)
        {
            var input = (IHardwareEventDescriptor)Switches.MIP.ANTISKID;
            // The event passed here is not the descriptor's own ANTISKID; the IOEvent must carry
            // the passed event and group, with the device taken from the descriptor.
            var packet = Serializer.SerializeHardwareEvent(new SyteVia.Common.HardwareEvent { Event = input, Data = BitConverter.GetBytes(true), Source = HardwareSource.Switch }, @event, Group.MIP)
                .Concat(Serializer.SerializeHardwareConnectionEvent(DeviceType.Mip, false)).ToArray();

            // Both events sit in one byte array and come back in order.
            var events = Serializer.Deserialize(packet).ToArray();

            var e = Assert.IsType<IOEvent>(events[0]);
            Assert.Equal((DeviceType.Mip, @event, Group.MIP, HardwareSource.Switch), (e.Device, e.Event, e.Group, e.Source));
            Assert.Equal(expected, BitConverter.ToBoolean(e.Value, 0));
            var connection = Assert.IsType<HardwareConnectionStateEvent>(events[1]);
            Assert.Equal((DeviceType.Mip, false), (connection.Device, connection.Connected));
        }
    }
}
