/*
 * Defines one RecordSpOutDokFormOtkaz entry with three fields from DescDictSpOutDokFormOtkaz: an
 * integer Id as the key field, the string KodForm, and the string NameDoc as the value field.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpOutDokFormOtkaz : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpOutDokFormOtkaz.Id);
        public readonly StringField KodForm = new StringField(DescDictSpOutDokFormOtkaz.KodForm);
        public readonly StringField NameDoc = new StringField(DescDictSpOutDokFormOtkaz.NameDoc);

        public RecordSpOutDokFormOtkaz() : base(DescDictSpOutDokFormOtkaz.Description)
        {
            // The value field is NameDoc, not KodForm.
            KeyField = Id;
            ValueField = NameDoc;

            AddField(Id);
            AddField(KodForm);
            AddField(NameDoc);
        }
    }
}
