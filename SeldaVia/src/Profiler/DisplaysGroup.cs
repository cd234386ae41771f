/*
 * Reads and writes a named group that binds one event to an ordered set of displays, optionally
 * redirected to another device. Load requires an event that loads, skips child displays that fail
 * to load and sorts the rest by Order, so Displays comes back in ascending order. Save writes the
 * displays in array order, followed by the event element.
 */
using SeldaVia.IO;
using SeldaVia.UI;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace SeldaVia.Profiler
{
    class DisplaysGroup : Item
    {
        public DisplaysGroup()
        {
            TabPageType = TabPages.Display;
        }

        public static DisplaysGroup Load(XmlNode node)
        {
            try
            {
                DisplaysGroup result = new DisplaysGroup();
                result.Name = node.Attributes["name"].Value;

                XmlNode eventNode = node.SelectSingleNode("event");
                if (eventNode != null)
                    result.Event = Event.Load(eventNode);

                // A group without a valid event is rejected as a whole; a missing name attribute
                // or a bad enum value throws instead, and the catch turns that into null too.
                if (result.Event == null)
                    return null;


                if (!string.IsNullOrEmpty(node.Attributes["redirectingToVirtualDevice"]?.Value))
                    result.DeviceOverride = (DeviceType)
                        System.Enum.Parse(typeof(DeviceType), node.Attributes["redirectingToVirtualDevice"].Value);

                XmlNodeList nodeList =  node.SelectNodes("display");

                List<Display> displays = new List<Display>();
                foreach(XmlNode n in nodeList)
                {
                    Display display = Display.Load(n);
                    if(display != null)
                        displays.Add(display);
                    
                }
                // List.Sort is not stable, so two displays sharing an Order value may come out in
                // either relative order.
                displays.Sort((left, right) => left.Order.CompareTo(right.Order));
                result.Displays = displays.ToArray();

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
            xml.WriteStartElement("displaysGroup");
            xml.WriteAttributeString("name",Name);
            xml.WriteAttributeString("group", Group);
            if(DeviceOverride.HasValue)
                xml.WriteAttributeString("redirectingToVirtualDevice", DeviceOverride.Value.ToString());


            for (int i = 0; i < Displays.Length; ++i)
                Displays[i].Save(xml);

            this.Event.Save(xml, "event");

            xml.WriteEndElement();
        }

        public Display[] Displays { get; set; }
        public Event Event { get; set; }
    }
}
