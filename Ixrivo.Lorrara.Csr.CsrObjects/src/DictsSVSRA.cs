using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Словарь "Версии сумм отказа из файла-справочника"
	/// </summary>
	public class RecordSVSRA : CSRDictRecordSpr
	{
		/// <summary>
		/// Код записи
		/// </summary>
		public readonly StringField Kod = new StringField(DescDictSVSRA.Kod);
		/// <summary>
		/// Код группы
		/// </summary>
		public readonly StringField Kod_Gr = new StringField(DescDictSVSRA.Kod_Gr);
		/// <summary>
		/// Сумма
		/// </summary>
		public readonly StringField Naim = new StringField(DescDictSVSRA.Naim);
		/// <summary>
		/// Сокращенное наименование
		/// </summary>
		public readonly StringField NaimK = new StringField(DescDictSVSRA.NaimK);
		/// <summary>
		/// Дата начала действия
		/// </summary>
		public readonly DateField DtStart = new DateField(DescDictSVSRA.DtStart);
		/// <summary>
		/// Дата окончания действия
		/// </summary>
		public readonly DateField DtEnd = new DateField(DescDictSVSRA.DtEnd);
		/// <summary>
		/// Комментарий
		/// </summary>
		public readonly StringField Coment = new StringField(DescDictSVSRA.Coment);

		/// <summary>
		/// Конструктор
		/// </summary>
		public RecordSVSRA() : base(DescDictSVSRA.Description)
		{
			// Kod is the key and Naim is the value. Kod_Gr, NaimK, the dates and Coment are plain
			// fields only.
			KeyField = Kod;
			ValueField = Naim;
			// Fields are registered key and value first, then the rest. This differs from the
			// declaration order.
			AddField(Kod);
			AddField(Naim);
			AddField(Kod_Gr);
			AddField(NaimK);
			AddField(DtStart);
			AddField(DtEnd);
			AddField(Coment);
		}
	}

	[Serializable]
	public class CSRDictSVSRA : CSRDictBase<RecordSVSRA>
	{
		public CSRDictSVSRA()
			: base(DescDictSVSRA.Description)
		{
		}

		/// <summary>
		/// Each call yields a distinct empty record with its own field objects.
		/// </summary>
		public override RecordSVSRA GetNewRec()
		{
			return new RecordSVSRA();
		}
	}

	/// <summary>
	/// Словарь "Филиалов по подчиненности и связь с УС"
	/// </summary>
	[Serializable]
	public class CSRDictSSPDRA : CSRDictBase<RecordSSPDRA>
	{
		public CSRDictSSPDRA()
			: base(DescDictSSPDRA.Description)
		{
		}

		public override RecordSSPDRA GetNewRec()
		{
			return new RecordSSPDRA();
		}
	}
}
