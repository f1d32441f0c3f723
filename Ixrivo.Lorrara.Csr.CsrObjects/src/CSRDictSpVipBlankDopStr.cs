/*
 * Pairs a two-field dictionary record with a dictionary class that shares its
 * DescDictSpVipBlankDopStr description and creates blank records through GetNewRec. The record is
 * keyed by the integer Cod and uses Name as its value.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника
    /// </summary>
    [Serializable]
    public class RecordSpVipBlankDopStr : CSRDictRecordSpr
    {
        public readonly IntField Cod = new IntField(DescDictSpVipBlankDopStr.Cod);
        public readonly StringField Name = new StringField(DescDictSpVipBlankDopStr.Name);

        public RecordSpVipBlankDopStr() : base(DescDictSpVipBlankDopStr.Description)
        {
            // Cod and Name are set as key and value before both are registered with AddField.
            KeyField = Cod;
            ValueField = Name;
            AddField(Cod);
            AddField(Name);
        }
    }

    /// <summary>
    /// Справочник
    /// </summary>
    [Serializable]
    public class CSRDictSpVipBlankDopStr : CSRDictBase<RecordSpVipBlankDopStr>
    {
        public CSRDictSpVipBlankDopStr() : base(DescDictSpVipBlankDopStr.Description)
        { }
        public override RecordSpVipBlankDopStr GetNewRec()
        {
            return new RecordSpVipBlankDopStr();
        }
    }
}
