/*
 * Builds an applicant-details sheet as a tree of validator blocks. A notary block and a record
 * block sit directly on the sheet. The record block holds the phone, issue-method and e-mail
 * fields, which read the CSRObjectGVxod record. The sheet itself binds to the NameUL record of
 * CSRObjectUL. The constructor creates and registers every child first and then sets the sheet's
 * own properties. When a record is attached, BeforeSetGVxod uses the record to decide whether the
 * phone may stay empty, and AfterSetGVxod then hooks a phone format check into the phone field.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class Zayavitel14024IP_ : VxEditList_
    {
        /// <summary>
        /// Notary block; after construction its visibility is driven by ShowNotary.
        /// </summary>
        public vxEditNotary_ vxEditNotary1;
        /// <summary>
        /// Grouping block with no record type or record name of its own. The phone, issue and
        /// e-mail fields are its children, not the sheet's.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
        public VxEditString_ vxEditStringPhone;
        public VxEditVidIssue_ vxEditVidIssue1;
        public VxEditString_ vxEditStringMail;
        /// <summary>
        /// Backing value for ShowNotary; it starts true to match the notary block being created
        /// visible.
        /// </summary>
        bool _ShowNotary = true;

        /// <summary>
        /// Each child gets the designer control found under its name when a control is passed, or
        /// null when control is null. This lets the same tree be built with or without a visual
        /// counterpart. Each child is registered under the same name it is searched by.
        /// </summary>
        public Zayavitel14024IP_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
            : base(control, parent)
        {
            vxEditNotary1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxEditNotary_(control == null ? null : control.FindControl("vxEditNotary1", true),
                this) {
                CSRControlName = "2 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке\r\n",
                CSRCaptionPoint = "2",
                CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке\r\n",
                CSRRecordType = "CSRObjectGVxod",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "Num",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Notary",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditNotary1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible=false
            };
            this.Controls.Add("vxEditNotary1", vxEditNotary1);
            vxEditRecord1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord1", true),
                this) {
                CSRControlName = "1 Документы, связанные с предоставлением государственной услуги по государственной регистрации, ",
                CSRCaptionPoint = "1",
                CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации, ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditRecord1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible=false
            };
            this.Controls.Add("vxEditRecord1", vxEditRecord1);
            // The phone's designer control is looked up inside vxEditRecord1's control, and
            // vxEditRecord1 is its parent, so it goes into that block's Controls; the next two
            // fields follow the same pattern. It reads OtprTel. CanBeEmpty false here is only a
            // starting value, because BeforeSetGVxod replaces it.
            vxEditStringPhone = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditStringPhone", true), vxEditRecord1) {
                CSRControlName = " Номер контактного  телефона заявителя",
                CSRCaptionPoint = "",
                CSRCaption = "Номер контактного \r\nтелефона заявителя",
                CSRRecordType = "CSRObjectGVxod",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditStringPhone",
                CSRRecordFieldName = "OtprTel",
                CSRCaptionInvisible=false
            };
            vxEditRecord1.Controls.Add("vxEditStringPhone", vxEditStringPhone);
            // Issue method reads IdVidIssue with mask "n" and is optional.
            vxEditVidIssue1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditVidIssue_((control == null) ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditVidIssue1", true), vxEditRecord1) {
                CSRControlName = " выдать на бумажном носителе",
                CSRCaptionPoint = "",
                CSRCaption = "выдать на бумажном носителе",
                CSRRecordType = "CSRObjectGVxod",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditVidIssue1",
                Mask = "n",
                CSRRecordFieldName = "IdVidIssue",
                CSRCaptionInvisible=false
            };
            vxEditRecord1.Controls.Add("vxEditVidIssue1", vxEditVidIssue1);
            // E-mail reads the EMail field and is required.
            vxEditStringMail = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditStringMail", true), vxEditRecord1) {
                CSRControlName = " направить по указанному  адресу электронной почты ",
                CSRCaptionPoint = "",
                CSRCaption = "направить по указанному \r\nадресу электронной почты ",
                CSRRecordType = "CSRObjectGVxod",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditStringMail",
                CSRRecordFieldName = "EMail",
                CSRCaptionInvisible=false
            };
            vxEditRecord1.Controls.Add("vxEditStringMail", vxEditStringMail);
            // 
            //Control Property
            // 
            CSRControlName = @"lVxList Лист В";
            // From here on, the properties set belong to the sheet itself, not to any child.
            CSRCaptionPoint = "";
            CSRCaption = @"Сведения о заявителе";
            CSRRecordType = "CSRObjectUL";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField = "";
            CSRRecordFilterField2 = "";
            CSRRecordFilterValue = 0;
            CSRRecordFilterValue1 = 0;
            CSRRecordFilterValue2 = "";
            CSRRecordName = "NameUL";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            CanBeEmpty = false;
            Enabled = true;
            Name = "Zayavitel14024IP";
            // 
            //VxInfo
            // 
            VxInfo = @"";
            // VxList repeats the text given to CSRControlName above.
            VxForm = @" Форма Р11001";
            VxList = @"lVxList Лист В";
            CaptionPointStart = 0;
        }

        /// <summary>
        /// Adds nothing to the base result, so the base check alone decides.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            return base.AfterValidate();
        }

        [ValidatorProperty]
        public bool ShowNotary
        {
            get
            {
                return _ShowNotary;
            }
            set
            {
                // Stores the flag and pushes it straight to the notary block's IsVisible, keeping
                // the two in step. The getter returns the stored flag, not the block's current
                // visibility.
                _ShowNotary = value;
                vxEditNotary1.IsVisible = value;
            }
        }
        /// <summary>
        /// Runs before a record is attached. If the base rejects the record, it returns false at
        /// once and leaves the phone rule unchanged. Otherwise the phone becomes required exactly
        /// when the record's PrzPPDGR is set: PrzPPDGR true gives CanBeEmpty false, and false makes
        /// the phone optional.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            if (!base.BeforeSetGVxod(gVxod)) return false;
             vxEditStringPhone.CanBeEmpty = !gVxod.PrzPPDGR;
            return true;
        }
         /// <summary>
         /// Installs the phone check below as the phone field's ValidateCSR only after the base
         /// attach succeeds; if the base fails, no check is installed.
         /// </summary>
         public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;
                vxEditStringPhone.ValidateCSR = vxEditStringPhone_ValidateCSR;

            return true;
        }

        /// <summary>
        /// Custom phone check; it never asks to stop further validation. An absent or empty phone
        /// gives Ok, leaving the required rule to decide. Any other value goes to
        /// BasicChecks.CheckPhone, and a non-empty message from it is returned as a Warning rather
        /// than an Error.
        /// </summary>
        CsrObjects.ValidateRes vxEditStringPhone_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            CsrObjects.ValidateRes res = CsrObjects.ValidateRes.Ok;
            if (vxEditStringPhone != null && vxEditStringPhone.Field != null && (vxEditStringPhone.Field.AsString != ""))
            {
                string mes1 = CsrObjects.BasicChecks.CheckPhone(vxEditStringPhone.Field.AsString);
                if (mes1 != "")
                {
                    mes = mes1;
                    res = CsrObjects.ValidateRes.Warning;
                }
            }

            // Ok unless the Warning branch above ran.
            return res;
        }
    }
}
