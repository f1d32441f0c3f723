using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Таблица записей об УСН
	/// </summary>
	[Serializable]
	public class TableVGAUSN : TableHist<RecordVGAUSN>
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		///<param name="table">Описание таблицы</param> 
		public TableVGAUSN(DescTable table) : base(table) 
		{
			
		}

		/// <summary>
		/// Создает новый объект соответствующий типу записи
		/// </summary>
		public override RecordVGAUSN GetNewRec()
		{
			// New records are bound to the table's root object.
			return new RecordVGAUSN(RootCSRObject);
		}
	}
}
