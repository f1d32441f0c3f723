using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Таблица записей госрегистрации
	/// </summary>
	[Serializable]
	public class TableVGAGosreg : Table<RecordVGAGosReg>
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		private TableVGAGosreg()
		{
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		///<param name="table">Описание таблицы</param> 
		public TableVGAGosreg(DescTable table) : base(table) 
		{
			
		}
		
		/// <summary>
		/// Создает новый объект соответствующий типу записи
		/// </summary>
		public override RecordVGAGosReg GetNewRec()
		{
			// New records are bound to the table's root object.
			return new RecordVGAGosReg(RootCSRObject);
		}
	}
}
