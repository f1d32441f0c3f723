/*
 * Builds a validator for a sheet of a third form, with the same four sections and creation-mode
 * switch, and adds two validation steps. Before validation it recomputes the person section's
 * document and birthday requirements. Both are dropped in creation mode, for applicant kind 32, or
 * for kind 6 when the entered person matches a kind-103 person record of the loaded legal entity.
 * After validation it adds an error when the entity has a kind-580 entry in UchrZalogDolya and the
 * applicant kind is neither 32 nor 66. Without data from GetUL, the requirements stay on and the
 * base result is returned unchanged.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
       ///<summary>
		///Валидатор для формы Р13014 Лист Н
		///</summary>
        public class  vxListZayav13014_  : VxEditListTable_
        
        {
        
            

            public vxEditNotary_ vxEditNotary1 = null;

            public VxEditIss_ vxEditVidIssue = null;

            public VxEditFL16Short_ vxEditFL1 = null;

            /// <summary>
            /// Applicant-kind section; its values 32, 66 and 6 steer both validation steps.
            /// </summary>
            public VxEditCase_ vxEditCase13014 = null;

            bool _IsOnCreateVX = false;
            /// <summary>
            /// The setter writes NeedDUL and NeedBirthday at once, but BeforeValidate overwrites
            /// them on every run. Its lasting effect is CanBeEmpty on the documents section: true
            /// in creation mode, otherwise false.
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
                    // Only visibility changes; the notary section's other settings stay as they
                    // are.
                    vxEditNotary1.IsVisible = value;
                }
            }


            /// <summary>
            /// When control is null, each ?. lookup below yields null, so the sections have no
            /// counterpart control.
            /// </summary>
            public vxListZayav13014_(IValidator control, Validator parent) :
                base(control, parent)
            {
                
                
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
				
// NeedBirthday and NeedDUL start false here, but BeforeValidate sets both to true unless
// IsOnCreateVX is set.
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
				
// Top-level section found directly under the sheet's control; its Field is read by both validation
// steps.
vxEditCase13014 = new VxEditCase_(control?.FindControl("vxEditCase13014", true), this)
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
	 Name = @"vxEditCase13014",
CSRRecordFieldName = @"IdVidOtpr",
CSRCaptionInvisible = false
}
;
				Controls.Add("vxEditCase13014", vxEditCase13014);
				

			// Sheet settings are applied after the children exist; the sheet binds to record GOtpr
			// of type CSRObjectUL.
			CSRControlName = @"Лист Н";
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
			Name = @"vxListZayav13014";
			CSRAutoIncrementField =@"Num";
			VxInfo = @"";
			VxForm = @" Форма Р13014";
			VxList = @"Лист Н";
			CaptionPointStart = 0;
			

            }
            /// <summary>
            /// Runs the base step, then resets both flags from IsOnCreateVX so that nothing from an
            /// earlier run remains, and then applies at most one of two relaxations.
            /// </summary>
            public override void BeforeValidate()
            {
                base.BeforeValidate();
                vxEditFL1.NeedDUL = !IsOnCreateVX;
                vxEditFL1.NeedBirthday = !IsOnCreateVX;
                if (IsOnCreateVX)
                    return;
                var ul = GetUL();
                if (ul == null)
                    return;
                // Kind 32 relaxes both requirements without looking at the entered name, unlike
                // kind 6 below.
                if (vxEditCase13014.Field.AsInt == 32)//Нотариус
                {
                    vxEditFL1.NeedDUL = false;
                    vxEditFL1.NeedBirthday = false;
                }
                else if (!vxEditFL1.vxEditFIO1.IsEmpty() && vxEditCase13014.Field.AsInt == 6)
                {
                    // Reached only for kind 6 with a non-empty name; the four values are compared
                    // with each kind-103 person record.
                    var fam =  vxEditFL1.vxEditFIO1.vxEditString1.Field.AsString;
                    var name = vxEditFL1.vxEditFIO1.vxEditString2.Field.AsString;
                    var otch = vxEditFL1.vxEditFIO1.vxEditString3.Field.AsString;
                    var inn =  vxEditFL1.vxEditINN.Field.AsString;
                    // A blank INN on either side counts as a match. For example, an entered INN
                    // 123 matches a record with 123 or with none. Name parts must be exactly equal
                    // under ordinal string ==.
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
            
            /// <summary>
            /// Takes the base result and message and can only make them stricter by adding this
            /// cross-check between the legal-entity data and the applicant kind.
            /// </summary>
            public override ValidateRes AfterValidate()
            {
                var res = base.AfterValidate();
                // Starts from the current message so that the new text is appended after whatever
                // base validation reported.
                var err = ValidateMessage;
                var ul = GetUL();
                // Without legal-entity data, the base result is returned and SetValidateRes is not
                // called.
                if (ul == null)
                    return res;
                // For example, one kind-580 entry with applicant kind 6 yields Error. Kind 32 or
                // 66, or no kind-580 entry, keeps the base result.
                if (
                    ul.UchrZalogDolya.Any(r => r.IdVidObj.AsInt == 580)// 580 - при наличии заполненного листа Н
                    && vxEditCase13014.Field.AsInt != 32//32-Нотариус
                    && vxEditCase13014.Field.AsInt != 66)//66-Руководитель держателя реестра акционеров
                {
                    err += "При наличии заполненного листа Н Заявителем должен выступать Нотариус, либо Руководитель держателя реестра акционеров непубличного АО";
                    // Overrides any base result, including success.
                    res = ValidateRes.Error;
                }
                // Called whether or not the error was added, so the stored result and message are
                // written back even when unchanged.
                SetValidateRes(res, err);
                return res;
            }
        }
    
}
