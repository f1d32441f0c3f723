/*
 * Defines one RecordRDLSPKOAP entry with ten fields from DescDictRDLSpKOAP: eight strings and the
 * dates DTSTART and DTEND. Every field is passed to AddField in declaration order, starting with
 * Id.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordRDLSPKOAP : CSRDictRecordSpr
    {
        public readonly StringField Id = new StringField(DescDictRDLSpKOAP.Id);
        public readonly StringField KOD = new StringField(DescDictRDLSpKOAP.KOD);
        public readonly StringField NARUSHNAME = new StringField(DescDictRDLSpKOAP.NARUSHNAME);
        public readonly DateField DTSTART = new DateField(DescDictRDLSpKOAP.DTSTART);
        public readonly DateField DTEND = new DateField(DescDictRDLSpKOAP.DTEND);
        public readonly StringField KOD23 = new StringField(DescDictRDLSpKOAP.KOD23);
        public readonly StringField PRIM = new StringField(DescDictRDLSpKOAP.PRIM);
        public readonly StringField NUMST = new StringField(DescDictRDLSpKOAP.NUMST);
        public readonly StringField NUMVST = new StringField(DescDictRDLSpKOAP.NUMVST);
        public readonly StringField STNAME = new StringField(DescDictRDLSpKOAP.STNAME);

        public RecordRDLSPKOAP() : base(DescDictRDLSpKOAP.Description)
        {
            // The key is the string Id rather than KOD, and the value field is STNAME rather than
            // NARUSHNAME; changing either assignment changes which field acts as key or value for
            // this record.
            KeyField = Id;
            ValueField = STNAME;

            AddField(Id);
            AddField(KOD);
            AddField(NARUSHNAME);
            AddField(DTSTART);
            AddField(DTEND);
            AddField(KOD23);
            AddField(PRIM);
            AddField(NUMST);
            AddField(NUMVST);
            AddField(STNAME);
        }
    }
}
