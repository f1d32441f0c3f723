using System;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Запись справочника статических текстовых меток экранных форм
	/// </summary>
	[Serializable]
	public class RecordVX_LABELS : CSRDictRecordSpr
	{
		/// <summary>Имя формы(если на форме один объект))</summary>
		public readonly StringField FormName = new StringField(DescDictVX_LABELS.FormName);
		/// <summary>Код мероприятия</summary>
		public readonly IntField IdVidReg = new IntField(DescDictVX_LABELS.IdVidReg);
		/// <summary>Тип формы - для загрузки справочников</summary>
		public readonly IntField FormType = new IntField(DescDictVX_LABELS.FormType);
		/// <summary>Порядковый номер объекта</summary>
		public readonly IntField LblNum = new IntField(DescDictVX_LABELS.LblNum);
		/// <summary>Отображаемый статический текст</summary>
		public readonly StringField Caption = new StringField(DescDictVX_LABELS.Caption);
		/// <summary>Ширина окна</summary>
		public readonly IntField Width = new IntField(DescDictVX_LABELS.Width);
		/// <summary>Высота окна</summary>
		public readonly IntField Height = new IntField(DescDictVX_LABELS.Height);
		/// <summary>Отступ сверху</summary>
		public readonly IntField Top = new IntField(DescDictVX_LABELS.Top);
		/// <summary>Отступ слева</summary>
		public readonly IntField Left = new IntField(DescDictVX_LABELS.Left);
		/// <summary>Признак жирного шрифта</summary>
		public readonly IntField Bold = new IntField(DescDictVX_LABELS.Bold);
	
		/// <summary>
		/// The record and its list (CSRDictVX_LABELS) both pass DescDictVX_LABELS.Description. Keep
		/// them on the same descriptor so the list and the records it creates describe the same
		/// reference table.
		/// </summary>
		public RecordVX_LABELS():base(DescDictVX_LABELS.Description)
		{
			// Key and value are both FormName, so key lookups and displayed values for label
			// records both come from the form name, not from Caption.
			KeyField = FormName;
			ValueField = FormName;
			// Each field is attached with AddField as well as being declared. A declared field
			// that is not added here is not registered with the base record.
			AddField(FormName);
			AddField(IdVidReg);
			AddField(FormType);
			AddField(LblNum);
			AddField(Caption);
			AddField(Width);
			AddField(Height);
			AddField(Top);
			AddField(Left);
			AddField(Bold);
		}

	}
	/// <summary>
	/// Список записей в справочнике статических текстовых меток экранных форм
	/// </summary>
	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictVX_LABELS : CSRDictBase<RecordVX_LABELS>
	{
		public CSRDictVX_LABELS():base(DescDictVX_LABELS.Description)
		{
		}

		/// <summary>
		/// Factory used by the list base class to create an empty record of the right type. It
		/// returns a new instance on every call, so records never share field objects.
		/// </summary>
		public override RecordVX_LABELS GetNewRec()
		{
			return new RecordVX_LABELS();
		}

	}

	#region GospSDPL

	/// <summary>
	/// Запись справочника льгот по типам недвижимости
	/// </summary>
	[Serializable]
	public class RecordGospSDPL : CSRDictRecordSpr
	{
		/// <summary>Идентификатор</summary>
		public readonly StringField Kod = new StringField(DescDictGospSDPL.Kod);
		/// <summary>Наименование</summary>
		public readonly StringField NAIM = new StringField(DescDictGospSDPL.NAIM);
		/// <summary>Категория льгот</summary>
		public readonly StringField KATEG = new StringField(DescDictGospSDPL.KATEG);
		/// <summary>Льгота</summary>
		public readonly StringField LGOTA = new StringField(DescDictGospSDPL.LGOTA);

		public RecordGospSDPL():base(DescDictGospSDPL.Description)
		{
			// Keyed by the string code Kod, with NAIM as the display value.
			KeyField = Kod;
			ValueField = NAIM;
			AddField(Kod);
			AddField(NAIM);
			AddField(KATEG);
			AddField(LGOTA);
		}
	}

	/// <summary>
	/// Список записей в справочнике льгот по типам недвижимости
	/// </summary>
	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictGospSDPL : CSRDictBase<RecordGospSDPL>
	{
		public CSRDictGospSDPL():base(DescDictGospSDPL.Description)
		{
		}

		public override RecordGospSDPL GetNewRec()
		{
			return new RecordGospSDPL();
		}
	}
	#endregion GospSDPL

	#region GospSLGP

	/// <summary>
	/// Запись справочника GospSLGP
	/// </summary>
	[Serializable]
	public class RecordGospSLGP : CSRDictRecordSpr
	{
		/// <summary>Идентификатор</summary>
		public readonly StringField Kod = new StringField(DescDictGospSLGP.Kod);
		/// <summary>Наименование</summary>
		public readonly StringField NAIM = new StringField(DescDictGospSLGP.NAIM);
		/// <summary>Наименование краткое</summary>
		public readonly StringField NAIMK = new StringField(DescDictGospSLGP.NAIMK);
		/// <summary>Пользователь</summary>
		public readonly StringField POLZ = new StringField(DescDictGospSLGP.POLZ);

		public RecordGospSLGP():base(DescDictGospSLGP.Description)
		{
			// Keyed by Kod with NAIM as the display value. NAIMK and POLZ are carried but are
			// neither key nor value.
			KeyField = Kod;
			ValueField = NAIM;
			AddField(Kod);
			AddField(NAIM);
			AddField(NAIMK);
			AddField(POLZ);
		}
	}

	/// <summary>
	/// Список записей в справочнике GospSLGP
	/// </summary>
	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictGospSLGP : CSRDictBase<RecordGospSLGP>
	{
		public CSRDictGospSLGP():base(DescDictGospSLGP.Description)
		{
		}

		public override RecordGospSLGP GetNewRec()
		{
			return new RecordGospSLGP();
		}
	}
	#endregion GospSLGP

	#region SvVidKorr

	/// <summary>
	/// Запись справочника соответствия видов исправлений и статических данных
	/// </summary>
	[Serializable]
	public class RecordSvVidKorr : CSRDictRecordSpr
	{
		/// <summary>Вид проверки</summary>
		public readonly IntField IdVidReg = new IntField(DescDictSvVidKorr.IdVidReg);
		/// <summary>Вид коррекции</summary>
		public readonly IntField IdIzm = new IntField(DescDictSvVidKorr.IdIzm);
		/// <summary>Вид исправления</summary>
		public readonly IntField IdVidIzp = new IntField(DescDictSvVidKorr.IdVidIzp);

		public RecordSvVidKorr():base(DescDictSvVidKorr.Description)
		{
			// The key is IdVidReg alone, which is not unique per row. Several rows can share one
			// kind of registration, each with a different IdIzm and IdVidIzp pair.
			KeyField = IdVidReg;
			// The value is the integer IdIzm, not a text name. Anything showing this table's value
			// column shows the code.
			ValueField = IdIzm;
			AddField(IdVidReg);
			AddField(IdIzm);
			AddField(IdVidIzp);
		}
	}

	/// <summary>
	/// Список записей в справочнике соответствия видов исправлений и статических данных
	/// </summary>
	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictSvVidKorr : CSRDictBase<RecordSvVidKorr>
	{
		public CSRDictSvVidKorr():base(DescDictSvVidKorr.Description)
		{
		}

		public override RecordSvVidKorr GetNewRec()
		{
			return new RecordSvVidKorr();
		}
	}
	#endregion SvVidKorr

	#region SVUZD

	/// <summary>
	/// Запись справочника
	/// </summary>
	[Serializable]
	public class RecordSVUZD : CSRDictRecordSpr
	{
		/// <summary>Код</summary>
		public readonly StringField Kod = new StringField(DescDictSVUZD.Kod);
		/// <summary>Наименование</summary>
		public readonly StringField NAIM = new StringField(DescDictSVUZD.NAIM);
		/// <summary>Наименование краткое</summary>
		public readonly StringField NAIMK = new StringField(DescDictSVUZD.NAIMK);
		public readonly StringField POSHL = new StringField(DescDictSVUZD.POSHL);

		public RecordSVUZD():base(DescDictSVUZD.Description)
		{
			// Keyed by Kod with NAIM as the display value. POSHL is carried as an extra string
			// field.
			KeyField = Kod;
			ValueField = NAIM;
			AddField(Kod);
			AddField(NAIM);
			AddField(NAIMK);
			AddField(POSHL);
		}
	}

	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictSVUZD : CSRDictBase<RecordSVUZD>
	{
		public CSRDictSVUZD():base(DescDictSVUZD.Description)
		{
		}

		public override RecordSVUZD GetNewRec()
		{
			return new RecordSVUZD();
		}
	}
	#endregion SVUZD

	#region SvRegOtpr

	/// <summary>
	/// Запись справочника соответствия видов регистрации и организаций , от которых поступает заявление
	/// </summary>
	[Serializable]
	public class RecordSvRegOtpr : CSRDictRecordDateSpr
	{
		public readonly IntField IdVidReg = new IntField(DescDictSvRegOtpr.IdVidReg);
		/// <summary>Организация</summary>
		public readonly IntField Org = new IntField(DescDictSvRegOtpr.Org);
		/// <summary>Минимальное количество отправителей</summary>
		public readonly IntField MinOtpr = new IntField(DescDictSvRegOtpr.MinOtpr);
		/// <summary>Максимальное количество отправителей</summary>
		public readonly IntField MaxOtpr = new IntField(DescDictSvRegOtpr.MaxOtpr);

		public RecordSvRegOtpr():base(DescDictSvRegOtpr.Description)
		{
			// Keyed by IdVidReg with Org as the value, so one kind of registration can map to
			// several sender organisations.
			KeyField = IdVidReg;
			ValueField = Org;
			AddField(IdVidReg);
			AddField(Org);
			// MinOtpr and MaxOtpr bound the number of senders per registration kind. Both are
			// plain integers with no range check in this class.
			AddField(MinOtpr);
			AddField(MaxOtpr);
		}
	}

	/// <summary>
	/// Список соответствий видов регистрации и организаций , от которых поступает заявление
	/// </summary>
	[Serializable]
	public class CSRDictSvRegOtpr : CSRDictDateBase<RecordSvRegOtpr>
	{
		public CSRDictSvRegOtpr():base(DescDictSvRegOtpr.Description)
		{
		}

		public override RecordSvRegOtpr GetNewRec()
		{
			return new RecordSvRegOtpr();
		}
	}
	#endregion SvRegOtpr

	#region CSV_OSNDN_VidDok

	/// <summary>
	/// Запись соответствия оснований возникновения права и видов документов
	/// </summary>
	[Serializable]
	public class RecordSV_OSNDN_VidDok : CSRDictRecordSpr
	{
		/// <summary>Код основания возникновения, прекращения права</summary>
		public readonly IntField IdOsnDN = new IntField(DescDictSV_OSNDN_VidDok.IdOsnDN);
		/// <summary>Код вида документа, удостоверяющего права</summary>
		public readonly IntField IdVidDok = new IntField(DescDictSV_OSNDN_VidDok.IdVidDok);

		public RecordSV_OSNDN_VidDok():base(DescDictSV_OSNDN_VidDok.Description)
		{
			// The key is IdOsnDN and the value is IdVidDok. One basis code can appear on several
			// rows, one per allowed document kind.
			KeyField = IdOsnDN;
			ValueField = IdVidDok;
			AddField(IdOsnDN);
			AddField(IdVidDok);
		}
	}

	/// <summary>
	/// Список записей в справочнике СООТВЕТСТВИЕ ОСНОВАНИЙ ВОЗНИКНОВЕНИЯ ПРАВА И ВИДОВ ДОКУМЕНТОВ
	/// </summary>
	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictSV_OSNDN_VidDok : CSRDictBase<RecordSV_OSNDN_VidDok>
	{
		public CSRDictSV_OSNDN_VidDok():base(DescDictSV_OSNDN_VidDok.Description)
		{
		}

		public override RecordSV_OSNDN_VidDok GetNewRec()
		{
			return new RecordSV_OSNDN_VidDok();
		}
	}
	#endregion CSV_OSNDN_VidDok

	#region CSV_VidCitizen_DokRez

	/// <summary>
	/// Запись ВИДЫ ВНЕШНИХ ДОКУМЕНТОВ ПО ГРАЖДАНСТВУ ИЗ РЕФЕРЕНТНОЙ И ЕДИНОЙ ИНФОРМАЦИОННОЙ СЛУЖБЫ
	/// </summary>
	[Serializable]
	public class RecordSV_VidCitizen_DokRez : CSRDictRecordSpr
	{
		/// <summary>Код вида гражданства</summary>
		public readonly IntField idVidCitizen = new IntField(DescDictSV_VidCitizen_DokRez.idVidCitizen);
		/// <summary>Код</summary>
		public readonly IntField Id = new IntField(DescDictSV_VidCitizen_DokRez.Id);

		public RecordSV_VidCitizen_DokRez():base(DescDictSV_VidCitizen_DokRez.Description)
		{
			// The key is idVidCitizen with Id as the value, so one citizenship kind can list
			// several codes.
			KeyField = idVidCitizen;
			ValueField = Id;
			AddField(idVidCitizen);
			AddField(Id);
		}
	}

	/// <summary>
	/// Список записей в справочнике ВИДЫ ВНЕШНИХ ДОКУМЕНТОВ ПО ГРАЖДАНСТВУ ИЗ РЕФЕРЕНТНОЙ И ЕДИНОЙ ИНФОРМАЦИОННОЙ СЛУЖБЫ
	/// </summary>
	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictSV_VidCitizen_DokRez : CSRDictBase<RecordSV_VidCitizen_DokRez>
	{
		public CSRDictSV_VidCitizen_DokRez():base(DescDictSV_VidCitizen_DokRez.Description)
		{
		}

		public override RecordSV_VidCitizen_DokRez GetNewRec()
		{
			return new RecordSV_VidCitizen_DokRez();
		}
	}
	#endregion CSV_VidCitizen_DokRez

	#region CSV_VidCitizen_DUL

	/// <summary>
	/// Запись
	/// </summary>
	[Serializable]
	public class RecordSV_VidCitizen_DUL : CSRDictRecordSpr
	{
		/// <summary>Код вида ВНЕШНИХ ДОКУМЕНТОВ ПО ГРАЖДАНСТВУ ИЗ РЕФЕРЕНТНОЙ И ЕДИНОЙ ИНФОРМАЦИОННОЙ СЛУЖБЫ</summary>
		public readonly IntField idVidCitizen = new IntField(DescDictSV_VidCitizen_DUL.idVidCitizen);
		/// <summary>Код</summary>
		public readonly IntField Id = new IntField(DescDictSV_VidCitizen_DUL.Id);

		public RecordSV_VidCitizen_DUL():base(DescDictSV_VidCitizen_DUL.Description)
		{
			// Same key and value layout as RecordSV_VidCitizen_DokRez, but under its own
			// descriptor DescDictSV_VidCitizen_DUL.
			KeyField = idVidCitizen;
			ValueField = Id;
			AddField(idVidCitizen);
			AddField(Id);
		}
	}

	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictSV_VidCitizen_DUL : CSRDictBase<RecordSV_VidCitizen_DUL>
	{
		public CSRDictSV_VidCitizen_DUL():base(DescDictSV_VidCitizen_DUL.Description)
		{
		}

		public override RecordSV_VidCitizen_DUL GetNewRec()
		{
			return new RecordSV_VidCitizen_DUL();
		}
	}
	#endregion CSV_VidCitizen_DUL

	#region CSv_VidReg_Preem

	/// <summary>
	/// СООТВЕТСТВИЕ КАТЕГОРИЙ ЗАЯВИТЕЛЕЙ И ВИДОВ РЕГИСТРАЦИЙ
	/// </summary>
	[Serializable]
	public class RecordSv_VidReg_Preem : CSRDictRecordDateSpr
	{
		/// <summary>Вид учетного дела</summary>
		public readonly IntField IdVidReg = new IntField(DescDictSv_VidReg_Preem.IdVidReg);
		/// <summary>Код категории заявителя</summary>
		public readonly IntField IdVidPreem = new IntField(DescDictSv_VidReg_Preem.IdVidPreem);
		/// <summary>Минимальное количество заявителей</summary>
		public readonly IntField KolPreemMin = new IntField(DescDictSv_VidReg_Preem.KolPreemMin);
		/// <summary>Максимальное количество заявителей</summary>
		public readonly IntField KolPreemMax = new IntField(DescDictSv_VidReg_Preem.KolPreemMax);
		/// <summary>Код организационно-правовой формы</summary>
		public readonly IntField IdOPF = new IntField(DescDictSv_VidReg_Preem.IdOPF);
		/// <summary>Полное наименование</summary>
		public readonly IntField NameP = new IntField(DescDictSv_VidReg_Preem.NameP);
		/// <summary>Основной государственный регистрационный номер</summary>
		public readonly IntField OGRN = new IntField(DescDictSv_VidReg_Preem.OGRN);
		/// <summary>Дата основного государственного регистрационного номера</summary>
		public readonly IntField DtOGRN = new IntField(DescDictSv_VidReg_Preem.DtOGRN);
		/// <summary>ИНН</summary>
		public readonly IntField INN = new IntField(DescDictSv_VidReg_Preem.INN);
		/// <summary>КПП</summary>
		public readonly IntField KPP = new IntField(DescDictSv_VidReg_Preem.KPP);
		/// <summary>Регистрационный номер в Министерстве статистики</summary>
		public readonly IntField RegNumSt = new IntField(DescDictSv_VidReg_Preem.RegNumSt);
		/// <summary>Дата регистрации в Министерстве статистики</summary>
		public readonly IntField DtRegSt = new IntField(DescDictSv_VidReg_Preem.DtRegSt);
		/// <summary>Код регистрирующей организации</summary>
		public readonly IntField IdRegOrg = new IntField(DescDictSv_VidReg_Preem.IdRegOrg);
		/// <summary>адрес в старом формате</summary>
		public readonly IntField Adres = new IntField(DescDictSv_VidReg_Preem.Adres);
		/// <summary>Код города</summary>
		public readonly IntField KodGorod = new IntField(DescDictSv_VidReg_Preem.KodGorod);
		/// <summary>Телефон</summary>
		public readonly IntField Telefon = new IntField(DescDictSv_VidReg_Preem.Telefon);
		/// <summary>Факс</summary>
		public readonly IntField Fax = new IntField(DescDictSv_VidReg_Preem.Fax);

		public RecordSv_VidReg_Preem():base(DescDictSv_VidReg_Preem.Description)
		{
			// The key is IdVidReg and the value is NameP, an integer field. One IdVidReg can
			// repeat with different IdVidPreem values.
			KeyField = IdVidReg;
			ValueField = NameP;
			AddField(IdVidReg);
			AddField(IdVidPreem);
			// KolPreemMin and KolPreemMax bound the number of applicants of this category. This
			// class does not enforce them or check their order.
			AddField(KolPreemMin);
			AddField(KolPreemMax);
			AddField(IdOPF);
			AddField(NameP);
			AddField(OGRN);
			AddField(DtOGRN);
			AddField(INN);
			AddField(KPP);
			AddField(RegNumSt);
			AddField(DtRegSt);
			AddField(IdRegOrg);
			AddField(Adres);
			AddField(KodGorod);
			AddField(Telefon);
			AddField(Fax);
		}
	}

	/// <summary>
	/// Список записей в справочнике СООТВЕТСТВИЕ КАТЕГОРИЙ ЗАЯВИТЕЛЕЙ И ВИДОВ РЕГИСТРАЦИЙ
	/// </summary>
	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictSv_VidReg_Preem : CSRDictDateBase<RecordSv_VidReg_Preem>
	{
		public CSRDictSv_VidReg_Preem():base(DescDictSv_VidReg_Preem.Description)
		{
		}

		public override RecordSv_VidReg_Preem GetNewRec()
		{
			return new RecordSv_VidReg_Preem();
		}
	}
	#endregion CSv_VidReg_Preem

	#region CSV_VidReg_VidDok

	/// <summary>
	/// СООТВЕТСТВИЕ ВИДОВ РЕГИСТРАЦИИ И ВИДОВ ДОКУМЕНТОВ
	/// </summary>
	[Serializable]
	public class RecordSV_VidReg_VidDok : CSRDictRecordSpr
	{
		/// <summary>Вид учетного дела</summary>
		public readonly IntField IdVidReg = new IntField(DescDictSV_VidReg_VidDok.IdVidReg);
		/// <summary>Код вида документа</summary>
		public readonly IntField IdVidDok = new IntField(DescDictSV_VidReg_VidDok.IdVidDok);
		/// <summary>Код сортировки</summary>
		public readonly IntField IdSort = new IntField(DescDictSV_VidReg_VidDok.IdSort);
		/// <summary>Номер</summary>
		public readonly IntField NumDok = new IntField(DescDictSV_VidReg_VidDok.NumDok);
		/// <summary>Наименование</summary>
		public readonly IntField NameDok = new IntField(DescDictSV_VidReg_VidDok.NameDok);
		/// <summary>Дата</summary>
		public readonly IntField DtDok = new IntField(DescDictSV_VidReg_VidDok.DtDok);
		/// <summary>Количество листов</summary>
		public readonly IntField KolList = new IntField(DescDictSV_VidReg_VidDok.KolList);
		/// <summary>Количество экземпляров</summary>
		public readonly IntField KolDok = new IntField(DescDictSV_VidReg_VidDok.KolDok);
		/// <summary>Признак актуальности документа</summary>
		public readonly IntField VidRed = new IntField(DescDictSV_VidReg_VidDok.VidRed);
		/// <summary>Должность подписавшего</summary>
		public readonly IntField VidPost = new IntField(DescDictSV_VidReg_VidDok.VidPost);
		/// <summary>Организация выдавшая документ</summary>
		public readonly IntField NameOrg = new IntField(DescDictSV_VidReg_VidDok.NameOrg);
		/// <summary>Подписавшее лицо</summary>
		public readonly IntField NameF = new IntField(DescDictSV_VidReg_VidDok.NameF);
		/// <summary>количество  подшитых  документов  для  удаления  страниц</summary>
		public readonly IntField NumDel = new IntField(DescDictSV_VidReg_VidDok.NumDel);
		/// <summary>порядковый номер</summary>
		public readonly StringField Kod = new StringField(DescDictSV_VidReg_VidDok.Kod);

		public RecordSV_VidReg_VidDok():base(DescDictSV_VidReg_VidDok.Description)
		{
			// The key is IdVidReg, so each registration kind maps to many document rows. IdSort is
			// kept as a separate field for ordering.
			KeyField = IdVidReg;
			// The value is NameDok, which is declared as IntField.
			ValueField = NameDok;
			AddField(IdVidReg);
			AddField(IdVidDok);
			AddField(IdSort);
			AddField(NumDok);
			AddField(NameDok);
			AddField(DtDok);
			AddField(KolList);
			AddField(KolDok);
			AddField(VidRed);
			AddField(this.VidPost);
			AddField(NameOrg);
			AddField(NameF);
			AddField(NumDel);
			// Kod is the only StringField in this record and is added last.
			AddField(Kod);
		}
	}

	/// <summary>
	/// Список записей в справочнике СООТВЕТСТВИЕ ВИДОВ РЕГИСТРАЦИИ И ВИДОВ ДОКУМЕНТОВ
	/// </summary>
	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictSV_VidReg_VidDok : CSRDictBase<RecordSV_VidReg_VidDok>
	{
		public CSRDictSV_VidReg_VidDok():base(DescDictSV_VidReg_VidDok.Description)
		{
		}

		public override RecordSV_VidReg_VidDok GetNewRec()
		{
			return new RecordSV_VidReg_VidDok();
		}
	}
	#endregion CSV_VidReg_VidDok

	#region CSv_VidReg_VidKorr

	/// <summary>
	/// СООТВЕТСТВИЕ ВИДОВ РЕГИСТРАЦИИ И ВИДОВ ИСПРАВЛЕНИЙ
	/// </summary>
	[Serializable]
	public class RecordSv_VidReg_VidKorr : CSRDictRecordDateSpr
	{
		/// <summary>код</summary>
		public readonly IntField IdBD = new IntField(DescDictSv_VidReg_VidKorr.IdBD);
		/// <summary>Вид учетного дела</summary>
		public readonly IntField IdVidReg = new IntField(DescDictSv_VidReg_VidKorr.IdVidReg);
		/// <summary>Код исправления</summary>
		public readonly IntField IdVidKorr = new IntField(DescDictSv_VidReg_VidKorr.IdVidKorr);
		/// <summary>Код проведения исправлений</summary>
		public readonly IntField Prz = new IntField(DescDictSv_VidReg_VidKorr.Prz);

		public RecordSv_VidReg_VidKorr():base(DescDictSv_VidReg_VidKorr.Description)
		{
			// Only this table keys on IdBD instead of IdVidReg. IdVidReg is the value here.
			KeyField = IdBD;
			ValueField = IdVidReg;
			AddField(IdBD);
			AddField(IdVidReg);
			// Prz is added before IdVidKorr, the reverse of their declaration order. Anything that
			// walks fields in AddField order sees Prz third and IdVidKorr fourth.
			AddField(Prz);
			AddField(IdVidKorr);
		}
	}

	/// <summary>
	/// Список записей в справочнике СООТВЕТСТВИЕ ВИДОВ РЕГИСТРАЦИИ И ВИДОВ ИСПРАВЛЕНИЙ
	/// </summary>
	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictSv_VidReg_VidKorr : CSRDictDateBase<RecordSv_VidReg_VidKorr>
	{
		public CSRDictSv_VidReg_VidKorr():base(DescDictSv_VidReg_VidKorr.Description)
		{
		}

		public override RecordSv_VidReg_VidKorr GetNewRec()
		{
			return new RecordSv_VidReg_VidKorr();
		}
	}
	#endregion CSv_VidReg_VidKorr

	#region CSv_VidReg_VidOtpr

	/// <summary>
	/// ЛИЦО, ОТПРАВИВШЕЕ ЗАЯВЛЕНИЕ В РЕГИСТРАЦИОННУЮ СЛУЖБУ
	/// </summary>
	[Serializable]
	public class RecordSv_VidReg_VidOtpr : CSRDictRecordDateSpr
	{
		/// <summary>Вид учетного дела</summary>
		public readonly IntField IdVidReg = new IntField(DescDictSv_VidReg_VidOtpr.IdVidReg);
		/// <summary>Вид лица, направившего документы в регистрационную службу</summary>
		public readonly IntField IdVidOtpr = new IntField(DescDictSv_VidReg_VidOtpr.IdVidOtpr);
		/// <summary>Признак организации</summary>
		public readonly IntField Org = new IntField(DescDictSv_VidReg_VidOtpr.Org);
		/// <summary>Фамилия</summary>
		public readonly IntField FamFL = new IntField(DescDictSv_VidReg_VidOtpr.FamFL);
		/// <summary>Имя</summary>
		public readonly IntField NameFL = new IntField(DescDictSv_VidReg_VidOtpr.NameFL);
		/// <summary>Отчество</summary>
		public readonly IntField OtchFL = new IntField(DescDictSv_VidReg_VidOtpr.OtchFL);
		/// <summary>ИНН физ. лица</summary>
		public readonly IntField INN = new IntField(DescDictSv_VidReg_VidOtpr.INN);
		/// <summary>Код документа, удостоверяющего личность</summary>
		public readonly IntField IdDokFL = new IntField(DescDictSv_VidReg_VidOtpr.IdDokFL);
		/// <summary>Серия документа, удостоверяющего личность</summary>
		public readonly IntField SerDok = new IntField(DescDictSv_VidReg_VidOtpr.SerDok);
		/// <summary>Номер документа, удостоверяющего личность</summary>
		public readonly IntField NumDok = new IntField(DescDictSv_VidReg_VidOtpr.NumDok);
		/// <summary>Дата документа, удостоверяющего личность</summary>
		public readonly IntField DtDok = new IntField(DescDictSv_VidReg_VidOtpr.DtDok);
		/// <summary>Наименование организации</summary>
		public readonly IntField NameOrg = new IntField(DescDictSv_VidReg_VidOtpr.NameOrg);
		/// <summary>Код организации, выдавшей документ</summary>
		public readonly IntField KodOrg = new IntField(DescDictSv_VidReg_VidOtpr.KodOrg);
		/// <summary>Почтовый код    </summary>
		public readonly IntField Indeks = new IntField(DescDictSv_VidReg_VidOtpr.Indeks);
		/// <summary>Код области</summary>
		public readonly LongField IdRegion = new LongField(DescDictSv_VidReg_VidOtpr.IdRegion);
		/// <summary>Код района</summary>
		public readonly LongField IdRaion = new LongField(DescDictSv_VidReg_VidOtpr.IdRaion);
		/// <summary>Код города                                       </summary>
		public readonly LongField IdGorod = new LongField(DescDictSv_VidReg_VidOtpr.IdGorod);
		/// <summary>Код населенного пункта</summary>
		public readonly LongField IdNasP = new LongField(DescDictSv_VidReg_VidOtpr.IdNasP);
		/// <summary>Код улицы</summary>
		public readonly LongField IdStreet = new LongField(DescDictSv_VidReg_VidOtpr.IdStreet);
		/// <summary>Дом</summary>
		public readonly IntField Dom = new IntField(DescDictSv_VidReg_VidOtpr.Dom);
		/// <summary>Корпус</summary>
		public readonly IntField Korp = new IntField(DescDictSv_VidReg_VidOtpr.Korp);
		/// <summary>Квартира          </summary>
		public readonly IntField Kvart = new IntField(DescDictSv_VidReg_VidOtpr.Kvart);
		/// <summary>Код  города</summary>
		public readonly IntField KodGorod = new IntField(DescDictSv_VidReg_VidOtpr.KodGorod);
		/// <summary>Телефон</summary>
		public readonly IntField Telefon = new IntField(DescDictSv_VidReg_VidOtpr.Telefon);
		/// <summary>Факс</summary>
		public readonly IntField Fax = new IntField(DescDictSv_VidReg_VidOtpr.Fax);
		public readonly IntField IdOKSM = new IntField(DescDictSv_VidReg_VidOtpr.IdOKSM);
		public readonly IntField InAdr = new IntField(DescDictSv_VidReg_VidOtpr.InAdr);

		public RecordSv_VidReg_VidOtpr():base(DescDictSv_VidReg_VidOtpr.Description)
		{
			// Keyed by IdVidReg with NameFL as the value. One registration kind can have several
			// sender kinds (IdVidOtpr).
			KeyField = IdVidReg;
			ValueField = NameFL;
			AddField(IdVidReg);
			AddField(IdVidOtpr);
			AddField(Org);
			AddField(FamFL);
			AddField(NameFL);
			AddField(OtchFL);
			AddField(INN);
			AddField(IdDokFL);
			AddField(SerDok);
			AddField(NumDok);
			AddField(DtDok);
			AddField(NameOrg);
			AddField(KodOrg);
			AddField(Indeks);
			// IdRegion, IdRaion, IdGorod, IdNasP and IdStreet are LongField. Replacing them with
			// IntField changes the value range they can hold.
			AddField(IdRegion);
			AddField(IdRaion);
			AddField(IdGorod);
			AddField(IdNasP);
			AddField(IdStreet);
			AddField(Dom);
			AddField(Korp);
			AddField(Kvart);
			AddField(KodGorod);
			AddField(Telefon);
			AddField(Fax);
			AddField(IdOKSM);
			AddField(InAdr);
		}
	}

	/// <summary>
	/// Список записей в справочнике ЛИЦ, ОТПРАВИВШИХ ЗАЯВЛЕНИЕ В РЕГИСТРАЦИОННУЮ СЛУЖБУ
	/// </summary>
	/// <remarks>
	/// Если класс не IsDictionary, то он еще и сам себе список для своей строки объекта создает!
	/// </remarks>
	[Serializable]
	public class CSRDictSv_VidReg_VidOtpr : CSRDictDateBase<RecordSv_VidReg_VidOtpr>
	{
		public CSRDictSv_VidReg_VidOtpr():base(DescDictSv_VidReg_VidOtpr.Description)
		{
		}

		public override RecordSv_VidReg_VidOtpr GetNewRec()
		{
			return new RecordSv_VidReg_VidOtpr();
		}
	}
	#endregion CSv_VidReg_VidOtpr

}
