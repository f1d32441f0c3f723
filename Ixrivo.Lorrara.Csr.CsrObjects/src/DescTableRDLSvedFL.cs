namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescTableRDLSvedFL
	{
		/// <summary>
		/// Stored in JOUR_RDL_FL with ID as the key. This is the descriptor the journal passes to
		/// RecordRDLSvedFL.
		/// </summary>
		public static readonly DescTable RDLSvedFL =
			new DescTable("JOUR_RDL_FL", "", "ID", "Журнал регистрации запросов РДЛ (сведения о запрошенном ФЛ)");
		/// <summary>
		/// id Уникальный идентификатор
		/// </summary>
		public static readonly DescLongField Id = new DescLongField("Id", "", "", "Уникальный идентификатор", 0L, 999999999999999999L, 0, DescrFlags.PrimaryKey);
		/// <summary>
		/// Ссылка на JOUR_RDL
		/// </summary>
		public static readonly DescLongField RDL_ID = new DescLongField("RDL_ID", "", "", "Ссылка на JOUR_RDL", 1L, 999999999999999999L, 0, DescrFlags.Index);

		/// <summary>
		/// Фамилия
		/// </summary>
		public static readonly DescStringField FL_FAM = new DescStringField("FAM", "", "", "Фамилия", 0, 60, "");

		/// <summary>
		/// Имя
		/// </summary>
		public static readonly DescStringField FL_NAME = new DescStringField("NAME", "", "", "Имя", 0, 60, "");

		/// <summary>
		/// Отчество
		/// </summary>
		public static readonly DescStringField FL_OTCH = new DescStringField("OTCH", "", "", "Отчество", 0, 60, "");

		/// <summary>
		/// Дата рождения заявителя ФЛ
		/// </summary>
		public static readonly DescDateField FL_BIRTHDATE = new DescDateField("BIRTHDATE", "", "", "Дата рождения", new System.DateTime(1900, 1, 1), new System.DateTime(3002, 1, 1));

		/// <summary>
		/// Место рождения заявителя ФЛ
		/// </summary>
		public static readonly DescStringField FL_BIRTHPLACE = new DescStringField("BIRTHPLACE", "", "", "Место рождения", 0, 255, "");

	}
}
