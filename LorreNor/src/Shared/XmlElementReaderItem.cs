/*
 * Holds one element's namespace, prefix and local name for a path entry, shown as prefix:name or
 * as the bare name.
 */
namespace LorreNor.Shared
{
	using System.Diagnostics;

    [DebuggerDisplay("{ToString()}({NamespaceUri})")]
    public struct XmlElementReaderItem
    {
	    public string NamespaceUri;
		public string Prefix;
		public string LocalName;

	    public override string ToString()
	    {
		    return string.IsNullOrEmpty(this.Prefix) ? this.LocalName : this.Prefix + ':' + this.LocalName;
	    }
    }
}
