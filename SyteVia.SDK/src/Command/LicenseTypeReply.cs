/*
 * A reply carrying an Int32 license type after the request id; Write and DeserializeReply keep the
 * same field order, so a written reply reads back unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace SyteVia.SDK.Command
{
    internal class LicenseTypeReply : ReplyCommand
    {
        public LicenseTypeReply() : base(Guid.Empty, ReplyCommandType.LicenseType) { }

        public LicenseTypeReply(Guid requestId, int licenseType) : base(requestId, ReplyCommandType.LicenseType)
        {
            LicenseType = licenseType;
        }

        [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "Used via methods")]
        public int LicenseType { get; private set; }

        /// <summary>
        /// Appends the license type after the reply code, reply type and 16-byte id that
        /// ReplyCommand writes.
        /// </summary>
        public override void Write(BinaryWriter w)
        {
            base.Write(w);
            w.Write(LicenseType);
        }

        protected override ReplyCommand DeserializeReply(BinaryReader r)
        {
            // The id is read first because Write puts it ahead of the license type.
            InternalDeserializeReplyCommand(r);
            LicenseType = r.ReadInt32();
            return this;
        }
    }
}
