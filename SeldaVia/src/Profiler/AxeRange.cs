using System;
using System.Xml;
using SeldaVia.UI;

namespace SeldaVia.Profiler
{
    /// <summary>
    /// Represents a precise range of axe.
    /// </summary>
    /// <seealso cref="SeldaVia.Profiler.Item" />
    internal class AxeRange : Item, ICloneable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxeRange"/> class.
        /// </summary>
        public AxeRange()
        {
            TabPageType = TabPages.Analog;
        }

        /// <summary>
        /// Loads the specified XML.
        /// </summary>
        /// <param name="xml">The XML.</param>
        /// <returns></returns>
        public static AxeRange Load(XmlNode xml)
        {
            // Every attribute is required; a missing one throws, and AnalogAxe.Load turns that
            // into null.
            return new AxeRange
            {
                Name = xml.Attributes["name"].Value,
                Detent = int.Parse(xml.Attributes["detent"].Value),
                Margin = int.Parse(xml.Attributes["margin"].Value),
                SendValues = bool.Parse(xml.Attributes["send"].Value)
            };
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the detent.
        /// </summary>
        /// <value>
        /// The detent.
        /// </value>
        public int Detent { get; set; }

        /// <summary>
        /// Gets or sets the next.
        /// </summary>
        /// <value>
        /// The next.
        /// </value>
        internal AxeRange Next { get; set; }

        /// <summary>
        /// Gets the minimum value.
        /// </summary>
        /// <value>
        /// The minimum value.
        /// </value>
        public int MinValue
        {
            get
            {
                // Clamped at 0. For example, detent 50 with margin 100 gives 0, not -50.
                var min = Detent - Margin;
                if (min >= 0)
                    return min;
                return 0;
            }
        }

        /// <summary>
        /// Gets the maximum value.
        /// </summary>
        /// <value>
        /// The maximum value.
        /// </value>
        public int MaxValue
        {
            get
            {
                // When Next is set, the range ends where the next one starts, instead of at Detent
                // + Margin.
                if (Next != null)
                    return Next.MinValue;
                return Detent + Margin;
            }
        }

        /// <summary>
        /// Gets or sets the margin.
        /// </summary>
        /// <value>
        /// The margin.
        /// </value>
        public int Margin { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to send values.
        /// </summary>
        /// <value>
        /// <c>true</c> if to send values; otherwise, <c>false</c>.
        /// </value>
        public bool SendValues { get; set; }

        /// <summary>
        /// Saves the specified XML.
        /// </summary>
        /// <param name="xml">The XML.</param>
        public void Save(XmlTextWriter xml)
        {
            xml.WriteStartElement("range");
            xml.WriteAttributeString("name", Name);
            xml.WriteAttributeString("detent", Detent.ToString());
            xml.WriteAttributeString("margin", Margin.ToString());
            xml.WriteAttributeString("send", SendValues.ToString());
            xml.WriteEndElement();
        }

        /// <summary>
        /// Calculates the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="minValue">The minimum value.</param>
        /// <param name="maxValue">The maximum value.</param>
        /// <param name="calculatedValue">The calculated value.</param>
        public void CalculateValue(int value, out int minValue, out int maxValue, out int calculatedValue)
        {
            minValue = 0;
            maxValue = MaxValue - MinValue;
            calculatedValue = value - MinValue;
        }

        /// <summary>
        /// Returns a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
