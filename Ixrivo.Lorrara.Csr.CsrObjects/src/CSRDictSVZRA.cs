/*
 * Declares a nine-field record and the dictionary that holds it, both built from DescDictSVZRA
 * descriptors. The record holds seven string fields and two date fields, marks Kod as key and Naim
 * as value, and registers all nine in declaration order. Kod_SPVZRA and Kod_St are plain string
 * fields here, with no link made to another dictionary in this code. The dictionary passes the
 * shared Description up and makes empty records.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Запись справочника видов зданий сооружений
    public class RecordSVZRA : CSRDictRecordSpr
    {   
        /// <summary>
        /// Kod becomes the key in the constructor and is the first field registered.
        /// </summary>
        public readonly StringField Kod=new StringField(DescDictSVZRA.Kod);
        //Код видов ИС
        public readonly StringField Kod_SPVZRA=new StringField(DescDictSVZRA.Kod_SPVZRA);
        //Наименование
        public readonly StringField Naim=new StringField(DescDictSVZRA.Naim);
        //Комментарий мелким текстом
        public readonly StringField NaimK=new StringField(DescDictSVZRA.NaimK);
        //Дата начала действия значения
        public readonly DateField DtStart=new DateField(DescDictSVZRA.DtStart);
        //Дата окончания действия значения
        public readonly DateField DtEnd=new DateField(DescDictSVZRA.DtEnd);
        //Код из справочника зданий/сооружений
        public readonly StringField Kod_St=new StringField(DescDictSVZRA.Kod_St);

        /// <summary>
        /// Naim_IL and Coment are registered after Kod_St, at the end of the field list.
        /// </summary>
        public readonly StringField Naim_IL=new StringField(DescDictSVZRA.Naim_IL);

        public readonly StringField Coment=new StringField(DescDictSVZRA.Coment);
       
        public RecordSVZRA()
            : base(DescDictSVZRA.Description)
        {
            // Naim is the value, while NaimK is kept only as an ordinary field.
            KeyField = Kod;
            ValueField = Naim;

            // Every declared field is registered, and each one exactly once.
            AddField(Kod);
            AddField(Kod_SPVZRA);
            AddField(Naim);
            AddField(NaimK);
            AddField(DtStart);
            AddField(DtEnd);
            AddField(Kod_St);
            AddField(Naim_IL);
            AddField(Coment);
        }
    }
    
    [Serializable]
    public class CSRDictSVZRA : CSRDictBase<RecordSVZRA>
    {
        public CSRDictSVZRA()
            : base(DescDictSVZRA.Description)
        {
        }
       
        public override RecordSVZRA GetNewRec()
        {
            return new RecordSVZRA();
        }
    }
}
