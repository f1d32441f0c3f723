/*
 * Builds the validator group for the person who manages a share passing by inheritance. The group
 * holds a natural-person block (VxEditFL16_) that reads the FLObj record and a required case field
 * bound to IdStatus. The constructor creates both children, binds each to the same-named control
 * when one is given, adds them to Controls, and then sets the group's own options. These options
 * include a record filter with IdVidObj as the second filter field and "601" as its value, and
 * Colapsable true, so the group can be folded.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{

	public class VxEditDolyaManager_ : VxEditRecord_
	{
		#region variables

		public VxEditFL16_ vxEditFL1;
		public VxEditCase_ vxEditCase2;
		

		#endregion //variables

		#region init
		public VxEditDolyaManager_(CsrValidate.IValidator control,CsrValidate.Validator parent) : base(control,parent) 
		{
			// The person block requires full name and identity document but not INN or birthday,
			// while still showing the OGRNIP and INN inputs.
			vxEditFL1 = new VxEditFL16_(control == null ? null : control.FindControl("vxEditFL1",true), this) {CSRControlName = "1.1 Сведения о физическом лице", CSRCaptionPoint = "1.1", CSRCaption = "Сведения о физическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "FLObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFL1", NeedINN = false, OGRNIPSubCaption = "", InnCaption = "ИНН", NeedBirthday = false, NeedFIO = true, NeedDUL = true, ShowOGRNIP = true, ShowINN = true, ShowDolgn = false, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditFL1",vxEditFL1);
			// The reason for entering the data is a case selection stored in IdStatus and may not
			// be left empty.
			vxEditCase2 = new VxEditCase_(control == null ? null : control.FindControl("vxEditCase2",true), this) {CSRControlName = "1.2 Причина внесения  сведений ", CSRCaptionPoint = "1.2", CSRCaption = "Причина внесения\r\n сведений ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase2", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false};
			Controls.Add("vxEditCase2",vxEditCase2);
			CSRControlName = "1 Сведения о лице, осуществляющем управление долей,\r\nпереходящей в порядке наследования";
			CSRCaptionPoint = "1";
			CSRCaption = "Сведения о лице, осуществляющем управление долей,\r\nпереходящей в порядке наследования";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "IdVidObj";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 0L;
			CSRRecordFilterValue2 = "601";
			CSRRecordName = "UchrUpr"; //UchrUpr
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditDolyaManager";
			Colapsable = true;
			Colapsed = false;
			CSRCaptionPointSkip = false;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}
		#endregion //init

	}
}
