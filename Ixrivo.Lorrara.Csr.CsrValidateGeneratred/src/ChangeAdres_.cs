/*
 * Builds the validator tree for the form that records a change of an individual entrepreneur's
 * address taken from ФМС data. The constructor first configures the inherited title list
 * vxEditMainList. It then creates the three title-list items (address, full name, OGRNIP), each
 * with vxEditMainList as parent, and registers them in its Controls. Next it pairs a
 * TableListValidator with a VxEditListDoc_ for the attached-documents list and registers only the
 * first of the two on the form. Each child looks up its UI peer under the same string it later
 * receives as Name, so those strings must match the UI control names. The form's own settings are
 * assigned last.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
/* Внесение в реестр индивидуальных предпринимателей сведений об изменении адреса
 * физического лица по сведениям ФМС*/
public class ChangeAdres_ : VxEditForm_
        {
               /// <summary>
               /// Title-list item 3: the address, read from the record named Adr.
               /// </summary>
               public VxEditAdrFias2_ vxEditAdrFias21;
        /// <summary>
        /// Title-list item 2: the full name, bound to a CSRObjectGVxod record named IP.
        /// </summary>
        public VxEditFIO_ vxEditFIO1;
        public VxEditStringMask_ vxEditStringMask3;
        /// <summary>
        /// Table wrapper for the documents list; it is the object registered in the form's
        /// Controls, and it reaches the editor through MainValidator.
        /// </summary>
        public TableListValidator vxEditListDoc1M;
        /// <summary>
        /// Documents-list editor. It is never added to a Controls collection and is reachable only
        /// through this field and vxEditListDoc1M.MainValidator.
        /// </summary>
        public VxEditListDoc_ vxEditListDoc1;
        
        /// <summary>
        /// When control is null, every child gets a null peer, so the tree can be built without a
        /// UI. Otherwise title-list peers are found inside the nested vxEditMainList control, and
        /// the documents-list peer directly under control.
        /// </summary>
        public ChangeAdres_(IValidator control, Validator parent)
            :base(control, parent)
        {
             
            // vxEditMainList comes from the base class and is configured before any item is
            // created, because every item takes it as parent. Its record type CSRObjectIP differs
            // from the form's own CSRObjectGVxod set at the end.
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Внесение сведений об изменение адреса от ФМС";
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
            //vxEditAdrFias21
            vxEditAdrFias21 = new VxEditAdrFias2_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditAdrFias21", true), vxEditMainList);
       
            // CSRControlName is the caption point, a space and the caption ("3" + " " + "Адрес по
            // сведениям ФМС"). Keep the three values consistent when renumbering.
            vxEditAdrFias21.CSRControlName = "3 Адрес по сведениям ФМС";
            vxEditAdrFias21.CSRCaptionPoint = "3";
            vxEditAdrFias21.CSRCaption = "Адрес по сведениям ФМС";
            vxEditAdrFias21.CSRRecordType = "";
            vxEditAdrFias21.CSRRecordFilterByParent = false;
            vxEditAdrFias21.CSRRecordFilterByParent2 = false;
            vxEditAdrFias21.CSRRecordFilterField = "";
            vxEditAdrFias21.CSRRecordFilterField2 = "";
            vxEditAdrFias21.CSRRecordFilterValue = 0;
            vxEditAdrFias21.CSRRecordFilterValue1 = 0;
            vxEditAdrFias21.CSRRecordFilterValue2 = "";
            vxEditAdrFias21.CSRRecordName = "Adr";
            vxEditAdrFias21.CSRScipGVxod = false;
            vxEditAdrFias21.IsVisible = true;
            vxEditAdrFias21.CSRSkipValidate = false;
            vxEditAdrFias21.CanBeEmpty = false;
            vxEditAdrFias21.Enabled = true;
            vxEditAdrFias21.Name = "vxEditAdrFias21";
            vxEditAdrFias21.Colapsable = false;
            vxEditAdrFias21.Colapsed = false;
            vxEditAdrFias21.CSRCaptionPointSkip = false;
            vxEditAdrFias21.CSRCaptionPointStart = 0;
            vxEditAdrFias21.CSRCaptionInvisible = false;


            // Controls.Add is keyed by Name, so Name must already be assigned above. Items are
            // registered in the order 3, 2, 1, the reverse of their caption points.
            vxEditMainList.Controls.Add(vxEditAdrFias21.Name, vxEditAdrFias21);            //vxEditFIO1
            vxEditFIO1 = new VxEditFIO_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditFIO1", true), vxEditMainList);
       
            vxEditFIO1.CSRControlName = "2 Фамилия, Имя, Отчество физического лица";
            vxEditFIO1.CSRCaptionPoint = "2";
            vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество физического лица";
            // Unlike the title list (CSRObjectIP), the name here comes from a CSRObjectGVxod
            // record called IP.
            vxEditFIO1.CSRRecordType = "CSRObjectGVxod";
            vxEditFIO1.CSRRecordFilterByParent = false;
            vxEditFIO1.CSRRecordFilterByParent2 = false;
            vxEditFIO1.CSRRecordFilterField = "";
            vxEditFIO1.CSRRecordFilterField2 = "";
            vxEditFIO1.CSRRecordFilterValue = 0;
            vxEditFIO1.CSRRecordFilterValue1 = 0;
            vxEditFIO1.CSRRecordFilterValue2 = "";
            vxEditFIO1.CSRRecordName = "IP";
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
            // The mask has 15 positions; the value is kept under the record field OGRNIP.
            vxEditStringMask3.Mask = "nnnnnnnnnnnnnnn";

            vxEditStringMask3.CSRRecordFieldName = "OGRNIP";
            vxEditStringMask3.CSRCaptionInvisible = false;


            vxEditMainList.Controls.Add(vxEditStringMask3.Name, vxEditStringMask3);

            //vxEditListDoc1
            vxEditListDoc1M = new TableListValidator(
              control == null ? null : control.FindControl("vxEditListDoc1", true), this);

            // The same control and caption text are given to both the wrapper and the editor
            // below. VxList repeats CSRControlName, and CSRCaptionPoint is empty, so no number
            // prefixes this list.
            vxEditListDoc1M.CSRControlName = "lVxList Лист В";
            vxEditListDoc1M.CSRCaptionPoint = "";
            vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1M.CSRRecordFilterByParent = false;
            vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            vxEditListDoc1M.CSRRecordFilterField = "";
            // Secondary filter: field VidPost with the pipe-separated value list "1|2|3|4". It is
            // set identically on the editor below and must stay in sync.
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
            vxEditListDoc1M.VxInfo = "";
            // VxForm keeps its leading space exactly as written; the editor below carries the same
            // string.
            vxEditListDoc1M.VxForm = " Форма Р11001";
            vxEditListDoc1M.VxList = "lVxList Лист В";
            vxEditListDoc1M.CaptionPointStart = 0;
            // Only the wrapper is registered under "vxEditListDoc1". The editor shares that name
            // and peer but is not added, so the key appears once in Controls.
            Controls.Add(vxEditListDoc1M.Name, vxEditListDoc1M);
            vxEditListDoc1 = new VxEditListDoc_(control == null ? null : control.FindControl("vxEditListDoc1", true), this);
            // The link is made before the editor's properties are filled in, so every later
            // assignment below applies to the object the wrapper already holds.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;

            // These settings mirror the wrapper's line for line; a change to one side needs the
            // same change on the other.
            vxEditListDoc1.CSRControlName = "lVxList Лист В";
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
            vxEditListDoc1.VxForm = " Форма Р11001";
            vxEditListDoc1.VxList = "lVxList Лист В";
            vxEditListDoc1.CaptionPointStart = 0;
      
        // Form-level settings come after all children exist. Name is "ChangeAdres", without the
        // class name's trailing underscore.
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
        Name = "ChangeAdres";
        // Automatic caption setting is off here; CorrectZap_ turns it on.
        CsrCaptionAutoSet = false;
        }
    }
}
