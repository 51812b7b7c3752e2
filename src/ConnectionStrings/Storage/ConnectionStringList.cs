/*
 * Holds one provider's connection strings, with the Provider name serialized as an XML attribute
 * and the strings exposed through a read-write property.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SyneLia.DataTools.ConnectionStrings.Storage
{
    [Serializable]
    [XmlType("ConnectionStringList")]
    public class ConnectionStringList
    {
        private List<ConnectionString> connectionStrings;
        [XmlAttribute]
        public string Provider;

        public ConnectionStringList()
        {
            // A new instance starts with an empty list, so ConnectionStrings is not null unless
            // the setter assigns null.
            ConnectionStrings = new List<ConnectionString>();
        }
        public List<ConnectionString> ConnectionStrings
        {
            get { return connectionStrings; }
            set { connectionStrings = value; }
        }
    }
}
