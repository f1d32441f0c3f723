using System;
using System.Data.SqlClient;

using Ixrivo.Lorrara.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	#region Описание полей и таблиц

	/// <summary>
	/// Табличная часть "Телефон(Контакт)"
	/// </summary>
	[Serializable]
	public static class DescTableContact
	{
		/// <summary>"Телефон"</summary>
		public static readonly DescTable Description = new DescTable("Contact", "", "", "Сведения о контактном телефоне", DescrFlags.None);

		/// <summary>"Телефон" у адреса ЮЛ </summary>
		public static readonly DescTable DescriptionUlAdr = new DescTable("Contact", "UlAdr", "", "Сведения о контактном телефоне", DescrFlags.NotValidate);

		/// <summary>"Телефон" у адреса ФП</summary>
		public static readonly DescTable DescriptionAdrFP = new DescTable("Contact", "", "", "Сведения о контактных данных");

		/// <summary>"КонтактОбъект" у ЮЛ</summary>
		public static readonly DescTable DescriptionObjUl = new DescTable("ContactObj", "ContactObj", "Контакт", "Сведения о контактном телефоне, внесённые на основании записи по лицу", DescrFlags.None, TablePrefix.UL);

		/// <summary>"КонтактОбъект" у ИП</summary>
		public static readonly DescTable DescriptionIP = new DescTable("Contact", "ip_Contact", "Контакт", "Сведения о контактном телефоне, внесённые на основании записи", DescrFlags.None, TablePrefix.IP);

		/// <summary>Статус телефона</summary>
		public static readonly DescLongFieldSpr IdStatus = new DescLongFieldSpr("IdStatus", "", "Статус", "Статус контакта ", 0, 3, 0, CSRDict.SpStatUch, DescrFlags.NotStore);

		/// <summary>Код города</summary>
		public static readonly DescStringField KodGorod = new DescStringField("KodGorod", "KodGorod", "КодГород", "Код города", 0, 5, "");

		/// <summary>Номер телефона</summary>
		public static readonly DescStringField Telefon = new DescStringField("Telefon", "Telefon", "НомТел", "Номер телефона", 0, 20, "");

		/// <summary>Номер факса</summary>
		public static readonly DescStringField Fax = new DescStringField("Fax", "Fax", "НомФакс", "Номер факса", 0, 20, "");

		/// <summary>e-mail</summary>
		public static readonly DescStringField EMail = new DescEmailField("EMail", "EMail", "E-Mail", "Адрес электронной почты", 0, 45, "", DescrFlags.None);

		/// <summary>Статус E-mail</summary>
		public static readonly DescLongField EMailStatus = new DescLongField("EMailStatus", "", "", "статус E-Mail", 0, 12, 0, DescrFlags.Nullable | DescrFlags.NotStore);
	}

	#endregion
}
