using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Словарь "Виды выплат из Общероссийского классификатора видов доходов"
	/// </summary>
	public class RecordSPOKV : CSRDictRecordSpr
	{
		/// <summary>
		/// Код записи
		/// </summary>
		public readonly StringField Kod = new StringField(DescDictSPOKV.Kod);
		/// <summary>
		/// Код выплаты
		/// </summary>
		public readonly StringField Kodb = new StringField(DescDictSPOKV.Kodb);
		/// <summary>
		/// Наименование
		/// </summary>
		public readonly StringField Naim = new StringField(DescDictSPOKV.Naim);
		/// <summary>
		/// Дата начала действия
		/// </summary>
		public readonly DateField DtStart = new DateField(DescDictSPOKV.DtStart);
		/// <summary>
		/// Дата окончания действия
		/// </summary>
		public readonly DateField DtEnd = new DateField(DescDictSPOKV.DtEnd);

		/// <summary>
		/// Конструктор
		/// </summary>
		public RecordSPOKV() : base(DescDictSPOKV.Description)
		{
			// The key is Kod, not the payment code Kodb. Naim is the value.
			KeyField = Kod;
			ValueField = Naim;
			// Fields are registered in declaration order, with the key first.
			AddField(Kod);
			AddField(Kodb);
			AddField(Naim);
			AddField(DtStart);
			AddField(DtEnd);
		}
	}

	[Serializable]
	public class CSRDictSPOKV : CSRDictBase<RecordSPOKV>
	{
		public CSRDictSPOKV()
			: base(DescDictSPOKV.Description)
		{
		}

		/// <summary>
		/// Each call yields a distinct empty record.
		/// </summary>
		public override RecordSPOKV GetNewRec()
		{
			return new RecordSPOKV();
		}
	}
}
