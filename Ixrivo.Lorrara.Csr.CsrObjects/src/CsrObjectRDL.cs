using System;
using System.Runtime.Serialization;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Журнал регистрации запросов РДЗ
	/// </summary>
	[Serializable]
	public class CsrObjectRDL : CSRObject
	{
		/// <summary>
		/// id - Уникальный идентификатор
		/// </summary>
		public readonly LongField Id = new LongField(DescTableRDL.Id);

		/// <summary>
		/// Код НО, в который поступил запрос по СОУН (поле обязательно для инспекций ФНС)
		/// </summary>
		public readonly StringFieldSpr ID_SOUN = new StringFieldSpr(DescTableRDL.ID_SOUN);

		/// <summary>
		/// Дата поступила запросов в НО (не обязательно)
		/// </summary>
		public readonly DateField DT_ZAPROS = new DateField(DescTableRDL.DT_ZAPROS);

		/// <summary>
		/// Год, в котором поступил запроса в НО (не обязательно)
		/// </summary>
		public readonly LongField YEAR_ZAPROS = new LongField(DescTableRDL.YEAR_ZAPROS);

		/// <summary>
		/// Номер запроса в году (не обязательно)
		/// </summary>
		public readonly StringField ID_ZAPROS = new StringField(DescTableRDL.ID_ZAPROS);

		/// <summary>
		/// Способ получения запроса
		/// </summary>
		public readonly IntFieldSpr KOD_SPPOST = new IntFieldSpr(DescTableRDL.KOD_SPPOST);

		/// <summary>
		/// Способ предоставления рез-тов запроса
		/// </summary>
		public readonly IntFieldSpr KOD_SPPREDOST = new IntFieldSpr(DescTableRDL.KOD_SPPREDOST);

		/// <summary>
		/// EMAIL, указанный в заявлении при оформлении запроса (если в заявлении не указан EMAIL, поле явл.пустым)
		/// </summary>
		public readonly StringField EMAIL = new StringField(DescTableRDL.EMAIL);

		/// <summary>
		/// Сведения сертификата ключа подписи заявителя (если в заявлении не указан сертификат, поле явл.пустым)
		/// </summary>
		public readonly StringField CERTIFICATE = new StringField(DescTableRDL.CERTIFICATE);

		/// <summary>
		/// Срок выполнения запроса (заполняется в случае просрочки запроса)
		/// </summary>
		public readonly DateField DT_IMPLEMENTATION = new DateField(DescTableRDL.DT_IMPLEMENTATION);

		/// <summary>
		/// Сведения об оплате заказа
		/// </summary>
		public readonly IntFieldSpr KOD_SPPLAT = new IntFieldSpr(DescTableRDL.KOD_SPPLAT);

		/// <summary>
		/// Дата выдачи сформированного документа
		/// </summary>
		public readonly DateField DT_ISSUE = new DateField(DescTableRDL.DT_ISSUE);

		/// <summary>
		/// Вид сформированного документа
		/// </summary>
		public readonly IntFieldSpr KOD_SPVIDDOK = new IntFieldSpr(DescTableRDL.KOD_SPVIDDOK);

		/// <summary>
		/// Исходящий номер при отправке по почте
		/// </summary>
		public readonly StringField NUM_OUTDOK = new StringField(DescTableRDL.NUM_OUTDOK);

		/// <summary>
		/// Примечание для печати
		/// </summary>
		public readonly StringField PRIM = new StringField(DescTableRDL.PRIM);

		/// <summary>
		/// Примечание для выдачи
		/// </summary>
		public readonly StringField PRIM_OUTDOK = new StringField(DescTableRDL.PRIM_OUTDOK);

		/// <summary>
		/// GUID пачки (для ЭА)
		/// </summary>
		public readonly GuidField GUID = new GuidField(DescTableRDL.GUID);

		/// <summary>
		/// GUID документа (для ЭА)
		/// </summary>
		public readonly GuidField GUID_DOK = new GuidField(DescTableRDL.GUID_DOK);

		/// <summary>
		/// Пользователь создавший запрос
		/// </summary>
		public readonly LongField IdDL = new LongField(DescTableRDL.IdDL);

		/// <summary>
		/// These three fields have no comments, but they are registered like the rest in the
		/// constructor.
		/// </summary>
		public readonly StringField SMS_Tel_Number = new StringField(DescTableRDL.SMS_Tel_Number);
		public readonly StringField ID_WORKPROCESS = new StringField(DescTableRDL.ID_WORKPROCESS);
		public readonly IntField KolDok = new IntField(DescTableRDL.KolDok);

		#region только для бл.4
		/// <summary>
		/// Вид заявителя 
		/// </summary>
		public readonly IntFieldSpr KOD_SPVIDZVL = new IntFieldSpr(DescTableRDL.KOD_SPVIDZVL);

		/// <summary>
		/// Фамилия заявителя ФЛ
		/// </summary>
		public readonly StringField ZVL_FAM = new StringField(DescTableRDL.ZVL_FAM);

		/// <summary>
		/// Имя заявителя ФЛ
		/// </summary>
		public readonly StringField ZVL_NAME = new StringField(DescTableRDL.ZVL_NAME);

		/// <summary>
		/// Отчество заявителя ФЛ
		/// </summary>
		public readonly StringField ZVL_OTCH = new StringField(DescTableRDL.ZVL_OTCH);

		/// <summary>
		/// Дата рождения заявителя ФЛ
		/// </summary>
		public readonly DateField ZVL_BIRTHDATE = new DateField(DescTableRDL.ZVL_BIRTHDATE);

		/// <summary>
		/// Место рождения заявителя ФЛ
		/// </summary>
		public readonly StringField ZVL_BIRTHPLACE = new StringField(DescTableRDL.ZVL_BIRTHPLACE);

		/// <summary>
		/// ОГРН заявителя ЮЛ
		/// </summary>
		public readonly StringField ZVL_UL_OGRN = new StringField(DescTableRDL.ZVL_UL_OGRN);

		/// <summary>
		/// Наименование заявителя ЮЛ
		/// </summary>
		public readonly StringField ZVL_UL_NAME = new StringField(DescTableRDL.ZVL_UL_NAME);

		/// <summary>
		/// ИНН заявителя ЮЛ
		/// </summary>
		public readonly StringField ZVL_UL_INN = new StringField(DescTableRDL.ZVL_UL_INN);
		#endregion

		/// <summary>
		/// The nested person record and the applicant address are included through AddRecord, and
		/// GDok is added as a table.
		/// </summary>
		public RecordRDLSvedFL RDLSvedFL = new RecordRDLSvedFL(DescTableRDLSvedFL.RDLSvedFL);
		public RecordAdr ZvlSvedAdres = new RecordAdr(DescTableRDL.DescZvlSvedAdres);

		public TableVxodGDok GDok = new TableVxodGDok(DescTableVxodGDok.Description);

		/// <summary>
		/// This journal reports register kind 0.
		/// </summary>
		public override int vidReestr() { return 0; }

		//---------------- конструктор  ------------------
		public CsrObjectRDL() : base(DescTableRDL.RDLMain, null)
		{
			// Fields are registered in declaration order. The applicant block follows the main
			// fields, and the nested records and table come after all fields.
			AddField(Id);
			AddField(ID_SOUN);
			AddField(DT_ZAPROS);
			AddField(YEAR_ZAPROS);
			AddField(ID_ZAPROS);
			AddField(KOD_SPPOST);
			AddField(KOD_SPPREDOST);
			AddField(EMAIL);
			AddField(CERTIFICATE);
			AddField(DT_IMPLEMENTATION);
			AddField(KOD_SPPLAT);
			AddField(DT_ISSUE);
			AddField(KOD_SPVIDDOK);
			AddField(NUM_OUTDOK);
			AddField(PRIM);
			AddField(PRIM_OUTDOK);
			AddField(GUID);
			AddField(GUID_DOK);
			AddField(IdDL);
			AddField(SMS_Tel_Number);
			AddField(ID_WORKPROCESS);
			AddField(KolDok);

			AddField(KOD_SPVIDZVL);
			AddField(ZVL_FAM);
			AddField(ZVL_NAME);
			AddField(ZVL_OTCH);
			AddField(ZVL_BIRTHDATE);
			AddField(ZVL_BIRTHPLACE);
			AddField(ZVL_UL_OGRN);
			AddField(ZVL_UL_NAME);
			AddField(ZVL_UL_INN);

			AddRecord(RDLSvedFL);
			AddRecord(ZvlSvedAdres);

			AddTable(GDok);
		}
		
		#region сериализация
		/// <summary>
		/// Deserialization first runs the default constructor, so every field, record and table
		/// exists before DeSerialize fills them.
		/// </summary>
		public CsrObjectRDL(SerializationInfo info, StreamingContext context)
			: this()
		{
			DeSerialize(info);
		}
		#endregion
	}
}
