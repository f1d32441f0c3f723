using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.Regulations
{
    /// <summary>
    /// Описывает метаданные элемента организационной модели в каталоге ролей.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("://{DomainDescriptor.CatalogDescriptor.Name}/{DomainDescriptor.Name}/{GroupName}/")]
    public sealed class DomainGroupDescriptor : MetadataElement
    {
        /// <summary>
        /// Возвращает домен каталога ролей.
        /// </summary>
        public DomainDescriptor DomainDescriptor
        {
            // The parent must be a DomainDescriptor: another parent type throws
            // InvalidCastException, and no parent gives null.
            get { return (DomainDescriptor)Parent; }
        }

        /// <summary>
        /// Возвращает имя типа элемента организационной модели.
        /// </summary>
        public string GroupName
        {
            get { return Name; }
        }

        /// <summary>
        /// Возвращает путь к элементу организационной модели как сочетание полной ссылки на каталог, имени домена и типа элемента 
        /// организационной модели. 
        /// </summary>
        public string Path
        {
            // Uses the catalog's CatalogName, not the Name shown by the debugger display. Catalog
            // "Roles", domain "Hr" and group "Dept" give "://Roles/Hr/Dept".
            get { return string.Format("://{0}/{1}/{2}", DomainDescriptor.CatalogDescriptor.CatalogName, DomainDescriptor.Name, GroupName); }
        }

        /// <summary>
        /// Возвращает список элементов организационной модели, указанных в проекции.
        /// </summary>
        public IEnumerable<DomainItemDescriptor> DomainItemList
        {
            get { return GetTypedChilds<DomainItemDescriptor>(ScanScope.InCurrent); }
        }
    }
}
