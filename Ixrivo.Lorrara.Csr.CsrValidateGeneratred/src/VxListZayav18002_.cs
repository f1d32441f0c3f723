/*
 * Builds the validator for the applicant sheet "Лист Ж" of form Р18002. The constructor creates a
 * notary block, a phone record that holds one nested string editor, and the applicant person
 * editor, and then binds the list itself to the GOtpr record. Before each validation,
 * BeforeValidate decides whether the applicant's document and birthday are needed, and relaxes
 * both when the entered FIO matches a person already loaded in the UL object. Binding a GVxod
 * record first sets whether the phone is required (BeforeSetGVxod) and then attaches a
 * phone-format check to the phone record (AfterSetGVxod).
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxListZayav18002_ : VxEditListTable_
    {
    
        public vxEditNotary_ vxEditNotary1;
    
        /// <summary>
        /// Container for the phone number. Its only child, vxEditString1, is added to this record's
        /// Controls rather than to the list's.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
    
        /// <summary>
        /// Phone string editor, read directly by vxEditRecord1_ValidateCSR.
        /// </summary>
        public VxEditString_ vxEditString1;
    
        public VxEditFL16Short_ vxEditFL1;
    
        /// <summary>
        /// Starts false without calling the setter, while the constructor gives vxEditFL1
        /// NeedBirthday = false, which is not what false would produce (true). BeforeValidate
        /// reassigns both flags from this value on every pass, so the mismatch lasts only until the
        /// first validation.
        /// </summary>
        bool _IsOnCreateVX=false;
        /// <summary>
        /// The setter flips NeedDUL and NeedBirthday at once. BeforeValidate repeats the same
        /// assignment, so the flags follow this property even if something changed them in between.
        /// The setter needs vxEditFL1 to exist already.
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
        /// The phone string must be created after vxEditRecord1, because the record is passed as
        /// its parent validator and receives it in its own Controls. The other children take this
        /// list as parent.
        /// </summary>
        public VxListZayav18002_(IValidator control, Validator parent) : base(control, parent)
        {
            // Optional notary block reading CSRObjectGVxod records named Notary, filtered by
            // parent on field Num, which this list also names as CSRAutoIncrementField.
            vxEditNotary1 = new vxEditNotary_(control?.FindControl("vxEditNotary1",true), this)
            {
                
                        CSRControlName = "3 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
                        CSRCaptionPoint = "3",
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
            // The phone record has no record binding of its own. Its CanBeEmpty = true here is
            // overwritten by BeforeSetGVxod on each bind.
            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1",true), this)
            {
                
                        CSRControlName = "2 Номер контактного телефона заявителя",
                        CSRCaptionPoint = "2",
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
            // The UI control is found by searching inside vxEditRecord1 first. A null control
            // short-circuits the whole ?. chain and passes null. The value is bound to field
            // Telefon of ContactObj.Contact.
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
            // Required person editor with a blank, invisible caption and caption-point skipping
            // turned off. NeedBirthday starts false and NeedDUL starts true, but BeforeValidate
            // recomputes both before each validation.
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
                        Name = "VxListZayav18002";
                CSRAutoIncrementField = "Num";
                VxInfo = "";
                VxForm = " Форма Р18002";
                VxList = "Лист Ж";
                CaptionPointStart = 0;
        }
    
        /// <summary>
        /// Decides whether the person editor needs a document and a birthday. In create mode
        /// neither is needed. Otherwise both are needed unless the entered FIO matches a loaded
        /// person of IdVidObj 3 whose INN equals the entered one or is empty on either side.
        /// Nothing is relaxed when GetUL returns null or the FIO editor is empty.
        /// </summary>
        public override void BeforeValidate()
        {
            base.BeforeValidate();
            // The flags are reset first because the match below can only lower them. Without the
            // reset, a match from an earlier pass would keep them off after the name changes.
            vxEditFL1.NeedDUL = !IsOnCreateVX;
            vxEditFL1.NeedBirthday = !IsOnCreateVX;
            // In create mode both flags are already false, so the lookup is skipped.
            if (IsOnCreateVX) return;
            // Проверка на уже загруженных
            CSRObjectUL ul = GetUL();
            if (ul == null) return;
            if (!vxEditFL1.vxEditFIO1.IsEmpty())
            {
                // Values are compared exactly as AsString returns them, with ordinal string
                // equality, so any difference in case or spacing prevents a match.
                string FamFL = vxEditFL1.vxEditFIO1.vxEditString1.Field.AsString;
                string NameFL = vxEditFL1.vxEditFIO1.vxEditString2.Field.AsString;
                string OtchFL = vxEditFL1.vxEditFIO1.vxEditString3.Field.AsString;
                string inn = vxEditFL1.vxEditINN.Field.AsString;
                // Example: FamFL, NameFL and OtchFL all equal, stored INN empty, entered INN
                // filled; the INN clause holds through the empty stored value, Any returns true,
                // and both flags go false.
                if (ul.FLObj.Any(r => r.IdVidObj.AsInt == 3 && r.FL.FamFL.AsString == FamFL && r.FL.NameFL.AsString == NameFL && r.FL.OtchFL.AsString == OtchFL &&
                    (r.FL.INN.AsString == inn || r.FL.INN.AsString == "" || inn == "")))
                {
                    vxEditFL1.NeedDUL = false;
                    vxEditFL1.NeedBirthday = false;
                }
            }
        }
    
    
    
        /// <summary>
        /// If the base returns false, this returns false without touching the phone requirement.
        /// Otherwise the phone record becomes required exactly when gVxod.PrzPPDGR is true, and may
        /// be empty when it is false.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            if (!base.BeforeSetGVxod(gVxod)) return false;
    
            vxEditRecord1.CanBeEmpty = !gVxod.PrzPPDGR;
            return true;
        }
    
        /// <summary>
        /// After each successful bind, assigns the phone check as the phone record's ValidateCSR;
        /// plain assignment replaces any earlier delegate instead of adding another.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;
    
            vxEditRecord1.ValidateCSR = vxEditRecord1_ValidateCSR;
            return true;
        }
    
        /// <summary>
        /// Returns Ok when vxEditString1 or its Field is null, or the phone is empty. When
        /// BasicChecks.CheckPhone returns a non-empty message for a non-empty number, the result is
        /// Warning with that message, not Error. stopValidate is always false.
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
     
    }
}
