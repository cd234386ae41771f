/*
 * Holds a display-string descriptor under an identifier; VariableTable builds one for each field
 * of the nested types of DisplayStrings, keyed by type and field name.
 */
namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class DisplayStringTarget : UpdateTargetBase
    {
        public DisplayStringTarget(string identifier, DisplayStringDescriptor displaystringDescriptor) : base(TargetType.DisplayString, identifier)
        {
            DisplayString = displaystringDescriptor;
        }

        public void Clear()
        {
        }

        public DisplayStringDescriptor DisplayString { get; private set; }
    }
}
