/*
 * Builds the validator for section 1 from four child editors: address, INN, OGRN and full name.
 * The constructor looks up each child's UI control by name when a control is given, creates the
 * child with this record as parent, sets its captions, mask and record field, and registers it in
 * Controls. The three field editors read from the record named "Uchr.RUL" through the fields INN,
 * OGRN and NameRUL. After the children exist, the constructor sets the section's own captions and
 * flags; the class adds no validation hooks of its own.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
/// <summary>
/// Section 1 of the company details: name, OGRN, INN and the address in Russia. Every child is
/// required.
/// </summary>
public class VxEditSvedUL_ :VxEditRecord_{
   /// <summary>
   /// Each child editor is assigned once in the constructor. Its caption point tells which item of
   /// section 1 it holds: 1.4 address, 1.3 INN, 1.2 OGRN and 1.1 name.
   /// </summary>
   public VxEditAdrRus_ vxEditAdrRus1;
   public VxEditInnKpp_ vxEditInnKpp1;
   public VxEditStringMask_ vxEditStringMask3;
   public VxEditString_ vxEditString2;
	 /// <summary>
	 /// A null control skips every FindControl call, so each child starts with no bound UI control.
	 /// The children are created in the order 1.4 down to 1.1.
	 /// </summary>
	 public VxEditSvedUL_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) 
     : base(control, parent)
   { 
	// The address validates its own record of type RecordULAdr, found through the path "Uchr.RUL".
	vxEditAdrRus1	=	new VxEditAdrRus_((control == null ? null : control.FindControl("vxEditAdrRus1", true)), this)  
		{CSRControlName = "1.4 Адрес в Российской Федерации", CSRCaptionPoint = "1.4", CSRCaption = "Адрес в Российской Федерации", CSRRecordType = "RecordULAdr", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Uchr.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditAdrRus1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, }; 
		  // The key given to Controls.Add matches both the child's Name and the name passed to
		  // FindControl.
		  Controls.Add("vxEditAdrRus1",vxEditAdrRus1);
	// The INN mask allows 10 characters, the length used for a company's INN.
	vxEditInnKpp1	=	new VxEditInnKpp_((control == null ? null : control.FindControl("vxEditInnKpp1", true)), this)  
		{CSRControlName = "1.3 ИНН", CSRCaptionPoint = "1.3", CSRCaption = "ИНН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Uchr.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditInnKpp1", Mask = "nnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false, }; 
		  Controls.Add("vxEditInnKpp1",vxEditInnKpp1);
	// The OGRN mask allows 13 characters. The CSRControlName value keeps trailing spaces and the
	// caption keeps line breaks as given.
	vxEditStringMask3	=	new VxEditStringMask_((control == null ? null : control.FindControl("vxEditStringMask3", true)), this)  
		{CSRControlName = "1.2 ОГРН  ", CSRCaptionPoint = "1.2", CSRCaption = "ОГРН\r\n\r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Uchr.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringMask3", Mask = "nnnnnnnnnnnnn", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false, }; 
		  Controls.Add("vxEditStringMask3",vxEditStringMask3);
	// Unlike the INN and OGRN editors, the name editor gets no mask, so its length is not limited
	// here.
	vxEditString2	=	new VxEditString_((control == null ? null : control.FindControl("vxEditString2", true)), this)  
		{CSRControlName = "1.1 Полное наименование На русском языке", CSRCaptionPoint = "1.1", CSRCaption = "Полное наименование\r\nНа русском языке", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Uchr.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString2", CSRRecordFieldName = "NameRUL", CSRCaptionInvisible = false, }; 
		  Controls.Add("vxEditString2",vxEditString2);
   
		CSRControlName = "1 Сведения о юридическом лице";
		CSRCaptionPoint = "1";
		CSRCaption = "Сведения о юридическом лице";
		// An empty record type and record name leave record binding at this level to the base
		// class.
		CSRRecordType = "";
		CSRRecordFilterByParent = false;
		CSRRecordFilterByParent2 = false;
		CSRRecordFilterField = "";
		CSRRecordFilterField2 = "";
		CSRRecordFilterValue = 0;
		CSRRecordFilterValue1 = 0;
		CSRRecordFilterValue2 = "";
		CSRRecordName = "";
		CSRScipGVxod = false;
		IsVisible = true;
		CSRSkipValidate = false;
		// CanBeEmpty is false both for this section and for each of its four children, so none of
		// them may be left empty.
		CanBeEmpty = false;
		Enabled = true;
		Name = "VxEditSvedUL";
		Colapsable = false;
		Colapsed = false;
		CSRCaptionPointSkip = false;
		CSRCaptionPointStart = 0;
		CSRCaptionInvisible = false;
   }
}

}
