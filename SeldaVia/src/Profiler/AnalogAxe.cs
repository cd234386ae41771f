using System;
using System.Collections.Generic;
using System.Xml;
using SeldaVia.Addins;
using SeldaVia.IO;
using SeldaVia.UI;

namespace SeldaVia.Profiler
{
    /// <summary>
    /// Represents an analog axe.
    /// </summary>
    internal abstract class AnalogAxe : Item
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AnalogAxe"/> class.
        /// </summary>
        public AnalogAxe()
        {
            // Derived constructors set Type again to their own kind; the switches in this class
            // cast on Type, so it must match the runtime class.
            Type = AxeType.Simple;
            TabPageType = TabPages.Analog;
        }

        /// <summary>
        /// Gets or sets the function on value.
        /// </summary>
        /// <value>
        /// The function on value.
        /// </value>
        public Function FunctionOnValue { get; set; }

        /// <summary>
        /// Loads the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static AnalogAxe Load(XmlNode node)
        {
            try
            {
                AxeType type = (AxeType)Enum.Parse(typeof(AxeType), node.Attributes["type"].Value);
                Function function = Function.Load(node.SelectSingleNode("function"));
                if (function == null)
                    return null;

                AnalogAxe axe = null;

                switch (type)
                {
                    case AxeType.Simple:
                        axe = new AxeSimple();
                        break;

                    case AxeType.Divided:
                        axe = new AxeDivided();
                        break;

                    case AxeType.Centered:
                        axe = new AxeCentered();
                        break;

                    // Enum.Parse also accepts numbers outside the declared names, so an unhandled
                    // type is rejected here.
                    default:
                        return null;
                }

                axe.FunctionOnValue = function;

                axe.Device = (DeviceType)Enum.Parse(typeof(DeviceType), node.Attributes["device"].Value);
                axe.ChipAddress = int.Parse(node.Attributes["chipAddress"].Value);
                // The address is not read from the profile; every loaded axe gets the default read
                // address.
                axe.DeviceAddress = SeldaVia.IO.Device.DEFAULT_READ_DEVICE_ADDRESS;
                axe.Name = node.Attributes["name"].Value;
                axe.Group = node.Attributes["group"].Value;
                // Subclass data must be loaded before Reset, because AxeDivided builds its lookup
                // table from the loaded ranges.
                axe.InternalLoad(node);
                // Calls the base Reset, since the static type is AnalogAxe, so the next sensor
                // value always counts as a change.
                axe.Reset();

                return axe;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Divided axes have no calibration, so they return the last raw value (-1 after Reset).
        /// </summary>
        public int CalibratedValue
        {
            get
            {
                switch (Type)
                {
                    case AxeType.Simple:
                        return ((AxeSimple)this).CalculatedValue;

                    case AxeType.Centered:
                        return ((AxeCentered)this).CalculatedValue;
                }
                return _value;
            }
        }

        /// <summary>
        /// Sets the new value.
        /// </summary>
        /// <param name="value">Raw input value from the sensor.</param>
        /// <param name="functions">Function paths to be executed.</param>
        /// <param name="args">Arguments to functions.</param>
        /// <returns><c>true</c> when function(s) has/have to be called, <c>false</c> otherwise.</returns>
        public bool SetNewValue(int value, out string[] functions, out object[][] args)
        {
            functions = null;
            args = null;

            if (_value == value)
                return false;
            _value = value;

            switch (Type)
            {
                case AxeType.Simple:
                    {
                        var axe = this as AxeSimple;
                        axe.CalculateValue(value);
                        functions = new string[1];
                        // Arguments are min, max, value and fraction. For example, with 0..1024, a
                        // raw 512 gives {0, 1025, 512, 0.4995}.
                        args = new object[][] { new object[] { 0, axe.CalculatedMaxValue, axe.CalculatedValue, axe.PercentageValue } };
                    }
                    return true;

                case AxeType.Centered:
                    {
                        var axe = this as AxeCentered;
                        axe.CalculateValue(value);
                        functions = new string[1];
                        args = new object[1][] { new object[] { axe.MinValue, axe.MaxValue, axe.ActualPosition, axe.PercentageValue } };
                    }
                    return true;

                case AxeType.Divided:
                    {
                        var axe = this as AxeDivided;

                        string range = null, nameOff = null, nameOn = null;
                        int min = 0, max = 0, v = 0;
                        // Returns false when the value falls in a gap between ranges, or repeats a
                        // non-sending range that was already reported.
                        if (axe.CalculateValue(value, out range, out min, out max, out v, out nameOff, out nameOn))
                        {
                            List<string> fs = new List<string>();
                            List<object[]> args2 = new List<object[]>();

                            // Axe out.
                            if (!String.IsNullOrEmpty(nameOff))
                            {
                                fs.Add(nameOff);
                                // -1 in every slot marks a leaving call; -2 marks an entering
                                // call, so receivers can tell them apart from a real value.
                                args2.Add(new object[] { -1, -1, -1, 0.0 });
                            }

                            // Axe in.
                            if (!String.IsNullOrEmpty(nameOn))
                            {
                                fs.Add(nameOn);
                                args2.Add(new object[] { -2, -2, -2, 0.0 });
                            }

                            // Axe range.
                            if (v > -1 && !String.IsNullOrEmpty(range))
                            {
                                double percentage = (double)v / (double)max;
                                // Exact 0 and 1 are left out so that the range ends do not fire a
                                // value call. For example, with v=0, or with v=200 and max=200,
                                // nothing is added.
                                if (percentage != 0.0 && percentage != 1.0)
                                {
                                    fs.Add(range);
                                    args2.Add(new object[] { min, max, v, percentage });
                                }
                            }

                            functions = fs.ToArray();
                            args = args2.ToArray();
                        }
                        else
                            return false;
                    }
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the min value.
        /// </summary>
        /// <value>
        /// The min value.
        /// </value>
        public int MinValue
        {
            get
            {
                switch (Type)
                {
                    case AxeType.Simple:
                    case AxeType.Centered:
                    case AxeType.Divided:
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the max value.
        /// </summary>
        /// <value>
        /// The max value.
        /// </value>
        public int MaxValue
        {
            get
            {
                switch (Type)
                {
                    case AxeType.Simple:
                        return (this as AxeSimple).CalculatedMaxValue;

                    case AxeType.Centered:
                        return (this as AxeCentered).CalculatedMaxValue;

                    case AxeType.Divided:
                    default:
                        // The divided span follows the global setting, not any range data.
                        return AppSettings.Instance.Tq2015 ? 2048 : 1024;
                }
            }
        }

        /// <summary>
        /// Gets the type of the axe.
        /// </summary>
        /// <value>
        /// The type of the axe.
        /// </value>
        public AxeType Type { get; set; }

        /// <summary>
        /// Gets or sets the device.
        /// </summary>
        /// <value>
        /// The device.
        /// </value>
        public DeviceType Device { get; set; }

        /// <summary>
        /// Gets or sets the device address.
        /// </summary>
        /// <value>
        /// The device address.
        /// </value>
        public int DeviceAddress { get; set; }

        /// <summary>
        /// Gets or sets the Chip address.
        /// </summary>
        /// <value>
        /// The device address.
        /// </value>
        public int ChipAddress { get; set; }

        /// <summary>
        /// Saves the specified XML.
        /// </summary>
        /// <param name="xml">The XML.</param>
        public void Save(XmlTextWriter xml)
        {
            xml.WriteStartElement("axe");
            xml.WriteAttributeString("name", Name);
            xml.WriteAttributeString("group", Group);
            xml.WriteAttributeString("device", Device.ToString());
            xml.WriteAttributeString("chipAddress", ChipAddress.ToString());
            xml.WriteAttributeString("type", Type.ToString());
            FunctionOnValue?.Save(xml, "function");
            InternalSave(xml);
            xml.WriteEndElement();
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            _value = -1;
            FirstFunction = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [first function].
        /// </summary>
        /// <value>
        /// <c>true</c> if [first function]; otherwise, <c>false</c>.
        /// </value>
        internal bool FirstFunction { get; set; }

        /// <summary>
        /// Creates the ranges.
        /// </summary>
        /// <param name="ranges">The ranges.</param>
        /// <param name="values">The values.</param>
        public void CreateRanges(string[] ranges, bool[] values)
        {
            // Splits 1024 evenly. For example, 4 names give detents 256, 512, 768 and 1024, each
            // with a margin of 100. An empty array divides by zero.
            List<AxeRange> axesRanges = new List<AxeRange>();

            int detent = 1024 / ranges.Length;

            for (int i = 0; i < ranges.Length; i++)
                axesRanges.Add(new AxeRange { Name = ranges[i], Margin = 100, Detent = detent * (i + 1), SendValues = (values != null && values.Length > i && values[i]) });

            // The check comes after the list is built, so only divided axes accept ranges.
            if (!(this is AxeDivided))
                throw new InvalidOperationException();

            ((AxeDivided)this).Ranges = axesRanges.ToArray();
        }

        /// <summary>
        /// Loads the data specific to this object.
        /// </summary>
        /// <param name="node">The node.</param>
        protected abstract void InternalLoad(XmlNode node);

        /// <summary>
        /// Saves the data specific to this object.
        /// </summary>
        /// <param name="xml">The XML.</param>
        protected abstract void InternalSave(XmlTextWriter xml);

        /// <summary>
        /// Stores the last read value.
        /// </summary>
        private int _value = -1;
    }
}
