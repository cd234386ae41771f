/*
 * Declares a two-member enum outside any namespace and a struct of six string fields for settings
 * values.
 */
using Microsoft.FlightSimulator.SimConnect;
using System.Net.Sockets;
using System.Windows.Forms;

enum ClientData
{
    WriteToSim,          // Client data area name and ID
    ReadFromSim,
}

namespace AlneVik
{
    /// <summary>
    /// Port and flag fields are held as strings, not as numbers or booleans.
    /// </summary>
    internal struct IniFileValues
    {
        public string IP1;
        public string Port1;
        public string IP2;
        public string Port2;
        public string useSecondProfiler;
        public string overrideAircraftDetection;
    }
}
