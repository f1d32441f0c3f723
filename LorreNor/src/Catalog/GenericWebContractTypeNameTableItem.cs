//! Файл сгенерирован. Не редактируйте его руками.

using System;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Plain settable holder for Id, TypeNamespace, TypeName and ContractId values, with no logic
	/// of its own.
	/// </summary>
	public class GenericWebContractTypeNameTableItem : IGenericWebContractTypeNameTableItem
	{
		public Int32 Id
		{
			get;
			set;
		}
		public String TypeNamespace
		{
			get;
			set;
		}
		public String TypeName
		{
			get;
			set;
		}
		public Int32 ContractId
		{
			get;
			set;
		}
	}
}
