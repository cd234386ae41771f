namespace SeldaVia.IO
{
    /// <summary>
    /// One digital output of a device, written through its write address.
    /// </summary>
    internal class Output
    {
        /// <summary>
        /// Gets or sets device
        /// </summary>
        public Device Device { get; set; }

        /// <summary>
        /// Gets or sets the device address the output is written through
        /// </summary>
        public int DeviceAddress { get; set; }

        /// <summary>
        /// Gets or sets output index, 16 a chip in the order of the device's output chips
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets output name
        /// </summary>
        public string Name { get; set; }
    }
}
