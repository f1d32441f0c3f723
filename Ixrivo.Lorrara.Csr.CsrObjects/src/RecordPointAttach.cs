namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Точка подключения
    /// </summary>
    [System.Serializable]
    public class RecordPointAttach : RecordRegObj
    {
        /// <summary>
        /// Статус
        /// </summary>
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);

        /// <summary>
		/// Мощность
		/// </summary>
		public readonly FloatField Power = new FloatField(DescTablePointAttach.Power);

        /// <summary>
		/// Название
		/// </summary>
		public readonly StringField NamePoint = new StringField(DescTablePointAttach.NamePoint);

        /// <summary>
		/// Наименование организации
		/// </summary>
		public readonly StringField NetWorkOrgName = new StringField(DescTablePointAttach.NetWorkOrgName);

        /// <summary>
		/// ОГРН
		/// </summary>
		public readonly StringField NetWorkOrgOGRN = new StringField(DescTablePointAttach.NetWorkOrgOGRN);

        /// <summary>
        /// Номер для привязки
        /// </summary>
        public readonly IntField NumMiningInfr = new IntField(DescTablePointAttach.NumMiningInfr);

        /// <summary>
		/// Строка№1 информации о владельце МН
		/// </summary>
		public readonly StringField DescObjBef = new StringField(DescTableMN.DescObjBef);
        /// <summary>
        /// Конструктор
        /// </summary>
        ///<param name="desc">Описание таблицы</param> 
        ///<param name="rootCSRObject">Корневая запись</param> 
        public RecordPointAttach(DescTable desc, CSRObject rootCSRObject)
        : base(desc, rootCSRObject)
        {
            // Each declared field is registered once here. A new field needs its own AddField call
            // to become part of the record.
            AddField(IdStatus);
            AddField(NamePoint);
            AddField(NetWorkOrgName);
            AddField(NetWorkOrgOGRN);
            AddField(NumMiningInfr);
            AddField(Power);
            AddField(DescObjBef);
        }

        /// <summary>
        /// Возвращает справочную строку об объекте
        /// </summary>
        public override string ToString()
        {
            // Joins the point name, the OGRN and the organisation name with single spaces. The
            // separators stay even when a part is empty.
            return NamePoint.Value + " " + NetWorkOrgOGRN.Value + " " + NetWorkOrgName.Value;
        }
    }
}
