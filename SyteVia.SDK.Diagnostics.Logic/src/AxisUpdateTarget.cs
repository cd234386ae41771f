/*
 * Shows an axis reading as text: each event's value is read as an integer and stored as its
 * invariant-culture decimal string.
 */
using System.Globalization;

namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class AxisUpdateTarget : UpdateTargetBase, IUpdateTarget
    {
        public AxisUpdateTarget(string name) : base(TargetType.Axis, name)
        {
        }

        public void UpdateTarget(IOEvent e)
        {
            var value = e.ValueAsInt();
            Value = value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
