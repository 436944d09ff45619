// Stand-in for WMI (System.Management) on machines without it, such as Mono on Linux: only the
// members that Main.ProductActivationCheck calls. Win32_ComputerSystemProduct's UUID is this
// machine's own: /sys/class/dmi/id/product_uuid where readable, else /etc/machine-id.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ConnectionOptions
    {
    }

    public class ManagementScope
    {
        public ManagementScope(string path, ConnectionOptions options)
        {
        }

        /// <summary>
        /// Connect does nothing in this stub, unlike WMI, which binds to the namespace and throws
        /// when it cannot.
        /// </summary>
        public void Connect()
        {
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        public ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName] => properties[propertyName];
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        public ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator() => objects.GetEnumerator();
    }

    public class ManagementObjectSearcher
    {
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            // The scope is ignored here, and Get only looks for the class name in the query text
            // instead of running the WQL query as WMI does.
            this.query = query;
        }

        /// <summary>
        /// Answers the one class that is asked for; any other class gives an empty collection.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            var found = new List<ManagementObject>();
            if (query.QueryString.IndexOf("Win32_ComputerSystemProduct", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                found.Add(new ManagementObject(new Dictionary<string, object> { { "UUID", Machine_uuid() } }));
            }
            return new ManagementObjectCollection(found);
        }

        private static string Machine_uuid()
        {
            try
            {
                return File.ReadAllText("/sys/class/dmi/id/product_uuid").Trim().ToUpperInvariant();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                string machineId = File.ReadAllText("/etc/machine-id").Trim();
                return Guid.ParseExact(machineId, "N").ToString("D").ToUpperInvariant();
            }
        }
    }
}
