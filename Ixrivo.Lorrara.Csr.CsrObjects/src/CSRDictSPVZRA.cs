/*
 * Describes a seven-field record and the dictionary that holds it, both driven by DescDictSPVZRA
 * descriptors. The record builds string and date fields, sets Kod as key and Naim as value, and
 * registers the fields in declaration order. The dictionary passes the same Description to its
 * base and creates blank records on demand.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordSPVZRA : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSPVZRA.Kod);
        public readonly StringField Naim = new StringField(DescDictSPVZRA.Naim);
        public readonly StringField NaimK = new StringField(DescDictSPVZRA.NaimK);
        public readonly StringField Kod_Gr = new StringField(DescDictSPVZRA.Kod_Gr);
        public readonly DateField DtStart = new DateField(DescDictSPVZRA.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSPVZRA.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSPVZRA.Coment);

        public RecordSPVZRA()
            : base(DescDictSPVZRA.Description)
        {
            // Kod and Naim fill the key and value roles and are also registered as ordinary fields
            // below.
            KeyField = Kod;
            ValueField = Naim;
            
            AddField(Kod);
            AddField(Naim);
            AddField(NaimK);
            AddField(Kod_Gr);
            AddField(DtStart);
            AddField(DtEnd);
            AddField(Coment);
        }
    }

    
    [Serializable]
    public class CSRDictSPVZRA : CSRDictBase<RecordSPVZRA>
    {
      public CSRDictSPVZRA()
            : base(DescDictSPVZRA.Description)
        {
        }
       
      public override RecordSPVZRA GetNewRec()
      {
          // Each call yields a new record with its own seven field objects.
          return new RecordSPVZRA();
      }
    }
}
