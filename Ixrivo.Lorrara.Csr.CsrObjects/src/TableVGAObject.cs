using System;


namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Таблица на кассацию/изменение ведения ЕГРЮЛ/ЕГРИП/ЕРСХ-Ф/ЕГРРФ
	/// </summary>
	[Serializable]
	public class TableVGAObject : Table<VGAObject>
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		private TableVGAObject()
		{
		}

		/// <summary>
		/// Конструктор.
		/// </summary>
		///<param name="table">Описание таблицы</param> 
		public TableVGAObject(DescTable table) : base(table)
		{			
		}

		/// <summary>
		/// Создает новую запись
		/// </summary>
		public override VGAObject GetNewRec()
		{
			// A new row is a full VGAObject with no root passed in.
			return new VGAObject();
		}
	}
}
