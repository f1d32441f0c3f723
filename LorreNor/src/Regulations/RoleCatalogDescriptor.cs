using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.Regulations
{
	/// <summary>
	/// Класс, описывающий корневой элемент справочника ролей.
	/// </summary>
	[Serializable]
	[DebuggerDisplay(@"//{Name}/")]
	public sealed class RoleCatalogDescriptor : MetadataElement
	{
		/// <summary>
		/// Имя справочника ролей.
		/// </summary>
		public string CatalogName
		{
			// The catalog name is the element's own Name, with no separate storage.
			get { return Name; }
		}

		/// <summary>
		/// Список доменов данного справочника.
		/// </summary>
		public IEnumerable<DomainDescriptor> DomainList
		{
			get
			{
				// Each read of the property calls GetTypedChilds again.
				return this.GetTypedChilds<DomainDescriptor>(ScanScope.InCurrent);
			}
		}
	}
}
