/*
 * Carries raw incoming buffers through a three-stage TPL Dataflow chain. Start posts a buffer, the
 * middle block parses it into zero or more events, and the last block dispatches each event by its
 * packet type. Hardware events reach the required callback together with the caller's state
 * object. Connection-state events reach the optional listener, and any other packet type is
 * ignored.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;

namespace SyteVia.SDK.Communication
{
    internal class IncomingWorkflow : IIncomingWorkflow
    {
        private readonly OnEventCallback callback;
        private BufferBlock<byte[]> incomingBuffer;
        private TransformManyBlock<byte[], BaseEvent> transformBlock;
        private ActionBlock<BaseEvent> callbackInvoker;
        private readonly object state;
        private readonly IDeviceConnectionStateChangeListener deviceConnectionStateChangeListener;

        public IncomingWorkflow(OnEventCallback callback, object state, IDeviceConnectionStateChangeListener deviceConnectionStateChangeListener)
        {
            if (callback == null)
                throw new ArgumentNullException(nameof(callback));

            this.callback = callback;
            this.state = state;
            this.deviceConnectionStateChangeListener = deviceConnectionStateChangeListener;
            // Callbacks run on the constructing thread's synchronization context, or on the default
            // scheduler when that thread has none.
            this.InternalSetupDataflowBlocks();
        }

        public void Start(byte[] data)
        {
            // Post on an unbounded BufferBlock accepts the buffer and returns at once, before any
            // parsing happens, so Start never waits for the callback to run.
            incomingBuffer.Post(data);
        }

        private void InternalSetupDataflowBlocks()
        {
            // The three blocks are built once and linked in order, so a buffer can only flow
            // forward from incomingBuffer through parsing to dispatch.
            this.incomingBuffer = new BufferBlock<byte[]>();

            // A buffer that cannot be read is dropped on its own, as the callback's exceptions are
            // below, so that it cannot fault the block and stop every later buffer.
            this.transformBlock = new TransformManyBlock<byte[], BaseEvent>(data =>
            {
                try
                {
                    return Serializer.Deserialize(data);
                }
                catch (Exception)
                {
                    return new BaseEvent[0];
                }
            });
            this.incomingBuffer.LinkTo(this.transformBlock);
            // An ActionBlock handles one item at a time by default, so events are delivered in the
            // order they were parsed and the callback never runs concurrently with itself.
            this.callbackInvoker = new ActionBlock<BaseEvent>(e =>
            {
                switch (e.Type)
                {
                    case PacketType.HardwareEvent:
                        {
                            try
                            {
                                // The cast yields a non-null IOEvent here because Serializer
                                // builds an IOEvent for every HardwareEvent packet it reads.
                                this.callback.Invoke(e as IOEvent, this.state);
                            }
                            catch (Exception)
                            {
                            }

                            break;
                        }
                    case PacketType.ConnectionStateEvent:
                        {
                            var newEvent = e as HardwareConnectionStateEvent;
                            // The listener may be null, in which case the conditional call does
                            // nothing and connection-state events are dropped.
                            this.deviceConnectionStateChangeListener?.OnDeviceChanged(newEvent.Device, newEvent.Connected);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }, new ExecutionDataflowBlockOptions
            {
                TaskScheduler = SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Default
            });

            this.transformBlock.LinkTo(this.callbackInvoker);
        }
    }
}
