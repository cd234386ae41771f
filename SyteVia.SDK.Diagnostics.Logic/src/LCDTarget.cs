/*
 * Holds an LCD descriptor under an identifier, built by VariableTable from the nested types of
 * LCDs.
 */
namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class LCDTarget : UpdateTargetBase
    {
        public LCDTarget(string identifier, LCDDescriptor lcd) : base(TargetType.LCD, identifier)
        {
            LCD = lcd;
        }

        public LCDDescriptor LCD { get; }
    }
}
