/*
 * XML element node that accepts attribute nodes, maps a namespace URI to its prefix, and reports
 * whether it is empty.
 */
namespace LorreNor.Shared.Json.Converters
{
    internal interface IXmlElement : IXmlNode
    {
        void SetAttributeNode(IXmlNode attribute);
        string GetPrefixOfNamespace(string namespaceUri);
        bool IsEmpty { get; }
    }
}
