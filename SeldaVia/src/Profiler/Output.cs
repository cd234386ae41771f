/*
 * Names one output line by device and index and reads or writes it as an "output" element. Load
 * always assigns the default write device address and returns null when the device or index
 * attribute is missing or unparsable.
 */
using SeldaVia.IO;
using SeldaVia.UI;
using System;
using System.Xml;

namespace SeldaVia.Profiler
{
    class Output : Item
    {
        public Output()
        {
            TabPageType = TabPages.Output;
        }

        public static Output Load(XmlNode node)
        {
            try
            {
                DeviceType device = (DeviceType)Enum.Parse(typeof(DeviceType), node.Attributes["device"].Value);
                int deviceAddress = IO.Device.DEFAULT_WRITE_DEVICE_ADDRESS;
                int index = int.Parse(node.Attributes["index"].Value);

                return new Output(device, deviceAddress, index);
            }
            catch
            {
                return null;
            }
        }

        public Output(DeviceType device, int deviceAddress, int index)
        {
            this.Device = device;
            this.DeviceAddress = deviceAddress;
            this.Index = index;
        }

        public void Save(XmlTextWriter xml)
        {
            xml.WriteStartElement("output");
            xml.WriteAttributeString("device", Device.ToString());
            // Only device and index are written, so DeviceAddress comes back as the default on the
            // next load.
            xml.WriteAttributeString("index",Index.ToString());
            xml.WriteEndElement();
        }

        public DeviceType Device { get; set; }
        public int DeviceAddress { get; set; }
        public int Index { get; set; }
    }
}
