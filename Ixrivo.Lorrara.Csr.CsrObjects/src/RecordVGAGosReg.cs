using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Информация для ВГА из учетного дела
	/// </summary>
	[Serializable]
	public class RecordVGAGosReg : RecordRegBase
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="rootCSRObject">Корненвый объект</param>
		public RecordVGAGosReg(CSRObject rootCSRObject)
			: this(DescTableGosReg.DescriptionUL, rootCSRObject) 
		{
		}




		/// <summary>
		/// Конструктор
		/// </summary>
		///<param name="table">Описание таблицы</param> 
		///<param name="rootCSRObject">Корневая запись</param>
		public RecordVGAGosReg(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject) 
		{
			// IdReg comes from the base record, and its description is switched to the
			// registration column. NewGosreg numbers records through IdReg.
			IdReg.Description = DescTableGosReg.IdReg;
			AddField(DtZap);
			AddField(NZU);
			AddField(DtReg);
			AddField(IdDL);
			AddField(IdVidReg);
			AddField(IdSostZap);
			AddField(FIODL);
		}

	    /// <summary>
	    /// Дата занесения в базу данных
	    /// </summary>
	    public readonly DateField DtZap = new DateField(DescTableReg.DtZаp);

        /// <summary>
        /// Статус записи
        /// </summary>
        /// 
        public readonly IntFieldSpr IdSostZap = new IntFieldSpr(DescTableGosReg.IdSostZap);

        /// <summary>
        /// Номер записи в реестре учета государственной регистрации в ведомственном РУ
        /// </summary>
        /// 
        public readonly StringField NZU = new StringField(DescTableVGA.NZU);

        /// <summary>
        /// Дата госрегистрации
        /// </summary>
        public readonly DateField DtReg = new DateField(DescTableGosReg.DtReg);

        /// <summary>
		/// Идентификатор регистратора
		/// </summary>
		public readonly LongField IdDL = new LongField(DescTableSvid.IdDL);

        /// <summary>
		/// ФИО регистратора
		/// </summary>
		public readonly StringField FIODL = new StringField(DescTableVGA.FIODL);

        /// <summary>
        /// Вид госрегистрации
        /// </summary>
        public readonly IntFieldSpr IdVidReg = new IntFieldSpr(DescTableGosReg.IdVidReg);

        /// <summary>
        /// Возвращает справочную строку об объекте
        /// </summary>
        public override string ToString()
		{
			// Joins the record number, the registration date and the registration kind, separated
			// by single spaces.
			return NZU.ToString() + " " + DtReg.ToString() + " " + IdVidReg.ToString();
		}
	}
}
