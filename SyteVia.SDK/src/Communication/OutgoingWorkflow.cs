/*
 * Sends commands one way through a Dataflow chain. Send posts a command, the middle block turns it
 * into bytes with Serializer.Serialize, and the last block awaits the sink's QueueWrite for each
 * resulting buffer.
 */
using SyteVia.SDK.Command;
using System;
using System.Threading.Tasks.Dataflow;

namespace SyteVia.SDK.Communication
{
    internal class OutgoingWorkflow : IOutgoingWorkflow
    {
        private BufferBlock<CommandBase> outgoingBuffer;
        private TransformBlock<CommandBase, byte[]> transformBlock;
        private ActionBlock<byte[]> writeBlock;
        private readonly ISink sink;

        internal OutgoingWorkflow(ISink sink)
        {
            if (sink == null)
                throw new ArgumentNullException(nameof(sink));

            this.sink = sink;
            this.InternalSetupDataflowBlocks();
        }

        public void Send(CommandBase command)
        {
            outgoingBuffer.Post(command);
        }

        private void InternalSetupDataflowBlocks()
        {
            this.outgoingBuffer = new BufferBlock<CommandBase>();

            this.transformBlock = new TransformBlock<CommandBase, byte[]>(command =>
            {
                return Serializer.Serialize(command);
            });
            this.outgoingBuffer.LinkTo(this.transformBlock);

            // The delegate is awaited before the next buffer is taken, since an ActionBlock
            // processes one item at a time by default, so writes reach the sink in the order Send
            // was called.
            this.writeBlock = new ActionBlock<byte[]>(async buffer =>
            {
                try
                {
                    await this.sink.QueueWrite(buffer);
                }
                catch (Exception)
                {
                    // A failed write drops only this buffer; the block keeps accepting later sends.
                }
            });
            this.transformBlock.LinkTo(this.writeBlock);
        }
    }
}
