namespace SeldaVia.IO
{
    /// <summary>
    /// One digital input of a device, read through its read address.
    /// </summary>
    internal class Input
    {
        /// <summary>
        /// Gets or sets device
        /// </summary>
        public Device Device { get; set; }

        /// <summary>
        /// Gets or sets the device address the input is read through
        /// </summary>
        public int DeviceAddress { get; set; }

        /// <summary>
        /// Gets or sets input index, 16 a chip in the order of the device's input chips
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets input name
        /// </summary>
        public string Name { get; set; }
    }
}
