using System;
using System.Xml;
using SeldaVia.Addins;
using SeldaVia.UI;

namespace SeldaVia.Profiler
{
    /// <summary>
    /// Represents a simple axe.
    /// </summary>
    /// <seealso cref="SeldaVia.Profiler.AnalogAxe" />
    internal class AxeSimple : AnalogAxe, ICloneable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxeSimple"/> class.
        /// </summary>
        public AxeSimple()
        {
            Type = AxeType.Simple;
            // The default span follows the global setting. Profile min and max override it on
            // load.
            if (AppSettings.Instance.Tq2015)
            {
                MinValue = 0;
                MaxValue = 2048;
            }
            else
            {
                MinValue = 0;
                MaxValue = 1024;
            }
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
        /// Gets or sets the maximum.
        /// </summary>
        /// <value>
        /// The maximum.
        /// </value>
        public int MaxValue { get; set; }

        /// <summary>
        /// Gets or sets the percentage value.
        /// </summary>
        /// <value>
        /// The percentage value.
        /// </value>
        public double PercentageValue { get; set; }

        /// <summary>
        /// Calculates the value.
        /// </summary>
        /// <param name="value">The value.</param>
        public void CalculateValue(int value)
        {
            PercentageValue = 0;
            // Counted inclusively, so 0..1024 gives 1025. It is clamped at 0 when Max is below
            // Min.
            CalculatedMaxValue = MaxValue - MinValue + 1;

            if (CalculatedMaxValue < 0)
                CalculatedMaxValue = 0;

            if (value <= MinValue)
            {
                CalculatedValue = 0;
            }
            else if (value >= MaxValue)
            {
                PercentageValue = 1;
                CalculatedValue = CalculatedMaxValue;
            }
            else
            {
                CalculatedValue = value - MinValue;
                PercentageValue = (double)CalculatedValue / CalculatedMaxValue;
            }
        }

        /// <summary>
        /// Gets the calculated value.
        /// </summary>
        /// <value>
        /// The calculated value.
        /// </value>
        public int CalculatedValue { get; private set; }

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
            // Elements that are absent keep the constructor defaults.
            XmlNode node = xml.SelectSingleNode("simple");
            if (node != null)
            {
                XmlNode subNode = node.SelectSingleNode("min");
                if (subNode != null)
                    MinValue = int.Parse(subNode.InnerText);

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
            xml.WriteStartElement("simple");
            xml.WriteElementString("min", MinValue.ToString());
            xml.WriteElementString("max", MaxValue.ToString());
            xml.WriteEndElement();
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public new void Reset()
        {
            base.Reset();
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
