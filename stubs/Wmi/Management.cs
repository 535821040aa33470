/*
 * Stand-in for WMI (namespace System.Management), whose Mono build throws NotImplementedException:
 * it answers as a machine that has no instances of any class, so every query enumerates nothing.
 * Only what ComputerInfo calls is here.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class SelectQuery
    {
        public SelectQuery(string queryString)
        {
            this.QueryString = queryString;
        }

        public string QueryString { get; private set; }
    }

    public class PropertyData
    {
        public object Value { get; set; }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>();

        public PropertyData this[string propertyName]
        {
            get { return this.properties[propertyName]; }
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        public PropertyDataCollection Properties
        {
            get { return this.properties; }
        }

        public object this[string propertyName]
        {
            get { return this.properties[propertyName].Value; }
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }
    }

    public class ManagementClass
    {
        public ManagementClass(string path)
        {
            this.Path = path;
        }

        public string Path { get; private set; }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection();
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        public ManagementObjectSearcher(string queryString) : this(new SelectQuery(queryString))
        {
        }

        public ManagementObjectSearcher(SelectQuery query)
        {
            this.Query = query;
        }

        public SelectQuery Query { get; private set; }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection();
        }

        public void Dispose()
        {
        }
    }
}
