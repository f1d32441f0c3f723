using System;
using System.Data.OleDb;
using System.Runtime.Serialization;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Журнал заявок с сайта АИС для учетных действий с МН
	/// </summary>
	[Serializable]
	public class RecordJourAutoChange : CSRObject
	{
		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Описатель сериализованного объекта</param> 
		///<param name="context">Источник получателя данного потока</param> 
		public RecordJourAutoChange(SerializationInfo info, StreamingContext context) : this()
		{
			// Chains to the parameterless constructor, so all fields and GDok are registered
			// before DeSerialize fills them.
			DeSerialize(info);
		}

		/// <summary>
		/// Вид заявки
		/// </summary>
		public override int vidReestr()
		{
			// Always returns 0 for the journal, whatever the VidReestr field holds. The method and
			// the field are independent.
			return 0;
		}

		/// <summary>
		/// Идентификатор записи.
		/// </summary>		
		public readonly LongField Id = new LongField(DescTableAutoChange.Id);

		/// <summary>
		/// ГРН записи
		/// </summary>		
		public readonly StringField Grn = new StringField(DescTableAutoChange.Grn);

		public readonly StringField OGRN = new StringField(DescTableAutoChange.OGRN);

		/// <summary>
		/// Ид объекта реестра
		/// </summary>		
		public readonly LongField IdObj = new LongField(DescTableAutoChange.IdObj);

		/// <summary>
		/// Вид объекта реестра
		/// </summary>		
		public readonly IntField VidReestr = new IntField(DescTableAutoChange.VidReestr);

		/// <summary>
		/// Заявитель
		/// </summary>		
		public readonly LongField IdDl = new LongField(DescTableAutoChange.IdDl);

		/// <summary>
		/// Сотрудник сдавший дело
		/// </summary>		
		public readonly LongField IdCriminal = new LongField(DescTableAutoChange.IdCriminal);

		/// <summary>
		/// Дата изменения статуса
		/// </summary>		
		public readonly DateField DtStatus = new DateField(DescTableAutoChange.DtStatus);

		/// <summary>
		/// Статус
		/// </summary>		
		public readonly LongField Status = new LongField(DescTableAutoChange.Status);

		/// <summary>
		/// Текст ошибки
		/// </summary>		
		public readonly StringField ErrMessage = new StringField(DescTableAutoChange.ErrMessage);

		/// <summary>
		/// Регистрационный номер изменения ДЛ
		/// </summary>		
		public readonly StringField RegNumChange = new StringField(DescTableAutoChange.RegNumChange);

		/// <summary>
		/// Тип действия, изменение или прекращение
		/// </summary>		
		public readonly IntField TypeChange = new IntField(DescTableAutoChange.TypeChange);

		public readonly StringField INN = new StringField(DescTableAutoChange.INN);
		/// <summary>
		/// Дата создания
		/// </summary>		
		public readonly DateField DtZap = new DateField(DescTableAutoChange.DtZap);
		/// <summary>
		/// номер документа в системе АИС СРО арбитражных управляющих
		/// </summary>		
		public readonly StringField InDocNum = new StringField(DescTableAutoChange.InDocNum);		
		/// <summary>
		/// дата документа в системе АИС СРО арбитражных управляющих
		/// </summary>		
		public readonly DateField InDocDate = new DateField(DescTableAutoChange.InDocDate);
		/// <summary>
		/// ИНН арбитражного управляющего
		/// </summary>		
		public readonly StringField InnOrg = new StringField(DescTableAutoChange.InnOrg);
		/// <summary>
		/// Фамилия и инициалы арбитражного управляющего
		/// </summary>		
		public readonly StringField NameOrg = new StringField(DescTableAutoChange.NameOrg);
		/// <summary>
		/// Исходящий номер выдачи свидетельства в системе АИС СРО арбитражных управляющих
		/// </summary>		
		public readonly StringField OutDocNum = new StringField(DescTableAutoChange.OutDocNum);
		/// <summary>
		/// Дата выдачи свидетельства в системе АИС СРО арбитражных управляющих
		/// </summary>		
		public readonly DateField OutDocDate = new DateField(DescTableAutoChange.OutDocDate);
		/// <summary>
		/// Вид свидетельства: если =0, назначение АУ, если =1 - прекращение полномочий АУ
		/// </summary>		
		public readonly LongField IdVidDok = new LongField(DescTableAutoChange.IdVidDok);
        
		/// <summary>
		/// Таблица документов для выполнения
		/// </summary>
		public TableVxodGDok GDok = new TableVxodGDok(DescTableVxodGDok.Description);

		/// <summary>
		/// Конструктор
		/// </summary>
		public RecordJourAutoChange()
			: base(DescTableAutoChange.AutoChange, null)
		{
			// Every field declared above is registered here exactly once. A new field needs its
			// own AddField call to be included.
			AddField(Id);
			AddField(Grn);
		    AddField(OGRN);
			AddField(IdObj);
			AddField(VidReestr);
			AddField(IdDl);
			AddField(IdCriminal);
			AddField(DtStatus);
			AddField(Status);
			AddField(ErrMessage);
			AddField(RegNumChange);
			AddField(TypeChange);
		    AddField(INN);
		    AddField(DtZap);
            AddField(InDocNum);
		    AddField(InDocDate);
		    AddField(InnOrg);
		    AddField(NameOrg);
		    AddField(OutDocNum);
		    AddField(OutDocDate);
		    AddField(IdVidDok);

            // The document table is added after all scalar fields.
            AddTable(GDok);
		}
	}
}
