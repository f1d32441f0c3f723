using System.Data.SqlClient;

using Ixrivo.Lorrara.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Запись реестра вхождения (ЮЛ, Реул)
	/// </summary>
	public class RecordReg : RecordRegBase
	{
		#region Поля

		/// <summary>Внутренний идентификатор записи</summary>
		public readonly LongField Id = new LongField(DescBase.Id);

		#endregion

		/// <summary>
		/// Запись реестра вхождения (ЮЛ, Реул)
		/// </summary>
		/// <param name="table">Описание таблицы</param>
		/// <param name="rootCSRObject">Главный объект (Реестра)</param>
		public RecordReg(DescTable table, CSRObject rootCSRObject)
			: base(table, rootCSRObject)
		{
			// Adds the internal identifier after the base identifiers.
			AddField(Id);
		}

		#region Переопределения

		/// <summary>
		/// Проверка - открытая запись или нет
		/// </summary>
		/// <returns>true - открытая запись</returns>
		public override bool IsAlive()
		{
			// An entry stays open only while it has no correction; any non-zero IdKorr closes it.
			return IdKorr.Value == 0;
		}

		#endregion
	}
}
