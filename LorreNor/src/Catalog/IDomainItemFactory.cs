/*
 * Domain item carrying its ids, names, directory and last write time. It builds a directory handle
 * and its settings.
 */
using System;
using System.Collections.Generic;
using System.IO;

using LorreNor.Catalog.Configuration;

namespace LorreNor.Catalog
{
	public interface IDomainItemFactory : IItemFactory
	{
		int DomainId { get; }
		string CatalogName { get; }
		string DomainName { get; }
		int CatalogId { get; }
		string DomainDirectory { get; }
		DateTime LastWriteTime { get; }
			
		DirectoryInfo CreateDomainDirectoryInfo();
		IEnumerable<CatalogSettingInfo> CreateDomainSettings();
		/// <summary>
		/// Looks up one setting by name and reports a missing name through the bool result.
		/// </summary>
		bool TryCreateDomainSetting(string domainSettingName, out CatalogSettingInfo settingInfo);
	}
	
}
