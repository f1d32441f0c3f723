/*
 * Builds the record and dictionary classes for DescDictSP_OSN_OTKAZ23. The record keys on the
 * integer Id, uses NameK as its value, and also carries Name, Punkt, SPVZ and a VidReestr field.
 * Both classes share the same Description object. GetNewRec creates each empty record.
 */
using System;
//Перечень и условные обозначения основания для отказа

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSP_OSN_OTKAZ23 : CSRDictRecordSpr
    {

        #region Внутренние переменные (поля записи)
        public readonly IntField Id = new IntField(DescDictSP_OSN_OTKAZ23.Id);
        public readonly StringField Name = new StringField(DescDictSP_OSN_OTKAZ23.Name);
        public readonly StringField NameK = new StringField(DescDictSP_OSN_OTKAZ23.NameK);
        public readonly StringField Punkt = new StringField(DescDictSP_OSN_OTKAZ23.Punkt);
        /// <summary>
        /// This descriptor comes from DescDictSpVidReg, not from DescDictSP_OSN_OTKAZ23, and the
        /// field is not readonly.
        /// </summary>
        public IntField VidReestr = new IntField(DescDictSpVidReg.VidReestr);
        public readonly StringField SPVZ = new StringField(DescDictSP_OSN_OTKAZ23.SPVZ);
        #endregion

        #region Конструкторы
        public RecordSP_OSN_OTKAZ23()
            : base(DescDictSP_OSN_OTKAZ23.Description)
        {
            // The key is an IntField here, whereas the value NameK is a StringField.
            KeyField = Id;
            ValueField = NameK;

            // Fields are registered as NameK, Name, Id, Punkt, VidReestr, SPVZ, which does not
            // follow the declaration order.
            AddField(NameK);
            AddField(Name);
            AddField(Id);
            AddField(Punkt);
            AddField(VidReestr);
            AddField(SPVZ);
        }

        #endregion
    }

    [Serializable]
    public class CSRDictSP_OSN_OTKAZ23 : CSRDictBase<RecordSP_OSN_OTKAZ23>
    {
        public CSRDictSP_OSN_OTKAZ23()
            : base(DescDictSP_OSN_OTKAZ23.Description)
        {
        }

        public override RecordSP_OSN_OTKAZ23 GetNewRec()
        {
            return new RecordSP_OSN_OTKAZ23();
        }
    }
}
