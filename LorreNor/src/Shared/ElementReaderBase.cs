/*
 * Forms one node in a tree of XML element readers. Each reader matches one element by local name
 * and, when given, by namespace, and it holds child readers for the elements that may appear
 * inside it. The hooks for begin and end, attributes, text, whitespace, comments and unknown
 * elements do nothing here and are meant to be overridden. TryGetChildElementReader picks the
 * reader for a nested element by asking each child's CanRead in turn.
 */
using System.Collections.Generic;
using System.Xml;

namespace LorreNor.Shared
{
    public class ElementReaderBase<TReadState> where TReadState : XmlElementReaderState
    {
        /// <summary>
        /// This list holds the constructor's readers first, then those added later through
        /// AddReaders, and that order decides which child wins a match.
        /// </summary>
        private readonly List<ElementReaderBase<TReadState>> childReaders = new List<ElementReaderBase<TReadState>>();

        public ElementReaderBase(string localName, params ElementReaderBase<TReadState>[] readers)
        {
            LocalName = localName;

            childReaders.AddRange(readers);
        }

        public ElementReaderBase(string localName, string namespaceName, params ElementReaderBase<TReadState>[] readers)
        {
            LocalName = localName;
            NamespaceName = namespaceName;

            childReaders.AddRange(readers);
        }

        public string NamespaceName { get; protected set; }
        public string LocalName { get; protected set; }

        protected void AddReaders(params ElementReaderBase<TReadState>[] readers)
        {
            childReaders.AddRange(readers);
        }

        public virtual bool CanRead(TReadState state, string namespaceUri, string prefix, string name)
        {
            // Both names compare ordinal and ignore case, so a reader for "Item" accepts "ITEM".
            if (!string.Equals(LocalName, name, System.StringComparison.OrdinalIgnoreCase)) return false;
            // When NamespaceName is null or empty, the element is accepted in any namespace;
            // otherwise the namespace URI must match, ignoring case, and the prefix is never
            // looked at.
            return (string.IsNullOrEmpty(NamespaceName) || string.Equals(NamespaceName, namespaceUri, System.StringComparison.OrdinalIgnoreCase));
        }
        public virtual void BeginRead(TReadState state, ElementReaderBase<TReadState> parentReader) { }
        public virtual void EndRead(TReadState state, ElementReaderBase<TReadState> parentReader) { }

        public virtual void BeginReadAttributes(TReadState state) { }
        public virtual void SetAttribute(TReadState state, string namespaceUri, string prefix, string localName, string value) { }
        public virtual void EndReadAttributes(TReadState state) { }

        /// <summary>
        /// The first child whose CanRead accepts the element is returned. A later child that also
        /// matches is never reached, and with no match the method returns false and a null reader.
        /// </summary>
        public virtual bool TryGetChildElementReader(TReadState state, string namespaceUri, string prefix, string name, out ElementReaderBase<TReadState> nextReader)
        {
            foreach (var childReader in childReaders)
            {
                if (childReader.CanRead(state, namespaceUri, prefix, name))
                {
                    nextReader = childReader;
                    return true;
                }
            }

            nextReader = null;
            return false;
        }
        public virtual void ReadUnknownElement(TReadState state, string namespaceUri, string prefix, string name, XmlReader reader) { }

        public virtual void SetText(TReadState state, string value) { }
        public virtual void SetWhiteSpace(TReadState state, string value, bool isSignificant) { }
        public virtual void SetComment(TReadState state, string value) { }
    }
}
