using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника Причины списания сумм задолженности и пеней
    /// </summary>
    [Serializable]
    public class RecordESUNOSvid : CSRDictRecordSpr
    {
        /// <summary>Код причины списания</summary>
        public readonly IntField Idprichsn = new IntField(DescDictESUNOSvid.Idprichsn);
        /// <summary>Основание по причине списания</summary>
        public readonly StringField Na_osnov = new StringField(DescDictESUNOSvid.Na_osnov);

        /// <summary>
        /// One record pairs a write-off reason code with the text of its legal basis.
        /// </summary>
        public RecordESUNOSvid() : base(DescDictESUNOSvid.Description)
        {
            // The reason code is the key, and the basis text is what is shown for it.
            KeyField = Idprichsn;
            ValueField = Na_osnov;
            AddField(Idprichsn);
            AddField(Na_osnov);
        }
    }
    /// <summary>
    /// Справочник Причины списания сумм задолженности и пеней
    /// </summary>
    [Serializable]
    public class CSRDictESUNOSvid : CSRDictBase<RecordESUNOSvid>
    {
        /// <summary>Справочник Причины списания сумм задолженности и пеней</summary>
        public CSRDictESUNOSvid() : base(DescDictESUNOSvid.Description)
        { }
        /// <summary>Создать новую запись справочника</summary>
        public override RecordESUNOSvid GetNewRec()
        {
            // Returns a new record each call.
            return new RecordESUNOSvid();
        }
    }
}
