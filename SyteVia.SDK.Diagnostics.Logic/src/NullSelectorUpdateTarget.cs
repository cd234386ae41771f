/*
 * A selector that also reacts to releases: a true event shows the event's name, a false one shows
 * the configured null value, or "OFF" when none is set. Any false event resets it, whichever
 * position sent it.
 */
using System;

namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class NullSelectorUpdateTarget : SelectorUpdateTarget, IUpdateTarget
    {
        private readonly string nullValue;

        public NullSelectorUpdateTarget(string name, string nullValue = null) : base(name)
        {
            this.nullValue = nullValue;
        }

        public override void UpdateTarget(IOEvent e)
        {
            var value = BitConverter.ToBoolean(e.Value, 0);

            Value = value ? e.Event.ToString() : string.IsNullOrEmpty(nullValue) ? "OFF" : nullValue;
        }
    }
}
