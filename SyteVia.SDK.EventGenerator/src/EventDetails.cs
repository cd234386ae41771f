namespace SyteVia.SDK.EventGenerator
{
    /// <summary>
    /// One switch of the SDK's Switches catalogue as the event selector lists it.
    /// </summary>
    internal class EventDetails
    {
        public DeviceType Device { get; set; }

        /// <summary>
        /// The catalogue class and field, e.g. "SIGNS/SEATBELTSSIGNON".
        /// </summary>
        public string Name { get; set; }

        public SwitchEventDescriptor EventDescriptor { get; set; }
    }
}
