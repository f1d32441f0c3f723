/*
 * Dictionary for SpZaprDoc, with a five-column record keyed by the integer Id and valued by Name,
 * and the dictionary class that produces such records. IdVidZapr is an IntFieldSpr, unlike the
 * plain IntField columns. The columns are added in a different order from their declaration.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpZaprDoc : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpZaprDoc.Id);
        public readonly IntFieldSpr IdVidZapr = new IntFieldSpr(DescDictSpZaprDoc.IdVidZapr);
        public readonly IntField IdVidDoc = new IntField(DescDictSpZaprDoc.IdVidDoc);
        public readonly IntField VidPredDoc = new IntField(DescDictSpZaprDoc.VidPredDoc);
        public readonly StringField Name = new StringField(DescDictSpZaprDoc.Name);
        
        public RecordSpZaprDoc()
            : base(DescDictSpZaprDoc.Description)
        {
            KeyField = Id;
            ValueField = Name;
            
            // The order added is Id, IdVidDoc, VidPredDoc, IdVidZapr, Name, so IdVidZapr comes
            // fourth although it is declared second.
            AddField(Id);
            AddField(IdVidDoc);
            AddField(VidPredDoc);
            AddField(IdVidZapr);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSpZaprDoc : CSRDictBase<RecordSpZaprDoc>
    {
        public CSRDictSpZaprDoc()
            : base(DescDictSpZaprDoc.Description)
        {
        }

        public override RecordSpZaprDoc GetNewRec()
        {
            return new RecordSpZaprDoc();
        }
    }
}
