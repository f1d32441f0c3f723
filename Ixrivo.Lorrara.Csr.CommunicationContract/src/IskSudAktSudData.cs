using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// Структура: Справочник судебных актов
	/// </summary>
	[Serializable]
	public struct IskSudAktSudData
	{
		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public Int64 Id;

		/// <summary>
		/// Идентификатор записи СП
		/// </summary>
		public Int64 IdSprav;

		/// <summary>
		/// Дата начала действия
		/// </summary>
		public DateTime Date;

		/// <summary>
		/// Номер суда
		/// </summary>
		public String Number;

		/// <summary>
		/// Кем рассмотрено (Фамилия создавшего пользователя)
		/// </summary>
		public String Fam;

		/// <summary>
		/// Кем рассмотрено (Имя создавшего пользователя)
		/// </summary>
		public String Name;

		/// <summary>
		/// Кем рассмотрено (Отчество создавшего пользователя)
		/// </summary>
		public String Otch;

		/// <summary>
		/// Кем рассмотрено (Название ЮЛ а/я)
		/// </summary>
		public String NameUL;

		/// <summary>
		/// Комментарий
		/// </summary>
		public String Comment;

		/// <summary>
		/// Идентификатор ДЛ администратора
		/// </summary>
		public Int64 IdDl;

		/// <summary>
		/// Дата внесения записи
		/// </summary>
		public DateTime InputDate;
	}
}
