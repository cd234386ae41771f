using System;
using System.Xml;
using SeldaVia.Addins;
using SeldaVia.IO;
using SeldaVia.UI;

namespace SeldaVia.Profiler
{
    /// <summary>
    /// Represents a servo object, defined by <see cref="Event" />.
    /// </summary>
    /// <seealso cref="SeldaVia.Profiler.Item" />
    internal class SERVO : Item
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SERVO"/> class.
        /// </summary>
        public SERVO()
        {
            TabPageType = TabPages.Servo;
        }

        /// <summary>
        /// Loads the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static SERVO Load(XmlNode node)
        {
            try
            {
                SERVO servo = new SERVO();
                servo.Name = node.Attributes["name"].Value;

                XmlNode subNode = node.SelectSingleNode("event");
                if (subNode != null)
                    servo.Event = Event.Load(subNode);

                if (servo.Event == null)
                    return null;

                servo.Device = (DeviceType)Enum.Parse(typeof(DeviceType), node.Attributes["device"].Value);
                // The "port" attribute is stored as DeviceAddress, and is saved back under the
                // same name.
                servo.DeviceAddress = int.Parse(node.Attributes["port"].Value);

                servo.OutputIndex = int.Parse(node.Attributes["output"].Value);

                if(node.Attributes["group"] != null)
                    servo.Group = node.Attributes["group"].Value;

                return servo;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the device.
        /// </summary>
        /// <value>
        /// The device.
        /// </value>
        public DeviceType Device { get; set; }

        /// <summary>
        /// Gets or sets the event.
        /// </summary>
        /// <value>
        /// The event.
        /// </value>
        public Event Event { get; set; }

        /// <summary>
        /// Gets or sets the device address.
        /// </summary>
        /// <value>
        /// The device address.
        /// </value>
        public int DeviceAddress { get; set; }

        /// <summary>
        /// Gets or sets the index of the output.
        /// </summary>
        /// <value>
        /// The index of the output.
        /// </value>
        public int OutputIndex { get; set; }

        /// <summary>
        /// Must be set before any SendPosition call, because it is used there without a check.
        /// </summary>
        public DeviceWorker Worker { get; set; }

        /// <summary>
        /// Saves the specified XML.
        /// </summary>
        /// <param name="xml">The XML.</param>
        public void Save(XmlTextWriter xml)
        {
            xml.WriteStartElement("servo");
            xml.WriteAttributeString("name", Name);
            xml.WriteAttributeString("group", Group);
            xml.WriteAttributeString("device", Device.ToString());
            xml.WriteAttributeString("port", DeviceAddress.ToString());
            xml.WriteAttributeString("output", OutputIndex.ToString());
            Event.Save(xml, "event");
            xml.WriteEndElement();
        }

        /// <summary>
        /// Servoes the initialize.
        /// </summary>
        public void ServoInitialize()
        {
            SendPosition(0);
        }

        /// <summary>
        /// Servoes the uninitialize.
        /// </summary>
        public void ServoUninitialize()
        {
            SendPosition(0x50);
        }

        /// <summary>
        /// Sends the position.
        /// </summary>
        /// <param name="position">The position (0-255)</param>
        public void SendPosition(int position)
        {
            double factor = 0.0;
            double d2 = 0.0;
            double d3 = 0.0;
            switch (OutputIndex)
            {
                case 0:
                    factor = position / (255.0 / AppSettings.Instance.SdktgaugeACCUrange);
                    Worker.CommandServo(DeviceAddress, 0, (int)(AppSettings.Instance.SdktgaugeACCUmin + factor));
                    break;

                case 1:
                    d2 = position / (255.0 / AppSettings.Instance.SdktgaugeLEFTrange);
                    Worker.CommandServo(DeviceAddress, 1, (int)(AppSettings.Instance.SdktgaugeLEFTmin + d2));
                    break;

                case 2:
                    // Subtracting from the span reverses this gauge's direction.
                    d3 = AppSettings.Instance.SdktgaugeRIGHTrange - position / (255.0 / AppSettings.Instance.SdktgaugeRIGHTrange);
                    Worker.CommandServo(DeviceAddress, 2, (int)(AppSettings.Instance.SdktgaugeRIGHTmin + d3));
                    break;
            }
        }
    }
}
