/*
 * Edits section 1 of a CSRObjectUL record through one paired editor that holds OGRN and INN as two
 * fields of the same record. After the base AfterSetGVxod succeeds, a RecordULObj-shaped binding
 * is narrowed: a RecordRULObj record is replaced by its RUL sub-record, so the paired editor reads
 * and writes that. Any other record is kept as is.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
public class VxEditSvedULEGRUL_ :VxEditRecord_{
   public VxEditStringDouble_	vxEditStringDouble1;
	 public VxEditSvedULEGRUL_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) 
     : base(control, parent)
   { 
	// The first part maps to field OGRN with length 13, and the second to INN with length 10.
	// CanBeEmpty1 and CanBeEmpty2 are false for the parts, while the control itself has CanBeEmpty
	// true.
	vxEditStringDouble1	=	new VxEditStringDouble_((control == null ? null : control.FindControl("vxEditStringDouble1", true)), this)  
		{CSRControlName = "1.1 ОГРН", CSRCaptionPoint = "1.1", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringDouble1", CSRRecordField2Name = "INN", FirstLen = 13, SecondLen = 10, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "ИНН", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false, }; 
		  Controls.Add("vxEditStringDouble1",vxEditStringDouble1);
   
		CSRControlName = "1 lCaption";
		CSRCaptionPoint = "1";
		CSRCaption = "lCaption";
		CSRRecordType = "CSRObjectUL";
		CSRRecordFilterByParent = false;
		CSRRecordFilterByParent2 = false;
		CSRRecordFilterField = "";
		CSRRecordFilterField2 = "";
		CSRRecordFilterValue = 0;
		CSRRecordFilterValue1 = 0;
		CSRRecordFilterValue2 = "";
		CSRRecordName = "RULObj.RUL";
		CSRScipGVxod = false;
		IsVisible = true;
		CSRSkipValidate = false;
		CanBeEmpty = false;
		Enabled = true;
		Name = "VxEditSvedULEGRUL";
		Colapsable = false;
		Colapsed = false;
		CSRCaptionPointSkip = false;
		CSRCaptionPointStart = 0;
		CSRCaptionInvisible = false;
   }

    public override bool AfterSetGVxod() 
    {
        if (!base.AfterSetGVxod()) {
            return false;
        }
        // The record is swapped only after the base binding has run; when the base returns false,
        // the record is left unchanged and false is returned.
        if (Record is RecordRULObj)
        {
          Record = ((RecordRULObj)Record).RUL;
        }
        return true;
    }

}

}
