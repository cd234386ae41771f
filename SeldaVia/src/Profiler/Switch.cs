/*
 * Describes a switch input by device and bit index, with one function to call when it turns on and
 * one when it turns off, and reads or writes it as a "switch" element. Load requires at least one
 * of the two functions to load, defaults ActAsPushbutton to false when the attribute is absent and
 * always assigns the default read device address. State and FirstFunction hold runtime status
 * only; they are not saved, and Reset returns them to false and true.
 */
using SeldaVia.IO;
using SeldaVia.UI;
using System;
using System.Xml;

namespace SeldaVia.Profiler
{
    class Switch : Item
    {
        public Switch()
        {
            TabPageType = TabPages.Switch;
        }

        public Function FunctionOn { get; set; }
        public Function FunctionOff { get; set; }

        public static Switch Load(XmlNode node)
        {
            try
            {
                Switch result = new Switch();
                result.Device = (DeviceType)Enum.Parse(typeof(DeviceType), node.Attributes["device"].Value);
                result.DeviceAddress = IO.Device.DEFAULT_READ_DEVICE_ADDRESS;

                result.Name = node.Attributes["name"].Value;
                result.Index = int.Parse(node.Attributes["index"].Value);
                result.ActAsPushbutton = false;

                // A blank redirect attribute is treated like a missing one and leaves
                // DeviceOverride unset.
                if (!string.IsNullOrEmpty(node.Attributes["redirectingToVirtualDevice"]?.Value))
                    result.DeviceOverride = (DeviceType)
                        System.Enum.Parse(typeof(DeviceType), node.Attributes["redirectingToVirtualDevice"].Value);

                if (node.Attributes["actAsPushbutton"] != null)
                    result.ActAsPushbutton = bool.Parse(node.Attributes["actAsPushbutton"].Value);

                if (node.Attributes["group"] != null)
                    result.Group
                        = node.Attributes["group"].Value;

                XmlNode functionNode = node.SelectSingleNode("on");
                if (functionNode != null)
                    result.FunctionOn = Profiler.Function.Load(functionNode);

                functionNode = node.SelectSingleNode("off");
                if (functionNode != null)
                    result.FunctionOff = Profiler.Function.Load(functionNode);

                // Only both missing is rejected, so a switch with just an "on" element loads with
                // FunctionOff null, and each function may be null afterwards.
                if (result.FunctionOn == null && result.FunctionOff == null)
                    result = null;

                return result;
            }
            catch
            {
                return null;
            }
        }

        public void Save(XmlTextWriter xml)
        {
            xml.WriteStartElement("switch");
            xml.WriteAttributeString("name", Name);
            xml.WriteAttributeString("group", Group);
            xml.WriteAttributeString("device", Device.ToString());
            xml.WriteAttributeString("index", Index.ToString());
            if (DeviceOverride.HasValue)
                xml.WriteAttributeString("redirectingToVirtualDevice", DeviceOverride.Value.ToString());
            // Always written, even when false, so a saved file states the mode explicitly.
            xml.WriteAttributeString("actAsPushbutton", ActAsPushbutton.ToString());

            if (FunctionOn != null)
                FunctionOn.Save(xml, "on");

            if (FunctionOff != null)
                FunctionOff.Save(xml, "off");



            xml.WriteEndElement();
        }

        //if we have more than single chip with changer logic, we need to also give device address
        public DeviceType Device { get; set; }
        public int DeviceAddress { get; set; }
        public int Index { get; set; }
        public bool State { get; set; }
        public bool ActAsPushbutton { get; set; }

        public void Reset()
        {
            // Returns the runtime status to its starting values: State off and FirstFunction on.
            this.State = false;
            this.FirstFunction = true;
        }

        internal bool FirstFunction { get; set; }
    }
}
