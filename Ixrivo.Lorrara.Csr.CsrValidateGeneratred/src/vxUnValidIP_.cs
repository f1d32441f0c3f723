/*
 * Sets up, entirely in the constructor, the tree of field validators for one entry form. The
 * inherited title-sheet list vxEditMainList is configured first. A date field, two masked string
 * fields and a name field are then created under it and registered in its Controls. A document
 * list, with its paired list validator, and a comment box hang directly off the form. The form's
 * own record type and name are set last. Each child is bound to the element of the incoming
 * control tree that has the same name, or to null when no control tree is given, so the same class
 * can be built with or without live controls.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using Ixrivo.Lorrara.Csr.CsrValidate;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using CSR=Ixrivo.Lorrara.Csr.CommunicationContract;

    /// <summary>
    /// Each child validator is kept in a public field so other code can reach a specific field
    /// directly after construction. Every field below is assigned exactly once, in the constructor,
    /// and the class declares no other members beyond what VxEditForm_ provides.
    /// </summary>
    public class vxUnValidIP_ : VxEditForm_
    {
        public VxEditDate_ vxEditDate1;
        public VxEditStringMask_ vxEditStringMask2;
        public VxEditStringMask_ vxEditStringMask1;
        public VxEditFIO_ vxEditFIO1;
        /// <summary>
        /// vxEditListDoc1M and vxEditListDoc1 are both bound to the control named vxEditListDoc1
        /// and carry identical settings. Only vxEditListDoc1M is put into the form's Controls, and
        /// it refers to vxEditListDoc1 through MainValidator.
        /// </summary>
        public TableListValidator vxEditListDoc1M;
        public VxEditListDoc_ vxEditListDoc1;
        public VxComment_ vxComment1;
        /// <summary>
        /// control may be null; then every child is created with a null control and only the
        /// configuration below is applied. vxEditMainList is used at once and never created here,
        /// so it must already exist once base(control, parent) returns.
        /// </summary>
        public vxUnValidIP_(IValidator control, Validator parent) :
            base(control, parent)
        {
            // The title-sheet list is configured before any child is created under it. CanBeEmpty
            // is false here and on every child except vxComment1.
            this.vxEditMainList.CSRControlName = "Титульный лист";
            this.vxEditMainList.CSRCaptionPoint = "";
            this.vxEditMainList.CSRCaption = "Регистрация ИП признана недействительной";
            this.vxEditMainList.CSRRecordType = "";
            this.vxEditMainList.CSRRecordFilterByParent = false;
            this.vxEditMainList.CSRRecordFilterByParent2 = false;
            this.vxEditMainList.CSRRecordFilterField = "";
            this.vxEditMainList.CSRRecordFilterField2 = "";
            this.vxEditMainList.CSRRecordFilterValue = 0;
            this.vxEditMainList.CSRRecordFilterValue1 = 0;
            this.vxEditMainList.CSRRecordFilterValue2 = "";
            this.vxEditMainList.CSRRecordName = "";
            this.vxEditMainList.CSRScipGVxod = false;
            this.vxEditMainList.IsVisible = true;
            this.vxEditMainList.CSRSkipValidate = false;
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.Enabled = true;
            this.vxEditMainList.Name = "vxEditMainList";
            this.vxEditMainList.VxInfo = "lVxInfo Вх № 2104 от 22.04.2003";
            this.vxEditMainList.VxForm = "";
            this.vxEditMainList.VxList = "";
            this.vxEditMainList.CaptionPointStart = 0;
            // The date control is looked up in two steps, first vxEditMainList from the root and
            // then vxEditDate1 inside it, matching the validator's parent, which is
            // vxEditMainList. The second FindControl is called directly on the result of the
            // first, so a non-null control tree has to contain vxEditMainList.
            this.vxEditDate1 = new VxEditDate_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditDate1", true)), this.vxEditMainList);
            this.vxEditDate1.CSRControlName = "0 Дата регистрации";
            this.vxEditDate1.CSRCaptionPoint = "0";
            this.vxEditDate1.CSRCaption = "Дата регистрации";
            this.vxEditDate1.CSRRecordType = "";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue = 0;
            this.vxEditDate1.CSRRecordFilterValue1 = 0;
            this.vxEditDate1.CSRRecordFilterValue2 = "";
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.IsVisible = true;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.Enabled = true;
            this.vxEditDate1.Name = "vxEditDate1";
            // Only the three leaf fields get a CSRRecordFieldName: DtOGRNIP here, then INN and
            // OGRNIP below. The name field gets none, and the lists and the comment rely on
            // CSRRecordType and CSRRecordName instead.
            this.vxEditDate1.CSRRecordFieldName = "DtOGRNIP";
            this.vxEditDate1.CSRCaptionInvisible = false;
            // Each child is added to its parent's Controls under a key equal to the Name it was
            // just given, so the key and Name stay in step when either is renamed.
            this.vxEditMainList.Controls.Add("vxEditDate1", this.vxEditDate1);
            this.vxEditStringMask2 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditStringMask2", true)), this.vxEditMainList);
            this.vxEditStringMask2.CSRControlName = "0 ИНН";
            this.vxEditStringMask2.CSRCaptionPoint = "0";
            this.vxEditStringMask2.CSRCaption = "ИНН";
            this.vxEditStringMask2.CSRRecordType = "";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = "";
            this.vxEditStringMask2.CSRRecordFilterField2 = "";
            this.vxEditStringMask2.CSRRecordFilterValue = 0;
            this.vxEditStringMask2.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask2.CSRRecordFilterValue2 = "";
            this.vxEditStringMask2.CSRRecordName = "";
            this.vxEditStringMask2.CSRScipGVxod = false;
            this.vxEditStringMask2.IsVisible = true;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.CanBeEmpty = false;
            this.vxEditStringMask2.Enabled = true;
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            // The mask is 12 repeated n characters, while vxEditStringMask1 below uses 15. Apart
            // from that length, the two masked fields differ only in caption, control name and
            // record field name.
            this.vxEditStringMask2.Mask = "nnnnnnnnnnnn";
            this.vxEditStringMask2.CSRRecordFieldName = "INN";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditStringMask2", this.vxEditStringMask2);
            this.vxEditStringMask1 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditStringMask1", true)), this.vxEditMainList);
            this.vxEditStringMask1.CSRControlName = "0 ОГРНИП";
            this.vxEditStringMask1.CSRCaptionPoint = "0";
            this.vxEditStringMask1.CSRCaption = "ОГРНИП";
            this.vxEditStringMask1.CSRRecordType = "";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue = 0;
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.IsVisible = true;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.Enabled = true;
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask1.CSRRecordFieldName = "OGRNIP";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditStringMask1", this.vxEditStringMask1);
            // The name field is configured differently from the scalar fields. It gets collapse
            // flags, Colapsable and Colapsed both false, and caption-point numbering settings
            // (CSRCaptionPointSkip, CSRCaptionPointStart) instead of a record field name.
            this.vxEditFIO1 = new VxEditFIO_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditFIO1", true)), this.vxEditMainList);
            this.vxEditFIO1.CSRControlName = "0 Фамилия, Имя, Отчество физического лица";
            this.vxEditFIO1.CSRCaptionPoint = "0";
            this.vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество физического лица";
            this.vxEditFIO1.CSRRecordType = "";
            this.vxEditFIO1.CSRRecordFilterByParent = false;
            this.vxEditFIO1.CSRRecordFilterByParent2 = false;
            this.vxEditFIO1.CSRRecordFilterField = "";
            this.vxEditFIO1.CSRRecordFilterField2 = "";
            this.vxEditFIO1.CSRRecordFilterValue = 0;
            this.vxEditFIO1.CSRRecordFilterValue1 = 0;
            this.vxEditFIO1.CSRRecordFilterValue2 = "";
            this.vxEditFIO1.CSRRecordName = "";
            this.vxEditFIO1.CSRScipGVxod = false;
            this.vxEditFIO1.IsVisible = true;
            this.vxEditFIO1.CSRSkipValidate = false;
            this.vxEditFIO1.CanBeEmpty = false;
            this.vxEditFIO1.Enabled = true;
            this.vxEditFIO1.Name = "vxEditFIO1";
            this.vxEditFIO1.Colapsable = false;
            this.vxEditFIO1.Colapsed = false;
            this.vxEditFIO1.CSRCaptionPointSkip = false;
            this.vxEditFIO1.CSRCaptionPointStart = 0;
            this.vxEditFIO1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditFIO1", this.vxEditFIO1);
            // The document list sits on the form itself, not inside vxEditMainList. It is
            // therefore found with a single FindControl from the root, and this is passed as its
            // parent.
            this.vxEditListDoc1M = new TableListValidator((control == null ? null : control.FindControl("vxEditListDoc1", true)), this);
            this.vxEditListDoc1M.CSRControlName = "Титульный лист";
            this.vxEditListDoc1M.CSRCaptionPoint = "";
            this.vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            // The record type CSRObjectGVxod, the record name GDok and the second filter pair
            // (field VidPost, value string 1|2|3|4) are repeated unchanged on vxEditListDoc1
            // below. A change to one object has to be copied to the other.
            this.vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1M.CSRRecordFilterByParent = false;
            this.vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1M.CSRRecordFilterField = "";
            this.vxEditListDoc1M.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1M.CSRRecordFilterValue = 0;
            this.vxEditListDoc1M.CSRRecordFilterValue1 = 0;
            this.vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1M.CSRRecordName = "GDok";
            this.vxEditListDoc1M.CSRScipGVxod = false;
            this.vxEditListDoc1M.IsVisible = true;
            this.vxEditListDoc1M.CSRSkipValidate = false;
            this.vxEditListDoc1M.CanBeEmpty = false;
            this.vxEditListDoc1M.Enabled = true;
            this.vxEditListDoc1M.Name = "vxEditListDoc1";
            this.vxEditListDoc1M.VxInfo = "Вх. не зарег.";
            this.vxEditListDoc1M.VxForm = "lVxForm Форма Р11001";
            this.vxEditListDoc1M.VxList = "";
            this.vxEditListDoc1M.CaptionPointStart = 0;
            // Only this wrapper is registered under the key vxEditListDoc1. The VxEditListDoc_
            // built next is reachable from Controls only through MainValidator, so the key appears
            // once.
            this.Controls.Add("vxEditListDoc1", this.vxEditListDoc1M);
            this.vxEditListDoc1 = new VxEditListDoc_((control == null ? null : control.FindControl("vxEditListDoc1", true)), this);
            this.vxEditListDoc1.CSRControlName = "Титульный лист";
            this.vxEditListDoc1.CSRCaptionPoint = "";
            this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRRecordFilterByParent = false;
            this.vxEditListDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1.CSRRecordFilterField = "";
            this.vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue = 0;
            this.vxEditListDoc1.CSRRecordFilterValue1 = 0;
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CSRScipGVxod = false;
            this.vxEditListDoc1.IsVisible = true;
            this.vxEditListDoc1.CSRSkipValidate = false;
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.Enabled = true;
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.VxInfo = "Вх. не зарег.";
            this.vxEditListDoc1.VxForm = "lVxForm Форма Р11001";
            this.vxEditListDoc1.VxList = "";
            this.vxEditListDoc1.CaptionPointStart = 0;
            // The link is made only after vxEditListDoc1 is fully configured. Apart from its
            // public field, this is the only place the form refers to that object.
            this.vxEditListDoc1M.MainValidator = this.vxEditListDoc1;
            // The comment box is a direct child of the form, found from the root like the document
            // list. It is the only child with CanBeEmpty set to true.
            this.vxComment1 = new VxComment_((control == null ? null : control.FindControl("vxComment1", true)), this);
            this.vxComment1.CSRControlName = "";
            this.vxComment1.CSRCaptionPoint = "";
            this.vxComment1.CSRCaption = "";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRRecordFilterByParent = false;
            this.vxComment1.CSRRecordFilterByParent2 = false;
            this.vxComment1.CSRRecordFilterField = "";
            this.vxComment1.CSRRecordFilterField2 = "";
            this.vxComment1.CSRRecordFilterValue = 0;
            this.vxComment1.CSRRecordFilterValue1 = 0;
            this.vxComment1.CSRRecordFilterValue2 = "";
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.IsVisible = true;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.CanBeEmpty = true;
            this.vxComment1.Enabled = true;
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Colapsable = false;
            this.vxComment1.Colapsed = false;
            this.vxComment1.CSRCaptionPointSkip = false;
            this.vxComment1.CSRCaptionPointStart = 0;
            this.vxComment1.CSRCaptionInvisible = false;
            this.Controls.Add("vxComment1", this.vxComment1);
            // The form's own settings come after all children exist. Its record type, CSRObjectIP,
            // differs from the CSRObjectGVxod used by the document list and the comment box.
            this.CSRControlName = "";
            this.CSRCaptionPoint = "";
            base.CSRCaption = "";
            base.CSRRecordType = "CSRObjectIP";
            base.CSRRecordFilterByParent = false;
            base.CSRRecordFilterByParent2 = false;
            base.CSRRecordFilterField = "";
            base.CSRRecordFilterField2 = "";
            base.CSRRecordFilterValue = 0;
            base.CSRRecordFilterValue1 = 0;
            base.CSRRecordFilterValue2 = "";
            base.CSRRecordName = "";
            base.CSRScipGVxod = false;
            base.IsVisible = true;
            base.CSRSkipValidate = false;
            base.CanBeEmpty = false;
            base.Enabled = true;
            base.Name = "vxUnValidIP";
            // Set as the final step, after every caption above is in place. The form's own
            // CSRCaption was left empty just before this line.
            this.CsrCaptionAutoSet = true;
        }
    }

}
