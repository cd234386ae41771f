/*
 * Requests a reply of a given type under a new random Guid; the payload is built in memory first
 * so that its exact length can be written ahead of it.
 */
using System;
using System.IO;

namespace SyteVia.SDK.Command
{
    internal sealed class RequestReplyCommand : CommandBase
    {
        public RequestReplyCommand(ReplyCommandType requestType) : base(CommandType.Request)
        {
            ReplyCommandType = requestType;
            RequestId = Guid.NewGuid();
        }

        public Guid RequestId { get; private set; }

        public ReplyCommandType ReplyCommandType { get; }

        public override void Write(BinaryWriter w)
        {
            byte[] bb = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write((int)ReplyCommandType);
                    bw.Write(RequestId.ToByteArray());
                    bw.Flush();
                    bb = ms.ToArray();
                }
            }
            // The payload is always 20 bytes: a 4-byte reply type plus the 16-byte Guid.
            Write(w, bb.Length);
            w.Write(bb);
        }

        /// <summary>
        /// Replaces RequestId with 16 bytes from the reader, and throws ArgumentException if fewer
        /// arrive.
        /// </summary>
        public void Deserialize(BinaryReader r)
        {
            var guidBytes = r.ReadBytes(16); //Guid size 16
            RequestId = new Guid(guidBytes);
        }
    }
}
