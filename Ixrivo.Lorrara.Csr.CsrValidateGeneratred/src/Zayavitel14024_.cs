/*
 * Builds another applicant sheet as a table list bound to the GOtpr record of CSRObjectUL, with
 * Num as its auto-increment field. The constructor creates three child blocks directly on the
 * sheet, registers each under its name, and then configures the sheet itself. The blocks are a
 * notary block filtered by parent on Num, an issue block reading ContactObj.Contact, and a person
 * block reading FLObj. ShowNotary hides or shows the notary block at run time. No validation hooks
 * are added here, so checking is left to the base class and the children.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class Zayavitel14024_ : VxEditListTable_
    {
        public vxEditNotary_ vxEditNotary1;
        public VxEditIss_ vxEditVidIssue;
        public VxEditFL16Short_ vxEditFL1;
        /// <summary>
        /// Backing value for ShowNotary; true matches the notary block's initial IsVisible.
        /// </summary>
        bool _ShowNotary = true;
        /// <summary>
        /// When control is given, each child receives the designer control found under its name;
        /// otherwise it receives null. Every child's parent is the sheet, so all three sit directly
        /// in this.Controls.
        /// </summary>
        public Zayavitel14024_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
            : base(control, parent)
        {
            // Unlike the other two blocks, the notary block has CSRRecordFilterByParent true with
            // filter field Num. It has an empty CSRAutoIncrementField of its own and is optional.
            vxEditNotary1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxEditNotary_(control == null ? null : control.FindControl("vxEditNotary1", true),
                this) {
                CSRControlName = "1 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
                CSRCaptionPoint = "1",
                CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
                CSRRecordType = "CSRObjectGVxod",
                CSRRecordFilterByParent = true,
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
                CSRAutoIncrementField = "",
                CSRCaptionInvisible=false
            };
            this.Controls.Add("vxEditNotary1", vxEditNotary1);
            // Required block (CanBeEmpty false) that reads ContactObj.Contact and has no record
            // type of its own.
            vxEditVidIssue = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditIss_(control == null ? null : control.FindControl("vxEditVidIssue", true),
                this) {
                CSRControlName = "4 Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица,",
                CSRCaptionPoint = "4",
                CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица,",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "ContactObj.Contact",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditVidIssue",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible=false
            };
            this.Controls.Add("vxEditVidIssue", vxEditVidIssue);
            // Person block, optional as a whole. Its flags require name and identity document,
            // show INN without requiring it, and do not require a birthday.
            vxEditFL1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditFL16Short_(control == null ? null : control.FindControl("vxEditFL1", true),
                this) {
                CSRControlName = "3 Сведения о заявителе",
                CSRCaptionPoint = "3",
                CSRCaption = "Сведения о заявителе",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "FLObj",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditFL1",
                NeedINN = false,
                InnCaption = "ИНН (при наличии)",
                NeedBirthday = false,
                NeedFIO = true,
                NeedDUL = true,
                ShowINN = true,
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible=false
            };
            this.Controls.Add("vxEditFL1", vxEditFL1);
            // 
            //Control Property
            // 
            CSRControlName = @"Лист И заявления";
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
            CSRRecordName = "GOtpr";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            CanBeEmpty = false;
            Enabled = true;
            Name = "Zayavitel14024";
            // Num is set as the table's auto-increment field, the same field the notary block
            // filters on.
            CSRAutoIncrementField = @"Num";
            // 
            //VxInfo
            // 
            VxInfo = @"";
            VxForm = @" Форма Р11001";
            VxList = @"Лист И заявления";
            CaptionPointStart = 0;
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
                // Stores the flag and applies it to the notary block's visibility immediately; the
                // getter returns only the stored flag.
                _ShowNotary = value;
                vxEditNotary1.IsVisible = value;
            }
        }
    }
}
