/*
 * Three-field record keyed by the string VID, with NAIM as value and the integer Id1 as an extra
 * field.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSPRO4 : CSRDictRecordSpr
    {
        public readonly StringField VID = new StringField(DescDictSPRO4.VID);
        public readonly StringField NAIM = new StringField(DescDictSPRO4.NAIM);
        public readonly IntField Id1 = new IntField(DescDictSPRO4.Id1);

        public RecordSPRO4()
            : base(DescDictSPRO4.Description)
        {
            // Key and value are both strings; Id1, though it is an integer, is not the key.
            KeyField = VID;
            ValueField = NAIM;
            AddField(VID);
            AddField(NAIM);
            AddField(Id1);
        }
    }
}
