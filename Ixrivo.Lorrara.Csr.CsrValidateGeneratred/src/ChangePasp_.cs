/*
 * Builds the validator tree for the form that records changed passport data of an individual
 * entrepreneur. The construction order matches the address-change form: configure the inherited
 * vxEditMainList, then create, configure and register the title-list items 3, 2 and 1, then pair a
 * TableListValidator with a VxEditListDoc_ for the documents list, and finally set the form's own
 * properties. Item 3 here is an identity-document editor, and the name item reads a CSRObjectIP
 * record rather than a CSRObjectGVxod one. The documents list is captioned "Документы" and has an
 * empty VxForm.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
/* Внесение изменений о паспорте индивидуального предпринимателя */
public class ChangePasp_ : VxEditForm_
        {
               /// <summary>
               /// Title-list item 3: the identity document, bound to the CSRObjectIP record named
               /// DUL.
               /// </summary>
               public VxEditFLDoc_ vxEditFLDoc1;
        /// <summary>
        /// Title-list item 2: the full name, bound to the CSRObjectIP record named IPFL.
        /// </summary>
        public VxEditFIO_ vxEditFIO1;
        public VxEditStringMask_ vxEditStringMask3;
        /// <summary>
        /// Table wrapper placed in the form's Controls; the actual list editor hangs off it through
        /// MainValidator.
        /// </summary>
        public TableListValidator vxEditListDoc1M;
        /// <summary>
        /// List editor with the same name and peer as the wrapper; it is not registered in any
        /// Controls collection.
        /// </summary>
        public VxEditListDoc_ vxEditListDoc1;
        
        /// <summary>
        /// A null control gives every child a null peer. A non-null one is searched by name:
        /// through the nested vxEditMainList for title-list items, and directly for the documents
        /// list.
        /// </summary>
        public ChangePasp_(IValidator control, Validator parent)
            :base(control, parent)
        {
             
            // The inherited title list is configured first, since each item created below passes
            // it as parent.
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Внесение изменений о паспорте";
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
            //vxEditFLDoc1
            vxEditFLDoc1 = new VxEditFLDoc_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditFLDoc1", true), vxEditMainList);
       
            // CSRControlName joins caption point and caption with a space ("3" + " " + caption).
            // Keep these aligned when items are renumbered.
            vxEditFLDoc1.CSRControlName = "3 Данные документа, удостоверяющего личность";
            vxEditFLDoc1.CSRCaptionPoint = "3";
            vxEditFLDoc1.CSRCaption = "Данные документа, удостоверяющего личность";
            // This item shares the title list's record type CSRObjectIP, unlike the documents
            // list, which reads CSRObjectGVxod.
            vxEditFLDoc1.CSRRecordType = "CSRObjectIP";
            vxEditFLDoc1.CSRRecordFilterByParent = false;
            vxEditFLDoc1.CSRRecordFilterByParent2 = false;
            vxEditFLDoc1.CSRRecordFilterField = "";
            vxEditFLDoc1.CSRRecordFilterField2 = "";
            vxEditFLDoc1.CSRRecordFilterValue = 0;
            vxEditFLDoc1.CSRRecordFilterValue1 = 0;
            vxEditFLDoc1.CSRRecordFilterValue2 = "";
            vxEditFLDoc1.CSRRecordName = "DUL";
            vxEditFLDoc1.CSRScipGVxod = false;
            vxEditFLDoc1.IsVisible = true;
            vxEditFLDoc1.CSRSkipValidate = false;
            vxEditFLDoc1.CanBeEmpty = false;
            vxEditFLDoc1.Enabled = true;
            vxEditFLDoc1.Name = "vxEditFLDoc1";
            vxEditFLDoc1.Colapsable = false;
            vxEditFLDoc1.Colapsed = false;
            vxEditFLDoc1.CSRCaptionPointSkip = false;
            vxEditFLDoc1.CSRCaptionPointStart = 0;
            vxEditFLDoc1.CSRCaptionInvisible = false;


            // The Controls key is Name, assigned a few lines above; items are added in the order
            // 3, 2, 1.
            vxEditMainList.Controls.Add(vxEditFLDoc1.Name, vxEditFLDoc1);            //vxEditFIO1
            vxEditFIO1 = new VxEditFIO_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditFIO1", true), vxEditMainList);
       
            vxEditFIO1.CSRControlName = "2 Фамилия, Имя, Отчество физического лица";
            vxEditFIO1.CSRCaptionPoint = "2";
            vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество физического лица";
            vxEditFIO1.CSRRecordType = "CSRObjectIP";
            vxEditFIO1.CSRRecordFilterByParent = false;
            vxEditFIO1.CSRRecordFilterByParent2 = false;
            vxEditFIO1.CSRRecordFilterField = "";
            vxEditFIO1.CSRRecordFilterField2 = "";
            vxEditFIO1.CSRRecordFilterValue = 0;
            vxEditFIO1.CSRRecordFilterValue1 = 0;
            vxEditFIO1.CSRRecordFilterValue2 = "";
            // The ChangeAdres_ form binds the same field to a CSRObjectGVxod record named IP; here
            // it is CSRObjectIP/IPFL.
            vxEditFIO1.CSRRecordName = "IPFL";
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
            // Fifteen-position mask; the value is stored under the record field OGRNIP.
            vxEditStringMask3.Mask = "nnnnnnnnnnnnnnn";

            vxEditStringMask3.CSRRecordFieldName = "OGRNIP";
            vxEditStringMask3.CSRCaptionInvisible = false;


            vxEditMainList.Controls.Add(vxEditStringMask3.Name, vxEditStringMask3);

            //vxEditListDoc1
            vxEditListDoc1M = new TableListValidator(
              control == null ? null : control.FindControl("vxEditListDoc1", true), this);

            // Wrapper and editor both use "Документы" as control name and as VxList, with an empty
            // caption point.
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
            // The list is filtered on VidPost by the pipe-separated values "1|2|3|4"; the editor
            // repeats the same filter.
            vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3|4";
            vxEditListDoc1M.CSRRecordName = "GDok";
            vxEditListDoc1M.CSRScipGVxod = false;
            vxEditListDoc1M.IsVisible = true;
            vxEditListDoc1M.CSRSkipValidate = false;
            vxEditListDoc1M.CanBeEmpty = false;
            vxEditListDoc1M.Enabled = true;
            vxEditListDoc1M.Name = "vxEditListDoc1";
            vxEditListDoc1M.VxInfo = "";
            // VxForm is empty here, whereas the address-change form sets a form title on its
            // documents list.
            vxEditListDoc1M.VxForm = "";
            vxEditListDoc1M.VxList = "Документы";
            vxEditListDoc1M.CaptionPointStart = 0;
            // The wrapper alone is registered, under "vxEditListDoc1", so the shared name occupies
            // one key.
            Controls.Add(vxEditListDoc1M.Name, vxEditListDoc1M);
            vxEditListDoc1 = new VxEditListDoc_(control == null ? null : control.FindControl("vxEditListDoc1", true), this);
            // The link is set before the editor is configured; the editor's assignments below
            // therefore land on the object the wrapper already references.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;

            // These settings duplicate the wrapper's and have to be changed together with them.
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
            vxEditListDoc1.VxInfo = "";
            vxEditListDoc1.VxForm = "";
            vxEditListDoc1.VxList = "Документы";
            vxEditListDoc1.CaptionPointStart = 0;
      
        // The form's own properties are set only after every child is built and registered. Name
        // is "ChangePasp".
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
        Name = "ChangePasp";
        // Automatic caption setting stays off for this form.
        CsrCaptionAutoSet = false;
        }
    }
}
