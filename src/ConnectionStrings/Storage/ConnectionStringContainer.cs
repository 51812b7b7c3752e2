/*
 * Keeps named groups of connection strings, one ConnectionStringList per provider name, in an
 * XML-serializable list. Lookups scan the list for a matching Provider, and Add stamps the name
 * onto the group before appending it.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SyneLia.DataTools.ConnectionStrings.Storage
{
    [Serializable]
    [XmlType("ConnectionStringContainer")]
    public class ConnectionStringContainer : List<ConnectionStringList>
    {
        public ConnectionStringList FindByName(string provider)
        {
            // Null, empty or whitespace names match nothing, so ContainsKey reports false for
            // them.
            if (String.IsNullOrWhiteSpace(provider)) return null;            
            // Linear scan using ordinal, case-sensitive string equality; the first matching group
            // is returned.
            foreach(ConnectionStringList cSL in this)
                if (cSL.Provider == provider)
                    return cSL;
            return null;
        }
        public ConnectionStringList this[string provider]
        {
            get
            {
                return FindByName(provider);
            }
        }
        public bool ContainsKey(string provider)
        {
            return FindByName(provider) != null;
        }
        public ConnectionStringList Add(string provider)
        {
            return Add(provider, new ConnectionStringList());
        }
        public ConnectionStringList Add(string provider, ConnectionStringList connectionStringList)
        {
            // The check runs before Provider is assigned, so a rejected call leaves the passed
            // list unchanged.
            if (ContainsKey(provider)) throw new System.ApplicationException("Already contains a provider with this name");
            // Overwrites any Provider the passed list already carried.
            connectionStringList.Provider = provider;
            base.Add(connectionStringList);
            return connectionStringList;
        }
    }
}
