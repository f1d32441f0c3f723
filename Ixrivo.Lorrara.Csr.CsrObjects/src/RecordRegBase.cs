using System.Collections.Generic;
using System.Data.SqlClient;

using Ixrivo.Lorrara.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Запись реестра вхождения (Абстрактный для ЮЛ, Реул)
	/// </summary>
    public class RecordRegBase : CSRObject
	{
        /// <summary>
        /// Вид Реестра
        /// </summary>
        /// <returns></returns>
        public override int vidReestr()
        {
            // The register kind always comes from the root object, so every entry reports the same
            // kind as its registration.
            return RootCSRObject.vidReestr();
        }

		#region Поля

		/// <summary>Id Регистрации</summary>
		public readonly LongField IdReg = new LongField(DescTableReg.IdReg);

		/// <summary>Id Записи</summary>
		public readonly LongField IdZap = new LongField(DescTableReg.IdZap);

		/// <summary>Id Корректировки</summary>
		public readonly LongField IdKorr = new LongField(DescTableReg.IdKorr);

		#endregion

		/// <summary>
		/// Запись реестра вхождения (Абстрактный для ЮЛ, Реул)
		/// </summary>
		/// <param name="table">Описание таблицы</param>
		/// <param name="rootCSRObject">Главный объект (Регистрации)</param>
		public RecordRegBase(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject) 
		{
			// Registers the registration, entry and correction identifiers with the base object.
			AddField(IdReg);

			AddField(IdZap);

			AddField(IdKorr);
		}

		#region Переопределения

		/// <summary>
		/// Проверка на исключения
		/// </summary>
		/// <param name="errors">Найденные ошибки</param>
		/// <param name="path">Путь к объекту</param>
		/// <param name="oldNames">Не проверять на значения справочника</param>
		/// <returns>Признак присутствия ошибок этого объекта (не влючая дочерних)</returns> 
		public override ValidateRes Validate(List<ValidateError> errors, string path, bool oldNames)
		{
			// A corrected entry (IdKorr not zero) skips reference-book value checks. The flag is
			// only ever raised here, never cleared, so a value already set by the caller stays in
			// force.
			if (!NotValidateSpr)
				NotValidateSpr = IdKorr.Value != 0;

			// The flag must be set before the base call, which runs the actual field checks.
			return base.Validate(errors, path, oldNames);
		}

		#endregion
	}
}
