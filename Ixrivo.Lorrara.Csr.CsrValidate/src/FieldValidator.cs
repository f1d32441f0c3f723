/*
 * Binds the validator to one named field of its record once GVxod is set, taking the record from
 * the table when none is set yet. Each failure sets Error with the control name and returns false:
 * no field name, no record, an unknown field, or an exception during lookup.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    public class FieldValidator : Validator
    {
        private string _CSRRecordFieldName;
        
        public string CSRRecordFieldName
        {
            get { return _CSRRecordFieldName; }
            set { _CSRRecordFieldName = value; }
        }
        public FieldValidator(IValidator control, Validator parent)
            : base(control, parent)
        {
            
        }

        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;
            
            if (string.IsNullOrEmpty(CSRRecordFieldName))
            {
                Error = CSRControlName + ":не задано поле" + Environment.NewLine;
                return false;    
            }


            try
            {
                if (Record == null && Table != null)
                {
                    // With no record but a table, the first row is used; an empty table (count 0)
                    // gets one row appended first, so a field can still be bound.
                    Record = Table.RecordCount() == 0 ? Table.Append() : Table.GetRecord(0);
                }
                if (Record == null)
                {
                    Error = CSRControlName + ":не определена запись " + Environment.NewLine;
                    return false;

                }

                Field = Record.FieldByName(CSRRecordFieldName, false);
                if (Field == null)
                {
                    Error = CSRControlName + ":Не найдено поле" + CSRRecordName + "." + CSRRecordFieldName;
                    return false;
                    
                }
            }
            catch (Exception)
            {
                // Any exception from the table or field lookup becomes an error result instead of
                // propagating to the caller.
                Error = CSRControlName + ":Системный сбой на поле " + CSRRecordName + "." + CSRRecordFieldName;
                return false;
            }
            return base.AfterSetGVxod();
        }
    }
}
