namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Журнал регистрации запросов РДЛ (сведения о запрашиваемом ФЛ)
	/// </summary>
	public class RecordRDLSvedFL : Record
	{
		/// <summary>
		/// id Уникальный идентификатор
		/// </summary>
		public readonly LongField Id = new LongField(DescTableRDLSvedFL.Id);
		/// <summary>
		/// Ссылка на JOUR_RDL
		/// </summary>
		public readonly LongField RDL_ID = new LongField(DescTableRDLSvedFL.RDL_ID);

		/// <summary>
		/// Фамилия
		/// </summary>
		public readonly StringField FL_FAM = new StringField(DescTableRDLSvedFL.FL_FAM);

		/// <summary>
		/// Имя
		/// </summary>
		public readonly StringField FL_NAME = new StringField(DescTableRDLSvedFL.FL_NAME);

		/// <summary>
		/// Отчество
		/// </summary>
		public readonly StringField FL_OTCH = new StringField(DescTableRDLSvedFL.FL_OTCH);

		/// <summary>
		/// Дата рождения заявителя ФЛ
		/// </summary>
		public readonly DateField FL_BIRTHDATE = new DateField(DescTableRDLSvedFL.FL_BIRTHDATE);

		/// <summary>
		/// Место рождения заявителя ФЛ
		/// </summary>
		public readonly StringField FL_BIRTHPLACE = new StringField(DescTableRDLSvedFL.FL_BIRTHPLACE);

		/// <summary>
		/// The table descriptor comes from the caller. Fields are registered in declaration order.
		/// </summary>
		public RecordRDLSvedFL(DescTable table)
			: base(table)
		{
			AddField(Id);
			AddField(RDL_ID);
			AddField(FL_FAM);
			AddField(FL_NAME);
			AddField(FL_OTCH);
			AddField(FL_BIRTHDATE);
			AddField(FL_BIRTHPLACE);
		}
	}
}
