/*
 * Builds a validator for the applicant sheet of another form. Four sections (notary, issued
 * documents, applicant person and applicant kind) are created against counterparts found in the
 * supplied control tree and registered by name, and then the sheet's own settings are set. Before
 * each validation, the person section's document and birthday requirements are recomputed from
 * IsOnCreateVX and from the loaded legal-entity data. The constructor values for those two flags
 * therefore last only until the first validation. A person who matches a kind-103 record on full
 * name and a compatible INN is released from both requirements.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
       ///<summary>
		///Валидатор для формы Р151617 Лист Заявитель
		///</summary>
        public class  VxListZayav151617_  : VxEditListTable_
        
        {
        
            

            public vxEditNotary_ vxEditNotary1 = null;

            public VxEditIss_ vxEditVidIssue = null;

            public VxEditFL16Short_ vxEditFL1 = null;

            /// <summary>
            /// Applicant-kind section; only its integer value 6 enables the name match in
            /// BeforeValidate.
            /// </summary>
            public VxEditCase_ vxEditCase1501617001 = null;

            bool _IsOnCreateVX = false;
            /// <summary>
            /// The setter writes NeedDUL and NeedBirthday as in the other sheets, but
            /// BeforeValidate recomputes both at the next validation. Only the documents section's
            /// CanBeEmpty is left to the setter alone.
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

            bool _ShowNotary = true;
            [ValidatorProperty]
            public bool ShowNotary {
                get { return _ShowNotary; }
                set
                {
                    _ShowNotary = value;
                    vxEditNotary1.IsVisible = value;
                }
            }


            public VxListZayav151617_(IValidator control, Validator parent) :
                base(control, parent)
            {
                
                
vxEditNotary1 = new vxEditNotary_(control?.FindControl("vxEditNotary1", true), this)
{
	 CSRControlName = @"2 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке", 
	 CSRCaptionPoint = @"2", 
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
				
// These are regular, not verbatim, strings, so the trailing \r\n is a real line break in the name
// and the caption.
vxEditVidIssue = new VxEditIss_(control?.FindControl("vxEditVidIssue", true), this)
{
	 CSRControlName = "3 Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица, \r\n", 
	 CSRCaptionPoint = @"3", 
	 CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица, \r\n", 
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
				
// NeedBirthday and NeedDUL start false here, but BeforeValidate sets both to true whenever
// IsOnCreateVX is false.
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
NeedBirthday = false,
NeedFIO = true,
NeedDUL = false,
ShowINN = true,
Colapsable = false, 
Colapsed = false, 
CSRCaptionPointSkip = true, 
CSRCaptionPointStart = 0, 
CSRCaptionInvisible = false
}
;
				Controls.Add("vxEditFL1", vxEditFL1);
				
// Found directly under the sheet's own control and owned by this sheet.
vxEditCase1501617001 = new VxEditCase_(control?.FindControl("vxEditCase1501617001", true), this)
{
	 CSRControlName = @"1 Заявителем является", 
	 CSRCaptionPoint = @"1", 
	 CSRCaption = @"Заявителем является", 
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
	 Name = @"vxEditCase1501617001",
CSRRecordFieldName = @"IdVidOtpr",
CSRCaptionInvisible = false
}
;
				Controls.Add("vxEditCase1501617001", vxEditCase1501617001);
				

			CSRControlName = @"Заявитель";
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
			Name = @"VxListZayav151617";
			CSRAutoIncrementField =@"Num";
			VxInfo = @"";
			VxForm = @" ";
			VxList = @"Заявитель";
			CaptionPointStart = 0;
			

            }

            /// <summary>
            /// Same as in the other sheets: a false from the base step is passed on; otherwise the
            /// nested birthday-section field becomes optional.
            /// </summary>
            public override bool AfterSetGVxod()
            {
                if (!base.AfterSetGVxod())
                    return false;

                vxEditFL1.vxEditBirtday1.vxEditString4.CanBeEmpty = true;//true потому что в же форме для обязательных полей для паспорта но для заявления от юр лица они необязательные
                return true;
            }

            public override bool SetChildGVxod()
            {
                return base.SetChildGVxod();
            }

            /// <summary>
            /// Runs the base step first, then resets both flags so that a relaxation from an
            /// earlier run does not carry over.
            /// </summary>
            public override void BeforeValidate()
            {
                base.BeforeValidate();
                vxEditFL1.NeedDUL = !IsOnCreateVX;
                vxEditFL1.NeedBirthday = !IsOnCreateVX;
                // In creation mode both flags were just set false, and no further checks are made.
                if (IsOnCreateVX)
                    return;
                // Without legal-entity data no match is possible, and both requirements stay on.
                var ul = GetUL();
                if (ul == null)
                    return;
                // The match is tried only when a name has been entered and the applicant kind is
                // 6; any other kind keeps both requirements.
                if (!vxEditFL1.vxEditFIO1.IsEmpty() && vxEditCase1501617001.Field.AsInt == 6)
                {
                    var fam =  vxEditFL1.vxEditFIO1.vxEditString1.Field.AsString;
                    var name = vxEditFL1.vxEditFIO1.vxEditString2.Field.AsString;
                    var otch = vxEditFL1.vxEditFIO1.vxEditString3.Field.AsString;
                    // A blank INN on either side counts as a match. For example, an entered INN
                    // 123 matches a record with INN 123 or with none, and a blank entry matches
                    // any record. Name parts use string ==, which is ordinal and case-sensitive,
                    // so a difference in letter case or spacing prevents a match.
                    var inn =  vxEditFL1.vxEditINN.Field.AsString;
                    if (ul.FLObj.Any(r => r.IdVidObj.AsInt == 103 //103 — Лицо, имеющее право без доверенности действовать от имени ЮЛ
                      && r.FL.FamFL.AsString == fam
                      && r.FL.NameFL.AsString == name
                      && r.FL.OtchFL.AsString == otch
                      && ((r.FL.INN.AsString == inn) || r.FL.INN.AsString == "" || inn == "")))
                      {
                          // One matching record is enough to drop both requirements.
                          vxEditFL1.NeedDUL = false;
                          vxEditFL1.NeedBirthday = false;
                        }
                }
            }
        }
    
}
