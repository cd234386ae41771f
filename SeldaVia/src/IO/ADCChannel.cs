namespace SeldaVia.IO
{
    /// <summary>
    /// One analogue channel of a device: an ADC chip read through the read address.
    /// </summary>
    internal class ADCChannel
    {
        /// <summary>
        /// Gets or sets device
        /// </summary>
        public Device Device { get; set; }

        /// <summary>
        /// Gets or sets the device address the channel is read through
        /// </summary>
        public int DeviceAddress { get; set; }

        /// <summary>
        /// Gets or sets the address of the ADC chip
        /// </summary>
        public int ChipAddress { get; set; }

        /// <summary>
        /// Gets or sets channel name
        /// </summary>
        public string Name { get; set; }
    }
}
