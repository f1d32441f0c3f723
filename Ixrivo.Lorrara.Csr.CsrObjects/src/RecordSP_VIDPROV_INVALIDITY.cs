/*
 * Record with an integer Code key, Name as value, and Vid and NotationRule as extra strings, all
 * described by DescDictSP_VIDPROV_INVALIDITY.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSP_VIDPROV_INVALIDITY : CSRDictRecordSpr
    {
        public readonly IntField Code = new IntField(DescDictSP_VIDPROV_INVALIDITY.Code);
        public readonly StringField Vid = new StringField(DescDictSP_VIDPROV_INVALIDITY.Vid);
        public readonly StringField Name = new StringField(DescDictSP_VIDPROV_INVALIDITY.Name);
        public readonly StringField NotationRule = new StringField(DescDictSP_VIDPROV_INVALIDITY.NotationRule);

        public RecordSP_VIDPROV_INVALIDITY()
            : base(DescDictSP_VIDPROV_INVALIDITY.Description)
        {
            KeyField = Code;
            ValueField = Name;
            // Name is registered before Vid, even though Vid is declared first.
            AddField(Code);
            AddField(Name);
            AddField(Vid);
            AddField(NotationRule);
        }
    }
}
