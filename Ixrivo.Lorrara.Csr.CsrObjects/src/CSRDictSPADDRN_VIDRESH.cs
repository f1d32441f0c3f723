/*
 * Defines a four-field record and the dictionary that holds it, both built on the
 * DescDictSpAdrResh descriptor set. The record makes IntField and StringField instances from those
 * descriptors, marks Id as the key and Name as the value, and registers every field. The
 * dictionary hands the shared Description to its base and makes empty records through GetNewRec.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    
    
    //Декларация справочника SP_ADDRN  -- вид решения для полнотекстового поиска
    
   
    [Serializable]
    public class RecordSPADDRN_VIDRESH : CSRDictRecordSpr
    {

        #region Внутренние переменные (поля записи)
        //Индентификатор
        public readonly IntField Id = new IntField(DescDictSpAdrResh.Id);
        //Наименование
        public readonly StringField Name = new StringField(DescDictSpAdrResh.Name);
        //Полное наименование
        public readonly StringField NameF = new StringField(DescDictSpAdrResh.NameF);

        //Признак включения учета решения общего порядка
        //в перечень для минимайзера
        public readonly IntField Incl = new IntField ( DescDictSpAdrResh.Incl ) ;
        #endregion

       
         // constructor
        public RecordSPADDRN_VIDRESH()
          : base(DescDictSpAdrResh.Description)
        {
            // KeyField and ValueField point at the same field objects that are registered below,
            // not at copies.
            KeyField = Id;
            ValueField = Name;
            // The registration order is NameF, Name, Id, Incl, which differs from the declaration
            // order above.
            AddField(NameF);
            AddField(Name);
            AddField(Id);
            AddField(Incl);
        }
    }

   
    [Serializable]
    public class CSRDictSPADDRN_VIDRESH : CSRDictBase<RecordSPADDRN_VIDRESH>
    {
        #region Константы и поля
        #endregion

        #region Конструкторы
        // Конструктор
        public CSRDictSPADDRN_VIDRESH()
            : base(DescDictSpAdrResh.Description)
        {
        }
        #endregion

        #region Методы

        // Переопределение метода создания записи класса
        public override RecordSPADDRN_VIDRESH GetNewRec()
        {
            // Field instances come from per-instance initializers, so records returned by separate
            // calls never share fields.
            return new RecordSPADDRN_VIDRESH();
        }

        #endregion
    }
}
