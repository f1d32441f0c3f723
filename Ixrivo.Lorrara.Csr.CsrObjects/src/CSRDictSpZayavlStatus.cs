/*
 * Defines a two-field record and a dictionary of such records, both driven by
 * DescDictSpZayavlStatus. The record's only fields are an integer IdStatus, which is the key, and
 * a string Caption, which is the value. Both are registered in that order. The dictionary's
 * GetNewRec creates a new empty record each time.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Запись справочника статусов заявлений 
  
    [Serializable]
    public class RecordSpZayavlStatus : CSRDictRecordSpr
    {
        public readonly IntField IdStatus = new IntField(DescDictSpZayavlStatus.IdStatus);
        public readonly StringField Caption = new StringField(DescDictSpZayavlStatus.Caption);        
        
        
        public RecordSpZayavlStatus()
            : base(DescDictSpZayavlStatus.Description)
        {
            // Both fields fill the key and value roles and are also the only registered fields.
            KeyField = IdStatus;
            ValueField = Caption;
            
            AddField(IdStatus);
            AddField(Caption);
        }

    }
    //Справочник статусов заявлений 
  
    [Serializable]
    public class CSRDictSpZayavlStatus : CSRDictBase<RecordSpZayavlStatus>
    {
        public CSRDictSpZayavlStatus():base(DescDictSpZayavlStatus.Description)
        {
            
        }

        public override RecordSpZayavlStatus GetNewRec()
        {
            // Returns a new record that holds just IdStatus and Caption.
            return new RecordSpZayavlStatus();
        }
    }
}
