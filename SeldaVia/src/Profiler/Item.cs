using SeldaVia.IO;
using SeldaVia.UI;

namespace SeldaVia.Profiler
{
    /// <summary>
    /// Generic item of profiler.
    /// </summary>
    internal class Item
    {
        /// <summary>
        /// Items start in this group; loaders overwrite it only when the profile provides a group.
        /// </summary>
        public static readonly string DEFAULT_GROUP = "uncategorized";

        public Item()
        {
            Group = DEFAULT_GROUP;
        }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        public string Group { get; set; }

        /// <summary>
        /// Gets or sets the device override when used with CAN based events.
        /// </summary>
        /// <value>
        /// The device override.
        /// </value>
        internal DeviceType? DeviceOverride { get; set; }

        /// <summary>
        /// Gets the type of the tab page.
        /// </summary>
        /// <value>
        /// The type of the tab page.
        /// </value>
        internal TabPages TabPageType { get; set; }

        /// <summary>
        /// Gets or sets the index of the container.
        /// </summary>
        /// <value>
        /// The index of the container.
        /// </value>
        internal int ContainerIndex { get; set; }
    }
}
