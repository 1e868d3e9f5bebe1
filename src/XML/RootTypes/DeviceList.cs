/*
 * Root XML type that keeps devices in a Hashtable keyed by device name and exposes them to
 * XmlSerializer as an array of device elements. The getter converts every DeviceEntry to a Device
 * on each read. The setter rebuilds the table from a deserialized array. saveDeviceList and
 * loadDeviceList write and read the file at applicationPath + "\\" + file.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using Zalnetra.Settings;
using Zalnetra.XML.ElementTypes;

namespace Zalnetra.XML.RootTypes
{
    [XmlRoot("DeviceList")]
    public class DeviceList
    {
        private Hashtable devices;

        public DeviceList()
        {
            devices = new Hashtable();
        }

        public DeviceList(Hashtable devices)
        {
            this.devices = devices;
        }

        [XmlElement("device")]
        public Device[] Devices
        {
            get
            {
                // Hashtable value order is undefined, so element order in the file need not match
                // the order devices were added.
                Device[] allDevices = new Device[devices.Count];
                DeviceEntry[] allDevicesItems = new DeviceEntry[devices.Count];
                devices.Values.CopyTo(allDevicesItems, 0);

                for (int i = 0; i < devices.Count; i++)
                {
                    allDevices[i] = Device.getXMLDevice(allDevicesItems[i]);
                }

                return allDevices;
            }
            set
            {
                // A null array leaves the current table unchanged.
                if (value == null) return;
                // Clearing first makes the incoming devices replace, rather than merge with, what
                // the table held.
                devices.Clear();
                foreach (Device d in value)
                {
                    DeviceEntry device = d.getDevice();
                    // Hashtable.Add throws on a duplicate key, so two devices with the same name
                    // make loading fail; a null name also throws.
                    devices.Add(device.GetName(), device);
                }
            }
        }

        public static void saveDeviceList(Hashtable devices, string applicationPath, string file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(DeviceList));
            System.IO.TextWriter writer = new System.IO.StreamWriter(applicationPath + "\\" + file);
            serializer.Serialize(writer, new DeviceList(devices));
            writer.Close();
        }

        public static Hashtable loadDeviceList(string applicationPath, string file)
        {
            DeviceList loadDevices = null;
            XmlSerializer deserializer = new XmlSerializer(typeof(DeviceList));
            System.IO.TextReader reader = new System.IO.StreamReader(applicationPath + "\\" + file);
            try
            {
                loadDevices = (DeviceList)deserializer.Deserialize(reader);
            }
            finally
            {
                // The reader is closed even when deserialization throws, and the exception still
                // propagates to the caller.
                reader.Close();
            }
            // Returns the deserialized object's own table, the one the Devices setter filled.
            return loadDevices.getHashtable();
        }

        public Hashtable getHashtable()
        {
            return devices;
        }
    }
}
