using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника Видов корректировок по видам реестров и причинам
    /// </summary>
    [Serializable]
    public class RecordSpVidKorr : CSRDictRecordSpr
    {
        /// <summary>ID вида досрочного возврата </summary>
        public readonly IntField IdVidReg = new IntField(DescDictSpVidKorr.IdVidReg);
        /// <summary>Причина</summary>
        public readonly IntField IdPrich = new IntField(DescDictSpVidKorr.IdPrich);
        /// <summary>Вид изменений</summary>
        public readonly IntField IdIzm = new IntField(DescDictSpVidKorr.IdIzm);
        /// <summary>Наименование причины представления документа</summary>
        public readonly StringField Prich = new StringField(DescDictSpVidKorr.Prich);

        /// <summary>
        /// One record links a return kind and a reason to a change kind, together with the reason's
        /// text name.
        /// </summary>
        public RecordSpVidKorr() : base(DescDictSpVidKorr.Description)
        {
            // Keyed by the return kind id; the shown value is the reason id as an integer, not the
            // Prich text.
            KeyField = IdVidReg;
            ValueField = IdPrich;
            AddField(IdVidReg);
            AddField(IdPrich);
            AddField(IdIzm);
            AddField(Prich);
        }
    }
    /// <summary>
    /// Справочник Видов корректировок по видам реестров и причинам
    /// </summary>
    [Serializable]
    public class CSRDictSpVidKorr : CSRDictBase<RecordSpVidKorr>
    {
        /// <summary>Справочник Видов корректировок по видам реестров и причинам</summary>
        public CSRDictSpVidKorr() : base(DescDictSpVidKorr.Description)
        { }
        /// <summary>Создать новую запись справочника</summary>
        public override RecordSpVidKorr GetNewRec()
        {
            // Returns a new record each call.
            return new RecordSpVidKorr();
        }
    }
}
