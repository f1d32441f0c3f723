/*
 * Two metadata node types form a catalog, domain and group path: a domain sits under a role
 * catalog and a group under a domain. Each reaches its parent by casting Parent, so the cast
 * throws if the element sits under another parent type. Names reuse the base Name, and child lists
 * come from GetTypedChilds with ScanScope.InCurrent.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.ProcessFlow
{
    [System.Serializable] [DebuggerDisplay("//{CatalogDescriptor.Name}/{Name}/")]    
    public sealed class DomainDescriptor : MetadataElement
    {
        public RoleCatalogDescriptor CatalogDescriptor
        {
            get { return (RoleCatalogDescriptor)Parent; }
        }

        public string DomainName
        {
            get { return Name; }
        }

        public IEnumerable<DomainGroupDescriptor> DomainItemList
        {
            get { return GetTypedChilds<DomainGroupDescriptor>(ScanScope.InCurrent); }
        }

        public DomainDescriptor()
        {            
        }
    }

    [System.Serializable] [DebuggerDisplay("://{DomainDescriptor.CatalogDescriptor.Name}/{DomainDescriptor.Name}/{GroupName}/")]    
    public sealed class DomainGroupDescriptor : MetadataElement
    {
        public DomainDescriptor DomainDescriptor
        {
            get { return (DomainDescriptor)Parent; }
        }

        public string GroupName
        {
            get { return Name; }
        }

        public string Path
        {
            // Catalog "C", domain "D" and group "G" give "://C/D/G"; the catalog part comes from
            // CatalogName, not Name.
            get { return string.Format("://{0}/{1}/{2}", DomainDescriptor.CatalogDescriptor.CatalogName, DomainDescriptor.Name, GroupName); }
        }

        public IEnumerable<DomainItemDescriptor> DomainItemList
        {
            get { return GetTypedChilds<DomainItemDescriptor>(ScanScope.InCurrent); }
        }
    }
}
