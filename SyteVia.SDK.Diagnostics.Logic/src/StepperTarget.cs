/*
 * Holds a stepper descriptor with integer speed and step count, both starting at zero and set
 * without change notification.
 */
namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class StepperTarget : UpdateTargetBase
    {
        public StepperTarget(string identifier, StepperDescriptor stepper) : base(TargetType.Stepper, identifier)
        {
            Stepper = stepper;
        }

        public StepperDescriptor Stepper { get; private set; }

        public int Speed { get; set; } = 0;

        public int Steps { get; set; } = 0;
    }
}
