/*
 * Builds the validator for the applicant sheet "Лист Ж" of form Р18002, in a variant that adds an
 * applicant-kind case selector. The constructor creates the notary block, a phone record with a
 * nested string, the person editor and the case selector, and then binds the list to the GOtpr
 * record. BeforeValidate decides whether the person's document and birthday are needed, and
 * relaxes them for a loaded person with matching FIO and INN or when the case value is "32".
 * Binding a GVxod record sets whether the phone is required, then attaches a phone check and a
 * case check that compares the selected value with GVxod.IdVidReg.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxListZayav18002_22_ : VxEditListTable_
    {
    
        public vxEditNotary_ vxEditNotary1;
    
        /// <summary>
        /// Container for the phone number. Its child vxEditString1 lives in this record's Controls,
        /// not in the list's.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
    
        /// <summary>
        /// Phone string editor, read directly by vxEditRecord1_ValidateCSR.
        /// </summary>
        public VxEditString_ vxEditString1;
    
        public VxEditFL16Short_ vxEditFL1;
    
        /// <summary>
        /// Case selector whose value is used both in BeforeValidate, where "32" relaxes the person
        /// editor, and in vxEditCase1_ValidateCSR.
        /// </summary>
        public VxEditCase_ vxEditCase1;
        /// <summary>
        /// Starts false without calling the setter, while the constructor gives NeedBirthday false.
        /// BeforeValidate reassigns both flags from this value before every validation, which
        /// removes that difference.
        /// </summary>
        bool _IsOnCreateVX=false;
        /// <summary>
        /// The setter flips NeedDUL and NeedBirthday at once and needs vxEditFL1 to exist.
        /// BeforeValidate repeats the same assignment on each pass.
        /// </summary>
        public bool IsOnCreateVX
        {
            get
            {
                return _IsOnCreateVX;
            }
            set
            {
                _IsOnCreateVX = value;
                vxEditFL1.NeedDUL = !value;
                vxEditFL1.NeedBirthday = !value;
            }
        }
    
        bool _ShowNotary = true;
        /// <summary>
        /// Exposed through ValidatorProperty; besides the backing field, the setter changes only
        /// vxEditNotary1.IsVisible.
        /// </summary>
        [ValidatorProperty]
        public bool ShowNotary
        {
            get
            {
                return _ShowNotary;
            }
            set
            {
                _ShowNotary = value;
                vxEditNotary1.IsVisible = value;
            }
        }
     
        /// <summary>
        /// Children are created in the order notary, phone record, phone string, person, case. The
        /// phone string must follow vxEditRecord1, because that record is its parent validator and
        /// holds it in its Controls.
        /// </summary>
        public VxListZayav18002_22_(IValidator control, Validator parent) : base(control, parent)
        {
            // Optional notary block reading CSRObjectGVxod records named Notary, filtered by
            // parent on field Num, which the list also names as CSRAutoIncrementField.
            vxEditNotary1 = new vxEditNotary_(control?.FindControl("vxEditNotary1",true), this)
            {
                
                        CSRControlName = "4 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
                        CSRCaptionPoint = "4",
                        CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
                        CSRRecordType = "CSRObjectGVxod",
                        CSRRecordFilterByParent = true,
                        CSRRecordFilterByParent2 = false,
                        CSRRecordFilterField = "Num",
                        CSRRecordFilterField2 = "",
                        CSRRecordFilterValue = 0,
                        CSRRecordFilterValue1 = 0,
                        CSRRecordFilterValue2 = "",
                        CSRRecordName = "Notary",
                        CSRScipGVxod = false,
                        IsVisible = true,
                        CSRSkipValidate = false
                        ,CanBeEmpty = true,
                        Enabled=true,
                        Name = "vxEditNotary1"
                        ,Colapsable = false
                        ,Colapsed = false
                        ,CSRCaptionPointSkip=true
                        ,CSRCaptionPointStart=0
                ,CSRAutoIncrementField = ""
                ,CSRCaptionInvisible=false
            };Controls.Add("vxEditNotary1",vxEditNotary1);
            // The phone record has no record binding of its own. CanBeEmpty = true here is
            // overwritten by BeforeSetGVxod on each bind.
            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1",true), this)
            {
                
                        CSRControlName = "3 Номер контактного телефона заявителя",
                        CSRCaptionPoint = "3",
                        CSRCaption = "Номер контактного телефона заявителя",
                        CSRRecordType = "",
                        CSRRecordFilterByParent = false,
                        CSRRecordFilterByParent2 = false,
                        CSRRecordFilterField = "",
                        CSRRecordFilterField2 = "",
                        CSRRecordFilterValue = 0,
                        CSRRecordFilterValue1 = 0,
                        CSRRecordFilterValue2 = "",
                        CSRRecordName = "",
                        CSRScipGVxod = false,
                        IsVisible = true,
                        CSRSkipValidate = false
                        ,CanBeEmpty = true,
                        Enabled=true,
                        Name = "vxEditRecord1"
                        ,Colapsable = false
                        ,Colapsed = false
                        ,CSRCaptionPointSkip=true
                        ,CSRCaptionPointStart=0
                ,CSRCaptionInvisible=false
            };Controls.Add("vxEditRecord1",vxEditRecord1);
            // The UI control is looked up inside vxEditRecord1's control. A null control
            // short-circuits the whole ?. chain. The value is bound to field Telefon of
            // ContactObj.Contact.
            vxEditString1 = new VxEditString_(control?.FindControl("vxEditRecord1",true).FindControl("vxEditString1",true), vxEditRecord1)
            {
                        CSRControlName = " ",
                        CSRCaptionPoint = "",
                        CSRCaption = "",
                        CSRRecordType = "",
                        CSRRecordFilterByParent = false,
                        CSRRecordFilterByParent2 = false,
                        CSRRecordFilterField = "",
                        CSRRecordFilterField2 = "",
                        CSRRecordFilterValue = 0,
                        CSRRecordFilterValue1 = 0,
                        CSRRecordFilterValue2 = "",
                        CSRRecordName = "ContactObj.Contact",
                        CSRScipGVxod = false,
                        IsVisible = true,
                        CSRSkipValidate = false
                        ,CanBeEmpty = true,
                        Enabled=true,
                        Name = "vxEditString1",
                        CSRRecordFieldName = "Telefon"
                ,CSRCaptionInvisible=false
            };vxEditRecord1.Controls.Add("vxEditString1",vxEditString1);
            // Required person editor with a blank, invisible caption. NeedBirthday starts false
            // and NeedDUL starts true; BeforeValidate recomputes both.
            vxEditFL1 = new VxEditFL16Short_(control?.FindControl("vxEditFL1",true), this)
            {
                
                        CSRControlName = "",
                        CSRCaptionPoint = "",
                        CSRCaption = " ",
                        CSRRecordType = "",
                        CSRRecordFilterByParent = false,
                        CSRRecordFilterByParent2 = false,
                        CSRRecordFilterField = "",
                        CSRRecordFilterField2 = "",
                        CSRRecordFilterValue = 0,
                        CSRRecordFilterValue1 = 0,
                        CSRRecordFilterValue2 = "",
                        CSRRecordName = "FLObj",
                        CSRScipGVxod = false,
                        IsVisible = true,
                        CSRSkipValidate = false
                        ,CanBeEmpty = false,
                        Enabled=true,
                        Name = "vxEditFL1",
                        NeedINN = false,
                        InnCaption = "ИНН (при наличии)",
                        NeedBirthday = false,
                        NeedFIO = true,
                        NeedDUL = true,
                        ShowINN = true
                        ,Colapsable = false
                        ,Colapsed = false
                        ,CSRCaptionPointSkip=false
                        ,CSRCaptionPointStart=0
                ,CSRCaptionInvisible=true
            };Controls.Add("vxEditFL1",vxEditFL1);
            // Required case selector storing its value in IdVidOtpr, with caption point 1. Its
            // allowed values are checked per IdVidReg in vxEditCase1_ValidateCSR.
            vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditCase1",true), this)
            {
                        CSRControlName = "1 Заявителем является",
                        CSRCaptionPoint = "1",
                        CSRCaption = "Заявителем является",
                        CSRRecordType = "",
                        CSRRecordFilterByParent = false,
                        CSRRecordFilterByParent2 = false,
                        CSRRecordFilterField = "",
                        CSRRecordFilterField2 = "",
                        CSRRecordFilterValue = 0,
                        CSRRecordFilterValue1 = 0,
                        CSRRecordFilterValue2 = "",
                        CSRRecordName = "",
                        CSRScipGVxod = false,
                        IsVisible = true,
                        CSRSkipValidate = false
                        ,CanBeEmpty = false,
                        Enabled=true,
                        Name = "vxEditCase1",
                        CSRRecordFieldName = "IdVidOtpr"
                ,CSRCaptionInvisible=false
            };Controls.Add("vxEditCase1",vxEditCase1);
                        // List-level binding: a required CSRObjectUL record named GOtpr, shown as
                        // "Лист Ж", with caption numbering starting at 0.
                        CSRControlName = "Лист Ж";
                        CSRCaptionPoint = "";
                        CSRCaption = "Сведения о заявителе";
                        CSRRecordType = "CSRObjectUL";
                        CSRRecordFilterByParent = false;
                        CSRRecordFilterByParent2 = false;
                        CSRRecordFilterField = "";
                        CSRRecordFilterField2 = "";
                        CSRRecordFilterValue = 0;
                        CSRRecordFilterValue1 = 0;
                        CSRRecordFilterValue2 = "";
                        CSRRecordName = "GOtpr";
                        CSRScipGVxod = false;
                        IsVisible = true;
                        CSRSkipValidate = false
                        ;CanBeEmpty = false;
                        Enabled=true;
                        Name = "VxListZayav18002_22";
                CSRAutoIncrementField = "Num";
                VxInfo = "";
                VxForm = " Форма Р18002";
                VxList = "Лист Ж";
                // Numbering for the list starts at 0, while the children carry caption points 1, 3
                // and 4 in their own CSRCaptionPoint values.
                CaptionPointStart = 0;
        }
    
        /// <summary>
        /// Decides whether the person editor needs a document and a birthday before each
        /// validation. In create mode neither is needed. Otherwise they are relaxed only when GetUL
        /// returns a record, the FIO editor is not empty, and either a loaded person matches or the
        /// case value is "32".
        /// </summary>
        public override void BeforeValidate()
        {
            base.BeforeValidate();
            // The reset is needed because the check below can only lower the flags. Without it, an
            // earlier match or an earlier "32" would keep them off.
            vxEditFL1.NeedDUL = !IsOnCreateVX;
            vxEditFL1.NeedBirthday = !IsOnCreateVX;
            // In create mode both flags are already false, so the lookup is skipped.
            if (IsOnCreateVX) return;
            // Проверка на уже загруженных
            CSRObjectUL ul = GetUL();
            // With no UL object there is nothing to compare against, so both flags stay as set
            // from IsOnCreateVX, and the "32" case has no effect either.
            if (ul == null) return;
            // The "32" shortcut sits inside this block, so an empty FIO keeps the document and
            // birthday needed even when the case is "32".
            if (!vxEditFL1.vxEditFIO1.IsEmpty())
            {
                // Values are compared exactly as AsString returns them, with ordinal equality, so
                // differences in case or spacing prevent a match.
                string FamFL = vxEditFL1.vxEditFIO1.vxEditString1.Field.AsString;
                string NameFL = vxEditFL1.vxEditFIO1.vxEditString2.Field.AsString;
                string OtchFL = vxEditFL1.vxEditFIO1.vxEditString3.Field.AsString;
                string inn = vxEditFL1.vxEditINN.Field.AsString;
                // The stored person must have IdVidObj 103 and an INN that is non-empty and equal
                // to the entered one. Example: both INNs empty gives no match, unlike
                // vxListZayav18002_, where empty INNs do match. The || lies outside Any, so case
                // "32" relaxes both flags whatever the loaded persons hold.
                if (ul.FLObj.Any(r => r.IdVidObj.AsInt == 103 && r.FL.FamFL.AsString == FamFL && r.FL.NameFL.AsString == NameFL && r.FL.OtchFL.AsString == OtchFL &&
    (r.FL.INN.AsString == inn && r.FL.INN.AsString != "" && inn != ""))|| vxEditCase1.Field.AsString=="32")
                {
                    vxEditFL1.NeedDUL = false;
                    vxEditFL1.NeedBirthday = false;
                }
            }
        }
    
    
    
        /// <summary>
        /// If the base returns false, this returns false and leaves the phone requirement as it
        /// was. Otherwise the phone record is required exactly when gVxod.PrzPPDGR is true.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            if (!base.BeforeSetGVxod(gVxod)) return false;
    
            vxEditRecord1.CanBeEmpty = !gVxod.PrzPPDGR;
            return true;
        }
    
        /// <summary>
        /// After each successful bind, assigns both custom checks; plain assignment replaces any
        /// delegates set on an earlier bind.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;
    
            vxEditRecord1.ValidateCSR = vxEditRecord1_ValidateCSR;
            // The case check reads GVxod.IdVidReg, so it is attached only after the base has bound
            // the record.
            vxEditCase1.ValidateCSR = vxEditCase1_ValidateCSR;
            return true;
        }
    
        /// <summary>
        /// Returns Ok when the editor or its Field is null, or the phone is empty. A non-empty
        /// CheckPhone message turns into a Warning carrying that message. stopValidate is always
        /// false.
        /// </summary>
        private ValidateRes vxEditRecord1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;
            if (vxEditString1 != null)
                if (vxEditString1.Field != null)
                {
                    string phone = vxEditString1.Field.AsString;
                    if (phone != "")
                    {
                        string mes1 = BasicChecks.CheckPhone(phone);
                        if (mes1 != "")
                        {
                            mes = mes1;
                            res = ValidateRes.Warning;
                        }
                    }
                }
            return res;
        }
    
        /// <summary>
        /// Checks that the selected case value fits GVxod.IdVidReg. Every mismatch gives the same
        /// error message, and stopValidate is always false.
        /// </summary>
        private ValidateRes vxEditCase1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;
            // An empty selector returns Ok here, and GVxod is not read in that case.
            if (!vxEditCase1.IsEmpty())
                switch (GVxod.IdVidReg.Value)
                {
                    // For IdVidReg 111041 and 112021, any value except "32" passes; "32" is an
                    // error.
                    case 111041:
                    case 112021:
                        if (vxEditCase1.Field.AsString == "32")
                        {
                            mes = "Вид заявителя не соответствует причине подачи заявления";
                            res = ValidateRes.Error;
                        }
                        break;
                    // For IdVidReg 112031, only "32" passes. For example, "6" gives the error. A
                    // valid "32" also makes BeforeValidate drop the document and birthday
                    // requirement.
                    case 112031:
                        if (vxEditCase1.Field.AsString != "32")
                        {
                            mes = "Вид заявителя не соответствует причине подачи заявления";
                            res = ValidateRes.Error;
                        }
                        break;
                    // Any other IdVidReg accepts only "6" or "22". For example, "32" is an error
                    // here even though BeforeValidate would relax the person editor for it.
                    default:
                        if (vxEditCase1.Field.AsString != "6" && vxEditCase1.Field.AsString != "22")
                        {
                            mes = "Вид заявителя не соответствует причине подачи заявления";
                            res = ValidateRes.Error;
                        }
                        break;
                }
            return res;
        }
     
    }
}
