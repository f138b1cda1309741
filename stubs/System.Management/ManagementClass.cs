// Stand-in for System.Management (WMI), which Mono does not implement: ManagementClass answers
// Win32_NetworkAdapterConfiguration from System.Net.NetworkInformation. Only the members the program uses.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// One instance per network adapter, as WMI lists them: the loopback interface is not an adapter.
        /// IPEnabled is true for an adapter that is up and has an IP address; MacAddress reads "00:11:22:33:44:55".
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            // Any other class path throws here, whereas the real ManagementClass accepts any WMI
            // class name.
            if (path != "Win32_NetworkAdapterConfiguration")
            {
                throw new NotSupportedException(string.Format("WMI class {0} is not available here", path));
            }
            var items = new List<ManagementObject>();
            foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                var mac = nic.GetPhysicalAddress().GetAddressBytes();
                var hasAddress = nic.GetIPProperties().UnicastAddresses.Any(a =>
                    a.Address.AddressFamily == AddressFamily.InterNetwork || a.Address.AddressFamily == AddressFamily.InterNetworkV6);
                // WMI's own IPEnabled tells whether TCP/IP is bound and enabled on the adapter,
                // and only these two properties exist here.
                items.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "IPEnabled", nic.OperationalStatus == OperationalStatus.Up && hasAddress },
                    { "MacAddress", mac.Length == 0 ? null : string.Join(":", mac.Select(b => b.ToString("X2"))) }
                }));
            }
            return new ManagementObjectCollection(items);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!properties.TryGetValue(propertyName, out value))
                {
                    // An unknown property name throws KeyNotFoundException here, where
                    // System.Management throws ManagementException.
                    throw new KeyNotFoundException(string.Format("property {0} not found", propertyName));
                }
                return value;
            }
        }

        public void Dispose()
        {
        }
    }
}
