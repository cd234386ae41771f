/*
 * Base class for events; the internal packet type alone decides the hash code.
 */
using System;

namespace SyteVia.SDK
{
    public abstract class BaseEvent
    {
        internal PacketType Type { get; set; }

        public override int GetHashCode()
        {
            return Type.GetHashCode();
        }
    }
}
