/*
 * Defines a six-field record and a dictionary of such records, both described by DescDictSVDRA.
 * The record makes four string fields and two date fields, DtStart and DtEnd, marks Kod as key and
 * Naim as value, and registers all six in declaration order. The dictionary gives its base the
 * same Description and creates records through GetNewRec.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Запись справочника виды дорог в разрезе районов
    [Serializable]
    public class RecordSVDRA : CSRDictRecordSpr
    {
     
        public readonly StringField Kod = new StringField(DescDictSVDRA.Kod);
        public readonly StringField Naim = new StringField(DescDictSVDRA.Naim);
        public readonly StringField NaimK = new StringField(DescDictSVDRA.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSVDRA.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSVDRA.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSVDRA.Coment);
        
        //Конструктор
        public RecordSVDRA()
            : base(DescDictSVDRA.Description)
        {
            // The key is Kod and the value is Naim, and both stay registered as fields as well.
            KeyField = Kod;
            ValueField = Naim;

            AddField(Kod);
            AddField(Naim);
            AddField(NaimK);
            AddField(DtStart);
            AddField(DtEnd);
            AddField(Coment);
        }
    }
    
    [Serializable]
    public class CSRDictSVDRA : CSRDictBase<RecordSVDRA>
    {
        
        public CSRDictSVDRA()
            : base(DescDictSVDRA.Description)
        {
        }
        
       
        public override RecordSVDRA GetNewRec()
        {
            // Every call returns a new record, so fields are never shared between records.
            return new RecordSVDRA();
        }
    }
}
