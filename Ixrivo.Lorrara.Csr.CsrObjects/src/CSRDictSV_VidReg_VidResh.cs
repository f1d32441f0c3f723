using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника Соответствие между видом возврата досрочно перечисленной суммы платежа и видом решения
    /// </summary>
    [Serializable]
    public class RecordSV_VidReg_VidResh : CSRDictRecordSpr
    {
        /// <summary>ID вида возврата досрочно перечисленной суммы платежа</summary>
        public readonly IntField IdVidReg = new IntField(DescDictSV_VidReg_VidResh.IdVidReg);
        /// <summary>Вид решения</summary>
        public readonly IntField IdSort = new IntField(DescDictSV_VidReg_VidResh.IdSort);
        /// <summary>Вид документа о взыскании</summary>
        public readonly IntField IdVidDok = new IntField(DescDictSV_VidReg_VidResh.IdVidDok);
        /// <summary>Состояние дела до оформления решения</summary>
        public readonly IntField IdSostReg = new IntField(DescDictSV_VidReg_VidResh.IdSostReg);
        /// <summary> Состояние дела после оформления решения </summary>
        public readonly IntField IdSostRegAft = new IntField(DescDictSV_VidReg_VidResh.IdSostRegAft);
        /// <summary>Взыскивать госпошлину с налогоплательщика </summary>
        public readonly IntField GRN = new IntField(DescDictSV_VidReg_VidResh.GRN);
        /// <summary> Ставка пени при переплате</summary>
        public readonly IntField Prz_Resh = new IntField(DescDictSV_VidReg_VidResh.Prz_Resh);

        /// <summary>
        /// Builds an empty record bound to the table's shared description. The field objects
        /// already exist at this point, because C# runs field initializers before the base
        /// constructor.
        /// </summary>
        public RecordSV_VidReg_VidResh() : base(DescDictSV_VidReg_VidResh.Description)
        {
            // Rows are looked up by return kind id. The shown value is the decision kind id, which
            // is an integer rather than a name.
            KeyField = IdVidReg;
            ValueField = IdSort;
            // Key and value reuse the same field objects registered below, so they always read the
            // values stored in this record.
            AddField(IdVidReg);
            AddField(IdSort);
            AddField(IdVidDok);
            AddField(IdSostReg);
            AddField(IdSostRegAft);
            AddField(GRN);
            AddField(Prz_Resh);
        }
    }

    /// <summary>
    /// Справочник Соответствие между видом возврата досрочно перечисленной суммы платежа и видом решения
    /// </summary>
    [Serializable]
    public class CSRDictSV_VidReg_VidResh : CSRDictBase<RecordSV_VidReg_VidResh>
    {
        /// <summary>Справочник Соответствие между видом возврата досрочно перечисленной суммы платежа и видом решения</summary>
        public CSRDictSV_VidReg_VidResh() : base(DescDictSV_VidReg_VidResh.Description)
        { }
        /// <summary>Создать новую запись справочника</summary>
        public override RecordSV_VidReg_VidResh GetNewRec()
        {
            return new RecordSV_VidReg_VidResh();
        }
    }
}
