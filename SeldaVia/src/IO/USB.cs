/*
 * Holds the USB identities of the panel boards as compile-time constants. Every panel shares one
 * vendor id and has its own product id. Each *_VID_PID constant joins the two into one selector
 * string, so a single value is enough to look up one kind of board.
 */
namespace SeldaVia.IO
{
    /// <summary>
    /// USB identities of the panels: one vendor id, each panel kind its own product id, and the
    /// "vid_XXXX&amp;pid_YYYY" selector the driver finds boards by.
    /// </summary>
    internal static class USB
    {
        /// <summary>
        /// The vendor id is repeated for each panel rather than shared. Changing it for one panel
        /// touches only that panel's constant, and its selector follows automatically.
        /// </summary>
        public const string IO_GLARE_VID = "04d8";
        public const string IO_GLARE_PID = "f001";
        /// <summary>
        /// The parts are const, so the selector is joined at compile time into
        /// "vid_04d8&amp;pid_f001". It can be used wherever a constant is required, such as a
        /// switch case or an attribute argument.
        /// </summary>
        public const string IO_GLARE_VID_PID = "vid_" + IO_GLARE_VID + "&pid_" + IO_GLARE_PID;

        public const string IO_PEDESTAL_VID = "04d8";
        public const string IO_PEDESTAL_PID = "f002";
        public const string IO_PEDESTAL_VID_PID = "vid_" + IO_PEDESTAL_VID + "&pid_" + IO_PEDESTAL_PID;

        public const string IO_OVERHEAD_VID = "04d8";
        public const string IO_OVERHEAD_PID = "f003";
        public const string IO_OVERHEAD_VID_PID = "vid_" + IO_OVERHEAD_VID + "&pid_" + IO_OVERHEAD_PID;

        /// <summary>
        /// The two MCDU boards have separate product ids, so each one is found by its own selector.
        /// </summary>
        public const string IO_MCDU1_VID = "04d8";
        public const string IO_MCDU1_PID = "f004";
        public const string IO_MCDU1_VID_PID = "vid_" + IO_MCDU1_VID + "&pid_" + IO_MCDU1_PID;

        public const string IO_MCDU2_VID = "04d8";
        public const string IO_MCDU2_PID = "f005";
        public const string IO_MCDU2_VID_PID = "vid_" + IO_MCDU2_VID + "&pid_" + IO_MCDU2_PID;

        public const string IO_MD80MCP_VID = "04d8";
        public const string IO_MD80MCP_PID = "f006";
        public const string IO_MD80MCP_VID_PID = "vid_" + IO_MD80MCP_VID + "&pid_" + IO_MD80MCP_PID;

        public const string IO_TQ_VID = "04d8";
        public const string IO_TQ_PID = "f007";
        public const string IO_TQ_VID_PID = "vid_" + IO_TQ_VID + "&pid_" + IO_TQ_PID;

        public const string IO_MIP_VID = "04d8";
        public const string IO_MIP_PID = "f008";
        public const string IO_MIP_VID_PID = "vid_" + IO_MIP_VID + "&pid_" + IO_MIP_PID;

        public const string IO_CLOCK_VID = "04d8";
        public const string IO_CLOCK_PID = "f009";
        public const string IO_CLOCK_VID_PID = "vid_" + IO_CLOCK_VID + "&pid_" + IO_CLOCK_PID;

        public const string IO_ECAM_VID = "04d8";
        public const string IO_ECAM_PID = "f00a";
        public const string IO_ECAM_VID_PID = "vid_" + IO_ECAM_VID + "&pid_" + IO_ECAM_PID;

        public const string IO_LOWERPED_VID = "04d8";
        public const string IO_LOWERPED_PID = "f00b";
        public const string IO_LOWERPED_VID_PID = "vid_" + IO_LOWERPED_VID + "&pid_" + IO_LOWERPED_PID;

        public const string IO_ATC_VID = "04d8";
        public const string IO_ATC_PID = "f00c";
        public const string IO_ATC_VID_PID = "vid_" + IO_ATC_VID + "&pid_" + IO_ATC_PID;

        /// <summary>
        /// The three RMP boards likewise take consecutive ids, f00d to f00f, so each has its own
        /// selector.
        /// </summary>
        public const string IO_RMP1_VID = "04d8";
        public const string IO_RMP1_PID = "f00d";
        public const string IO_RMP1_VID_PID = "vid_" + IO_RMP1_VID + "&pid_" + IO_RMP1_PID;

        public const string IO_RMP2_VID = "04d8";
        public const string IO_RMP2_PID = "f00e";
        public const string IO_RMP2_VID_PID = "vid_" + IO_RMP2_VID + "&pid_" + IO_RMP2_PID;

        public const string IO_RMP3_VID = "04d8";
        public const string IO_RMP3_PID = "f00f";
        public const string IO_RMP3_VID_PID = "vid_" + IO_RMP3_VID + "&pid_" + IO_RMP3_PID;

        /// <summary>
        /// The three ACP boards take f010 to f012 in the same way.
        /// </summary>
        public const string IO_ACP1_VID = "04d8";
        public const string IO_ACP1_PID = "f010";
        public const string IO_ACP1_VID_PID = "vid_" + IO_ACP1_VID + "&pid_" + IO_ACP1_PID;

        public const string IO_ACP2_VID = "04d8";
        public const string IO_ACP2_PID = "f011";
        public const string IO_ACP2_VID_PID = "vid_" + IO_ACP2_VID + "&pid_" + IO_ACP2_PID;

        public const string IO_ACP3_VID = "04d8";
        public const string IO_ACP3_PID = "f012";
        public const string IO_ACP3_VID_PID = "vid_" + IO_ACP3_VID + "&pid_" + IO_ACP3_PID;

        public const string IO_REFUEL_VID = "04d8";
        public const string IO_REFUEL_PID = "f013";
        public const string IO_REFUEL_VID_PID = "vid_" + IO_REFUEL_VID + "&pid_" + IO_REFUEL_PID;

        public const string IO_PWRCTRL_VID = "04d8";
        public const string IO_PWRCTRL_PID = "f014";
        public const string IO_PWRCTRL_VID_PID = "vid_" + IO_PWRCTRL_VID + "&pid_" + IO_PWRCTRL_PID;

        public const string IO_CBCTRL_VID = "04d8";
        public const string IO_CBCTRL_PID = "f015";
        public const string IO_CBCTRL_VID_PID = "vid_" + IO_CBCTRL_VID + "&pid_" + IO_CBCTRL_PID;

        /// <summary>
        /// The CS and FO DCDU boards are also told apart only by product id, f016 and f017.
        /// </summary>
        public const string IO_DCDUCS_VID = "04d8";
        public const string IO_DCDUCS_PID = "f016";
        public const string IO_DCDUCS_VID_PID = "vid_" + IO_DCDUCS_VID + "&pid_" + IO_DCDUCS_PID;

        /// <summary>
        /// Product ids run without gaps from f001 to f017. A new panel needs an id not already used
        /// here, because two kinds sharing one would match the same selector.
        /// </summary>
        public const string IO_DCDUFO_VID = "04d8";
        public const string IO_DCDUFO_PID = "f017";
        public const string IO_DCDUFO_VID_PID = "vid_" + IO_DCDUFO_VID + "&pid_" + IO_DCDUFO_PID;
    }
}
