/*
 * Describes a stepper motor bound to one event and reads or writes it as a "stepperMotor" element.
 * Load requires the device, chip address and name attributes and an "event" child that loads. It
 * stores that event as EventOn, and a missing or invalid event makes the motor null. DeviceAddress
 * is always the default read address and is not saved.
 */
using SeldaVia.IO;
using SeldaVia.UI;
using System;
using System.Xml;

namespace SeldaVia.Profiler
{
    class StepperMotor : Item
    {
        public StepperMotor()
        {
            TabPageType = TabPages.Stepper;
        }

        public static StepperMotor Load(XmlNode node)
        {
            try
            {
                StepperMotor result = new StepperMotor();
                result.Device = (DeviceType)Enum.Parse(typeof(DeviceType), node.Attributes["device"].Value);
                result.ChipAddress = int.Parse(node.Attributes["chipAddress"].Value);
                result.DeviceAddress = IO.Device.DEFAULT_READ_DEVICE_ADDRESS;
                result.Name = node.Attributes["name"].Value;
                if (node.Attributes["group"] != null)
                    result.Group 
                        = node.Attributes["group"].Value;

                XmlNode eventNode = node.SelectSingleNode("event");
                if (eventNode != null)
                    result.EventOn = Event.Load(eventNode);

                if (result.EventOn == null)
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
            xml.WriteStartElement("stepperMotor");
            xml.WriteAttributeString("name",Name);
            xml.WriteAttributeString("group",Group);
            xml.WriteAttributeString("device",Device.ToString());
            xml.WriteAttributeString("chipAddress",ChipAddress.ToString());

            // Load never returns a motor without an event, so EventOn is null here only if it was
            // cleared after loading.
            if(EventOn != null)
                EventOn.Save(xml, "event");

            xml.WriteEndElement();
        }

        //if we have more than single chip with stepper logic, we need to also give device address
        public DeviceType Device { get; set; }
        public int DeviceAddress { get; set; }
        public int ChipAddress { get; set; }
        public Event EventOn { get; set; }
    }
}
