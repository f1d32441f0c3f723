/*
 * Dictionary for SpStatDL. The four-column record is keyed by the integer Id and valued by Name,
 * with IdEOD and Caption as extra text columns, and the dictionary class is built on the same
 * description.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpStatDL : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpStatDL.Id);
        public readonly StringField Name = new StringField(DescDictSpStatDL.Name);
        /// <summary>
        /// IdEOD is a StringField despite its Id prefix, so it holds text rather than a number.
        /// </summary>
        public readonly StringField IdEOD = new StringField(DescDictSpStatDL.IdEOD);
        public readonly StringField Caption = new StringField(DescDictSpStatDL.Caption);

        public RecordSpStatDL() : base(DescDictSpStatDL.Description)
        {
            KeyField = Id;
            ValueField = Name;

            AddField(Id);
            AddField(Name);
            AddField(IdEOD);
            AddField(Caption);
        }
    }

    [Serializable]
    public class CSRDictSpStatDL : CSRDictBase<RecordSpStatDL>
    {
        public CSRDictSpStatDL()
            : base(DescDictSpStatDL.Description)
        {
        }

        /// <summary>
        /// Returns a fresh record each time.
        /// </summary>
        public override RecordSpStatDL GetNewRec()
        {
            return new RecordSpStatDL();
        }
    }
}
