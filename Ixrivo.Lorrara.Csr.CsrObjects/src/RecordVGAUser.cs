namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Сотрудник ВУ
	/// </summary>
	[System.Serializable]
	public class RecordVGAUser : Record
	{
        /// <summary>
		/// Конструктор
		/// </summary>
		public RecordVGAUser() : this(DescTableFL.Description)
	    {
	    }

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="descTable">Описание таблицы</param>
		public RecordVGAUser(DescTable descTable) : base(descTable)
		{
		    // The default constructor uses DescTableFL.Description. Every field is registered
		    // here, with Id first.
		    AddField(Id);
			AddField(FamFL);
			AddField(NameFL);
			AddField(OtchFL);
			AddField(Dolgn);
			AddField(Login);
			AddField(PassHash);
			AddField(VGA2);
			AddField(VGA);
			AddField(VGA3);
			AddField(DtStart);
			AddField(DtEnd);
			AddField(AUL);
			AddField(APBUL);
			AddField(Otv);
		}

        /// <summary>
		/// Идентификатор в базе данных
		/// </summary>
		public readonly LongField Id = new LongField(DescBase.Id);

        /// <summary>
		/// Фамилия
		/// </summary>
		public readonly StringField FamFL = new StringField(DescTableFL.FamFL);

		/// <summary>
		/// Имя
		/// </summary>
		public readonly StringField NameFL = new StringField(DescTableFL.NameFL);

		/// <summary>
		/// Отчество
		/// </summary>
		public readonly StringField OtchFL = new StringField(DescTableFL.OtchFL);
        
		/// <summary>
		/// Должность
		/// </summary>
		public readonly StringField Dolgn = new StringField(DescTableVGA.Dolgn);

		/// <summary>
		/// Доступ в АИС к УЛ
		/// </summary>
		public readonly IntField AUL = new IntField(DescTableVGA.AUL);

		/// <summary>
		/// Доступ в АИС к ПБУЛ
		/// </summary>
		public readonly IntField APBUL = new IntField(DescTableVGA.APBUL);

		/// <summary>
		/// Огправление ВГА для обработки
		/// </summary>
		public readonly IntField Otv = new IntField(DescTableVGA.Otv);

		/// <summary>
		/// Логин
		/// </summary>
		public readonly StringField Login = new StringField(DescTableVGA.Login);

		/// <summary>
		/// Хэш пароля
		/// </summary>
		public readonly StringField PassHash = new StringField(DescTableVGA.PassHash);

		/// <summary>
		/// Код ведения в УПП, имеющий доступ к военному аппарату
		/// </summary>
		public readonly StringField VGA = new StringField(DescTableVGA.VGA);		

		/// <summary>
		/// Код ведения в УПП, имеющий доступ к военному аппарату
		/// </summary>
		public readonly StringField VGA2 = new StringField(DescTableVGA.VGA2);

		/// <summary>
		/// Код ведения в УПП, имеющий доступ к военному аппарату
		/// </summary>
		public readonly StringField VGA3 = new StringField(DescTableVGA.VGA3);

		/// <summary>
		/// Дата начала действия
		/// </summary>
		public readonly DateField DtStart = new DateField(DescTableReg.DtStart);

		/// <summary>
		/// Дата окончания действия
		/// </summary>
		public readonly DateField DtEnd = new DateField(DescTableReg.DtEnd);
	}
}
