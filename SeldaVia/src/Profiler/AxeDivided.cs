using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using SeldaVia.UI;

namespace SeldaVia.Profiler
{
    /// <summary>
    /// Represents a simple divided axe.
    /// </summary>
    /// <seealso cref="SeldaVia.Profiler.AnalogAxe" />
    internal class AxeDivided : AnalogAxe, ICloneable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxeDivided"/> class.
        /// </summary>
        public AxeDivided()
        {
            Type = AxeType.Divided;
            Ranges = new AxeRange[0];
            TabPageType = TabPages.Analog;
        }

        /// <summary>
        /// Gets or sets the ranges.
        /// </summary>
        /// <value>
        /// The ranges.
        /// </value>
        public AxeRange[] Ranges { get; set; }

        /// <summary>
        /// Looks the raw value up in the table built by Reset. Values outside the table, or gaps,
        /// return false. The range name is remembered, so entering a non-sending range fires once,
        /// not on every reading inside it.
        /// </summary>
        public bool CalculateValue(int value, out string name, out int min, out int max, out int v, out string nameOff, out string nameOn)
        {
            name = null;
            nameOff = null;
            nameOn = null;

            min = 0;
            max = 0;
            v = -1;

            if (value < 0 || value >= _ranges.Length)
                return false;

            AxeRangeInfo info = _ranges[value];
            if (info != null)
            {
                name = info.Name;
                min = info.Minimum;
                max = info.Maximum;
                v = info.Value;

                // -2 is the marker Reset stores for ranges that do not send values.
                if (v == -2)
                    nameOn = name;

                if (_lastRange == name && v == -2)
                    return false;

                _lastRange = name;
                return true;
            }
            return false;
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

        /// <summary>
        /// Loads the data specific to this object.
        /// </summary>
        /// <param name="xml">The XML.</param>
        protected override void InternalLoad(XmlNode xml)
        {
            XmlNode node = xml.SelectSingleNode("divided");
            if (node != null)
            {
                var list = new List<AxeRange>();

                foreach (XmlNode subNode in node.SelectNodes("range"))
                    list.Add(AxeRange.Load(subNode));

                Ranges = list.ToArray();
                // Rebuilds the lookup table; without this the table stays empty or stale after
                // loading.
                Reset();
            }
        }

        /// <summary>
        /// Saves the data specific to this object.
        /// </summary>
        /// <param name="xml">The XML.</param>
        protected override void InternalSave(XmlTextWriter xml)
        {
            xml.WriteStartElement("divided");

            if (Ranges != null)
            {
                foreach (AxeRange range in Ranges)
                    range.Save(xml);
            }

            xml.WriteEndElement();
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public new void Reset()
        {
            base.Reset();
            _lastRange = null;
            // Sorting by detent is required: the table is filled in order and gaps are padded up
            // to each range's MinValue.
            Array.Sort(Ranges, (left, right) => { return left.Detent.CompareTo(right.Detent); });

            List<AxeRangeInfo> ranges = new List<AxeRangeInfo>();
            for (int i = 0; i < Ranges.Length; i++)
            {
                // fill hole in range.
                while (ranges.Count < Ranges[i].MinValue)
                    ranges.Add(null);

                // Each value gets an offset from the range start. For example, detent 256 with
                // margin 100 covers 156..356, so 200 maps to v=44 with max=200.
                for (int value = Ranges[i].MinValue; value <= Ranges[i].MaxValue; value++)
                {
                    var info = new AxeRangeInfo { Name = Ranges[i].Name };
                    int min, max, val;
                    Ranges[i].CalculateValue(value, out min, out max, out val);
                    info.Minimum = min;
                    info.Value = val;
                    info.Maximum = max;
                    ranges.Add(info);

                    if (!Ranges[i].SendValues)
                    {
                        // when range must be not sent -> output the same value for min, max and val
                        info.Minimum = -2;
                        info.Maximum = -2;
                        info.Value = -2;
                    }
                }

                // after each range end process the value
                if (Ranges[i].SendValues)
                {
                    // Fills the gap after a sending range up to the next range, or up to 1024,
                    // with "_VALUE" entries. These are zero-based: start maps to 0 and end-start
                    // is the max.
                    int start = Ranges[i].MaxValue + 1;
                    int end = 1024;
                    if (i + 1 < Ranges.Length)
                        end = Ranges[i + 1].MinValue - 1;

                    var r = new AxeRange { Detent = start, Margin = 0, Next = new AxeRange { Detent = end } };
                    for (int v = start; v <= end; v++)
                    {
                        var info = new AxeRangeInfo { Name = Ranges[i].Name + "_VALUE" };
                        int min, max, val;
                        r.CalculateValue(v, out min, out max, out val);
                        info.Minimum = min;
                        info.Value = val;
                        info.Maximum = max;
                        ranges.Add(info);
                    }
                }
            }

            _ranges = ranges.ToArray();
        }

        private class AxeRangeInfo
        {
            public override string ToString()
            {
                if (NameIn != null)
                    return String.Format("In->{0}", NameIn);
                if (NameOut != null)
                    return String.Format("Out->{0}", NameOut);
                return String.Format("At->{0} = {1}", Name, Value);
            }

            public int Value;
            public int Minimum;
            /// <summary>
            /// A default of 1024 matches the 10-bit span the table is built over.
            /// </summary>
            public int Maximum = 1024;
            public string Name = "";
            public string NameIn;
            public string NameOut;
        }

        /// <summary>
        /// Stores last range for which the value was calculated.
        /// </summary>
        private string _lastRange;

        private AxeDivided.AxeRangeInfo[] _ranges;
    }
}
