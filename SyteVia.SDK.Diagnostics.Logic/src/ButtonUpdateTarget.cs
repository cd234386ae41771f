/*
 * Shows a button as "ON" or "OFF": a nonzero first byte of the event value reads as true, a zero
 * byte as false.
 */
using System;

namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class ButtonUpdateTarget : UpdateTargetBase, IUpdateTarget
    {
        public ButtonUpdateTarget(string name) : base(TargetType.Input, name)
        {
        }

        public void UpdateTarget(IOEvent e)
        {
            var value = BitConverter.ToBoolean(e.Value, 0);
            Value = value ? "ON" : "OFF";
        }
    }
}
