using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Таблица банковских счетов ВУ
	/// </summary>
	[Serializable]
	public class TableBankVGA : TableHist<RecordBankVGA>
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		///<param name="table">Описание таблицы</param> 
		public TableBankVGA(DescTable table) : base(table) 
		{
			
		}

		/// <summary>
		/// Создает новый объект соответствующий типу записи
		/// </summary>
		public override RecordBankVGA GetNewRec()
		{
			// New records are bound to the table's root object.
			return new RecordBankVGA(RootCSRObject);
		}

		/// <summary>
		/// Возвращает фильтрованную таблицу по заданной записи
		/// </summary>
		/// <param name="rec">Запись, по которой отфильтровываем</param> 
		public override ITable GetInbringTable(Record rec)
		{
			// Any record other than RecordBankVGA throws. The returned view is filtered by account
			// number.
			if (!(rec is RecordBankVGA recB))
			{
				throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + ObjName());
			}
			return new FilteredTable(this, recB.NomSchet.ObjName, "", recB.NomSchet.Value, "");

		}
	}

}
