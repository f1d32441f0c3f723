using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Коллегиальные алминистративные органы управления
	/// </summary>
	[Serializable]
	public class RecordQaFL : RecordRegHist
	{
		/// <summary>
		/// Внутренний код объекта
		/// </summary>
		public readonly IntField Num = new IntField(DescBase.Num);
		
		/// <summary>
		/// Cтатус лица регистрирующего МК
		/// </summary>
		public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
		/// <summary>
		/// Должность
		/// </summary>
		public readonly IntField IdVidDolgn = new IntField(DescTableRmoFL.IdVidDolgn);		

		/// <summary>
		/// ИНН ФЛ
		/// </summary>
		public readonly StringField INNFL = new StringField(DescTableRmoFL.INNFL);
		public readonly LongField Fid = new LongField(DescTableRmoFL.Fid);
		/// <summary>
		/// Фамилия ФЛ
		/// </summary>
		public readonly StringField FamFL = new StringField(DescTableRmoFL.FamFL);
		/// <summary>
		/// Имя ФЛ
		/// </summary>
		public readonly StringField NameFL = new StringField(DescTableRmoFL.NameFL);
		/// <summary>
		/// Отчество ФЛ
		/// </summary>
		public readonly StringField OtchFL = new StringField(DescTableRmoFL.OtchFL);
		/// <summary>
		/// Пол ФЛ
		/// </summary>
		public readonly IntField IdSex = new IntField(DescTableRmoFL.IdSex);
		/// <summary>
		/// Гражданство (справочник)
		/// </summary>
		public readonly LongFieldSpr IdVidCitizen = new LongFieldSpr(DescTableRmoFL.IdVidCitizen);
		/// <summary>
		/// Код страны
		/// </summary>
		public readonly LongFieldSpr IdOKSM = new LongFieldSpr(DescTableRmoFL.IdOKSM);
		/// <summary>
		/// 	Дата рождения
		/// </summary>
		public readonly DateField Birthday = new DateField(DescTableRmoFL.Birthday);
		/// <summary>
		/// Место рождения
		/// </summary>
		public readonly StringField Birthplace = new StringField(DescTableRmoFL.Birthplace);
		/// <summary>
		/// Вид документа
		/// </summary>
		public readonly IntFieldSpr IdDokFL = new IntFieldSpr(DescTableRmoFL.IdDokFL);
		/// <summary>
		/// Серия документа
		/// </summary>
		public readonly StringField SerDok = new StringField(DescTableRmoFL.SerDok);
		/// <summary>
		/// Номер документа
		/// </summary>
		public readonly StringField NumDok = new StringField(DescTableRmoFL.NumDok);
		/// <summary>
		/// Дата выдачи
		/// </summary>
		public readonly DateField DtDok = new DateField(DescTableRmoFL.DtDok);
		/// <summary>
		/// Кем выдан
		/// </summary>
		public readonly StringField NameOrg = new StringField(DescTableRmoFL.NameOrg);
		/// <summary>
		/// Код подразделения
		/// </summary>
		public readonly StringField KodOrg = new StringField(DescTableRmoFL.KodOrg);

		public RecordQaFL()
			: this(null)
		{ }

		/// <summary>
		/// Codes 1 to 6 give a position title, and any other code gives none. The result is empty
		/// only when there is no title and all three name parts are empty. Otherwise the parts are
		/// joined with single spaces, so empty parts leave extra spaces.
		/// </summary>
		public override string ToString()
		{
			string res = "";
			switch (IdVidDolgn.Value)
			{
				case 1:
					res = "Руководитель ЮЛ";
					break;
				case 2:
					res = "Главный бухгалтер";
					break;
				case 3:
					res = "Руководитель службы внутреннего контроля";
					break;
				case 4:
					// This title ends with a space, so it is followed by two spaces in the result.
					res = "Руководитель службы управления рисками ";
					break;
				case 5:
					res = "Член коллегиального исполнительного органа";
					break;
				case 6:
					res = "Член коллегиального органа управления";
					break;
				default:
					break;

			}
			if (res == "" && string.IsNullOrEmpty(this.FamFL.AsString) && string.IsNullOrEmpty(this.OtchFL.AsString) && string.IsNullOrEmpty(this.NameFL.AsString))
				return "";
			else
				return res + " " + this.FamFL.AsString + " " + this.NameFL.AsString + " " + this.OtchFL.AsString;
		}

		/// <summary>
		/// Fields are registered in this order. IdVidDolgn comes last even though it is declared
		/// earlier.
		/// </summary>
		public RecordQaFL(CSRObject rootCSRObject)
			: base(DescTableRmoFL.DescriptionObjOP, rootCSRObject)
		{
			AddField(Num);
			AddField(IdStatus);
			AddField(INNFL);
			AddField(Fid);
			AddField(FamFL);
			AddField(NameFL);
			AddField(OtchFL);
			AddField(IdSex);
			AddField(IdVidCitizen);
			AddField(IdOKSM);
			AddField(Birthday);
			AddField(Birthplace);
			AddField(IdDokFL);
			AddField(SerDok);
			AddField(NumDok);
			AddField(DtDok);
			AddField(NameOrg);
			AddField(KodOrg);
			AddField(IdVidDolgn);
		}
	}
}
