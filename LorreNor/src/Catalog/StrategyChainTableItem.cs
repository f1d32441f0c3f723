using System;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Строка таблицы "StrategyChainTable".
	/// </summary>
	public class StrategyChainTableItem : IStrategyChainTableItem
	{
		/// <summary>
		/// Значение колонки "StrategyChainId".
		/// </summary>
		public Int32 StrategyChainId { get; set; }

		/// <summary>
		/// Значение колонки "CatalogId".
		/// </summary>
		public Int32 CatalogId { get; set; }

		/// <summary>
		/// Значение колонки "DomainId".
		/// </summary>
		public Int32 DomainId { get; set; }

		/// <summary>
		/// Значение колонки "ConfigurationName".
		/// </summary>
		public String ConfigurationName { get; set; }

		/// <summary>
		/// Значение колонки "ChainName".
		/// </summary>
		public String ChainName { get; set; }

		/// <summary>
		/// Значение колонки "ConfigurationId".
		/// </summary>
		public Int32 ConfigurationId { get; set; }

		/// <summary>
		/// Значение колонки "SectionName".
		/// </summary>
		public String SectionName { get; set; }

	}
}
