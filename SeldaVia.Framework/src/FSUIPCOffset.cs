/*
 * Adapts an FSUIPC Offset<T>, registered under a group name at a simulator address, to IOffset<T>
 * for Refueler's offset factories.
 */
using FSUIPC;

namespace SeldaVia.Framework
{
    internal class FSUIPCOffset<T> : IOffset<T>
    {
        private readonly Offset<T> offset;

        public FSUIPCOffset(string groupName, int address)
        {
            this.offset = new Offset<T>(groupName, address);
        }

        public T Value
        {
            get => this.offset.Value;
            set => this.offset.Value = value;
        }
    }
}
