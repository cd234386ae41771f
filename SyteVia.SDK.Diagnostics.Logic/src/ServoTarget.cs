/*
 * Holds a servo descriptor and an integer position that starts at zero; setting it raises no
 * notification.
 */
namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class ServoTarget : UpdateTargetBase
    {
        public ServoTarget(string identifier, ServoDescriptor servo) : base(TargetType.Servo, identifier)
        {
            Servo = servo;
        }

        public ServoDescriptor Servo { get; }

        public int Position { get; set; } = 0;
    }
}
