/*
 * Eight TabPages values numbered 0 to 7, so reordering members changes them.
 */
using System.Text;

namespace SeldaVia.UI
{
    internal enum TabPages
    {
        Switch,
        Encoder,
        Output,
        Display,
        Analog,
        Lcd,
        Servo,
        Stepper
    }
}
