/*
 * Defines one RecordSpGospLgota entry with two string fields from DescDictSpGospLgota, using Kod
 * as the key field and Name as the value field.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpGospLgota : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSpGospLgota.Kod);
        public readonly StringField Name = new StringField(DescDictSpGospLgota.Name);

        public RecordSpGospLgota() : base(DescDictSpGospLgota.Description)
        {
            KeyField = Kod;
            ValueField = Name;

            AddField(Kod);
            AddField(Name);
        }
    }
}
