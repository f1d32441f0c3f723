using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Сведения об открытом банковском счете
	/// </summary>
	public class RecordBankVGA : RecordRegHist
	{
	    /// <summary>
		/// Конструктор
		/// </summary>
        public RecordBankVGA() : this(null)
	    {
	    }


        /// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="rootCSRObject">Корненвый объект</param>
		public RecordBankVGA(CSRObject rootCSRObject)
			: base(DescTableBankVGA.Description, rootCSRObject)
		{
			// Each declared field is registered once here. A new field needs its own AddField call
			// to be included.
			AddField(BIK);
			AddField(Name);
			AddField(Kod);
			AddField(NomSchet);
			AddField(Vid);
			AddField(DtOtkr);
            AddField(DtZakr); 
		}

        /// <summary>
		/// Название
		/// </summary>
		public readonly StringField Name = new StringField(DescTableBankVGA.Name);

		/// <summary>
		/// Код территориального подразделения Банка
		/// </summary>
		public readonly StringField Kod = new StringField(DescTableBankVGA.Kod);

		/// <summary>
		/// БИК
		/// </summary>
		public readonly StringField BIK = new StringField(DescTableBankVGA.BIK);

		/// <summary>
		/// Вид банка
		/// <1> Центральный банк Российской Федерации;
		/// <2> Кредитная организация;
		/// <3> Таможенное учреждение.
		/// </summary>
		public readonly StringFieldSpr Vid = new StringFieldSpr(DescTableBankVGA.Vid);

		/// <summary>
		/// Номер счета
		/// </summary>
		public readonly StringField NomSchet = new StringField(DescTableBankVGA.NomSchet);

		/// <summary>
		/// Дата открытия счета
		/// </summary>
		public readonly DateField DtOtkr = new DateField(DescTableBankVGA.DtOtkr);

		/// <summary>
		/// Дата закрытия счета
		/// </summary>
		public readonly DateField DtZakr = new DateField(DescTableBankVGA.DtZakr);

		
		/// <summary>
		/// Возвращает справочную строку об объекте
		/// </summary>
		public override string ToString()
		{			
			// Two spaces follow the account number. Empty dates appear in whatever form
			// GetShortString returns for them.
			return NomSchet.AsString + "  " + DtOtkr.GetShortString() + " " + DtZakr.GetShortString();
		}
	}
}
