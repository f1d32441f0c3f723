using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника Вид реестра(Сокращенное наименование для прочих видов реестров)
    /// </summary>
    [Serializable]
    public class RecordSpVidreg_NameSOther : CSRDictRecordSpr
    {
        /// <summary> ID </summary>
        public readonly IntField Idvidreg = new IntField(DescDictSpVidreg_NameSOther.Idvidreg);
        /// <summary> ID группы реестров, к которой добавлять в сводном потоке вип (первые 3)  </summary>
        public readonly IntField Idgrp = new IntField(DescDictSpVidreg_NameSOther.Idgrp);
        /// <summary> Сокращенное наименование для сводных реестров</summary>
        public readonly StringField NameRegS = new StringField(DescDictSpVidreg_NameSOther.NameRegS);
        /// <summary> Список вип, которые необходимо объединять при создании сводного потока 57Х </summary>
        public readonly StringField InsVipJoin = new StringField(DescDictSpVidreg_NameSOther.InsVipJoin);

        /// <summary>
        /// One record gives a registry kind the short name used in summary registries.
        /// </summary>
        public RecordSpVidreg_NameSOther() : base(DescDictSpVidreg_NameSOther.Description)
        {
            // Keyed by the registry kind id; NameRegS is what is shown.
            KeyField = Idvidreg;
            ValueField = NameRegS;
            AddField(Idvidreg);
            // Idgrp names the registry group this kind is added to in the summary flow. InsVipJoin
            // lists, as one string, the items merged when that flow is built.
            AddField(Idgrp);
            AddField(NameRegS);
            AddField(InsVipJoin);
        }
    }

    /// <summary>
    /// Справочник Вид реестра(Сокращенное наименование для прочих видов реестров)
    /// </summary>
    [Serializable]
    public class CSRDictSpVidreg_NameSOther : CSRDictBase<RecordSpVidreg_NameSOther>
    {
        /// <summary>Справочник Вид реестра(Сокращенное наименование для прочих видов реестров)</summary>
        public CSRDictSpVidreg_NameSOther() : base(DescDictSpVidreg_NameSOther.Description)
        { }
        /// <summary>Создать новую запись справочника</summary>
        public override RecordSpVidreg_NameSOther GetNewRec()
        {
            return new RecordSpVidreg_NameSOther();
        }
    }
}
