/*
 * Defines a reference-dictionary record with an integer key, an order number, three code strings,
 * two name strings and a table string, plus the dictionary class typed on that record. The
 * dictionary and its records are both built from the DescDictSpVidIzm description. The dictionary
 * creates empty records through GetNewRec, and each record's constructor picks its key and display
 * fields and registers all eight fields.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника Видов изменений реестров
    /// </summary>
    [Serializable]
    public class RecordSpVidIzm : CSRDictRecordSpr
    {
        /// <summary>Id вида реестра</summary>
        public readonly IntField IdVidReg = new IntField(DescDictSpVidIzm.IdVidReg);
        /// <summary>Порядковый номер</summary>
        public readonly IntField Num = new IntField(DescDictSpVidIzm.Num);
        /// <summary>Код(длинный)</summary>
        public readonly StringField Kod = new StringField(DescDictSpVidIzm.Kod);
        /// <summary>Код(средний)</summary>
        public readonly StringField Kod1 = new StringField(DescDictSpVidIzm.Kod1);
        /// <summary>Код(короткий)</summary>
        public readonly StringField Kod2 = new StringField(DescDictSpVidIzm.Kod2);
        /// <summary>Наименование(Им.пад.)</summary>
        public readonly StringField NameReg = new StringField(DescDictSpVidIzm.NameReg);
        /// <summary>Наименование(Вин.пад.)</summary>
        public readonly StringField NameRegP = new StringField(DescDictSpVidIzm.NameRegP);
        /// <summary>Таблица</summary>
        public readonly StringField Tabl = new StringField(DescDictSpVidIzm.Tabl);

        public RecordSpVidIzm() : base(DescDictSpVidIzm.Description)
        {
            // IdVidReg is the lookup key, and NameReg, not NameRegP or any of the codes, is the
            // value field; both are still registered below like the other fields.
            KeyField = IdVidReg;
            ValueField = NameReg;
            // Fields are registered in declaration order; a field left out of these calls stays
            // declared on the record but is not registered with the base.
            AddField(IdVidReg);
            AddField(Num);
            AddField(Kod);
            AddField(Kod1);
            AddField(Kod2);
            AddField(NameReg);
            AddField(NameRegP);
            AddField(Tabl);
        }
    }
    /// <summary>
    /// Справочник Видов изменений реестров
    /// </summary>
    [Serializable]
    public class CSRDictSpVidIzm : CSRDictBase<RecordSpVidIzm>
    {
        /// <summary>Справочник Видов изменений реестров</summary>
        public CSRDictSpVidIzm() : base(DescDictSpVidIzm.Description)
        { }
        /// <summary>Создать новую запись справочника</summary>
        public override RecordSpVidIzm GetNewRec()
        {
            return new RecordSpVidIzm();
        }
    }
}
