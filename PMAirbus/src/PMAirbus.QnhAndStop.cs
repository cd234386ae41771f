/*
 * Formats the altimeter pressure readouts for the captain (CS) and first officer (FO) EFIS panels
 * and stops the module's worker. Each display method runs only while one of its side's four flags
 * is set. It reads bits from FSUIPC offsets to choose between STD, inHg and hPa, fires the
 * formatted text as an event, and then clears all four flags. Stop releases the worker thread and
 * then writes the dimmer levels to AppSettings.
 */
using FSUIPC;
using SeldaVia;
using SeldaVia.Addins;
using SeldaVia.Framework;
using System.Collections;
using System.Linq;
using System.Threading;

namespace PMAirbus
{
    public partial class PMAirbus : IModule
    {
        // ----------------- Custom variables
        public Offset<BitArray> AirbusReadOnly051C = new Offset<BitArray>(Group, OffsetCodes.AirbusReadOnly051C, 2);
        /// <summary>
        /// Read by the FO display only: bit 9 selects STD, and bit 11 clear selects inHg.
        /// </summary>
        public Offset<BitArray> Airbus5526 = new Offset<BitArray>(Group, OffsetCodes.Airbus5526, 2);
        /// <summary>
        /// Bit 3 selects STD on the CS side, ahead of the inHg bit (bit 3 of AirbusReadOnly051C).
        /// </summary>
        public Offset<BitArray> FCU_Dashed_Display = new Offset<BitArray>(Group, OffsetCodes.FCU_Dashed_Display, 2);

        // ----- CS INHG / HPA VARIABLEN
        private double  inHgCS_current = 0;
        /// <summary>
        /// Shown as four characters: values below 1000 get a leading space instead of a digit.
        /// </summary>
        private double  hPaCS_current = 0;

        // ----- FO INHG / HPA VARIABLEN
        private double inHgFO_current = 0;
        private double hPaFO_current = 0;


        /// <summary>
        /// Priority is STD, then inHg, then hPa. Every branch clears all four CS flags, so repeated
        /// calls fire nothing until another path sets a flag again.
        /// </summary>
        private void DisplayQNH_CS()
        {
            if (altpresureCS_modeQNH_flag || altpresureCS_modeSTD_flag || inHgCS_flag || hPaCS_flag)
            {

                // " std" carries a leading space so it fills the same four-character slot as the
                // numeric readouts.
                if (FCU_Dashed_Display.Value[3])
                {
                    _moduleParent.FireEvent(this, EventType.Trigger, EVENT_DISPLAY_ALTPRESURE_CS, " std");
                    altpresureCS_modeSTD_flag = false;
                    altpresureCS_modeQNH_flag = false;
                    inHgCS_flag               = false;
                    hPaCS_flag                = false;
                }
                else if (AirbusReadOnly051C.Value[3])
                {
                    // The "00.00" format pads and rounds to two decimals, so 29.92 gives "29.92"
                    // and 9.5 gives "09.50".
                    _moduleParent.FireEvent(this, EventType.Trigger, EVENT_DISPLAY_ALTPRESURE_CS, (inHgCS_current).ToString("00.00"));
                    altpresureCS_modeQNH_flag = false;
                    altpresureCS_modeSTD_flag = false;
                    inHgCS_flag               = false;
                    hPaCS_flag                = false;
                }
                else
                {
                    // The " 000" format puts a literal space before three digits, so 998 gives "
                    // 998", while 1013.25 takes the other branch and "0000" gives "1013".
                    if (hPaCS_current < 1000)
                    {
                        _moduleParent.FireEvent(this, EventType.Trigger, EVENT_DISPLAY_ALTPRESURE_CS, (hPaCS_current).ToString(" 000"));
                        altpresureCS_modeQNH_flag = false;
                        altpresureCS_modeSTD_flag = false;
                        inHgCS_flag               = false;
                        hPaCS_flag                = false;
                    }
                    else
                    {
                        _moduleParent.FireEvent(this, EventType.Trigger, EVENT_DISPLAY_ALTPRESURE_CS, (hPaCS_current).ToString("0000"));
                        altpresureCS_modeQNH_flag = false;
                        altpresureCS_modeSTD_flag = false;
                        inHgCS_flag               = false;
                        hPaCS_flag                = false;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors DisplayQNH_CS but reads other bits: STD comes from Airbus5526 bit 9, and inHg
        /// applies when bit 11 is clear rather than set.
        /// </summary>
        private void DisplayQNH_FO()
        {
            if (altpresureFO_modeQNH_flag || altpresureFO_modeSTD_flag || inHgFO_flag || hPaFO_flag)
            {
                // Check STD
                if (Airbus5526.Value[9])
                {
                    _moduleParent.FireEvent(this, EventType.Trigger, EVENT_DISPLAY_ALTPRESURE_FO, " std");
                    altpresureFO_modeSTD_flag = false;
                    altpresureFO_modeQNH_flag = false;
                    inHgFO_flag               = false;
                    hPaFO_flag                = false;
                }
                else
                {
                    // Check INHG
                    if (!Airbus5526.Value[11])
                    {
                        // Same "00.00" formatting as the CS side, e.g. 30.1 gives "30.10".
                        _moduleParent.FireEvent(this, EventType.Trigger, EVENT_DISPLAY_ALTPRESURE_FO, (inHgFO_current).ToString("00.00"));
                        altpresureFO_modeQNH_flag = false;
                        altpresureFO_modeSTD_flag = false;
                        inHgFO_flag               = false;
                        hPaFO_flag                = false;
                    }
                    else
                    {
                        // Below 1000 a leading space keeps the width at four, e.g. 995 gives "
                        // 995".
                        if (hPaFO_current < 1000)
                        {
                            _moduleParent.FireEvent(this, EventType.Trigger, EVENT_DISPLAY_ALTPRESURE_FO, (hPaFO_current).ToString(" 000"));
                            altpresureFO_modeQNH_flag = false;
                            altpresureFO_modeSTD_flag = false;
                            inHgFO_flag               = false;
                            hPaFO_flag                = false;
                        }
                        else
                        {
                            _moduleParent.FireEvent(this, EventType.Trigger, EVENT_DISPLAY_ALTPRESURE_FO, (hPaFO_current).ToString("0000"));
                            altpresureFO_modeQNH_flag = false;
                            altpresureFO_modeSTD_flag = false;
                            inHgFO_flag               = false;
                            hPaFO_flag                = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passed as the event name to FireEvent; the payload is the formatted readout string.
        /// </summary>
        public const string EVENT_DISPLAY_ALTPRESURE_CS = "[GLARE][EFIS CS] Display_ALTPRESURE_CS";
        public const string EVENT_DISPLAY_ALTPRESURE_FO = "[GLARE][EFIS FO] Display_ALTPRESURE_FO";

        // ---------- Parrent communication function
        private ModuleFunction[] _functions;
        private ModuleEvent[] _events;
        /// <summary>
        /// Both properties return the stored arrays directly, with no copy.
        /// </summary>
        public ModuleFunction[] Functions { get { return _functions; } }
        public ModuleEvent[] Events { get { return _events; } }

        // ---------- Custom Operation controlling

        public void Stop()
        {
            // _working is cleared before the signal, so a worker released by _startFireEvents
            // already sees the stop request.
            _working = false;
            _startFireEvents.Set();
            if (_thread != null)
            {
                try
                {
                    // The join is tried only when the thread reports Running; it waits up to 500
                    // ms and then aborts. Any exception from this is swallowed.
                    if (_thread.ThreadState == System.Threading.ThreadState.Running)
                    {
                        _thread.Join(500);
                        if (_thread.ThreadState == System.Threading.ThreadState.Running)
                            _thread.Abort();
                    }
                }
                catch { }
                // Cleared even after a failed join or abort, so a later Stop skips thread
                // handling.
                _thread = null;
            }

            // The six dimmer levels are written back to the shared AppSettings instance on every
            // Stop, whether or not a thread existed.
            SeldaVia.Addins.AppSettings.Instance.Nd_cs_DIMMERdig = dimmer_nd_cs;
            SeldaVia.Addins.AppSettings.Instance.Pfd_cs_DIMMERdig = dimmer_pfd_cs;
            SeldaVia.Addins.AppSettings.Instance.Nd_fo_DIMMERdig = dimmer_nd_fo;
            SeldaVia.Addins.AppSettings.Instance.Pfd_fo_DIMMERdig = dimmer_pfd_fo;
            SeldaVia.Addins.AppSettings.Instance.Ewd_DIMMERdig = dimmer_ewd;
            SeldaVia.Addins.AppSettings.Instance.Sd_DIMMERdig = dimmer_sd;
        }
    }
}
