/*
 * Holds a brightness dimmer descriptor under an identifier, with an integer level that starts at
 * zero and is set without any change notification.
 */
namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class BrightnessTarget : UpdateTargetBase
    {
        public BrightnessTarget(string identifier, BrightnessDimmerDescriptor brightness) : base(TargetType.Brightness, identifier)
        {
            Brightness = brightness;
        }

        public BrightnessDimmerDescriptor Brightness { get; }

        public int BrightnessValue { get; set; } = 0;
    }
}
