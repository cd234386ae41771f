/*
 * Shows an encoder turn as "CLOCKWISE" when the first byte of the event value is nonzero, else
 * "COUNTER CLOCKWISE".
 */
using System;

namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class EncoderUpdateTarget : UpdateTargetBase, IUpdateTarget
    {
        public EncoderUpdateTarget(string name) : base(TargetType.Input, name)
        {
        }

        public void UpdateTarget(IOEvent e)
        {
            var value = BitConverter.ToBoolean(e.Value, 0);
            Value = value ? "CLOCKWISE" : "COUNTER CLOCKWISE";
        }

        /// <summary>
        /// Each assignment raises a change notification with no equality check, so two turns the
        /// same way in a row still notify.
        /// </summary>
        public override string Value
        {
            get => value;
            internal set
            {
                this.value = value;
                OnPropertyChanged(nameof(Value));
            }
        }
    }
}
