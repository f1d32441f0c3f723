namespace LorreNor.Catalog
{
	using System.ComponentModel.Composition;
	
	/// <summary>
	/// Строка таблицы сущностей.
	/// </summary>
	public class StateMachineUnitsTableItem : IStateMachineUnitsTableItem
	{
	 	/// <summary>Детерминированный идентификатор сущности.</summary> 
		public int StateMachineUnitsId { get; set; }
	 	/// <summary>Идентификатор каталога.</summary> 
		public int CatalogId { get; set; }
	 	/// <summary>Идентификатор домена.</summary> 
		public int DomainId { get; set; }
	 	/// <summary>Имя сущности/объекта/события.</summary> 
		public string Name { get; set; }
	 	/// <summary>Идентификатор типа для динамических сущностей.</summary> 
		public int TypeId { get; set; }
	}
}
