using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника Соответствие между видами возвратов и КВУЗД
    /// </summary>
    [Serializable]
    public class RecordSV_VIDREG_VUZD : CSRDictRecordDateSpr
    {
        /// <summary> id вида возврата</summary>
        public readonly IntField IDVIDREG = new IntField(DescDictSV_VIDREG_VUZD.IDVIDREG);
        /// <summary> Код бюджета </summary>
        public readonly StringField Kod_VUZD = new StringField(DescDictSV_VIDREG_VUZD.Kod_VUZD);
        /// <summary> КБК </summary>
        public readonly StringField KBK = new StringField(DescDictSV_VIDREG_VUZD.KBK);
        /// <summary> Код типа суммы ССФ </summary>
        public readonly StringField SumGP = new StringField(DescDictSV_VIDREG_VUZD.SumGP);

        /// <summary>
        /// Unlike most tables here, this one is built on the date-aware base record and dictionary
        /// types.
        /// </summary>
        public RecordSV_VIDREG_VUZD() : base(DescDictSV_VIDREG_VUZD.Description)
        {
            // Key is the return kind id and the shown value is the budget code string; KBK and
            // SumGP are stored alongside but never shown.
            KeyField = IDVIDREG;
            ValueField = Kod_VUZD;
            AddField(IDVIDREG);
            AddField(Kod_VUZD);
            AddField(KBK);
            AddField(SumGP);
        }
    }
    /// <summary>
    /// Справочник Соответствие между видами возвратов и КВУЗД
    /// </summary>
    [Serializable]
    public class CSRDictSV_VIDREG_VUZD : CSRDictDateBase<RecordSV_VIDREG_VUZD>
    {
        /// <summary>Справочник Соответствие между видами возвратов и КВУЗД</summary>
        public CSRDictSV_VIDREG_VUZD() : base(DescDictSV_VIDREG_VUZD.Description)
        { }
        /// <summary>Создать новую запись справочника</summary>
        public override RecordSV_VIDREG_VUZD GetNewRec()
        {
            // Returns a fresh record on each call, so filling it never changes rows already held.
            return new RecordSV_VIDREG_VUZD();
        }
    }
}
