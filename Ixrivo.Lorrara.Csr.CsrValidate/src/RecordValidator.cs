/*
 * After the base AfterSetGVxod step succeeds, picks the record this validator works on: if none is
 * set and BlockChildGvxod is false, it takes the table's first record, or appends one via
 * AppendTable when the table is empty unless ScipRecordCreate is set. In design mode, zero Num and
 * IdVidObj values on a RecordRegObj are replaced. A missing table sets Error and returns false.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using System;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    public class RecordValidator : Validator
    {
        public RecordValidator(IValidator control, Validator parent) : base(control, parent)
        {
        }

        /// <summary>
        /// Name handed to AppendTable when the table is empty and a row must be appended.
        /// </summary>
        private string _CSRAutoIncrementField;

        public string CSRAutoIncrementField
        {
            get
            {
                return _CSRAutoIncrementField;
            }
            set
            {
                _CSRAutoIncrementField = value;
            }
        }
        public bool ScipRecordCreate; 

        public override bool AfterSetGVxod()
        {
            // A base failure returns false at once, so no record is read or created.
            if (!base.AfterSetGVxod()) return false;
            if (Record == null && !BlockChildGvxod)
            {
               if (Table != null)
                {
                try
                {
                           Record = (Table.RecordCount() == 0) ? (ScipRecordCreate ? null : AppendTable(CSRAutoIncrementField)) :
                               
                                       Table.GetRecord(0);
                                   
                                if (InDesign)
                                   if( (Record is RecordRegObj ) && ((Ixrivo.Lorrara.Csr.CsrObjects.RecordRegObj)Record).Num.Value == 0)
                                        ((Ixrivo.Lorrara.Csr.CsrObjects.RecordRegObj)Record).Num.Value = -1000; //чтоб потом не ругалось

                                 if (InDesign)
                                        if ((Record is RecordRegObj) && ((RecordRegObj)Record).IdVidObj.Value == 0)
                                ((RecordRegObj)Record).IdVidObj.Value = 1; //чтоб потом не ругалось
                }
                catch (Exception exp)
                {
                    // Failures while reading or appending are kept in Error, yet the method still
                    // returns true.
                    Error = CSRControlName + (InDesign?"indes":"not indes") +" Rcd: Ош доб зап в таб " + exp.Message;
                }
                }
                else
                {
                    Error = " Не определена запись для блока " + CSRCaptionPoint + " " + CSRRecordName;

                    return false;
                }
            }
            return true;
        }




    }
}
