/*
 * Shows "ON" or "OFF" for one event out of a selector's ties and ignores the others.
 */
using System;

namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class ReductionSelectorUpdateTarget : UpdateTargetBase, IUpdateTarget
    {
        private IOEvent reducingEvent;

        public ReductionSelectorUpdateTarget(string name) : base(TargetType.Input, name)
        {
        }

        public override void Add(IOEvent e)
        {
            // Keeps only the first tie's event; UpdateTarget reads it, so Add must run first or it
            // throws NullReferenceException.
            reducingEvent ??= e;
        }

        public void UpdateTarget(IOEvent e)
        {
            var value = BitConverter.ToBoolean(e.Value, 0);

            if (e.Event == reducingEvent.Event)
            {
                Value = value ? "ON" : "OFF";
            }
        }
    }
}
