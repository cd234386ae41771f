/*
 * Declares two static fields shared by every part of the partial HardwareEvents class; they start
 * as zero and false.
 */
using Microsoft.FlightSimulator.SimConnect;
using System;
using System.Windows.Forms;

namespace Skalarki_FCU_MSFS
{
    public partial class HardwareEvents
    {

        static public int ECAM_counter;
        static public Boolean reverse_baro;

    }
}
