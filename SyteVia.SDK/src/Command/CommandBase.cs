/*
 * Holds the command code and client id that the commands share, and writes them as a frame header
 * that can be preceded by a length.
 */
using SyteVia.SDK.Telemetry;
using System.IO;

namespace SyteVia.SDK.Command
{
    internal abstract class CommandBase : ICommandSerializable
    {
        protected readonly CommandType command;
        protected int clientId;

        protected CommandBase(CommandType command)
        {
            this.command = command;
        }

        public CommandType Command { get => command; }

        public int ClientId { get => clientId; internal set => clientId = value; }

        public virtual void Write(BinaryWriter w)
        {
            w.Write((int)Command);
            w.Write(ClientId);
        }

        /// <summary>
        /// Writes the length, code and client id as three Int32 values; subclasses pass only their
        /// payload size, so the 12-byte header is not counted in it.
        /// </summary>
        public void Write(BinaryWriter w, int length)
        {
            w.Write(length);
            w.Write((int)Command);
            w.Write(ClientId);
        }
    }
}
