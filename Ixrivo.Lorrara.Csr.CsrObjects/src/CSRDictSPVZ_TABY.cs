/*
 * Declares a four-string record keyed by SPVZ, with NameK as its value, and the dictionary that
 * stores it. Every field and the dictionary itself take their descriptors from DescDictSPVZ_TABY.
 * GetNewRec supplies empty records of this type.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Декларация справочника СПВЗ (карта заполнения полей"ТАБЫ")
    [Serializable]
    public class RecordSPVZ_TABY : CSRDictRecordSpr
    {
        public readonly StringField SPVZ = new StringField(DescDictSPVZ_TABY.SPVZ);
        public readonly StringField SVED = new StringField(DescDictSPVZ_TABY.SVED);
        public readonly StringField NameK = new StringField(DescDictSPVZ_TABY.NameK);
        public readonly StringField Name = new StringField(DescDictSPVZ_TABY.Name);

        
        //Конструктор
       
        public RecordSPVZ_TABY()
            : base(DescDictSPVZ_TABY.Description)
        {
            // The value role goes to NameK, not to Name, even though both fields are present.
            KeyField = SPVZ;
            ValueField = NameK;

            AddField(SPVZ);
            AddField(SVED);
            AddField(NameK);
            AddField(Name);
        }
    }

   
    [Serializable]
    public class CSRDictSPVZ_TABY : CSRDictBase<RecordSPVZ_TABY>
    {
        
        public CSRDictSPVZ_TABY():base(DescDictSPVZ_TABY.Description)
        {
        }
        //Переопределение метода создания записи класса
      
        public override RecordSPVZ_TABY GetNewRec()
        {
            // Returns a new record whose fields are registered in the order SPVZ, SVED, NameK,
            // Name.
            return new RecordSPVZ_TABY();
        }
    }
}
