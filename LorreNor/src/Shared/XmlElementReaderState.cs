/*
 * Tracks the element path during an XML read and exposes the underlying reader's current position
 * and names. XmlElementReader calls SetReader first, then BeginReadNode and EndReadNode around
 * each element.
 */
namespace LorreNor.Shared
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Xml;

	public class XmlElementReaderState
    {
        private readonly List<XmlElementReaderItem> internalPath;
        private readonly IList<XmlElementReaderItem> readonlyPath;
        private XmlTextReader reader;

        public XmlElementReaderState()
        {
            this.internalPath = new List<XmlElementReaderItem>(20);
            // The read-only wrapper views internalPath live, so Path always shows the current
            // nesting without copying.
            this.readonlyPath = new ReadOnlyCollection<XmlElementReaderItem>(this.internalPath);
        }

        public int ElementLevel { get; private set; }

        /// <summary>
        /// These forward to the reader and throw NullReferenceException before SetReader has run.
        /// </summary>
        public int Depth => this.reader.Depth;

        public int LineNumber => this.reader.LineNumber;

        public int LinePosition => this.reader.LinePosition;

        public string NamespaceUri => this.reader.NamespaceURI;

        public string Prefix => this.reader.Prefix;

        public string NodeLocalName => this.reader.LocalName;

        public XmlReaderSettings Settings => this.reader.Settings;

        public IList<XmlElementReaderItem> Path => this.readonlyPath;

        internal void SetReader(XmlTextReader currentReader)
        {
            this.reader = currentReader;
        }

        internal void BeginReadNode()
        {
            ElementLevel++;
            // The names are captured while the reader sits on the start tag, so they match the
            // element being entered.
            this.internalPath.Add(new XmlElementReaderItem
            {
                NamespaceUri = this.reader.NamespaceURI,
                Prefix = this.reader.Prefix,
                LocalName = this.reader.LocalName
            });
        }

        internal void EndReadNode()
        {
            ElementLevel--;
            this.internalPath.RemoveAt(this.internalPath.Count - 1);
        }

        public override string ToString()
        {
            // For example, entering root and then x:item gives root/x:item.
            return string.Join("/", this.internalPath);
        }
	}
}
