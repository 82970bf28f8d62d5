// Stand-in for the AWT210 analyser transmitter on the bus: a plain store of the device's item values by name,
// initialised from the defaults of the data dictionary and read and written through the frame's communication
// object. It computes nothing; a tester (or a test) plays the device by setting values through the indexer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Jigfdt.Fdt100;

namespace Device
{
    /// <summary>The device stand-in: item values as invariant-culture text, by item name.</summary>
    public class DeviceStandIn : IFdtCommunication
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.Ordinal);

        /// <summary>Loads the device items (the dictionary objects whose names do not start with "&amp;&amp;") with their defaults.</summary>
        /// <param name="dataDictionaryFile">The data dictionary (AWT210PA_SVD.xml).</param>
        public DeviceStandIn(string dataDictionaryFile)
        {
            foreach (XElement item in XDocument.Load(dataDictionaryFile).Root.Elements("Object"))
            {
                string name = (string)item.Attribute("Name");
                if (!name.StartsWith("&&", StringComparison.Ordinal))
                {
                    values[name] = (string)item.Attribute("Default") ?? string.Empty;
                }
            }
        }

        /// <summary>Raised with the item name after a value changed, by a write of the DTM or by the tester.</summary>
        public event EventHandler<string> ValueChanged;

        /// <summary>The device's value of an item; null when the device has no such item. Setting adds the item.</summary>
        public string this[string itemName]
        {
            get
            {
                lock (values)
                {
                    string value;
                    return values.TryGetValue(itemName, out value) ? value : null;
                }
            }
            set
            {
                lock (values)
                {
                    values[itemName] = value;
                }
                ValueChanged?.Invoke(this, itemName);
            }
        }

        /// <summary>The names of the device's items.</summary>
        public string[] ItemNames
        {
            get
            {
                lock (values)
                {
                    return values.Keys.ToArray();
                }
            }
        }

        public string Read(string itemName)
        {
            return this[itemName];
        }

        public bool Write(string itemName, string value)
        {
            lock (values)
            {
                if (!values.ContainsKey(itemName))
                {
                    return false;
                }
            }
            this[itemName] = value;
            return true;
        }
    }
}
