/*
 * Builds a validator for one sheet of an application form from four sections: notary, issued
 * documents, applicant person and applicant kind. They are created in the reverse order of their
 * caption numbers, and two more sections are nested inside the applicant-kind section. The
 * constructor finds each section's counterpart in the supplied control tree, creates the section
 * with preset settings and registers it by name. It then sets the sheet's own settings. Two
 * properties later switch section requirements, and after binding one nested field of the person
 * section is made optional.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
       ///<summary>
		///Валидатор для формы Р12016 Лист В
		///</summary>
        public class  VxListZayav12016_  : VxEditListTable_
        
        {
        
            

            /// <summary>
            /// Notary section; ShowNotary drives its visibility, and the constructor lets it stay
            /// empty.
            /// </summary>
            public vxEditNotary_ vxEditNotary1 = null;

            /// <summary>
            /// Documents section; IsOnCreateVX decides whether it may be left empty.
            /// </summary>
            public VxEditIss_ vxEditVidIssue = null;

            /// <summary>
            /// Applicant person section; IsOnCreateVX drives its document and birthday
            /// requirements, and AfterSetGVxod reaches into its nested birthday edit.
            /// </summary>
            public VxEditFL16Short_ vxEditFL1 = null;

            /// <summary>
            /// Applicant-kind section; it also serves as the parent of the two sections that
            /// follow.
            /// </summary>
            public VxEditRecord_ vxEditRecord1 = null;
            /// <summary>
            /// Created with vxEditRecord1 as parent and registered in that section's Controls, not
            /// in this sheet's.
            /// </summary>
            public VxEditSvedULEGRUL_ vxEditSvedULEGRUL3 = null;
            public VxEditCase_ vxEditCase1 = null;

            /// <summary>
            /// Backing value only; the setter, not the getter, pushes the state into the child
            /// sections.
            /// </summary>
            bool _IsOnCreateVX = false;
            /// <summary>
            /// Setting true turns off NeedDUL and NeedBirthday and lets the documents section be
            /// empty. Setting false turns both flags back on and makes documents required again,
            /// matching the constructor values. The setter dereferences vxEditFL1 and
            /// vxEditVidIssue, so it needs the constructor to have run. The flags are written once
            /// per set, so a later direct change to them lasts until the property is set again.
            /// </summary>
            public bool IsOnCreateVX {
                get { return _IsOnCreateVX; } 
                set {
                    _IsOnCreateVX = value; 
                    vxEditFL1.NeedDUL = !value; 
                    vxEditFL1.NeedBirthday = !value;
                    vxEditVidIssue.CanBeEmpty = value;
                }
            }

            /// <summary>
            /// Starts true, matching IsVisible = true on the notary section in the constructor.
            /// </summary>
            bool _ShowNotary = true;
            [ValidatorProperty]
            public bool ShowNotary {
                get { return _ShowNotary; }
                set
                {
                    _ShowNotary = value;
                    // Only visibility changes; CanBeEmpty and the notary section's other settings
                    // stay as they are.
                    vxEditNotary1.IsVisible = value;
                }
            }


            /// <summary>
            /// When control is null, each ?. lookup chain below yields null, so the sections are
            /// built with no counterpart control.
            /// </summary>
            public VxListZayav12016_(IValidator control, Validator parent) :
                base(control, parent)
            {
                
                
// Each child is keyed in Controls by the same string as its Name.
vxEditNotary1 = new vxEditNotary_(control?.FindControl("vxEditNotary1", true), this)
{
	 CSRControlName = @"4 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке", 
	 CSRCaptionPoint = @"4", 
	 CSRCaption = @"Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке", 
	 CSRRecordType = @"CSRObjectGVxod", 
	 CSRRecordFilterByParent = true, 
	 CSRRecordFilterByParent2 = false, 
	 CSRRecordFilterField = @"Num", 
	 CSRRecordFilterField2 = @"", 
	 CSRRecordFilterValue = 0, 
	 CSRRecordFilterValue1 = 0, 
	 CSRRecordFilterValue2 = @"", 
	 CSRRecordName = @"Notary", 
	 CSRScipGVxod = false, 
	 IsVisible = true, 
	 CSRSkipValidate = false, 
	 CanBeEmpty = true, 
	 Enabled = true, 
	 Name = @"vxEditNotary1",
Colapsable = false, 
Colapsed = false, 
CSRCaptionPointSkip = true, 
CSRCaptionPointStart = 5, 
CSRAutoIncrementField = @"", 
CSRCaptionInvisible = false
}
;
				Controls.Add("vxEditNotary1", vxEditNotary1);
				
vxEditVidIssue = new VxEditIss_(control?.FindControl("vxEditVidIssue", true), this)
{
	 CSRControlName = @"3 Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица,", 
	 CSRCaptionPoint = @"3", 
	 CSRCaption = @"Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица,", 
	 CSRRecordType = @"", 
	 CSRRecordFilterByParent = false, 
	 CSRRecordFilterByParent2 = false, 
	 CSRRecordFilterField = @"", 
	 CSRRecordFilterField2 = @"", 
	 CSRRecordFilterValue = 0, 
	 CSRRecordFilterValue1 = 0, 
	 CSRRecordFilterValue2 = @"", 
	 CSRRecordName = @"ContactObj.Contact", 
	 CSRScipGVxod = false, 
	 IsVisible = true, 
	 CSRSkipValidate = false, 
	 CanBeEmpty = false, 
	 Enabled = true, 
	 Name = @"vxEditVidIssue",
Colapsable = false, 
Colapsed = false, 
CSRCaptionPointSkip = true, 
CSRCaptionPointStart = 0, 
CSRCaptionInvisible = false
}
;
				Controls.Add("vxEditVidIssue", vxEditVidIssue);
				
vxEditFL1 = new VxEditFL16Short_(control?.FindControl("vxEditFL1", true), this)
{
	 CSRControlName = @"2 Сведения о заявителе", 
	 CSRCaptionPoint = @"2", 
	 CSRCaption = @"Сведения о заявителе", 
	 CSRRecordType = @"", 
	 CSRRecordFilterByParent = false, 
	 CSRRecordFilterByParent2 = false, 
	 CSRRecordFilterField = @"", 
	 CSRRecordFilterField2 = @"", 
	 CSRRecordFilterValue = 0, 
	 CSRRecordFilterValue1 = 0, 
	 CSRRecordFilterValue2 = @"", 
	 CSRRecordName = @"FLObj", 
	 CSRScipGVxod = false, 
	 IsVisible = true, 
	 CSRSkipValidate = false, 
	 CanBeEmpty = false, 
	 Enabled = true, 
	 Name = @"vxEditFL1",
NeedINN = false,
InnCaption = @"ИНН (при наличии)",
NeedBirthday = true,
NeedFIO = true,
NeedDUL = true,
ShowINN = true,
Colapsable = false, 
Colapsed = false, 
CSRCaptionPointSkip = true, 
CSRCaptionPointStart = 0, 
CSRCaptionInvisible = false
}
;
				Controls.Add("vxEditFL1", vxEditFL1);
				
vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this)
{
	 CSRControlName = @"1 Заявителем является:", 
	 CSRCaptionPoint = @"1", 
	 CSRCaption = @"Заявителем является:", 
	 CSRRecordType = @"", 
	 CSRRecordFilterByParent = false, 
	 CSRRecordFilterByParent2 = false, 
	 CSRRecordFilterField = @"", 
	 CSRRecordFilterField2 = @"", 
	 CSRRecordFilterValue = 0, 
	 CSRRecordFilterValue1 = 0, 
	 CSRRecordFilterValue2 = @"", 
	 CSRRecordName = @"", 
	 CSRScipGVxod = false, 
	 IsVisible = true, 
	 CSRSkipValidate = false, 
	 CanBeEmpty = false, 
	 Enabled = true, 
	 Name = @"vxEditRecord1",
Colapsable = false, 
Colapsed = false, 
CSRCaptionPointSkip = true, 
CSRCaptionPointStart = 0, 
CSRCaptionInvisible = false
}
;
				Controls.Add("vxEditRecord1", vxEditRecord1);
				
{
{
{
// The lookup runs inside the vxEditRecord1 control, so vxEditRecord1 must already exist;
// vxEditCase1 below depends on it in the same way.
vxEditSvedULEGRUL3 = new VxEditSvedULEGRUL_(
control?.FindControl("vxEditRecord1", true).FindControl("vxEditSvedULEGRUL3", true), vxEditRecord1)
{
	 CSRControlName = @"Сведения о реорганизуемом юридическом лице, от имени которого уполномочен выступать заявитель", 
	 CSRCaptionPoint = @"", 
	 CSRCaption = @"Сведения о реорганизуемом юридическом лице, от имени которого уполномочен выступать заявитель", 
	 CSRRecordType = @"", 
	 CSRRecordFilterByParent = false, 
	 CSRRecordFilterByParent2 = false, 
	 CSRRecordFilterField = @"Num", 
	 CSRRecordFilterField2 = @"", 
	 CSRRecordFilterValue = 0, 
	 CSRRecordFilterValue1 = 0, 
	 CSRRecordFilterValue2 = @"", 
	 CSRRecordName = @"", 
	 CSRScipGVxod = false, 
	 IsVisible = true, 
	 CSRSkipValidate = false, 
	 CanBeEmpty = false, 
	 Enabled = true, 
	 Name = @"vxEditSvedULEGRUL3",
Colapsable = false, 
Colapsed = false, 
CSRCaptionPointSkip = true, 
CSRCaptionPointStart = 0, 
CSRAutoIncrementField = @"", 
CSRCaptionInvisible = false
}
;
vxEditRecord1.Controls.Add("vxEditSvedULEGRUL3", vxEditSvedULEGRUL3);
// Binds through CSRRecordFieldName IdVidOtpr, while its record name stays blank.
vxEditCase1 = new VxEditCase_(
control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true), vxEditRecord1)
{
	 CSRControlName = @" ", 
	 CSRCaptionPoint = @"", 
	 CSRCaption = @"", 
	 CSRRecordType = @"", 
	 CSRRecordFilterByParent = false, 
	 CSRRecordFilterByParent2 = false, 
	 CSRRecordFilterField = @"", 
	 CSRRecordFilterField2 = @"", 
	 CSRRecordFilterValue = 0, 
	 CSRRecordFilterValue1 = 0, 
	 CSRRecordFilterValue2 = @"", 
	 CSRRecordName = @"", 
	 CSRScipGVxod = false, 
	 IsVisible = true, 
	 CSRSkipValidate = false, 
	 CanBeEmpty = false, 
	 Enabled = true, 
	 Name = @"vxEditCase1",
CSRRecordFieldName = @"IdVidOtpr",
CSRCaptionInvisible = false
}
;
vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);
}



				}

			}

			// Sheet settings are applied after all children exist: the sheet binds to record GOtpr
			// of type CSRObjectUL and names Num as its auto-increment field.
			CSRControlName = @"Лист В уведомления";
			CSRCaptionPoint = @"";
			CSRCaption = @"Сведения о заявителе";
			CSRRecordType = @"CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = @"";
			CSRRecordFilterField2 = @"";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = @"";
			CSRRecordName = @"GOtpr";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = @"VxListZayav12016";
			CSRAutoIncrementField =@"Num";
			VxInfo = @"";
			VxForm = @"Форма № Р12016";
			VxList = @"Лист В уведомления";
			CaptionPointStart = 0;
			

            }

            /// <summary>
            /// If the base step returns false, that result is passed on and the nested field is
            /// left untouched; otherwise the field is relaxed and true is returned.
            /// </summary>
            public override bool AfterSetGVxod()
            {
                if (!base.AfterSetGVxod())
                    return false;

                vxEditFL1.vxEditBirtday1.vxEditString4.CanBeEmpty = true;//true потому что в же форме для обязательных полей для паспорта но для заявления от юр лица они необязательные
                return true;
            }

            /// <summary>
            /// Only forwards to the base, so child binding is left entirely to the base class.
            /// </summary>
            public override bool SetChildGVxod()
            {
                return base.SetChildGVxod();
            }
        }
    
}
