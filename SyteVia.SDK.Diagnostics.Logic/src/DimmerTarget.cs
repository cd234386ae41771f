/*
 * Pairs a digital dimmer descriptor with an identifier and an integer level that starts at zero;
 * setting it notifies nothing.
 */
namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class DimmerTarget : UpdateTargetBase
    {
        public DimmerTarget(string identifier, DigitalDimmerDescriptor dimmer) : base(TargetType.Dimmer, identifier)
        {
            Dimmer = dimmer;
        }

        public DigitalDimmerDescriptor Dimmer { get; }

        public int DimmerValue { get; set; } = 0;
    }
}
