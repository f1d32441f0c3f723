using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.Regulations
{
    /// <summary>
    /// Описывает метаданные домена в каталоге ролей.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("//{CatalogDescriptor.Name}/{Name}/")]
    public sealed class DomainDescriptor : MetadataElement
    {
        /// <summary>
        /// Возвращает каталог ролей домена.
        /// </summary>
        public RoleCatalogDescriptor CatalogDescriptor
        {
            // The parent must be a RoleCatalogDescriptor: another parent type throws
            // InvalidCastException on access, and no parent gives null.
            get { return (RoleCatalogDescriptor)Parent; }
        }

        /// <summary>
        /// Возвращает имя домена.
        /// </summary>
        public string DomainName
        {
            get { return Name; }
        }

        /// <summary>
        /// Возвращает список групп.
        /// </summary>
        public IEnumerable<DomainGroupDescriptor> DomainItemList
        {
            get { return GetTypedChilds<DomainGroupDescriptor>(ScanScope.InCurrent); }
        }
    }
}
