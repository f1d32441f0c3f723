/*
 * Builds the validator tree for the form that corrects errors in a register record of an
 * individual entrepreneur. As in the other form classes, the constructor configures the inherited
 * vxEditMainList and adds three title-list items in the order 3, 2, 1; here item 3 is a record
 * selector instead of an address or document editor. It then pairs a TableListValidator with a
 * VxEditListDoc_ for the documents list, which here also gets an auto-increment field, and sets
 * the form's properties with automatic captions on. Two hook overrides keep the base behaviour:
 * AfterValidate returns the base result, and AfterSetGVxod returns false whenever the base does.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
/* Исправление ошибок в записи реестра об индивидуальном предпринимателе*/
public class CorrectZap_ : VxEditForm_
        {
               /// <summary>
               /// Title-list item 3: selects the record being corrected, reading field IdReg of the
               /// CSRObjectGVxod record GKorr.
               /// </summary>
               public VxSelectGRN_ vxSelectGRN1;
        /// <summary>
        /// Title-list item 2: the full name, with no record type or name set in this form.
        /// </summary>
        public VxEditFIO_ vxEditFIO1;
        public VxEditStringMask_ vxEditStringMask3;
        /// <summary>
        /// Table wrapper registered on the form; the list editor is attached to it through
        /// MainValidator.
        /// </summary>
        public TableListValidator vxEditListDoc1M;
        public VxEditListDoc_ vxEditListDoc1;
        
        /// <summary>
        /// A null control leaves every child without a peer. Otherwise peers are found by name,
        /// nested under vxEditMainList for title-list items and directly under control for the
        /// documents list.
        /// </summary>
        public CorrectZap_(IValidator control, Validator parent)
            :base(control, parent)
        {
             
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            // The caption contains a CR-LF, so it spans two lines where it is shown.
            vxEditMainList.CSRCaption = "Внесение изменений в ЕГРЮЛ \r\nв связи с ошибками";
            vxEditMainList.CSRRecordType = "CSRObjectIP";
            vxEditMainList.CSRRecordFilterByParent = false;
            vxEditMainList.CSRRecordFilterByParent2 = false;
            vxEditMainList.CSRRecordFilterField = "";
            vxEditMainList.CSRRecordFilterField2 = "";
            vxEditMainList.CSRRecordFilterValue = 0;
            vxEditMainList.CSRRecordFilterValue1 = 0;
            vxEditMainList.CSRRecordFilterValue2 = "";
            vxEditMainList.CSRRecordName = "";
            vxEditMainList.CSRScipGVxod = false;
            vxEditMainList.IsVisible = true;
            vxEditMainList.CSRSkipValidate = false;
            vxEditMainList.CanBeEmpty = false;
            vxEditMainList.Enabled = true;
            vxEditMainList.Name = "vxEditMainList";
            vxEditMainList.VxInfo = "";
            vxEditMainList.VxForm = "";
            vxEditMainList.VxList = "";
            vxEditMainList.CaptionPointStart = 0;
            //vxSelectGRN1
            vxSelectGRN1 = new VxSelectGRN_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxSelectGRN1", true), vxEditMainList);
       
            // Control name and caption both end with a space, and the control name is still
            // caption point, space, caption.
            vxSelectGRN1.CSRControlName = "3 Запись для исправления ";
            vxSelectGRN1.CSRCaptionPoint = "3";
            vxSelectGRN1.CSRCaption = "Запись для исправления ";
            vxSelectGRN1.CSRRecordType = "CSRObjectGVxod";
            vxSelectGRN1.CSRRecordFilterByParent = false;
            vxSelectGRN1.CSRRecordFilterByParent2 = false;
            vxSelectGRN1.CSRRecordFilterField = "";
            vxSelectGRN1.CSRRecordFilterField2 = "";
            vxSelectGRN1.CSRRecordFilterValue = 0;
            vxSelectGRN1.CSRRecordFilterValue1 = 0;
            vxSelectGRN1.CSRRecordFilterValue2 = "";
            vxSelectGRN1.CSRRecordName = "GKorr";
            vxSelectGRN1.CSRScipGVxod = false;
            vxSelectGRN1.IsVisible = true;
            vxSelectGRN1.CSRSkipValidate = false;
            vxSelectGRN1.CanBeEmpty = false;
            vxSelectGRN1.Enabled = true;
            vxSelectGRN1.Name = "vxSelectGRN1";
            // Unlike the name and OGRNIP items, this selector reads its value from field IdReg of
            // the GKorr record.
            vxSelectGRN1.CSRRecordFieldName = "IdReg";
            vxSelectGRN1.CSRCaptionInvisible = false;


            // Registration is keyed by Name, set above; items go in as 3, 2, 1.
            vxEditMainList.Controls.Add(vxSelectGRN1.Name, vxSelectGRN1);            //vxEditFIO1
            vxEditFIO1 = new VxEditFIO_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditFIO1", true), vxEditMainList);
       
            vxEditFIO1.CSRControlName = "2 Фамилия, Имя, Отчество физического лица";
            vxEditFIO1.CSRCaptionPoint = "2";
            vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество физического лица";
            // Record type and name are empty here, while the other two form classes bind this item
            // to a named record.
            vxEditFIO1.CSRRecordType = "";
            vxEditFIO1.CSRRecordFilterByParent = false;
            vxEditFIO1.CSRRecordFilterByParent2 = false;
            vxEditFIO1.CSRRecordFilterField = "";
            vxEditFIO1.CSRRecordFilterField2 = "";
            vxEditFIO1.CSRRecordFilterValue = 0;
            vxEditFIO1.CSRRecordFilterValue1 = 0;
            vxEditFIO1.CSRRecordFilterValue2 = "";
            vxEditFIO1.CSRRecordName = "";
            vxEditFIO1.CSRScipGVxod = false;
            vxEditFIO1.IsVisible = true;
            vxEditFIO1.CSRSkipValidate = false;
            vxEditFIO1.CanBeEmpty = false;
            vxEditFIO1.Enabled = true;
            vxEditFIO1.Name = "vxEditFIO1";
            vxEditFIO1.Colapsable = false;
            vxEditFIO1.Colapsed = false;
            vxEditFIO1.CSRCaptionPointSkip = false;
            vxEditFIO1.CSRCaptionPointStart = 0;
            vxEditFIO1.CSRCaptionInvisible = false;


            vxEditMainList.Controls.Add(vxEditFIO1.Name, vxEditFIO1);            //vxEditStringMask3
            vxEditStringMask3 = new VxEditStringMask_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditStringMask3", true), vxEditMainList);
       
            vxEditStringMask3.CSRControlName = "1 ОГРНИП";
            vxEditStringMask3.CSRCaptionPoint = "1";
            vxEditStringMask3.CSRCaption = "ОГРНИП";
            vxEditStringMask3.CSRRecordType = "";
            vxEditStringMask3.CSRRecordFilterByParent = false;
            vxEditStringMask3.CSRRecordFilterByParent2 = false;
            vxEditStringMask3.CSRRecordFilterField = "";
            vxEditStringMask3.CSRRecordFilterField2 = "";
            vxEditStringMask3.CSRRecordFilterValue = 0;
            vxEditStringMask3.CSRRecordFilterValue1 = 0;
            vxEditStringMask3.CSRRecordFilterValue2 = "";
            vxEditStringMask3.CSRRecordName = "";
            vxEditStringMask3.CSRScipGVxod = false;
            vxEditStringMask3.IsVisible = true;
            vxEditStringMask3.CSRSkipValidate = false;
            vxEditStringMask3.CanBeEmpty = false;
            vxEditStringMask3.Enabled = true;
            vxEditStringMask3.Name = "vxEditStringMask3";
            // Fifteen-position mask, stored under the record field OGRNIP.
            vxEditStringMask3.Mask = "nnnnnnnnnnnnnnn";

            vxEditStringMask3.CSRRecordFieldName = "OGRNIP";
            vxEditStringMask3.CSRCaptionInvisible = false;


            vxEditMainList.Controls.Add(vxEditStringMask3.Name, vxEditStringMask3);

            //vxEditListDoc1
            vxEditListDoc1M = new TableListValidator(
              control == null ? null : control.FindControl("vxEditListDoc1", true), this);

            vxEditListDoc1M.CSRControlName = "Документы";
            vxEditListDoc1M.CSRCaptionPoint = "";
            vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1M.CSRRecordFilterByParent = false;
            vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            vxEditListDoc1M.CSRRecordFilterField = "";
            vxEditListDoc1M.CSRRecordFilterField2 = "VidPost";
            vxEditListDoc1M.CSRRecordFilterValue = 0;
            vxEditListDoc1M.CSRRecordFilterValue1 = 0;
            vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3|4";
            vxEditListDoc1M.CSRRecordName = "GDok";
            vxEditListDoc1M.CSRScipGVxod = false;
            vxEditListDoc1M.IsVisible = true;
            vxEditListDoc1M.CSRSkipValidate = false;
            vxEditListDoc1M.CanBeEmpty = false;
            vxEditListDoc1M.Enabled = true;
            vxEditListDoc1M.Name = "vxEditListDoc1";
            // Among the three form classes, only this one sets an auto-increment field (Num) on
            // the documents list, on both the wrapper and the editor.
            vxEditListDoc1M.CSRAutoIncrementField = "Num";
            vxEditListDoc1M.VxInfo = "";
            vxEditListDoc1M.VxForm = "";
            vxEditListDoc1M.VxList = "Документы";
            vxEditListDoc1M.CaptionPointStart = 0;
            // Only the wrapper is added to Controls, under "vxEditListDoc1", a name the editor
            // also carries.
            Controls.Add(vxEditListDoc1M.Name, vxEditListDoc1M);
            vxEditListDoc1 = new VxEditListDoc_(control == null ? null : control.FindControl("vxEditListDoc1", true), this);
            // The editor is linked before its own settings are assigned, so those assignments
            // reach the instance the wrapper holds.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;

            vxEditListDoc1.CSRControlName = "Документы";
            vxEditListDoc1.CSRCaptionPoint = "";
            vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1.CSRRecordFilterByParent = false;
            vxEditListDoc1.CSRRecordFilterByParent2 = false;
            vxEditListDoc1.CSRRecordFilterField = "";
            vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            vxEditListDoc1.CSRRecordFilterValue = 0;
            vxEditListDoc1.CSRRecordFilterValue1 = 0;
            vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            vxEditListDoc1.CSRRecordName = "GDok";
            vxEditListDoc1.CSRScipGVxod = false;
            vxEditListDoc1.IsVisible = true;
            vxEditListDoc1.CSRSkipValidate = false;
            vxEditListDoc1.CanBeEmpty = false;
            vxEditListDoc1.Enabled = true;
            vxEditListDoc1.Name = "vxEditListDoc1";
            // Must stay equal to the wrapper's auto-increment setting above, like every other
            // mirrored property.
            vxEditListDoc1.CSRAutoIncrementField = "Num";
            vxEditListDoc1.VxInfo = "";
            vxEditListDoc1.VxForm = "";
            vxEditListDoc1.VxList = "Документы";
            vxEditListDoc1.CaptionPointStart = 0;
      
        // The form's own properties follow all child construction. Name is "CorrectZap".
        CSRControlName = "";
        CSRCaptionPoint = "";
        CSRCaption = "";
        CSRRecordType = "CSRObjectGVxod";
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
        CanBeEmpty = false;
        Enabled = true;
        Name = "CorrectZap";
        // Automatic caption setting is on for this form, while ChangeAdres_ and ChangePasp_ leave
        // it off.
        CsrCaptionAutoSet = true;
        }


        /// <summary>
        /// Returns the base validation result with no extra checks.
        /// </summary>
        public override Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes AfterValidate()
        {
          return base.AfterValidate();
        }


        /// <summary>
        /// The result always equals the base result: false when the base returns false, true
        /// otherwise.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;


            return true;
        }


    }
}
