namespace SeldaVia.IO
{
    using System;

    using SeldaVia.Addins;
    /// <summary>
    /// Display widget class
    /// </summary>
    internal class Display
    {
        /// <summary>
        /// Gets or sets device
        /// </summary>
        public Device Device { get; set; }

        /// <summary>
        /// Gets or sets display index mapping
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets display name, used for references from the display list brought by Globalware
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Overriden to string method
        /// </summary>
        /// <returns>Output string in the format [device type, index]</returns>
        public override string ToString()
        {
            // The index is zero-padded to three digits, for example type and 7 give "Type, 007". A
            // null Device throws.
            return string.Format("{0}, {1}", this.Device.Type, this.Index.ToString("000"));
        }
    }

}
