/*
 * Holds a display descriptor under an identifier; VariableTable creates one for each field of the
 * nested types of Displays.
 */
namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class DisplayTarget : UpdateTargetBase
    {
        public DisplayTarget(string identifier, DisplayDescriptor displayDescriptor) : base(TargetType.Display, identifier)
        {
            Display = displayDescriptor;
        }

        public void Clear()
        {
        }

        public DisplayDescriptor Display { get; private set; }
    }
}
