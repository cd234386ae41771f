/*
 * Turns a raw byte packet from a client into commands and carries out each one against the event
 * registrar, the hardware manager or a request handler. Dispatcher is a lazily created singleton,
 * and each DispatchCommandAsync call builds a fresh DispatcherWorkflow. That workflow is a
 * one-shot TPL Dataflow chain, incomingBuffer to deserializer to commandBuffer to dispatcher, with
 * completion passed along each link. The packet is posted and the head block completed at once, so
 * the returned task ends when every command from that packet has been handled. A command that
 * reports false is only traced, while an exception anywhere in the chain makes the result false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using SyteVia.EventRegistration;
using SyteVia.HardwareManager;
using SyteVia.SDK;
using SyteVia.SDK.Command;
using SyteVia.SDK.Communication;
using SyteVia.SDK.Telemetry;

namespace SyteVia.Broadcaster
{
    /// <summary>
    /// Entry point for dispatching a packet; it keeps no per-packet state of its own, since all of
    /// that lives in the workflow created for each call.
    /// </summary>
    internal class Dispatcher
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safe mode builds the single instance on the first
        /// read of Local, even if several threads ask at once.
        /// </summary>
        private static readonly Lazy<Dispatcher> instance = new Lazy<Dispatcher>(() => new Dispatcher());

        /// <summary>
        /// The private constructor leaves Local as the only way to reach an instance.
        /// </summary>
        private Dispatcher()
        {
        }

        public static Dispatcher Local
        {
            get { return instance.Value; }
        }

        /// <summary>
        /// Each call gets its own workflow, so packets from different calls never share blocks. The
        /// id is used only in failure logging; the client id stamped on the commands comes from the
        /// packet's first four bytes. A null data array throws at the trace call, before any
        /// workflow exists.
        /// </summary>
        public Task<bool> DispatchCommandAsync(byte[] data, int id)
        {
            TLS.SendTraceTag(29, Category.CLI_BROADCASTER, Verbosity.VERBOSE, 
                "Creating dispatcher workflow for {0} bytes", data.Length);
            DispatcherWorkflow wf = new DispatcherWorkflow();
            return wf.PostDispatcherData(data, id);
        }

        private class DispatcherWorkflow
        {
            /// <summary>
            /// With PropagateCompletion, completing or faulting a block passes the same state to
            /// the block it links to. That lets completing incomingBuffer ripple down to
            /// dispatcher.Completion, which PostDispatcherData waits on.
            /// </summary>
            private static readonly DataflowLinkOptions defaultFlowOptions = new DataflowLinkOptions
            {
                PropagateCompletion = true
            };

            /// <summary>
            /// The four blocks are created once in the constructor and live only as long as this
            /// single-use workflow.
            /// </summary>
            private BufferBlock<CommandBase> commandBuffer;
            private TransformManyBlock<byte[], CommandBase> deserializer;
            private ActionBlock<CommandBase> dispatcher;
            private BufferBlock<byte[]> incomingBuffer;

            public DispatcherWorkflow()
            {
                TLS.SendTraceTag(13, Category.CLI_BROADCASTER, Verbosity.DEBUG, "Starting dispatcher");
                InternalSetupDataflowBlocks();
            }

            /// <summary>
            /// Feeds one packet in and returns a task that turns the chain's final state into a
            /// bool. Errors thrown while setting this up return a finished false task instead of
            /// throwing.
            /// </summary>
            public Task<bool> PostDispatcherData(byte[] data, int id)
            {
                TLS.SendTraceTag(96, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Posting {0} bytes to dispatch", data.Length);
                try
                {
                    incomingBuffer.Post(data);
                    // Completing straight after the single Post means the chain takes no more
                    // input. Once the deserializer and the action block drain, completion reaches
                    // the dispatcher; without this the returned task would never finish.
                    incomingBuffer.Complete();
                    // ContinueWith runs whatever state the action block ends in, so faults come
                    // back as false rather than as an exception from the awaited task.
                    return dispatcher.Completion.ContinueWith(t =>
                    {
                        // IsCompleted is true for every final state, so the branch turns on
                        // whether the chain faulted.
                        if(t.IsCompleted && !t.IsFaulted)
                        {
                            TLS.SendTraceTag(14, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Completed dispatching successfully");
                            return true;
                        }
                        // A faulted block reports an AggregateException; its inner exception is
                        // the one that broke the chain, for example the invalid client id error
                        // thrown during deserialization.
                        TLS.SendTraceTag(15, Category.CLI_BROADCASTER, Verbosity.WARNING,"Dispatching of command was unsuccessful. Details: ({0}) {1} {2}", t.Exception.InnerException.GetType().Name, t.Exception.InnerException.Message, t.Exception.InnerException.StackTrace);
                        return false;
                    });
                }
                catch (Exception e)
                {
                    // Only reached for exceptions thrown while posting, completing or attaching
                    // the continuation, not for failures inside the blocks. The id passed in is
                    // logged here.
                    TLS.SendExceptionTag(256, Category.CLI_BROADCASTER, e);
                    TLS.SendTraceTag(257, Category.CLI_BROADCASTER, Verbosity.VERBOSE, String.Format("Dispatching data for client {0} failed", id));
                    return Task.FromResult(false);
                }
            }

            /// <summary>
            /// Builds the blocks and links them head to tail. Each link carries defaultFlowOptions,
            /// so completion and faults travel the full length.
            /// </summary>
            private void InternalSetupDataflowBlocks()
            {            
                // Creates buffer that is intended to contain all the raw commands from several clients
                incomingBuffer = new BufferBlock<byte[]>();

                // Create transform block that will be used to deserialize raw bytes from all clients
                deserializer = new TransformManyBlock<byte[], CommandBase>(bytes =>
                {
                    // A TransformManyBlock can emit zero or more commands per input. An exception
                    // from DeserializeCommands faults this block, and through propagation the
                    // dispatcher, so the packet's result becomes false.
                    TLS.SendTraceTag(16, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Workflow deserializing {0} bytes to commands", bytes.Length);
                    return DeserializeCommands(bytes);
                });

                // Links buffer to transformer block
                incomingBuffer.LinkTo(deserializer, defaultFlowOptions);

                // Create buffer for deserialized commands
                commandBuffer = new BufferBlock<CommandBase>();

                // Links transformer to buffer
                deserializer.LinkTo(commandBuffer, defaultFlowOptions);

                // Creates an action block that will perform the action for each dispatched command
                dispatcher = new ActionBlock<CommandBase>(async cmd =>
                {
                    // With ActionBlock's default parallelism of one, each async handler is awaited
                    // before the next command starts, so commands run one at a time in packet
                    // order. A false result is only traced and does not fault the block.
                    if (!await DispatchCommandAsync(cmd))
                        TLS.SendTraceTag(17, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching was not successful");
                });

                // Links buffer to action block
                commandBuffer.LinkTo(dispatcher, defaultFlowOptions);
            }

            /// <summary>
            /// Chooses the handler from the command's Command value and casts the command to the
            /// matching class. It returns that handler's bool, or false for kinds it does not carry
            /// out.
            /// </summary>
            private async Task<bool> DispatchCommandAsync(CommandBase cmd)
            {
                switch (cmd.Command)
                {
                    case CommandType.RegisterEvents:
                        RegisterEventsCommand registerCmd = cmd as RegisterEventsCommand;
                        TLS.SendTraceTag(97, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Invoking RegisterEvents command with {0} on behalf of client {1}", 
                            registerCmd.Events.Count(), registerCmd.ClientId);
                        // The client's descriptor is looked up by the id stamped during
                        // deserialization, and the subscription is added for that descriptor.
                        var result = await EventRegistrar.AddClientSubscriptionAsync(await CommunicationManager.GetClientAsync(registerCmd.ClientId), registerCmd.Events);
                        // The initial state scan runs only when the subscription succeeded and the
                        // command asked for it.
                        if (result && registerCmd.ScanState)
                        {
                            TLS.SendTraceTag(18, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Scanning initial state for client {0}", registerCmd.ClientId);
                            // Distinct makes each device type scanned once. For example, three
                            // events on two device types lead to two types being scanned.
                            var deviceTypes = registerCmd.Events.Select(e => e.Device).Distinct();
                            HardwareEventManager.Local.ScanState(deviceTypes, registerCmd.ClientId);
                        }
                        if (!result)
                        {
                            TLS.SendTraceTag(19, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of RegisterEvents for client {0} was not successful", cmd.ClientId);
                        }
                        return result;

                    case CommandType.UnregisterEvents:
                        TLS.SendTraceTag(98, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching UnregisterEvents on behalf of client {0}", cmd.ClientId);
                        var res = await EventRegistrar.RemoveClientSubscriptionsAsync(
                            await CommunicationManager.GetClientAsync(cmd.ClientId), 
                            ((UnregisterEventsCommand)cmd).Events);
                        if (!res)
                        {
                            TLS.SendTraceTag(20, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of UnregisterEvents for client {0} was not successful", cmd.ClientId);
                        }
                        return res;

                    // Output, display, stepper, LCD, servo, reset, brightness and dimmer commands
                    // each forward their fields to the matching HardwareEventManager call and
                    // return its bool unchanged.
                    case CommandType.SetOutputs:
                        SetOutputsCommand setCmd = cmd as SetOutputsCommand;
                        TLS.SendTraceTag(99, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching SetOutputsCommand to {0} on behalf of client {0}",
                            setCmd.State, setCmd.ClientId);
                        var setResult = await HardwareEventManager.Local.SetOutputsAsync(setCmd.Outputs, setCmd.State);
                        if (!setResult)
                        {
                            TLS.SendTraceTag(21, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of SetOutputs for client {0} was not successful", cmd.ClientId);
                        }
                        return setResult;

                    case CommandType.SetDisplayText:
                        SetDisplayTextCommand dispCmd = cmd as SetDisplayTextCommand;
                        TLS.SendTraceTag(100, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching SetDisplayTextCommand on behalf of client {0}",
                            dispCmd.ClientId);
                        var setDispExtResult = await HardwareEventManager.Local.SetDisplayText(dispCmd.Display, dispCmd.Text);
                        if (!setDispExtResult)
                        {
                            TLS.SendTraceTag(22, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of SetDisplayText for client {0} was not successful", cmd.ClientId);
                        }
                        return setDispExtResult;

                    case CommandType.SetDisplayString:
                        var dispStringCmd = cmd as SetDisplayStringCommand;
                        TLS.SendTraceTag(100, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching SetDisplayStringCommand on behalf of client {0}",
                            dispStringCmd.ClientId);
                        var setDispStringExtResult = await HardwareEventManager.Local.SetDisplayString(dispStringCmd.DisplayString, dispStringCmd.Text);
                        if (!setDispStringExtResult)
                        {
                            TLS.SendTraceTag(22, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of SetDisplayText for client {0} was not successful", cmd.ClientId);
                        }
                        return setDispStringExtResult;

                    case CommandType.SetStepperPosition:
                        var stepperCmd = cmd as SetStepperPositionCommand;
                        TLS.SendTraceTag(101, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching SetStepperPositionCommand on behalf of client {0}",
                            stepperCmd.ClientId);
                        var setStepperExtResult = await HardwareEventManager.Local.SetStepperPosition(stepperCmd.Stepper, stepperCmd.Speed, stepperCmd.Steps);
                        if (!setStepperExtResult)
                        {
                            TLS.SendTraceTag(23, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of SetStepperPosition for client {0} was not successful", cmd.ClientId);
                        }
                        return setStepperExtResult;

                    case CommandType.SetLcdText:
                        var lcdCmd = cmd as SetLcdTextCommand;
                        TLS.SendTraceTag(102, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching SetLcdTextCommand on behalf of client {0}",
                            lcdCmd.ClientId);
                        var setLcdExtResult = await HardwareEventManager.Local.SetLcdTextAsync(lcdCmd.LCD, lcdCmd.Text);
                        if (!setLcdExtResult)
                        {
                            TLS.SendTraceTag(24, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of SetLcdTextAsync for client {0} was not successful", cmd.ClientId);
                        }
                        return setLcdExtResult;
                     case CommandType.SetServoPosition:
                        var servoCmd = cmd as SetServoPositionCommand;
                        TLS.SendTraceTag(185, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching SetServoPositionCommand on behalf of client {0}",
                            servoCmd.ClientId);
                        var setServoExtResult = await HardwareEventManager.Local.SetServoPositionAsync(servoCmd.Servo, servoCmd.Position);
                        if (!setServoExtResult)
                        {
                            TLS.SendTraceTag(186, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of SetServoPositionAsync for client {0} was not successful", cmd.ClientId);
                        }
                        return setServoExtResult;
                     case CommandType.ResetDevice:
                        var resetCmd = cmd as ResetDeviceCommand;
                        TLS.SendTraceTag(0, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching ResetDeviceCommand on behalf of client {0}",
                            resetCmd.ClientId);
                        var resetResult = await HardwareEventManager.Local.ResetDeviceAsync(resetCmd.Device, resetCmd.HardReset);
                        if (!resetResult)
                        {
                            TLS.SendTraceTag(0, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of ResetDeviceCommand for client {0} was not successful", cmd.ClientId);
                        }
                        return resetResult;
                    case CommandType.SetBrightness:
                        var brightCmd = cmd as SetBrightnessCommand;
                        TLS.SendTraceTag(0, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching SetBrightnessCommand on behalf of client {0}",
                            brightCmd.ClientId);
                        var brightResult = await HardwareEventManager.Local.SetBrightnessAsync(brightCmd.BrightnessDimmer, brightCmd.Level);
                        if (!brightResult)
                        {
                            TLS.SendTraceTag(0, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of SetBrightnessCommand for client {0} was not successful", cmd.ClientId);
                        }
                        return brightResult;
                    case CommandType.SetDigitalDimmer:
                        var dimCmd = cmd as SetDigitalDimmerCommand;
                        TLS.SendTraceTag(0, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching SetDigitalDimmerCommand on behalf of client {0}",
                            dimCmd.ClientId);
                        var dimResult = await HardwareEventManager.Local.SetDimmerDigitalAsync(dimCmd.DigitalDimmer, dimCmd.Level);
                        if (!dimResult)
                        {
                            TLS.SendTraceTag(0, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching of SetDigitaDimmerAsync for client {0} was not successful", cmd.ClientId);
                        }
                        return dimResult; 
                    // A request is answered directly. The registry produces a reply, which is
                    // serialized and written back to the requesting client.
                    case CommandType.Request:
                        var reqCmd = cmd as RequestReplyCommand;
                        TLS.SendTraceTag(0, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Dispatching RequestReplyCommand on behalf of client {0}",
                            reqCmd.ClientId);
                        var reply = RequestHandlerRegistry.ExecuteRequest(reqCmd);
                        await (await CommunicationManager.GetClientAsync(reqCmd.ClientId)).WriteAsync(SyteVia.SDK.Serializer.Serialize(reply));
                        // True means the reply was written; it does not reflect the content of the
                        // reply.
                        return true;
                    // RaiseEvent shares the default branch, so such a command, like any unlisted
                    // kind, returns false and is only traced.
                    case CommandType.RaiseEvent:
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Expects a packet laid out as a four-byte client id followed by serialized commands
            /// packed back to back until the end of the stream. A packet that holds only the id
            /// yields an empty list, so nothing is dispatched.
            /// </summary>
            private IEnumerable<CommandBase> DeserializeCommands (byte[] bytes)
            {
                TLS.SendTraceTag(25, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Deserializing {0} bytes to commands", bytes.Length);
                List<CommandBase> commands = new List<CommandBase>();
                int clientId;
                using (MemoryStream stream = new MemoryStream(bytes))
                {
                    // First four bytes constitutes the Client Id
                    clientId = BitConverter.ToInt32(new[] { (byte)stream.ReadByte(), (byte)stream.ReadByte(), (byte)stream.ReadByte(), (byte)stream.ReadByte() }, 0);

                    // Deserializes complete stream
                    while (stream.Length - stream.Position > 0)
                    {
                        // Each Deserialize call reads one command and moves the stream position
                        // forward, which lets the loop condition end once every byte has been
                        // consumed.
                        CommandBase cmd = SyteVia.SDK.Serializer.Deserialize(stream);
                        // The id from the packet header replaces any client id carried by the
                        // command itself, so every command in the packet acts for the same client.
                        cmd.ClientId = clientId;

                        /* This is an ugly hack to prevent system exploits */
                        if (cmd.ClientId == -1)
                        {
                            // A client id of -1 rejects the whole packet. Commands are returned
                            // only after the full packet is parsed, so throwing here means none of
                            // them reach the dispatcher, and the deserializer fault makes
                            // PostDispatcherData yield false.
                            TLS.SendTraceTag(26, Category.CLI_BROADCASTER, Verbosity.WARNING, "Invalid client id!");
                            InvalidOperationException e = new InvalidOperationException("Invalid client id");
                            TLS.SendExceptionTag(27, Category.CLI_BROADCASTER, e);
                            throw e;
                        }

                        commands.Add(cmd);
                    }
                }

                TLS.SendTraceTag(28, Category.CLI_BROADCASTER, Verbosity.VERBOSE, "Deserialized {0} commands", commands.Count);
                // Returning the whole list means the deserializer emits the packet's commands only
                // once parsing has succeeded for all of them.
                return commands;
            }
        }
    }
}
