using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника Соответствие между видами возвратов и полями из СУИО необходимые для выгрузки реестра в СУЛНД
    /// </summary>
    [Serializable]
    public class RecordSpVidReg_SULND : CSRDictRecordSpr
    {
        /// <summary> ID вида возврата</summary>
        public readonly IntField IdVidReg = new IntField(DescDictSpVidReg_SULND.IdVidReg);
        /// <summary> Название полей из СУИО через ";"</summary>
        public readonly StringField SULND = new StringField(DescDictSpVidReg_SULND.SULND);

        /// <summary>
        /// One record per return kind, naming the fields needed to export its registry.
        /// </summary>
        public RecordSpVidReg_SULND() : base(DescDictSpVidReg_SULND.Description)
        {
            KeyField = IdVidReg;
            // The shown value is the raw list of field names separated by ";", so "A;B" names two
            // fields; nothing here splits it.
            ValueField = SULND;
            AddField(IdVidReg);
            AddField(SULND);
        }
    }

    /// <summary>
    /// Справочник Соответствие между видами возвратов и полями из СУИО необходимые для выгрузки реестра в СУЛНД
    /// </summary>
    [Serializable]
    public class CSRDictSpVidReg_SULND : CSRDictBase<RecordSpVidReg_SULND>
    {
        /// <summary>Справочник Соответствие между видами возвратов и полями из СУИО необходимые для выгрузки реестра в СУЛНД</summary>
        public CSRDictSpVidReg_SULND() : base(DescDictSpVidReg_SULND.Description)
        { }
        /// <summary>Создать новую запись справочника</summary>
        public override RecordSpVidReg_SULND GetNewRec()
        {
            return new RecordSpVidReg_SULND();
        }
    }
}
