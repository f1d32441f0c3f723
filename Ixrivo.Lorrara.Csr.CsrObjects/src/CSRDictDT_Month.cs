using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника Даты месяцев
    /// </summary>
    [Serializable]
    public class RecordDT_Month : CSRDictRecordSpr
    {
        /// <summary> ID</summary>
        public readonly IntField IdDate = new IntField(DescDictDT_Month.IdDate);
        /// <summary> Наименование месяца </summary>
        public readonly StringField Name = new StringField(DescDictDT_Month.Name);
        /// <summary> Виден на форме </summary>
        public readonly StringField Namevip = new StringField(DescDictDT_Month.Namevip);

        /// <summary>
        /// One record per month entry, keyed by IdDate with the month name as the shown value.
        /// </summary>
        public RecordDT_Month() : base(DescDictDT_Month.Description)
        {
            KeyField = IdDate;
            ValueField = Name;
            AddField(IdDate);
            AddField(Name);
            // Namevip is held as text rather than as a flag, so any check on whether a month is
            // shown on a form compares strings.
            AddField(Namevip);
        }
    }
    /// <summary>
    /// Справочник Даты месяцев
    /// </summary>
    [Serializable]
    public class CSRDictDT_Month : CSRDictBase<RecordDT_Month>
    {
        /// <summary>Справочник Даты месяцев</summary>
        public CSRDictDT_Month() : base(DescDictDT_Month.Description)
        { }
        /// <summary>Создать новую запись справочника</summary>
        public override RecordDT_Month GetNewRec()
        {
            return new RecordDT_Month();
        }
    }
}
