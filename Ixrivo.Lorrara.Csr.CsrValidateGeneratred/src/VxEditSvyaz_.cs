/*
 * Edits contact details bound through ContactObj.Contact: an email string (field EMail) and a
 * phone string (field Telefon). Both editors start as required. Before each gVxod is applied,
 * BeforeSetGVxod makes the phone optional unless gVxod.PrzPPDGR is true, so phone required-ness
 * follows the incoming gVxod. The email stays required.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
public class VxEditSvyaz_ :VxEditRecord_{
   public VxEditString_ vxEditStringMail;
   public VxEditString_ vxEditStringPhone;
	 public VxEditSvyaz_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) 
     : base(control, parent)
   { 
	// The caption point is empty, so the control name begins with a space.
	vxEditStringMail	=	new VxEditString_((control == null ? null : control.FindControl("vxEditStringMail", true)), this)  
		{CSRControlName = " Адрес электронной почты", CSRCaptionPoint = "", CSRCaption = "Адрес электронной почты", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringMail", CSRRecordFieldName = "EMail", CSRCaptionInvisible = false, }; 
		  Controls.Add("vxEditStringMail",vxEditStringMail);
	vxEditStringPhone	=	new VxEditString_((control == null ? null : control.FindControl("vxEditStringPhone", true)), this)  
		{CSRControlName = " Номер контактного телефона", CSRCaptionPoint = "", CSRCaption = "Номер контактного телефона", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringPhone", CSRRecordFieldName = "Telefon", CSRCaptionInvisible = false, }; 
		  Controls.Add("vxEditStringPhone",vxEditStringPhone);
   
		CSRControlName = "1 ведения для связи с заинтересованным лицом";
		CSRCaptionPoint = "1";
		CSRCaption = "ведения для связи с заинтересованным лицом";
		CSRRecordType = "CSRObjectUL";
		CSRRecordFilterByParent = false;
		CSRRecordFilterByParent2 = false;
		CSRRecordFilterField = "";
		CSRRecordFilterField2 = "";
		CSRRecordFilterValue = 0;
		CSRRecordFilterValue1 = 0;
		CSRRecordFilterValue2 = "";
		CSRRecordName = "ContactObj.Contact";
		CSRScipGVxod = false;
		IsVisible = true;
		CSRSkipValidate = false;
		CanBeEmpty = false;
		Enabled = true;
		Name = "VxEditSvyaz";
		Colapsable = false;
		Colapsed = false;
		// Section numbering is skipped for this block, which fits the children's empty caption
		// points.
		CSRCaptionPointSkip = true;
		CSRCaptionPointStart = 0;
		CSRCaptionInvisible = false;
   }

    /// <summary>
    /// If the base step refuses the gVxod, the phone setting is left untouched and false is
    /// returned. For example, PrzPPDGR true sets CanBeEmpty false and the phone is required;
    /// PrzPPDGR false lets the phone stay empty.
    /// </summary>
    protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod) 
    {
        if (!base.BeforeSetGVxod(gVxod)) {
          return false;
        }
	      vxEditStringPhone.CanBeEmpty = !gVxod.PrzPPDGR;
        return true;
    }
}

}
