using SeldaVia.Framework;
using System.Timers;
using System.Windows.Forms;
using FSUIPC;

namespace MD80Jalrero
{
    public partial class MD80Jalrero : IModule
    {

        // Specify what you want to happen when the Elapsed event is raised.
        private void zfwDisplayTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            MD82_SendControl.Value = 69745;
            // Disabling here makes the timer fire this handler once per start.
            zfwDisplayTimer.Enabled = false;
            // Sum is formatted as five zero-padded digits; a sum above 99999 would print more than
            // five digits and overflow the display.
            _moduleParent.FireEvent(this, SeldaVia.Framework.EventType.SetQuantity, EVENT_DISPLAY_GROSS_WEIGHT, (zfw_display_curent + totalFuel_current).ToString("00000"));
        }
    }
}
