using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Сведения о физическом лице ВГА
	/// </summary>
	[System.Serializable]
	public class RecordFLObjVGA : RecordRegObj
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		public RecordFLObjVGA() : this(null)
		{
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="rootCSRObject">Корневой объект</param>
		public RecordFLObjVGA(CSRObject rootCSRObject)
			: base(DescTableFL.DescriptionObjFP, rootCSRObject)
		{
			// FL is marked as not separate before it is added as a nested record.
			FL.IsSeparate = false;
			AddField(InAdr);
			AddField(Telefon);
			AddRecord(FL);
		}

		/// <summary>
		/// Данные физического лица
		/// </summary>
		public RecordFLFP FL = new RecordFLFP();

		/// <summary>
		/// Адрес
		/// </summary>
		public readonly StringField InAdr = new StringField(DescTableAdr.InAdr);

		/// <summary>
		/// Телефон
		/// </summary>
		public readonly StringField Telefon = new StringField(DescTableContact.Telefon);

		/// <summary>
		/// Проверяет, что заполнена хотя бы одна часть ФИО
		/// </summary>
		/// <param name="errors">Список ошибок</param>
		/// <param name="path">Путь к записи</param>
		/// <param name="oldNames">Признак старых наименований</param>
		public ValidateRes ValidateFIO(List<ValidateError> errors, string path, bool oldNames)
		{
			// Error 208 is added only when all three name parts are empty. A single filled part is
			// enough to pass.
			if (FL.FamFL.IsEmpty() && FL.NameFL.IsEmpty() && FL.OtchFL.IsEmpty())
			{
				errors.Add(new ValidateError(Description.ErrorName(false), 208, null, null, null, null));
				return ValidateRes.Error;
			}
			return ValidateRes.Ok;
		}

		/// <summary>
		/// Возвращает справочную строку об объекте
		/// </summary>
		public override string ToString()
		{
			return FL.ToString();
		}
	}
}
