/*
 * Base for replies identified by a request Guid: Write emits the reply code, the reply type and
 * the id, and DeserializeReplyCommand reads the type, builds the matching subclass and lets it
 * read the rest.
 */
using System;
using System.IO;

namespace SyteVia.SDK.Command
{
    internal abstract class ReplyCommand : CommandBase
    {
        protected CommandType commandType;
        protected ReplyCommandType replyType;

        public Guid RequestId { get; private set; }

        public ReplyCommandType ReplyType { get; }

        protected abstract ReplyCommand DeserializeReply(BinaryReader r);

        protected ReplyCommand(Guid requestId, ReplyCommandType replyType) : base(CommandType.Reply)
        {
            RequestId = requestId;
            ReplyType = replyType;
        }

        /// <summary>
        /// Unlike the other commands, this writes no length prefix and no client id, only the Reply
        /// code, the reply type and the Guid's 16 bytes.
        /// </summary>
        public override void Write(BinaryWriter w)
        {
            w.Write((int)CommandType.Reply);
            w.Write((int)ReplyType);
            w.Write(RequestId.ToByteArray());
        }

        protected void InternalDeserializeReplyCommand(BinaryReader r)
        {
            // new Guid throws ArgumentException when the stream ends early and fewer than 16 bytes
            // come back.
            var guidBytes = r.ReadBytes(16); //Guid size 16
            RequestId = new Guid(guidBytes);
        }

        /// <summary>
        /// Expects the reader to sit just past the Reply code that Write puts first, so the next
        /// Int32 is the reply type; an unknown type throws InvalidOperationException.
        /// </summary>
        public static ReplyCommand DeserializeReplyCommand(BinaryReader r)
        {
            ReplyCommandType t = (ReplyCommandType)r.ReadInt32();
            switch (t)
            {
                case ReplyCommandType.Error:
                    ReplyCommand err = new ErrorReplyCommand();
                    err.DeserializeReply(r);
                    return err;
                case ReplyCommandType.LicenseType:
                    ReplyCommand lic = new LicenseTypeReply();
                    lic.DeserializeReply(r);
                    return lic;
                default:
                    throw new InvalidOperationException("Unrecognized reply type");
            }
        }
    }
}
