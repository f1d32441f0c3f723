using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Таблица физических лиц ВГА
	/// </summary>
	[Serializable]
	public class TableFLObjVGA : TableHist<RecordFLObjVGA>
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		///<param name="table">Описание таблицы</param> 
		public TableFLObjVGA(DescTable table) : base(table) 
		{
			
		}

		/// <summary>
		/// Создает новый объект соответствующий типу записи
		/// </summary>
		public override RecordFLObjVGA GetNewRec()
		{
			// New records are bound to the table's root object.
			return new RecordFLObjVGA(RootCSRObject);
		}
	}
}
