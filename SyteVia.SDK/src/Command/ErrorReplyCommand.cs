/*
 * A reply that carries only its request id; the parameterless constructor lets the reply factory
 * create it before reading that id from the stream.
 */
using System;
using System.IO;

namespace SyteVia.SDK.Command
{
    internal class ErrorReplyCommand : ReplyCommand
    {
        public ErrorReplyCommand() : base(Guid.Empty, ReplyCommandType.Error) { }

        public ErrorReplyCommand(Guid requestId) : base(requestId, ReplyCommandType.Error) { }

        protected override ReplyCommand DeserializeReply(BinaryReader r)
        {
            InternalDeserializeReplyCommand(r);

            return this;
        }
    }
}
