/*
 * Shows the name of the last position reported on; off events are ignored, so the value holds
 * until another position turns on.
 */
using System;

namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class SelectorUpdateTarget : UpdateTargetBase, IUpdateTarget
    {
        public SelectorUpdateTarget(string name) : base(TargetType.Input, name)
        {
        }

        public virtual void UpdateTarget(IOEvent e)
        {
            var value = BitConverter.ToBoolean(e.Value, 0);

            if(value)
            {
                Value = e.Event.ToString();
            }
        }
    }
}
