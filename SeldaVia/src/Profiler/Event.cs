/*
 * Holds a module and event name pair and reads or writes it as an XML element whose name the
 * caller chooses. Load yields null when either attribute is missing or empty, and the items that
 * own an event reject themselves in that case.
 */
using System.Xml;

namespace SeldaVia.Profiler
{
    class Event
    {
        public static Event Load(XmlNode node)
        {
            try
            {
                string module = node.Attributes["module"].Value;
                string eventName = node.Attributes["event"].Value;

                if (string.IsNullOrEmpty(module)
                    || string.IsNullOrEmpty(eventName))
                    return null;

                return new Event(module, eventName);
            }
            catch
            {
                return null;
            }
        }

        public void Save(XmlTextWriter xml, string elementName)
        {
            xml.WriteStartElement(elementName);

            xml.WriteAttributeString("module", ModuleName);
            xml.WriteAttributeString("event", EventName);


            xml.WriteEndElement();
        }

        public Event(string moduleName, string eventName)
        {
            this.ModuleName = moduleName;
            this.EventName = eventName;
        }

        public string ModuleName { get; set; }
        public string EventName { get; set; }

        public override string ToString()
        {
            // Gives ModuleName and EventName joined by a colon, so module "a" with event "b"
            // prints "a:b".
            return ModuleName + ":" + EventName;
        }
    }
}
