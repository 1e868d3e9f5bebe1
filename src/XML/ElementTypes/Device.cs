/*
 * XML form of a device entry, stored as three attributes. getXMLDevice copies a DeviceEntry into
 * this form for saving, and getDevice builds a new DeviceEntry from it after loading.
 * XmlSerializer needs the empty constructor.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Zalnetra.Settings;

namespace Zalnetra.XML.ElementTypes
{
    public class Device
    {
        [XmlAttribute("arg")]
        public string arg;
        [XmlAttribute("name")]
        public string name;
        [XmlAttribute("profile")]
        public string profile;
        public Device()
        { }
        public static Device getXMLDevice(DeviceEntry device)
        {
            Device d = new Device();
            d.arg = device.GetArgument();
            d.name = device.GetName();
            d.profile = device.GetProfile();
            return d;
        }
        public DeviceEntry getDevice()
        {
            return new DeviceEntry(arg, name, profile);
        }
    }
}
