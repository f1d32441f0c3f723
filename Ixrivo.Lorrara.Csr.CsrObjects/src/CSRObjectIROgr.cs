using System;
using System.Runtime.Serialization;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	#region CSRObjectIROgr
	/// <summary>
	/// Ограничения
	/// </summary>
	[Serializable]
	public class CSRObjectIROgr : CSRObject
	{
		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public readonly LongField Id = new LongField(DescIROgr.Id);
		/// <summary>
		/// Номер записи в ИР
		/// </summary>
		public readonly StringField NomZap = new StringField(DescIROgr.NomZap);
		/// <summary>
		/// Код ограничения
		/// </summary>
		public readonly StringField CodeOgr = new StringField(DescIROgr.CodeOgr);		
		/// <summary>
		/// Вид записи ИР. 
		/// </summary>
		public readonly StringField VidZap = new StringField(DescIROgr.VidZap);
		/// <summary>
		/// Для идентификации записи о Кредит. окн. ДО
		/// </summary>
		public readonly StringField VidRazd = new StringField(DescIROgr.VidRazd);
		/// <summary>
		/// Дата начала действия ограничения
		/// </summary>
		public readonly DateField DtStart = new DateField(DescIROgr.DtStart);
		/// <summary>
		/// Дата окончания действия ограничения
		/// </summary>
		public readonly DateField DtEnd = new DateField(DescIROgr.DtEnd);
		/// <summary>
		/// Текст ограничительной меры
		/// </summary>
		public readonly StringField TextOgr = new StringField(DescIROgr.TextOgr);
		/// <summary>
		/// Идентификатор входящего (для 38001)
		/// </summary>		
		public readonly LongField VxId = new LongField(DescIROgr.VxId);
		/// <summary>
		/// Вид документа, на основании которого внесены изменения в ИР
		/// </summary>
		public readonly StringField VidDoc = new StringField(DescIROgr.VidDoc);
		/// <summary>
		/// Наименование документа
		/// </summary>
		public readonly StringField NameDoc = new StringField(DescIROgr.NameDoc);
		/// <summary>
		/// Номер документа
		/// </summary>
		public readonly StringField NumDoc = new StringField(DescIROgr.NumDoc);
		/// <summary>
		/// Номер дела
		/// </summary>
		public readonly StringField NumDela = new StringField(DescIROgr.NumDela);
		/// <summary>
		/// Дата документа
		/// </summary>
		public readonly DateField DateDoc = new DateField(DescIROgr.DateDoc);
		/// <summary>
		/// Наименование органа
		/// </summary>
		public readonly StringField NameOrgResh = new StringField(DescIROgr.NameOrgResh);
		/// <summary>
		/// Входящий номер документа
		/// </summary>
		public readonly StringField VxNumDoc = new StringField(DescIROgr.VxNumDoc);
		/// <summary>
		/// Дата поступления документа
		/// </summary>
		public readonly DateField DatePost = new DateField(DescIROgr.DatePost);
        /// <summary>
        /// Пользователь выполнивший последнюю операцию над записью
        /// </summary>
		public readonly LongField IdDL = new LongField(DescIROgr.IdDL);
		/// <summary>
		/// GUID
		/// </summary>
		public readonly StringField FolderGUID = new StringField(DescIROgr.FolderGUID);
		/// <summary>
		/// Сведения о представленных документах в основании
		/// </summary>
		public readonly StringField Rec_GDok = new StringField(DescIROgr.Rec_GDok);
		/// <summary>
		/// Признак действующей записи
		/// </summary>
		public readonly LongField PrDeistvZap = new LongField(DescIROgr.PrDeistvZap);
		/// <summary>
		/// Признак актуальности записи
		/// </summary>
		public readonly LongField PrActual = new LongField(DescIROgr.PrActual);
		/// <summary>
		/// Вид формы подачи(0- изначальные, 4-образец 2016г)
		/// </summary>
		public readonly IntField NewForm = new IntField(DescIROgr.NewForm);
		/// <summary>
		/// Признак (не) распространения(1-распространяется на ЮЛ, 2-не распространяется на ЮЛ, 3-признак (не) распространения исключен)
		/// </summary>
		public readonly IntField PrRasprUL = new IntField(DescIROgr.PrRasprUL);
		/// <summary>
		/// Cведения об объекте ограничения ФЛ
		/// </summary>
		public RecordFL SvedFL = new RecordFL(DescIROgr.DescSvedFL);
		/// <summary>
		/// Cведения об объекте ограничения ФЛ (Заявитель)
		/// </summary>
		public RecordFL SvedFLZayavl = new RecordFL(DescIROgr.DescSvedFLZayavl);
		/// <summary>
		/// Cведения об объекте ограничения ЮЛ
		/// </summary>
		public RecordULInt SvedUL = new RecordULInt(DescIROgr.DescSvedUL);
		/// <summary>
		/// Сведения об объекте ограничения ЮЛ (Заявитель)
		/// </summary>
		public RecordULInt SvedULZayavl = new RecordULInt(DescIROgr.DescSvedULZayavl);
		/// <summary>
		/// Адрес объекта ограничения
		/// </summary>
		public RecordAdr SvedAdres = new RecordAdr(DescIROgr.DescSvedAdres);
		/// <summary>
		/// Сведения об исключении
		/// </summary>
		public RecordOgrIskl OgrIskl = new RecordOgrIskl(DescTableOgrIskl.OgrIskl);
		/// <summary>
		/// Сведения о внесении ограничения
		/// </summary>
		public RecordOgrVnes OgrVnes = new RecordOgrVnes(DescTableOgrVnes.OgrVnes);
		/// <summary>
		/// сведения об ограничении, распространяющих на ЮЛ, которых заявитель не является руководителем
		/// </summary>
		public TableSvedRasprUL SvedRasprUL = new TableSvedRasprUL(DescTableOgrRasprUL.SvedRasprUL);
		/// <summary>
		/// Дефолтный конструктор
		/// </summary>
		public CSRObjectIROgr() : base(DescIROgr.OgrMain)
		{
			// Order of AddField calls is the order of fields in the description; keep it when
			// adding or moving fields.
			AddField(Id);
			AddField(NomZap);
			AddField(CodeOgr);
			AddField(VidZap);
			AddField(VidRazd);
			AddField(DtStart);
			AddField(DtEnd);
			AddField(TextOgr);
			AddField(VxId);
			AddField(VidDoc);
			AddField(NameDoc);
			AddField(NumDoc);
			AddField(NumDela);
			AddField(DateDoc);
			AddField(NameOrgResh);
			AddField(VxNumDoc);
			AddField(DatePost);
			AddField(IdDL);
			AddField(FolderGUID);
			AddField(Rec_GDok);
			AddField(PrDeistvZap);
			AddField(PrActual);
			AddField(NewForm);
            AddField(PrRasprUL);

			// Nested records follow the fields, then the table of legal entities the restriction
			// applies to.
			AddRecord(SvedFL);
			AddRecord(SvedFLZayavl);
			AddRecord(SvedUL);
			AddRecord(SvedULZayavl);
			AddRecord(SvedAdres);
			AddRecord(OgrIskl);
            AddRecord(OgrVnes);
            AddTable(SvedRasprUL);
		}
		
		/// <summary>
		/// Deserialization first runs the default constructor so every field and nested record
		/// exists before values are read into them.
		/// </summary>
		public CSRObjectIROgr(SerializationInfo info, StreamingContext context): this()
		{
			DeSerialize(info);
		}

		/// <summary>
		/// This registry of restrictions reports register kind 0.
		/// </summary>
		public override int vidReestr()
		{
			return 0;
		}
	}
	#endregion
}
