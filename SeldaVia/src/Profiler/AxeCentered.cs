using System;
using System.Xml;
using SeldaVia.UI;

namespace SeldaVia.Profiler
{
    /// <summary>
    /// Represents a simple centered axe (like the wheel bank).
    /// </summary>
    /// <seealso cref="SeldaVia.Profiler.AnalogAxe" />
    internal class AxeCentered : AnalogAxe, ICloneable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxeCentered"/> class.
        /// </summary>
        public AxeCentered()
        {
            Type = AxeType.Centered;
            MinValue = 0;
            // Defaults suit an 8-bit sensor with its centre at 128.
            ZeroValue = 128;
            MaxValue = 255;
            TabPageType = TabPages.Analog;
        }

        /// <summary>
        /// Gets or sets the minimum.
        /// </summary>
        /// <value>
        /// The minimum.
        /// </value>
        public int MinValue { get; set; }

        /// <summary>
        /// Gets or sets the zero value.
        /// </summary>
        /// <value>
        /// The zero value.
        /// </value>
        public int ZeroValue { get; set; }

        /// <summary>
        /// Gets or sets the maximum.
        /// </summary>
        /// <value>
        /// The maximum.
        /// </value>
        public int MaxValue { get; set; }

        /// <summary>
        /// Calculates the value.
        /// </summary>
        /// <param name="value">The value.</param>
        public void CalculateValue(int value)
        {
            PercentageValue = 0;

            // Counts values inclusively, so 0..255 gives 256. It is clamped at 0 when Max is below
            // Min.
            CalculatedMaxValue = MaxValue - MinValue + 1;
            if (CalculatedMaxValue < 0)
                CalculatedMaxValue = 0;

            CalculatedNegativeRange = ZeroValue - MinValue;
            CalculatedPositiveRange = MaxValue - ZeroValue;

            // Equal Zero and Max values make this a division by zero, which in double arithmetic
            // gives NaN or infinity, not an exception.
            if (value >= ZeroValue)
                PercentageValue = Math.Round(((double)value - (double)ZeroValue) / (double)CalculatedPositiveRange, 2);

            if (value < ZeroValue && value >= MinValue)
                PercentageValue = -(1 - Math.Round(((double)value - (double)MinValue) / (double)CalculatedNegativeRange, 2));

            CalculatedValue = value;
            ActualPosition = value;
        }

        /// <summary>
        /// Gets or sets the percentage value.
        /// </summary>
        /// <value>
        /// The percentage value.
        /// </value>
        public double PercentageValue { get; set; }

        /// <summary>
        /// Gets the actual position.
        /// </summary>
        /// <value>
        /// The actual position.
        /// </value>
        public int ActualPosition { get; private set; }

        /// <summary>
        /// Gets the calculated value.
        /// </summary>
        /// <value>
        /// The calculated value.
        /// </value>
        public int CalculatedValue { get; private set; }

        /// <summary>
        /// Gets or sets the calculated positive range.
        /// </summary>
        /// <value>
        /// The calculated positive range.
        /// </value>
        public double CalculatedPositiveRange { get; set; }

        /// <summary>
        /// Gets or sets the calculated negative range.
        /// </summary>
        /// <value>
        /// The calculated negative range.
        /// </value>
        public double CalculatedNegativeRange { get; set; }

        /// <summary>
        /// Gets the calculated maximum value.
        /// </summary>
        /// <value>
        /// The calculated maximum value.
        /// </value>
        public int CalculatedMaxValue { get; private set; }

        /// <summary>
        /// Loads the data specific to this object.
        /// </summary>
        /// <param name="xml">The XML.</param>
        protected override void InternalLoad(XmlNode xml)
        {
            // Elements that are absent keep their constructor defaults.
            XmlNode node = xml.SelectSingleNode("centered");
            if (node != null)
            {
                XmlNode subNode = node.SelectSingleNode("min");
                if (subNode != null)
                    MinValue = int.Parse(subNode.InnerText);

                subNode = node.SelectSingleNode("zero");
                if (subNode != null)
                    ZeroValue = int.Parse(subNode.InnerText);

                subNode = node.SelectSingleNode("max");
                if (subNode != null)
                    MaxValue = int.Parse(subNode.InnerText);
            }
        }

        /// <summary>
        /// Saves the data specific to this object.
        /// </summary>
        /// <param name="xml">The XML.</param>
        protected override void InternalSave(XmlTextWriter xml)
        {
            // The element order differs from the load order; loading selects by name, so the order
            // does not matter.
            xml.WriteStartElement("centered");
            xml.WriteElementString("min", MinValue.ToString());
            xml.WriteElementString("max", MaxValue.ToString());
            xml.WriteElementString("zero", ZeroValue.ToString());
            xml.WriteEndElement();
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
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
