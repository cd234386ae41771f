namespace SyteVia.Common
{
    /// <summary>
    /// What the server needs of its host's settings: the panel sections fitted, the circuit
    /// breaker mapping, the throttle calibration, the connection point to the panels and the
    /// active filters. The host fills it and hands it to HardwareEventManager.SetConnectionPoint.
    /// </summary>
    internal class SettingsObject
    {
        public static SettingsObject Instance { get; set; } = new SettingsObject();

        /// <summary>
        /// Circuit breaker input index (position) to relay output index (value); -1 is unmapped.
        /// </summary>
        public int[] CBMapping { get; set; } = new int[0];

        public bool FCU2017 { get; set; }

        public bool GlareWings { get; set; }

        public bool HOMELineFCUefisCS { get; set; }

        public bool HOMELineFCUefisFO { get; set; }

        public bool DESKTOPLineFCUefisCS { get; set; }

        public bool DESKTOPLineFCUefisFO { get; set; }

        public bool OverheadFIRE { get; set; }

        public bool OverheadHYD { get; set; }

        public bool OverheadELEC { get; set; }

        public bool OverheadAIRCOND { get; set; }

        public bool OverheadLIGHTS { get; set; }

        public bool OverheadADIRS { get; set; }

        public bool OverheadLEFT { get; set; }

        public bool OverheadRIGHT { get; set; }

        public bool OverheadMAINT { get; set; }

        public bool PROLineACP1 { get; set; }

        public bool PROLineACP2 { get; set; }

        public bool PROLineACP3 { get; set; }

        public bool ThrottleQuadrant2015 { get; set; }

        public bool ThrottleQuadrant2020 { get; set; }

        public int MotorCalibration { get; set; }

        public IHardwareConnectionPoint ConnectionPoint { get; set; }

        public LegacyProfileFilter LegacyProfileFilter { get; set; }

        public AxisThresholdFilter AxisThresholdFilter { get; set; }
    }
}
