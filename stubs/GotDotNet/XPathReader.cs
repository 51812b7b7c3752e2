// Stands in for GotDotNet.XPath (the streaming XPathReader), which no package registry serves: the members that the
// SQL Server trace importer calls. Queries are absolute element paths (/a/b/c), matched on start and end elements.
using System.Collections.Generic;
using System.Xml;

namespace GotDotNet.XPath
{
    public class XPathCollection
    {
        internal readonly List<string> Paths = new List<string>();

        public int Add(string expression) { Paths.Add(expression); return Paths.Count - 1; }
    }

    public class XPathReader : XmlReader
    {
        private readonly XmlReader _reader;
        private readonly XPathCollection _queries;
        private readonly List<string> _path = new List<string>();
        private bool _popPending;
        private int _nodeCount, _examinedNode = -1;

        public XPathReader(XmlReader reader, XPathCollection queries) { _reader = reader; _queries = queries; }

        /// <summary>
        /// Reads on to the next start or end element that a query matches. A node that the caller's own reading
        /// (ReadElementContentAsString...) landed on is examined before reading further.
        /// </summary>
        public bool ReadUntilMatch()
        {
            if (_nodeCount != _examinedNode && _nodeCount > 0 && MatchesAny()) { _examinedNode = _nodeCount; return true; }
            while (Read())
                if (MatchesAny()) { _examinedNode = _nodeCount; return true; }
            return false;
        }

        public bool Match(int queryIndex)
        {
            XmlNodeType type = _reader.NodeType;
            // Only an exact absolute element path matches here. The GotDotNet reader also takes
            // relative paths, attributes and predicates.
            return (type == XmlNodeType.Element || type == XmlNodeType.EndElement) && _queries.Paths[queryIndex] == "/" + string.Join("/", _path);
        }

        private bool MatchesAny()
        {
            for (int i = 0; i < _queries.Paths.Count; i++) if (Match(i)) return true;
            return false;
        }

        public override bool Read()
        {
            if (_popPending) { _path.RemoveAt(_path.Count - 1); _popPending = false; }
            if (!_reader.Read()) return false;
            _nodeCount++;
            if (_reader.NodeType == XmlNodeType.Element) { _path.Add(_reader.LocalName); _popPending = _reader.IsEmptyElement; }
            else if (_reader.NodeType == XmlNodeType.EndElement) _popPending = true;
            return true;
        }

        public override int AttributeCount { get { return _reader.AttributeCount; } }
        public override string BaseURI { get { return _reader.BaseURI; } }
        public override int Depth { get { return _reader.Depth; } }
        public override bool EOF { get { return _reader.EOF; } }
        public override bool IsEmptyElement { get { return _reader.IsEmptyElement; } }
        public override string LocalName { get { return _reader.LocalName; } }
        public override string NamespaceURI { get { return _reader.NamespaceURI; } }
        public override XmlNameTable NameTable { get { return _reader.NameTable; } }
        public override XmlNodeType NodeType { get { return _reader.NodeType; } }
        public override string Prefix { get { return _reader.Prefix; } }
        public override ReadState ReadState { get { return _reader.ReadState; } }
        public override string Value { get { return _reader.Value; } }
        public override string GetAttribute(int i) { return _reader.GetAttribute(i); }
        public override string GetAttribute(string name) { return _reader.GetAttribute(name); }
        public override string GetAttribute(string name, string namespaceURI) { return _reader.GetAttribute(name, namespaceURI); }
        public override string LookupNamespace(string prefix) { return _reader.LookupNamespace(prefix); }
        public override bool MoveToAttribute(string name) { return _reader.MoveToAttribute(name); }
        public override bool MoveToAttribute(string name, string ns) { return _reader.MoveToAttribute(name, ns); }
        public override bool MoveToElement() { return _reader.MoveToElement(); }
        public override bool MoveToFirstAttribute() { return _reader.MoveToFirstAttribute(); }
        public override bool MoveToNextAttribute() { return _reader.MoveToNextAttribute(); }
        public override bool ReadAttributeValue() { return _reader.ReadAttributeValue(); }
        public override void ResolveEntity() { _reader.ResolveEntity(); }
    }
}
