/*
 * Turns commands, descriptor sets and device events into byte buffers with BinaryWriter, which
 * writes little-endian, and parses such buffers back. Every serializer writes into one
 * MemoryStream and returns its bytes only after the writer is flushed and disposed. Event buffers
 * are parsed by Deserialize(byte[]), which walks packets back to back and hands reply packets to
 * RequestReplyRegistry instead of returning them, so pending request tasks complete as a side
 * effect of parsing. Command buffers go through Deserialize(MemoryStream), then
 * DeserializeCommand, then one per-command reader that consumes its fields in a fixed order.
 */
using SyteVia.SDK.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SyteVia.SDK
{
    internal static class Serializer
    {
        /// <summary>
        /// The command writes its own fields. The inner using disposes the writer, which also
        /// closes the stream, before ToArray runs; a MemoryStream still returns its contents after
        /// being closed.
        /// </summary>
        internal static byte[] Serialize(CommandBase command)
        {
            if (command == null)
                throw new ArgumentNullException(nameof(command));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                command.Write(writer);
                writer.Flush();
            }

            return ms.ToArray();
        }

        /// <summary>
        /// Chooses the concrete command class from the int returned by PeekInt and passes the same
        /// reader on, so each per-command reader reads the header fields itself.
        /// </summary>
        internal static CommandBase Deserialize(MemoryStream s)
        {
            // The leaveOpen argument of true means this reader does not own s, and the caller
            // keeps control of the stream.
            var reader = new BinaryReader(s, Encoding.UTF8, true);
            var t = (CommandType)s.PeekInt();
            switch (t)
            {
                // None and Last are not real commands and throw. A value outside every listed case
                // returns null rather than throwing.
                case CommandType.None:
                case CommandType.Last:
                    throw new InvalidOperationException("Unrecognized command type");
                case CommandType.RegisterEvents:
                    return DeserializeCommand<RegisterEventsCommand>(t, reader);
                case CommandType.UnregisterEvents:
                    return DeserializeCommand<UnregisterEventsCommand>(t, reader);
                case CommandType.SetOutputs:
                    return DeserializeCommand<SetOutputsCommand>(t, reader);
                case CommandType.SetDisplayText:
                    return DeserializeCommand<SetDisplayTextCommand>(t, reader);
                case CommandType.SetStepperPosition:
                    return DeserializeCommand<SetStepperPositionCommand>(t, reader);
                case CommandType.SetLcdText:
                    return DeserializeCommand<SetLcdTextCommand>(t, reader);
                case CommandType.SetServoPosition:
                    return DeserializeCommand<SetServoPositionCommand>(t, reader);
                case CommandType.ResetDevice:
                    return DeserializeCommand<ResetDeviceCommand>(t, reader);
                case CommandType.SetBrightness:
                    return DeserializeCommand<SetBrightnessCommand>(t, reader);
                case CommandType.SetDigitalDimmer:
                    return DeserializeCommand<SetDigitalDimmerCommand>(t, reader);
                case CommandType.Request:
                    return DeserializeCommand<RequestReplyCommand>(t, reader);
                case CommandType.SetDisplayString:
                    return DeserializeCommand<SetDisplayStringCommand>(t, reader);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Writes an Int32 count followed by each descriptor's own bytes. For three events the
        /// buffer starts with 03 00 00 00.
        /// </summary>
        internal static byte[] Serialize(IEnumerable<IEventDescriptor> events)
        {
            if (events == null)
                throw new ArgumentNullException(nameof(events));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                // Count() walks the sequence once and the foreach walks it again, so the sequence
                // must yield the same items both times or the prefix will not match the items
                // written. Each descriptor must also implement ICommandSerializable, or the cast
                // throws InvalidCastException.
                writer.Write(events.Count());
                foreach (var eventDescriptor in events)
                {
                    ((ICommandSerializable)eventDescriptor).Write(writer);
                }
                writer.Flush();
            }

            return ms.ToArray();
        }

        /// <summary>
        /// Uses the same count-prefixed layout as the event overload, but here each output
        /// descriptor writes itself directly, without a cast.
        /// </summary>
        internal static byte[] Serialize(IEnumerable<IOutputDescriptor> outputs)
        {
            if (outputs == null)
                throw new ArgumentNullException(nameof(outputs));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                writer.Write(outputs.Count());
                foreach (var outputDescriptor in outputs)
                {
                    outputDescriptor.Write(writer);
                }
                writer.Flush();
            }

            return ms.ToArray();
        }

        /// <summary>
        /// The single-descriptor overloads from here on share one shape: reject null, let the
        /// descriptor write its own fields, and return those bytes with no count prefix.
        /// </summary>
        internal static byte[] Serialize(IDisplayDescriptor display)
        {
            if (display == null)
                throw new ArgumentNullException(nameof(display));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                display.Write(writer);
                writer.Flush();
            }

            return ms.ToArray();
        }

        internal static byte[] Serialize(ILCDDescriptor lcd)
        {
            if (lcd == null)
                throw new ArgumentNullException(nameof(lcd));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                lcd.Write(writer);
                writer.Flush();
            }

            return ms.ToArray();
        }
        internal static byte[] Serialize(IServoDescriptor servo)
        {
            if (servo == null)
                throw new ArgumentNullException(nameof(servo));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                servo.Write(writer);
                writer.Flush();
            }

            return ms.ToArray();
        }

        internal static byte[] Serialize(IStepperDescriptor stepper)
        {
            if (stepper == null)
                throw new ArgumentNullException(nameof(stepper));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                stepper.Write(writer);
                writer.Flush();
            }

            return ms.ToArray();
        }

        internal static byte[] Serialize(IDigitalDimmerDescriptor digitalDimmer)
        {
            if (digitalDimmer == null)
                throw new ArgumentNullException(nameof(digitalDimmer));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                digitalDimmer.Write(writer);
                writer.Flush();
            }

            return ms.ToArray();
        }

        internal static byte[] Serialize(IBrightnessDimmerDescriptor brightnessDimmer)
        {
            if (brightnessDimmer == null)
                throw new ArgumentNullException(nameof(brightnessDimmer));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                brightnessDimmer.Write(writer);
                writer.Flush();
            }

            return ms.ToArray();
        }

        internal static byte[] Serialize(IDisplayStringDescriptor displaystring)
        {
            if (displaystring == null)
                throw new ArgumentNullException(nameof(displaystring));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                displaystring.Write(writer);
                writer.Flush();
            }

            return ms.ToArray();
        }

        /// <summary>
        /// Builds one HardwareEvent packet. It writes the packet type, then the address, device,
        /// index and source taken from hardwareEvent.Event, then the event and group passed in
        /// rather than those of hardwareEvent, then the data length and the data.
        /// </summary>
        internal static byte[] SerializeHardwareEvent(IHardwareEvent hardwareEvent, Event @event, Group group)
        {
            if (hardwareEvent == null)
                throw new ArgumentNullException(nameof(hardwareEvent));

            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                writer.Write((int)PacketType.HardwareEvent);
                writer.Write(hardwareEvent.Event.ChipAddress);
                writer.Write((int)hardwareEvent.Event.Device);
                writer.Write(hardwareEvent.Event.Index);
                writer.Write((int)hardwareEvent.Event.Source);
                writer.Write((int)@event);
                writer.Write((int)group);
                // The length prefix lets DeserializeIOEvent size its buffer. For 2 data bytes it
                // writes 02 00 00 00 followed by those two bytes.
                writer.Write(hardwareEvent.Data.Length);
                writer.Write(hardwareEvent.Data);
                writer.Flush();
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Produces a 9-byte packet: an Int32 packet type, an Int32 device, and one byte for
        /// connected, because BinaryWriter writes a bool as a single 1 or 0.
        /// </summary>
        internal static byte[] SerializeHardwareConnectionEvent(DeviceType device, bool connected)
        {
            using var ms = new MemoryStream();
            using (var writer = new BinaryWriter(ms))
            {
                writer.Write((int)PacketType.ConnectionStateEvent);
                writer.Write((int)device);
                writer.Write(connected);
                writer.Flush();
            }

            return ms.ToArray();
        }

        /// <summary>
        /// Parses a buffer that may hold several packets back to back. It returns only the hardware
        /// and connection-state events, and the reply packets complete pending requests.
        /// </summary>
        internal static IEnumerable<BaseEvent> Deserialize(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            // Nine bytes is the size of the smallest packet built here, a connection-state packet
            // (4 + 4 + 1 bytes), so any shorter buffer is rejected before parsing.
            if (data.Length < 9)
                throw new InvalidOperationException("Insufficient data in buffer");

            var events = new List<BaseEvent>();
            using (var ms = new MemoryStream(data))
            {
                using var reader = new BinaryReader(ms);
                // Each pass reads one packet type and then that packet's body. For example, two
                // 9-byte connection packets in an 18-byte buffer give two passes, and the loop
                // stops when the position reaches 18.
                while (ms.Position < data.Length)
                {
                    var packetType = (PacketType)reader.ReadInt32();
                    BaseEvent @event = null;
                    switch (packetType)
                    {
                        case PacketType.HardwareEvent:
                            @event = DeserializeIOEvent(reader);
                            break;
                        case PacketType.ConnectionStateEvent:
                            @event = DeserializeConnectionStateEvent(reader);
                            break;
                        // A reply produces no event; its pending task is completed here instead.
                        // An exception from CompleteWithResponse, such as for an unknown request
                        // id, ends the whole parse.
                        case PacketType.RequestReply:
                            RequestReplyRegistry.CompleteWithResponse(DeserializeReply(reader));
                            break;
                    }

                    if (@event != null)
                        events.Add(@event);
                }
            }

            return events.ToArray();
        }

        private static ReplyCommand DeserializeReply(BinaryReader r)
        {
            return ReplyCommand.DeserializeReplyCommand(r);
        }

        /// <summary>
        /// Reads the device and the flag in the same order that SerializeHardwareConnectionEvent
        /// writes them after the packet type.
        /// </summary>
        private static HardwareConnectionStateEvent DeserializeConnectionStateEvent(BinaryReader r)
        {
            return new HardwareConnectionStateEvent
            {
                Type = PacketType.ConnectionStateEvent,
                Device = (DeviceType)r.ReadInt32(),
                Connected = r.ReadBoolean()
            };
        }

        /// <summary>
        /// Reads the fields that follow the packet type in SerializeHardwareEvent's layout. The
        /// chip address and the index are read as Int32 values and discarded, so the IOEvent keeps
        /// only device, source, event, group and value.
        /// </summary>
        private static IOEvent DeserializeIOEvent(BinaryReader r)
        {
            //skip ChipAddress
            _ = r.ReadInt32();

            //device
            var device = (DeviceType)(r.ReadInt32());

            //skip Index
            _ = r.ReadInt32();

            //Source
            var source = (HardwareSource)r.ReadInt32();

            //Event
            var @event = (Event)r.ReadInt32();

            //Group
            var group = (Group)r.ReadInt32();

            //Value len
            var valueLen = r.ReadInt32();
            // The length is taken straight from the buffer and sizes the value array, so a length
            // of 0 gives an empty value.
            var valueBuffer = new byte[valueLen];
            r.Read(valueBuffer, 0, valueLen);

            var ioevent = new IOEvent
            {
                Type = PacketType.HardwareEvent,
                Device = device,
                Event = @event,
                Group = group,
                Source = source,
                Value = valueBuffer
            };

            // For this event the value is read as a boolean and replaced by a one-byte buffer
            // holding the opposite. ToBoolean treats any nonzero byte as true, so {1} or {5}
            // becomes {0} and {0} becomes {1}. The value must hold at least one byte, or ToBoolean
            // throws.
            if (ioevent.Event == Event.LDGELEVAUTO)
            {
                ioevent.Value = BitConverter.ToBoolean(ioevent.Value, 0)
                    ? ioevent.Value = BitConverter.GetBytes(false)
                    : ioevent.Value = BitConverter.GetBytes(true);
            }

            return ioevent;
        }

        /// <summary>
        /// Dispatches on commandType a second time and casts the result to T. Deserialize pairs
        /// each type with its matching class, so a caller passing any other T gets an
        /// InvalidCastException. An unlisted type throws InvalidOperationException.
        /// </summary>
        internal static T DeserializeCommand<T>(CommandType commandType, BinaryReader r) where T : CommandBase
        {
            CommandBase cmd = null;
            switch (commandType)
            {
                case CommandType.RegisterEvents:
                    {
                        cmd = DeserializeEventsCommand(r);
                        break;
                    }
                case CommandType.UnregisterEvents:
                    {
                        cmd = DeserializeEventsCommand(r);
                        break;
                    }
                case CommandType.SetOutputs:
                    {
                        cmd = DeserializeSetOutputsCommand(r);
                        break;
                    }
                case CommandType.SetDisplayText:
                    {
                        cmd = DeserializeSetDisplayTextCommand(r);
                        break;
                    }
                case CommandType.SetStepperPosition:
                    {
                        cmd = DeserializeSetStepperPositionCommand(r);
                        break;
                    }
                case CommandType.SetLcdText:
                    {
                        cmd = DeserializeSetLcdTextCommand(r);
                        break;
                    }
                case CommandType.SetServoPosition:
                    {
                        cmd = DeserializeSetServoPositionCommand(r);
                        break;
                    }
                case CommandType.ResetDevice:
                    {
                        cmd = DeserializeResetDeviceCommand(r);
                        break;
                    }
                case CommandType.SetBrightness:
                    {
                        cmd = DeserializeSetBrightnessCommand(r);
                        break;
                    }
                case CommandType.SetDigitalDimmer:
                    {
                        cmd = DeserializeSetDigitalDimmerCommand(r);
                        break;
                    }
                case CommandType.Request:
                    {
                        cmd = DeserializeRequest(r);
                        break;
                    }
                case CommandType.SetDisplayString:
                    {
                        cmd = DeserializeSetDisplayStringCommand(r);
                        break;
                    }

                default:
                    {
                        throw new InvalidOperationException();
                    }

            }

            return (T)cmd;
        }

        /// <summary>
        /// Skips the size and the command type, then reads the reply type. Only a LicenseType reply
        /// type yields a request, whose own Deserialize reads the rest; every other reply type
        /// throws InvalidOperationException.
        /// </summary>
        private static RequestReplyCommand DeserializeRequest(BinaryReader r)
        {
            _ = r.ReadInt32();//Size
            _ = r.ReadInt32();//CommandType
            var replyCommand = (ReplyCommandType)r.ReadInt32();
            switch (replyCommand)
            {
                case ReplyCommandType.LicenseType:
                    var requestReplyCommand = new RequestReplyCommand(replyCommand);
                    requestReplyCommand.Deserialize(r);
                    return requestReplyCommand;
                case ReplyCommandType.None:
                case ReplyCommandType.Last:
                    throw new InvalidOperationException("Reply type is skewed");
                case ReplyCommandType.Error:
                    throw new InvalidOperationException("Server side should never see an error");
            }

            throw new InvalidOperationException("Server side should never see an error");
        }

        /// <summary>
        /// Shared by RegisterEvents and UnregisterEvents. The command type read here, not the one
        /// passed to DeserializeCommand, selects which command is built. Only the RegisterEvents
        /// form carries a trailing non-essential flag.
        /// </summary>
        private static CommandBase DeserializeEventsCommand(BinaryReader r)
        {
            //CommandType
            var commandType = (CommandType)r.ReadInt32();

            //Events type length
            _ = r.ReadInt32();

            //Count
            var eventsCount = r.ReadInt32();

            EventDescriptorBase[] events = null;
            // A count of zero or less leaves events null, so the command receives null rather than
            // an empty array.
            if (eventsCount > 0)
                events = new EventDescriptorBase[eventsCount];

            for (int i = 0; i < eventsCount; i++)
            {
                // The hardware source comes from PeekInt on the reader's stream, so the base
                // stream must be a MemoryStream or the cast throws. Each descriptor constructor
                // then reads its own bytes from the reader.
                var hwSource = (HardwareSource)((MemoryStream)r.BaseStream).PeekInt();
                switch (hwSource)
                {
                    case HardwareSource.Switch:
                        events[i] = new SwitchEventDescriptor(r);
                        break;

                    case HardwareSource.Encoder:
                        events[i] = new EncoderEventDescriptor(r);
                        break;

                    case HardwareSource.Axis:
                        events[i] = new AxisEventDescriptor(r);
                        break;
                }
            }

            // The non-essential flag follows all the descriptors in the packet, so it can only be
            // read after the loop has finished.
            switch (commandType)
            {
                case CommandType.RegisterEvents:
                    {
                        var nonEssential = r.ReadBoolean();
                        return new RegisterEventsCommand(events, nonEssential);
                    }
                case CommandType.UnregisterEvents:
                    {
                        return new UnregisterEventsCommand(events);
                    }
            }

            // Any command type other than the two handled above returns null.
            return null;
        }

        /// <summary>
        /// After the skipped length and type, the layout is an overwrite flag, an Int32 count, and
        /// then each LED descriptor. A count of 0 passes a null array to the command.
        /// </summary>
        private static CommandBase DeserializeSetOutputsCommand(BinaryReader r)
        {
            //SetOutputsCommand Packet length
            _ = r.ReadInt32();

            //CommandType
            _ = r.ReadInt32();

            //Overwrite
            var overwrite = r.ReadBoolean();

            //Outputs Count
            var outputsCount = r.ReadInt32();

            LedOutputDescriptor[] outputs = null;
            if (outputsCount > 0)
                outputs = new LedOutputDescriptor[outputsCount];

            for (int i = 0; i < outputsCount; i++)
            {
                outputs[i] = new LedOutputDescriptor(r);
            }

            return new SetOutputsCommand(outputs, overwrite);
        }

        private static CommandBase DeserializeSetDisplayTextCommand(BinaryReader r)
        {
            //Packet length
            _ = r.ReadInt32();

            //CommandType
            _ = r.ReadInt32();

            //Display
            var display = new DisplayDescriptor(r);

            //Text
            string text = null;
            // A one-byte presence flag comes before the text. A false flag gives null text and no
            // string bytes are read; a true flag is followed by BinaryReader's length-prefixed
            // string.
            var isTextPresent = r.ReadBoolean();
            if (isTextPresent)
                text = r.ReadString();

            return new SetDisplayTextCommand(display, text);
        }

        private static CommandBase DeserializeSetStepperPositionCommand(BinaryReader r)
        {
            //Packet length
            _ = r.ReadInt32();

            //CommandType
            _ = r.ReadInt32();

            //Stepper
            var stepper = new StepperDescriptor(r);

            //position
            var position = r.ReadInt32();

            //speed
            var speed = r.ReadInt32();

            // The position and the speed are both read as Int32, position first, after the stepper
            // descriptor.
            return new SetStepperPositionCommand(stepper, position, speed);
        }

        private static CommandBase DeserializeSetLcdTextCommand(BinaryReader r)
        {
            //Packet length
            _ = r.ReadInt32();

            //CommandType
            _ = r.ReadInt32();

            //LCD
            var lcd = new LCDDescriptor(r);

            //text
            var text = r.ReadString();

            // Unlike the display-text readers, this reader has no presence flag, so the text is
            // always read and is never null.
            return new SetLcdTextCommand(lcd, text);
        }

        private static CommandBase DeserializeSetServoPositionCommand(BinaryReader r)
        {
            //Packet length
            _ = r.ReadInt32();

            //CommandType
            _ = r.ReadInt32();

            //Servo
            var servo = new ServoDescriptor(r);

            //position
            var position = r.ReadInt32();

            // A single Int32 position follows the servo descriptor.
            return new SetServoPositionCommand(servo, position);
        }

        private static CommandBase DeserializeResetDeviceCommand(BinaryReader r)
        {
            //Packet length
            _ = r.ReadInt32();

            //CommandType
            _ = r.ReadInt32();

            // The device type is read as a raw Int32 and cast only when the command is built, and
            // a one-byte power-cycle flag follows it.
            var deviceType = r.ReadInt32();
            var powerCycleRequired = r.ReadBoolean();
            return new ResetDeviceCommand((DeviceType)deviceType, powerCycleRequired);
        }

        private static CommandBase DeserializeSetBrightnessCommand(BinaryReader r)
        {
            //Packet length
            _ = r.ReadInt32();

            //CommandType
            _ = r.ReadInt32();

            //Brightness Dimmer
            var dimmer = new BrightnessDimmerDescriptor(r);

            //brightness
            var brightness = r.ReadInt32();
            // The brightness is read as an Int32 that follows the dimmer descriptor.
            return new SetBrightnessCommand(dimmer, brightness);
        }

        private static CommandBase DeserializeSetDigitalDimmerCommand(BinaryReader r)
        {
            //Packet length
            _ = r.ReadInt32();

            //CommandType
            _ = r.ReadInt32();

            //Digital Dimmer
            var dimmer = new DigitalDimmerDescriptor(r);

            //state
            var state = r.ReadInt32();
            // The dimmer state is likewise read as an Int32 that follows its descriptor.
            return new SetDigitalDimmerCommand(dimmer, state);
        }

        private static CommandBase DeserializeSetDisplayStringCommand(BinaryReader r)
        {
            //Packet length
            _ = r.ReadInt32();

            //CommandType
            _ = r.ReadInt32();

            //Display
            var display = new DisplayStringDescriptor(r);

            //Text
            string text = null;
            // Uses the same flagged-text layout as DeserializeSetDisplayTextCommand, so a false
            // flag leaves the text null.
            var isTextPresent = r.ReadBoolean();
            if (isTextPresent)
                text = r.ReadString();

            return new SetDisplayStringCommand(display, text);
        }
    }
}
