/*
 * Defines one RecordSpTextReshOtkaz entry with four fields from DescDictSpTextReshOtkaz: the
 * integers Id and PrzAutoResh and the strings KodForm and NameTextResh. Id is the key field and
 * NameTextResh the value field.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpTextReshOtkaz : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpTextReshOtkaz.Id);
        public readonly StringField KodForm = new StringField(DescDictSpTextReshOtkaz.KodForm);
        public readonly StringField NameTextResh = new StringField(DescDictSpTextReshOtkaz.NameTextResh);
        public readonly IntField PrzAutoResh = new IntField(DescDictSpTextReshOtkaz.PrzAutoResh);

        public RecordSpTextReshOtkaz() : base(DescDictSpTextReshOtkaz.Description)
        {
            KeyField = Id;
            ValueField = NameTextResh;

            // All four fields are added in declaration order, with PrzAutoResh last.
            AddField(Id);
            AddField(KodForm);
            AddField(NameTextResh);
            AddField(PrzAutoResh);
        }
    }
}
