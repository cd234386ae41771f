/*
 * Describes one display slot of a displays group by device, index and sort position, and converts
 * it to and from a "display" XML element. Load parses the three attributes and yields null when
 * any is missing or unparsable, so the group skips that entry instead of failing as a whole.
 */
using SeldaVia.IO;
using SeldaVia.UI;
using System;
using System.Xml;

namespace SeldaVia.Profiler
{
    class Display : Item
    {
        public Display()
        {
            TabPageType = TabPages.Display;
        }

        public static Display Load(XmlNode node)
        {
            try
            {
                DeviceType device = (DeviceType)Enum.Parse(typeof(DeviceType), node.Attributes["device"].Value);
                int index = int.Parse(node.Attributes["index"].Value);
                int order = int.Parse(node.Attributes["order"].Value);

                return new Display(device, index, order);
            }
            catch
            {
                return null;
            }
        }

        public Display(DeviceType device,int index,int order)
        {
            this.Device = device;
            this.Index = index;
            this.Order = order;
        }

        public void Save(XmlTextWriter xml)
        {
            xml.WriteStartElement("display");
            // Attribute order here does not matter to Load, which looks each attribute up by name.
            xml.WriteAttributeString("order",Order.ToString());
            xml.WriteAttributeString("device",Device.ToString());
            xml.WriteAttributeString("index",Index.ToString());
            xml.WriteEndElement();
        }

        public DeviceType Device { get; set; }
        public int Index { get; set; }
        public int Order { get; set; }
    }
}
