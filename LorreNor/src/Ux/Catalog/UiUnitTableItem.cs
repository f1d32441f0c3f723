/*
 * Holds one row's values detached from the table. UiUnitTable.AddRow and UpdateRow read its
 * properties and overwrite them with each column's returned value.
 */
using System.Collections.Generic;

using LorreNor.PygmyDatabase;


namespace LorreNor.Ux.Catalog
{
	public class UiUnitTableItem : IUiUnitTableItem
	{
		#region Fields

		/// <summary>
		/// Свойства элемента интерфейса. Доступно только во время исполнения.
		/// </summary>
		public IList<UiUnitProperty> PropertiesRuntime { get; set; }

		#endregion

		#region IUiUnitTableItem Members


		public int UnitId { get; set; }

		public int ItemTypeId { get; set; }

		public int CatalogId { get; set; }

		public int DomainId { get; set; }

		public string Name { get; set; }

		public int TypeId { get; set; }

		public int Priority { get; set; }

		public BinaryBlob PropertiesBinary { get; set; }

		/// <summary>
		/// The explicit interface method just assigns the auto-property, matching a direct set of
		/// PropertiesRuntime.
		/// </summary>
		void IUiUnitTableItem.SetPropertiesRuntime(IList<UiUnitProperty> value)
		{
			PropertiesRuntime = value;
		}					
		
		#endregion
	}
}
