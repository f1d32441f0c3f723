//! Файл сгенерирован. Не редактируйте его руками.

using System;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Mutable carrier for one GenericWebContractTable row, with one settable property per column;
	/// GenericWebContractTable.AddRow and UpdateRow read it and write column results back into it,
	/// so a passed instance changes.
	/// </summary>
	public class GenericWebContractTableItem : IGenericWebContractTableItem
	{
		public Int32 ContractId
		{
			get;
			set;
		}
		public Int32 CatalogId
		{
			get;
			set;
		}
		public Int32 DomainId
		{
			get;
			set;
		}
		public String Name
		{
			get;
			set;
		}
		public String Route
		{
			get;
			set;
		}
		public Int32 TypeId
		{
			get;
			set;
		}
		public Int32 ImplementationTypeId
		{
			get;
			set;
		}
		public String Version
		{
			get;
			set;
		}
		public String Site
		{
			get;
			set;
		}
		public String Network
		{
			get;
			set;
		}
		public Boolean IsDiscoverable
		{
			get;
			set;
		}
	}
}
