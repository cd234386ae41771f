using SeldaVia.IO;

namespace SyteVia.HardwareManager
{
    /// <summary>
    /// Addresses and indices of the second device family the manager handles besides the panels:
    /// the avionics lever unit and the throttle unit. Their device values lie above the panels'
    /// 1..23, so no panel produces them.
    /// </summary>
    internal static class LogitechConstants
    {
        public const DeviceType Avionics = (DeviceType)0x20;

        public const DeviceType Throttle = (DeviceType)0x21;

        /// <summary>
        /// The chip whose state the legacy profile filter reads as a whole.
        /// </summary>
        public const int AVIONICS_ADDRESS_RSV_0_AND_1 = 0;

        /// <summary>
        /// The chip of the second lever, which carries the exhaust generator mode switch.
        /// </summary>
        public const int AVIONICS_LEVER_TWO = 2;

        public const int AVIONICS_INDEX_TWO_AUTO_EXH_GEN_N1 = 0;

        public const int AVIONICS_INDEX_TWO_AUTO_EXH_GEN_EGT = 1;

        /// <summary>
        /// Index given to events of a whole chip, which have no input index of their own.
        /// </summary>
        public const int AVIONICS_INDEX_NO_INDEX = 0;

        public const int THROTTLE_INDEX_AUTO = 0;

        public const int THROTTLE_INDEX_GO_AROUND = 1;
    }

    /// <summary>
    /// Modes of the exhaust generator lever.
    /// </summary>
    internal enum ExhaustGenModeLever
    {
        AUTO,
        N1,
        EGT
    }

    /// <summary>
    /// State of the cam lever of the throttle unit: the last throttle positions, the exhaust
    /// generator mode and the chip and input of the selected throttle.
    /// </summary>
    internal class CamController
    {
        public ExhaustGenModeLever ExhaustGenMode { get; set; }

        public int? ThrottleLeftState { get; set; }

        public int? ThrottleRightState { get; set; }

        public SyteVia.SDK.IHardwareEventDescriptor SelectedChipAndBit { get; set; }
    }

    /// <summary>
    /// Whether the throttle unit's cam lever runs in the legacy throttle mode.
    /// </summary>
    internal static class ThrottleAxisController
    {
        public static bool CanUseLegacyThrottles { get; set; }
    }
}
