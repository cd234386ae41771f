/*
 * Reads and writes a named group that drives a set of outputs, with one event for turning on, one
 * for turning off and an optional redirect to another device. Load needs at least one of the on
 * and off events to load, and yields null otherwise or when a required attribute is missing.
 * Outputs that fail to load are skipped, and the rest keep their file order. Save writes the
 * events before the outputs.
 */
using SeldaVia.IO;
using SeldaVia.UI;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace SeldaVia.Profiler
{
    class OutputsGroup : Item
    {
        public OutputsGroup()
        {
            TabPageType = TabPages.Output;
        }

        public static OutputsGroup Load(XmlNode node)
        {
            try
            {
                OutputsGroup result = new OutputsGroup();
                result.Name = node.Attributes["name"].Value;

                XmlNode onNode = node.SelectSingleNode("on");
                if(onNode != null)
                    result.EventOn = Event.Load(onNode);

                onNode = node.SelectSingleNode("off");
                if (onNode != null)
                    result.EventOff = Event.Load(onNode);

                if (result.EventOn == null && result.EventOff == null)
                    result = null;

                // An empty or absent redirect attribute leaves DeviceOverride unset, and Save
                // writes the attribute only when it is set, so a save and reload keeps it absent.
                if (!string.IsNullOrEmpty(node.Attributes["redirectingToVirtualDevice"]?.Value))
                    result.DeviceOverride = (DeviceType)
                        System.Enum.Parse(typeof(DeviceType), node.Attributes["redirectingToVirtualDevice"].Value);

                XmlNodeList nodeList =  node.SelectNodes("output");

                List<Output> outputs = new List<Output>();
                foreach(XmlNode n in nodeList)
                {
                    Output output = Output.Load(n);
                    if(output != null)
                        outputs.Add(output);
                    
                }
                // Unlike displays in DisplaysGroup, outputs are not sorted; their order is the
                // order of the elements in the file.
                result.Outputs = outputs.ToArray();

                if (node.Attributes["group"] != null)
                    result.Group
                        = node.Attributes["group"].Value;

                return result;
            }
            catch
            {
                return null;
            }
        }

        public void Save(XmlTextWriter xml)
        {
            xml.WriteStartElement("outputsGroup");
            xml.WriteAttributeString("name",Name);
            xml.WriteAttributeString("group", Group);
            if (DeviceOverride.HasValue)
                xml.WriteAttributeString("redirectingToVirtualDevice", DeviceOverride.Value.ToString());

            if (EventOn != null)
                EventOn.Save(xml, "on");

            if (EventOff != null)
                EventOff.Save(xml, "off");

            for (int i = 0; i < Outputs.Length; ++i)
                Outputs[i].Save(xml);

            xml.WriteEndElement();
        }

        public Output[] Outputs { get; set; }

        public Event EventOn { get; set; }
        public Event EventOff { get; set; }
    }
}
