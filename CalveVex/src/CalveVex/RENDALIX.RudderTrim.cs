/*
 * Sends rudder trim control codes from two timer handlers. Each handler writes a code into
 * FSUIPCSendControl and then passes "sendControl" to the processor. RudderTrimTimer_Tick picks the
 * code from the sign of rudder_trim_current and turns its own timer off once that value is zero.
 * RudderTrimTimerA_Tick picks the code from rudder_trim_direction, within the bounds -20 and 20.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using FSUIPC;
using SeldaVia.Framework;

namespace CalveVex
{
    public partial class RENDALIX : IModule
    {      
        public Offset<long> FSUIPCSendControl;

        /// <summary>
        /// Picks the code in RudderTrimTimerA_Tick: true sends 66278 and false sends 66279.
        /// </summary>
        private bool rudder_trim_direction;



        private void RudderTrimTimer_Tick(object sender, EventArgs e)
        {
            if (rudder_trim_current != 0)
            {
                if (rudder_trim_current > 0)
                {
                    FSUIPCSendControl.Value = 66278;
                    processor.Process("sendControl");
                }
                else
                {
                    FSUIPCSendControl.Value = 66279;
                    processor.Process("sendControl");
                }
            }

            // This test runs after the send step, so a zero value sends nothing and stops the
            // timer.
            if (rudder_trim_current == 0)
            {
                RudderTrimTimer.Enabled = false;
            }
        }

        private void RudderTrimTimerA_Tick(object sender, EventArgs e)
        {
            if (rudder_trim_direction == true)
            {
                // The bound is inclusive, so at exactly -20 one more 66278 is still sent.
                if (rudder_trim_current >= -20)
                {
                    FSUIPCSendControl.Value = 66278;
                    processor.Process("sendControl");
                }
            }
            else if (rudder_trim_current <= 20)
            {
                FSUIPCSendControl.Value = 66279;
                processor.Process("sendControl");
            }
        }

    }
}
