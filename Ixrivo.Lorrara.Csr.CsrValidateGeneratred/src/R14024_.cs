/*
 * Builds and runs the validator tree for application form Р14024, which records changes to
 * economic activity codes for either a legal entity (UL) or an individual entrepreneur (IP). The
 * constructor creates every child validator and attaches it to its validator parent. When a
 * control is given, it also finds the matching control by name, then sets captions, record
 * bindings and filters. BeforeSetGVxod switches the four OKVED lists and the two applicant
 * variants between the UL and IP record types according to IdVidReg. SetChildGVxod then attaches
 * the IdVidReg selector handler, which moves OKVED data between the UL and IP collections and sets
 * which subject block is shown and required. AfterValidate checks which of Lists A, B, V and G
 * (captioned А, Б, В, Г) are filled and rejects the combinations the form forbids.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using System;
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    
    
    /// <summary>
    /// Форма заявления Р14024
    /// </summary>
    public class R14024_ : VxEditForm_
    {
        
        /// <summary>
        /// Block captioned as the subject of the application, placed under the title list; it
        /// parents the IP block, the UL block and the IdVidReg selector.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
        
        /// <summary>
        /// IP details block bound to CSRObjectIP. The selector handler shows it and makes it
        /// required only for IdVidReg 239011, and otherwise hides it, makes it optional and clears
        /// it.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;
        
        public VxEditFIO16RL_ vxEditFIO16RL1;
        
        /// <summary>
        /// OGRNIP editor inside the IP block, bound to the record field OGRNIP.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask1;
        
        /// <summary>
        /// UL details block bound to CSRObjectUL, which holds the CharterNum checkbox and the
        /// OGRN/INN pair. The selector handler shows it and makes it required only for IdVidReg
        /// 124201.
        /// </summary>
        public VxEditRecord_ vxEditSvedULEGRUL161;
        
        /// <summary>
        /// Checkbox in the UL block; BeforeSetGVxod sets its visibility from the loaded record's
        /// PrzPPDGR flag.
        /// </summary>
        public VxEditCheckBox_ vxEditCheckBox1;
        
        public VxEditStringDouble_ vxEditStringDouble1;
        
        /// <summary>
        /// Selector bound to IdVidReg. Its ValueChanged handler is attached only in SetChildGVxod,
        /// so the block switching and data moves start only after the first load.
        /// </summary>
        public VxEditCase_ vxEditCase2;
        
        /// <summary>
        /// List A; it shares record DOLYA_OKVED with List B and differs from it only by
        /// CSRIsList_A.
        /// </summary>
        public VxEditListOKVED_AB_ vxEditListOKVED_AB1;
        
        public VxEditListOKVED_AB_ vxEditListOKVED_AB2;
        
        /// <summary>
        /// List V; List V and List G both edit OKVED and are told apart by the IdStatus filter
        /// values 10 and 20.
        /// </summary>
        public VxEditListOKVED_VG_ vxEditListOKVED_VG1;
        
        public VxEditListOKVED_VG_ vxEditListOKVED_VG2;
        
        /// <summary>
        /// Table wrapper for List D (applicant). It is the one registered in Controls, and
        /// zayavitel140241 is attached to it as MainValidator.
        /// </summary>
        public TableListValidator zayavitel140241M;
        
        /// <summary>
        /// UL applicant validator for List D. BeforeSetGVxod toggles its vxEditVidIssue field and
        /// its ShowNotary flag.
        /// </summary>
        public Zayavitel14024_ zayavitel140241;
        
        /// <summary>
        /// IP applicant variant of List D; BeforeSetGVxod makes it required only when IdVidReg is
        /// 239011.
        /// </summary>
        public Zayavitel14024IP_ zayavitel14024IP1;
        
        /// <summary>
        /// Table wrapper for the documents list, with vxEditListDoc2 attached to it as
        /// MainValidator in the same way as List D.
        /// </summary>
        public TableListValidator vxEditListDoc2M;
        
        public VxEditListDoc_ vxEditListDoc2;
        
        public VxComment_ vxComment1;
        
        /// <summary>
        /// Backing field of Is_UL; the constructor sets it to true through the property.
        /// </summary>
        private bool _Is_UL;
        
        /// <summary>
        /// Raised at the start of BeforeSetGVxod and lowered at the end of SetChildGVxod, so it is
        /// true only between those two steps of a load.
        /// </summary>
        private bool _inLoad;
        
        /// <summary>
        /// Backing field of IsUL. It starts true, and BeforeSetGVxod and the selector handler
        /// rewrite it as the subject type changes.
        /// </summary>
        private bool _IsUL = true;
        
        /// <summary>
        /// Конструктор типа формы Р14024
        /// </summary>
        /// <param name="control">Контрол, на основании которого строится валидатор</param>
        /// <param name="parent">Родительский валидатор</param>
        public R14024_(IValidator control, Validator parent) : 
                base(control, parent)
        {
            // vxEditMainList is not created here; it comes from the base form and is only
            // configured: it is the title list, bound to CSRObjectUL and required because
            // CanBeEmpty is false.
            vxEditMainList.CSRControlName = @"Титульный лист";
            vxEditMainList.CSRCaptionPoint = @"";
            vxEditMainList.CSRCaption = @"Заявление
о внесении изменений в сведения о видах экономической деятельности,
содержащиеся в Едином государственном реестре юридических лиц или Едином государственном
 реестре индивидуальных предпринимателей";
            vxEditMainList.CSRRecordType = @"CSRObjectUL";
            vxEditMainList.CSRRecordFilterByParent = false;
            vxEditMainList.CSRRecordFilterByParent2 = false;
            vxEditMainList.CSRRecordFilterField = @"";
            vxEditMainList.CSRRecordFilterField2 = @"";
            vxEditMainList.CSRRecordFilterValue = 0;
            vxEditMainList.CSRRecordFilterValue1 = 0;
            vxEditMainList.CSRRecordFilterValue2 = @"";
            vxEditMainList.CSRRecordName = @"";
            vxEditMainList.CSRScipGVxod = false;
            vxEditMainList.IsVisible = true;
            vxEditMainList.CSRSkipValidate = false;
            vxEditMainList.CanBeEmpty = false;
            vxEditMainList.Enabled = true;
            vxEditMainList.Name = @"vxEditMainList";
            vxEditMainList.VxInfo = "";
            vxEditMainList.VxForm = "Форма Р14024";
            vxEditMainList.VxList = "";
            vxEditMainList.CaptionPointStart = 0;
            // Each child is built the same way. With a null control the validator is built with no
            // control. Otherwise its control is found by looking up the parent's name and then the
            // child's name beneath it. The validator is then added to its parent's Controls under
            // the same name, so the validator tree follows the control tree.
            this.vxEditRecord1 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true)), this.vxEditMainList);
            this.vxEditRecord1.CSRControlName = @"1 Сведения вносятся в отношении";
            this.vxEditRecord1.CSRCaptionPoint = @"1";
            this.vxEditRecord1.CSRCaption = @"Сведения вносятся в отношении";
            this.vxEditRecord1.CSRRecordType = @"CSRObjectGVxod";
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = @"";
            this.vxEditRecord1.CSRRecordFilterField2 = @"";
            this.vxEditRecord1.CSRRecordFilterValue = 0;
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = @"";
            this.vxEditRecord1.CSRRecordName = @"";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.IsVisible = true;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Enabled = true;
            this.vxEditRecord1.Name = @"vxEditRecord1";
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditRecord1", this.vxEditRecord1);
            // The IP block's control is looked up under vxEditRecord1, matching its validator
            // parent. Its visible and required settings here only last until the selector handler
            // first runs with a bound IdVidReg field.
            this.vxEditRecord2 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditRecord2", true)), this.vxEditRecord1);
            this.vxEditRecord2.CSRControlName = @"Сведения об индивидуальном предпринимателе";
            this.vxEditRecord2.CSRCaptionPoint = @"";
            this.vxEditRecord2.CSRCaption = @"Сведения об индивидуальном предпринимателе";
            this.vxEditRecord2.CSRRecordType = @"CSRObjectIP";
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = @"";
            this.vxEditRecord2.CSRRecordFilterField2 = @"";
            this.vxEditRecord2.CSRRecordFilterValue = 0;
            this.vxEditRecord2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2.CSRRecordFilterValue2 = @"";
            this.vxEditRecord2.CSRRecordName = @"";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.IsVisible = true;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Enabled = true;
            this.vxEditRecord2.Name = @"vxEditRecord2";
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.CSRCaptionPointSkip = false;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord1.Controls.Add("vxEditRecord2", this.vxEditRecord2);
            this.vxEditFIO16RL1 = new VxEditFIO16RL_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditFIO16RL1", true)), this.vxEditRecord2);
            this.vxEditFIO16RL1.CSRControlName = @"Фамилия, имя, отчество на русском языке";
            this.vxEditFIO16RL1.CSRCaptionPoint = @"";
            this.vxEditFIO16RL1.CSRCaption = @"Фамилия, имя, отчество на русском языке";
            this.vxEditFIO16RL1.CSRRecordType = @"";
            this.vxEditFIO16RL1.CSRRecordFilterByParent = false;
            this.vxEditFIO16RL1.CSRRecordFilterByParent2 = false;
            this.vxEditFIO16RL1.CSRRecordFilterField = @"";
            this.vxEditFIO16RL1.CSRRecordFilterField2 = @"";
            this.vxEditFIO16RL1.CSRRecordFilterValue = 0;
            this.vxEditFIO16RL1.CSRRecordFilterValue1 = 0;
            this.vxEditFIO16RL1.CSRRecordFilterValue2 = @"";
            this.vxEditFIO16RL1.CSRRecordName = @"";
            this.vxEditFIO16RL1.CSRScipGVxod = false;
            this.vxEditFIO16RL1.IsVisible = true;
            this.vxEditFIO16RL1.CSRSkipValidate = false;
            this.vxEditFIO16RL1.CanBeEmpty = false;
            this.vxEditFIO16RL1.Enabled = true;
            this.vxEditFIO16RL1.Name = @"vxEditFIO16RL1";
            this.vxEditFIO16RL1.Colapsable = false;
            this.vxEditFIO16RL1.Colapsed = false;
            this.vxEditFIO16RL1.CSRCaptionPointSkip = true;
            this.vxEditFIO16RL1.CSRCaptionPointStart = 0;
            this.vxEditFIO16RL1.CSRCaptionInvisible = false;
            this.vxEditRecord2.Controls.Add("vxEditFIO16RL1", this.vxEditFIO16RL1);
            this.vxEditStringMask1 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditStringMask1", true)), this.vxEditRecord2);
            this.vxEditStringMask1.CSRControlName = @" ОГРНИП";
            this.vxEditStringMask1.CSRCaptionPoint = @"";
            this.vxEditStringMask1.CSRCaption = @"ОГРНИП";
            this.vxEditStringMask1.CSRRecordType = @"";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = @"";
            this.vxEditStringMask1.CSRRecordFilterField2 = @"";
            this.vxEditStringMask1.CSRRecordFilterValue = 0;
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask1.CSRRecordFilterValue2 = @"";
            this.vxEditStringMask1.CSRRecordName = @"";
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.IsVisible = true;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.Enabled = true;
            this.vxEditStringMask1.Name = @"vxEditStringMask1";
            // The OGRNIP mask has fifteen positions.
            this.vxEditStringMask1.Mask = @"nnnnnnnnnnnnnnn";
            this.vxEditStringMask1.CSRRecordFieldName = @"OGRNIP";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditRecord2.Controls.Add("vxEditStringMask1", this.vxEditStringMask1);
            // The UL block starts optional (CanBeEmpty true), the reverse of the IP block above.
            // Both starting states are overwritten once the selector handler runs with a bound
            // field.
            this.vxEditSvedULEGRUL161 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditSvedULEGRUL161", true)), this.vxEditRecord1);
            this.vxEditSvedULEGRUL161.CSRControlName = @"Сведения о юридическом лице";
            this.vxEditSvedULEGRUL161.CSRCaptionPoint = @"";
            this.vxEditSvedULEGRUL161.CSRCaption = @"Сведения о юридическом лице";
            this.vxEditSvedULEGRUL161.CSRRecordType = @"CSRObjectUL";
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterField = @"";
            this.vxEditSvedULEGRUL161.CSRRecordFilterField2 = @"";
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue = 0;
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue2 = @"";
            this.vxEditSvedULEGRUL161.CSRRecordName = @"";
            this.vxEditSvedULEGRUL161.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL161.IsVisible = true;
            this.vxEditSvedULEGRUL161.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL161.CanBeEmpty = true;
            this.vxEditSvedULEGRUL161.Enabled = true;
            this.vxEditSvedULEGRUL161.Name = @"vxEditSvedULEGRUL161";
            this.vxEditSvedULEGRUL161.Colapsable = false;
            this.vxEditSvedULEGRUL161.Colapsed = false;
            this.vxEditSvedULEGRUL161.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL161.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL161.CSRCaptionInvisible = false;
            this.vxEditRecord1.Controls.Add("vxEditSvedULEGRUL161", this.vxEditSvedULEGRUL161);
            // The checkbox is optional and bound to CharterNum. Its IsVisible here holds only
            // until a record is loaded, because BeforeSetGVxod sets it per record.
            this.vxEditCheckBox1 = new VxEditCheckBox_((control == null ? null : control.FindControl("vxEditSvedULEGRUL161", true).FindControl("vxEditCheckBox1", true)), this.vxEditSvedULEGRUL161);
            this.vxEditCheckBox1.CSRControlName = @" ЮЛ является некоммерческой,  либо коммерческой  финансовой/страховай организацией";
            this.vxEditCheckBox1.CSRCaptionPoint = @"";
            this.vxEditCheckBox1.CSRCaption = @"ЮЛ является некоммерческой, 
либо коммерческой 
финансовой/страховой организацией";
            this.vxEditCheckBox1.CSRRecordType = @"";
            this.vxEditCheckBox1.CSRRecordFilterByParent = false;
            this.vxEditCheckBox1.CSRRecordFilterByParent2 = false;
            this.vxEditCheckBox1.CSRRecordFilterField = @"";
            this.vxEditCheckBox1.CSRRecordFilterField2 = @"";
            this.vxEditCheckBox1.CSRRecordFilterValue = 0;
            this.vxEditCheckBox1.CSRRecordFilterValue1 = 0;
            this.vxEditCheckBox1.CSRRecordFilterValue2 = @"";
            this.vxEditCheckBox1.CSRRecordName = @"";
            this.vxEditCheckBox1.CSRScipGVxod = false;
            this.vxEditCheckBox1.IsVisible = true;
            this.vxEditCheckBox1.CSRSkipValidate = false;
            this.vxEditCheckBox1.CanBeEmpty = true;
            this.vxEditCheckBox1.Enabled = true;
            this.vxEditCheckBox1.Name = @"vxEditCheckBox1";
            this.vxEditCheckBox1.CSRRecordFieldName = @"CharterNum";
            this.vxEditCheckBox1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL161.Controls.Add("vxEditCheckBox1", this.vxEditCheckBox1);
            // One editor covers two fields. The first is OGRN with length 13 and the second is INN
            // with length 10, and each is required on its own through CanBeEmpty1 and CanBeEmpty2.
            this.vxEditStringDouble1 = new VxEditStringDouble_((control == null ? null : control.FindControl("vxEditSvedULEGRUL161", true).FindControl("vxEditStringDouble1", true)), this.vxEditSvedULEGRUL161);
            this.vxEditStringDouble1.CSRControlName = @" ОГРН";
            this.vxEditStringDouble1.CSRCaptionPoint = @"";
            this.vxEditStringDouble1.CSRCaption = @"ОГРН";
            this.vxEditStringDouble1.CSRRecordType = @"";
            this.vxEditStringDouble1.CSRRecordFilterByParent = false;
            this.vxEditStringDouble1.CSRRecordFilterByParent2 = false;
            this.vxEditStringDouble1.CSRRecordFilterField = @"";
            this.vxEditStringDouble1.CSRRecordFilterField2 = @"";
            this.vxEditStringDouble1.CSRRecordFilterValue = 0;
            this.vxEditStringDouble1.CSRRecordFilterValue1 = 0;
            this.vxEditStringDouble1.CSRRecordFilterValue2 = @"";
            this.vxEditStringDouble1.CSRRecordName = @"";
            this.vxEditStringDouble1.CSRScipGVxod = false;
            this.vxEditStringDouble1.IsVisible = true;
            this.vxEditStringDouble1.CSRSkipValidate = false;
            this.vxEditStringDouble1.CanBeEmpty = false;
            this.vxEditStringDouble1.Enabled = true;
            this.vxEditStringDouble1.Name = @"vxEditStringDouble1";
            this.vxEditStringDouble1.CSRRecordField2Name = @"INN";
            this.vxEditStringDouble1.FirstLen = 13;
            this.vxEditStringDouble1.SecondLen = 10;
            this.vxEditStringDouble1.CanBeEmpty1 = false;
            this.vxEditStringDouble1.CanBeEmpty2 = false;
            this.vxEditStringDouble1.CSRCaption2 = @"ИНН";
            this.vxEditStringDouble1.CSRRecordFieldName = @"OGRN";
            this.vxEditStringDouble1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL161.Controls.Add("vxEditStringDouble1", this.vxEditStringDouble1);
            // The selector has no caption and is bound to IdVidReg. vxEditCase2_ValueChanged
            // branches on its values 124201 and 239011.
            this.vxEditCase2 = new VxEditCase_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditCase2", true)), this.vxEditRecord1);
            this.vxEditCase2.CSRControlName = @" ";
            this.vxEditCase2.CSRCaptionPoint = @"";
            this.vxEditCase2.CSRCaption = @"";
            this.vxEditCase2.CSRRecordType = @"";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = @"";
            this.vxEditCase2.CSRRecordFilterField2 = @"";
            this.vxEditCase2.CSRRecordFilterValue = 0;
            this.vxEditCase2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2.CSRRecordFilterValue2 = @"";
            this.vxEditCase2.CSRRecordName = @"";
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.IsVisible = true;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.Enabled = true;
            this.vxEditCase2.Name = @"vxEditCase2";
            this.vxEditCase2.CSRRecordFieldName = @"IdVidReg";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditRecord1.Controls.Add("vxEditCase2", this.vxEditCase2);
            // Lists A and B are direct children of the form, so their controls are looked up by
            // their own name only. Their empty record type is replaced with CSRObjectUL or
            // CSRObjectIP by BeforeSetGVxod and by the selector handler.
            this.vxEditListOKVED_AB1 = new VxEditListOKVED_AB_((control == null ? null : control.FindControl("vxEditListOKVED_AB1", true)), this);
            this.vxEditListOKVED_AB1.CSRControlName = @"Лист А";
            this.vxEditListOKVED_AB1.CSRCaptionPoint = @"";
            this.vxEditListOKVED_AB1.CSRCaption = @"Сведения о видах экономической деятельности
по Общероссийскому классификатору видов экономической деятельности,
подлежащие внесению в ЕГРЮЛ или ЕГРИП по итогам
предшествующего календарного года";
            this.vxEditListOKVED_AB1.CSRRecordType = @"";
            this.vxEditListOKVED_AB1.CSRRecordFilterByParent = false;
            this.vxEditListOKVED_AB1.CSRRecordFilterByParent2 = false;
            this.vxEditListOKVED_AB1.CSRRecordFilterField = @"";
            this.vxEditListOKVED_AB1.CSRRecordFilterField2 = @"";
            this.vxEditListOKVED_AB1.CSRRecordFilterValue = 0;
            this.vxEditListOKVED_AB1.CSRRecordFilterValue1 = 0;
            this.vxEditListOKVED_AB1.CSRRecordFilterValue2 = @"";
            this.vxEditListOKVED_AB1.CSRRecordName = @"DOLYA_OKVED";
            this.vxEditListOKVED_AB1.CSRScipGVxod = false;
            this.vxEditListOKVED_AB1.IsVisible = true;
            this.vxEditListOKVED_AB1.CSRSkipValidate = false;
            this.vxEditListOKVED_AB1.CanBeEmpty = true;
            this.vxEditListOKVED_AB1.Enabled = true;
            this.vxEditListOKVED_AB1.Name = @"vxEditListOKVED_AB1";
            this.vxEditListOKVED_AB1.VxInfo = "";
            this.vxEditListOKVED_AB1.VxForm = "";
            this.vxEditListOKVED_AB1.VxList = "Лист А";
            this.vxEditListOKVED_AB1.CaptionPointStart = 0;
            // CSRIsList_A is the only setting that separates this editor from List B, which uses
            // the same record name DOLYA_OKVED.
            this.vxEditListOKVED_AB1.CSRIsList_A = true;
            this.Controls.Add("vxEditListOKVED_AB1", this.vxEditListOKVED_AB1);
            this.vxEditListOKVED_AB2 = new VxEditListOKVED_AB_((control == null ? null : control.FindControl("vxEditListOKVED_AB2", true)), this);
            this.vxEditListOKVED_AB2.CSRControlName = @"Лист Б";
            this.vxEditListOKVED_AB2.CSRCaptionPoint = @"";
            this.vxEditListOKVED_AB2.CSRCaption = @"Сведения для уточнения данных о дополнительных видах экономической деятельности
по Общероссийскому классификатору видов экономической деятельности,
содержащихся в ЕГРЮД или ЕГРИП, по результатам проверки территориальным органом
Фонда пенсионного и социального страхования Российской Федерации";
            this.vxEditListOKVED_AB2.CSRRecordType = @"";
            this.vxEditListOKVED_AB2.CSRRecordFilterByParent = false;
            this.vxEditListOKVED_AB2.CSRRecordFilterByParent2 = false;
            this.vxEditListOKVED_AB2.CSRRecordFilterField = @"";
            this.vxEditListOKVED_AB2.CSRRecordFilterField2 = @"";
            this.vxEditListOKVED_AB2.CSRRecordFilterValue = 0;
            this.vxEditListOKVED_AB2.CSRRecordFilterValue1 = 0;
            this.vxEditListOKVED_AB2.CSRRecordFilterValue2 = @"";
            this.vxEditListOKVED_AB2.CSRRecordName = @"DOLYA_OKVED";
            this.vxEditListOKVED_AB2.CSRScipGVxod = false;
            this.vxEditListOKVED_AB2.IsVisible = true;
            this.vxEditListOKVED_AB2.CSRSkipValidate = false;
            this.vxEditListOKVED_AB2.CanBeEmpty = true;
            this.vxEditListOKVED_AB2.Enabled = true;
            this.vxEditListOKVED_AB2.Name = @"vxEditListOKVED_AB2";
            this.vxEditListOKVED_AB2.VxInfo = "";
            this.vxEditListOKVED_AB2.VxForm = "";
            this.vxEditListOKVED_AB2.VxList = "Лист Б";
            this.vxEditListOKVED_AB2.CaptionPointStart = 0;
            this.vxEditListOKVED_AB2.CSRIsList_A = false;
            this.Controls.Add("vxEditListOKVED_AB2", this.vxEditListOKVED_AB2);
            // Lists V and G bind to OKVED and filter on IdStatus, List V with 10 here and List G
            // with 20 below. AfterValidate counts OKVED entries with those same two status values
            // to decide whether List V or List G is filled.
            this.vxEditListOKVED_VG1 = new VxEditListOKVED_VG_((control == null ? null : control.FindControl("vxEditListOKVED_VG1", true)), this);
            this.vxEditListOKVED_VG1.CSRControlName = @"Лист В";
            this.vxEditListOKVED_VG1.CSRCaptionPoint = @"";
            this.vxEditListOKVED_VG1.CSRCaption = @"Сведения о кодах видов экономической деятельности
по ОКВЭД, подлежащие внесению в Единый государственный реестр юридических лиц или
Единый государственный реестр индивидуальных предпринимателей";
            // CSRObjectUL is only the starting record type; an IdVidReg of 239011 switches this
            // list and the other three to CSRObjectIP.
            this.vxEditListOKVED_VG1.CSRRecordType = @"CSRObjectUL";
            this.vxEditListOKVED_VG1.CSRRecordFilterByParent = false;
            this.vxEditListOKVED_VG1.CSRRecordFilterByParent2 = false;
            this.vxEditListOKVED_VG1.CSRRecordFilterField = @"IdStatus";
            this.vxEditListOKVED_VG1.CSRRecordFilterField2 = @"";
            this.vxEditListOKVED_VG1.CSRRecordFilterValue = 0;
            this.vxEditListOKVED_VG1.CSRRecordFilterValue1 = 10;
            this.vxEditListOKVED_VG1.CSRRecordFilterValue2 = @"";
            this.vxEditListOKVED_VG1.CSRRecordName = @"OKVED";
            this.vxEditListOKVED_VG1.CSRScipGVxod = false;
            this.vxEditListOKVED_VG1.IsVisible = true;
            this.vxEditListOKVED_VG1.CSRSkipValidate = false;
            this.vxEditListOKVED_VG1.CanBeEmpty = true;
            this.vxEditListOKVED_VG1.Enabled = true;
            this.vxEditListOKVED_VG1.Name = @"vxEditListOKVED_VG1";
            this.vxEditListOKVED_VG1.VxInfo = "";
            this.vxEditListOKVED_VG1.VxForm = "Форма Р14024";
            this.vxEditListOKVED_VG1.VxList = "Лист В";
            this.vxEditListOKVED_VG1.CaptionPointStart = 0;
            this.vxEditListOKVED_VG1.CSRIsList_V = true;
            this.Controls.Add("vxEditListOKVED_VG1", this.vxEditListOKVED_VG1);
            this.vxEditListOKVED_VG2 = new VxEditListOKVED_VG_((control == null ? null : control.FindControl("vxEditListOKVED_VG2", true)), this);
            this.vxEditListOKVED_VG2.CSRControlName = @"Лист Г";
            this.vxEditListOKVED_VG2.CSRCaptionPoint = @"";
            this.vxEditListOKVED_VG2.CSRCaption = @"Сведения о кодах дополнительных видов экономической деятельности
по ОКВЭД, подлежащие исключению из Единого государственного реестра юридических лиц
или Единого государственного реестра индивидуальных предпринимателей";
            this.vxEditListOKVED_VG2.CSRRecordType = @"CSRObjectUL";
            this.vxEditListOKVED_VG2.CSRRecordFilterByParent = false;
            this.vxEditListOKVED_VG2.CSRRecordFilterByParent2 = false;
            this.vxEditListOKVED_VG2.CSRRecordFilterField = @"IdStatus";
            this.vxEditListOKVED_VG2.CSRRecordFilterField2 = @"";
            this.vxEditListOKVED_VG2.CSRRecordFilterValue = 0;
            this.vxEditListOKVED_VG2.CSRRecordFilterValue1 = 20;
            this.vxEditListOKVED_VG2.CSRRecordFilterValue2 = @"";
            this.vxEditListOKVED_VG2.CSRRecordName = @"OKVED";
            this.vxEditListOKVED_VG2.CSRScipGVxod = false;
            this.vxEditListOKVED_VG2.IsVisible = true;
            this.vxEditListOKVED_VG2.CSRSkipValidate = false;
            this.vxEditListOKVED_VG2.CanBeEmpty = true;
            this.vxEditListOKVED_VG2.Enabled = true;
            this.vxEditListOKVED_VG2.Name = @"vxEditListOKVED_VG2";
            this.vxEditListOKVED_VG2.VxInfo = "";
            this.vxEditListOKVED_VG2.VxForm = "Форма Р14024";
            this.vxEditListOKVED_VG2.VxList = "Лист Г";
            this.vxEditListOKVED_VG2.CaptionPointStart = 0;
            this.vxEditListOKVED_VG2.CSRIsList_V = false;
            this.Controls.Add("vxEditListOKVED_VG2", this.vxEditListOKVED_VG2);
            // List D is made of two validators built from the same control. This
            // TableListValidator goes into Controls, and the Zayavitel14024_ below is attached to
            // it as MainValidator. Both bind to GOtpr rows filtered by IdVidOtpr with value 6 and
            // number the rows through field Num.
            this.zayavitel140241M = new TableListValidator((control == null ? null : control.FindControl("zayavitel140241", true)), this);
            this.zayavitel140241M.CSRControlName = @"Лист Д";
            this.zayavitel140241M.CSRCaptionPoint = @"";
            this.zayavitel140241M.CSRCaption = @"Сведения о заявителе";
            this.zayavitel140241M.CSRRecordType = @"CSRObjectUL";
            this.zayavitel140241M.CSRRecordFilterByParent = false;
            this.zayavitel140241M.CSRRecordFilterByParent2 = false;
            this.zayavitel140241M.CSRRecordFilterField = @"IdVidOtpr";
            this.zayavitel140241M.CSRRecordFilterField2 = @"";
            this.zayavitel140241M.CSRRecordFilterValue = 0;
            this.zayavitel140241M.CSRRecordFilterValue1 = 6;
            this.zayavitel140241M.CSRRecordFilterValue2 = @"";
            this.zayavitel140241M.CSRRecordName = @"GOtpr";
            this.zayavitel140241M.CSRScipGVxod = false;
            this.zayavitel140241M.IsVisible = true;
            this.zayavitel140241M.CSRSkipValidate = false;
            this.zayavitel140241M.CanBeEmpty = true;
            this.zayavitel140241M.Enabled = true;
            this.zayavitel140241M.Name = @"zayavitel140241";
            this.zayavitel140241M.CSRAutoIncrementField = @"Num";
            this.zayavitel140241M.VxInfo = "";
            this.zayavitel140241M.VxForm = " Форма Р14024";
            this.zayavitel140241M.VxList = "Лист Д";
            this.zayavitel140241M.CaptionPointStart = 0;
            this.Controls.Add("zayavitel140241", this.zayavitel140241M);
            this.zayavitel140241 = new Zayavitel14024_((control == null ? null : control.FindControl("zayavitel140241", true)), this);
            this.zayavitel140241.CSRControlName = @"Лист Д";
            this.zayavitel140241.CSRCaptionPoint = @"";
            this.zayavitel140241.CSRCaption = @"Сведения о заявителе";
            this.zayavitel140241.CSRRecordType = @"CSRObjectUL";
            this.zayavitel140241.CSRRecordFilterByParent = false;
            this.zayavitel140241.CSRRecordFilterByParent2 = false;
            this.zayavitel140241.CSRRecordFilterField = @"IdVidOtpr";
            this.zayavitel140241.CSRRecordFilterField2 = @"";
            this.zayavitel140241.CSRRecordFilterValue = 0;
            this.zayavitel140241.CSRRecordFilterValue1 = 6;
            this.zayavitel140241.CSRRecordFilterValue2 = @"";
            this.zayavitel140241.CSRRecordName = @"GOtpr";
            this.zayavitel140241.CSRScipGVxod = false;
            this.zayavitel140241.IsVisible = true;
            this.zayavitel140241.CSRSkipValidate = false;
            this.zayavitel140241.CanBeEmpty = true;
            this.zayavitel140241.Enabled = true;
            this.zayavitel140241.Name = @"zayavitel140241";
            this.zayavitel140241.CSRAutoIncrementField = @"Num";
            this.zayavitel140241.VxInfo = "";
            this.zayavitel140241.VxForm = " Форма Р14024";
            this.zayavitel140241.VxList = "Лист Д";
            this.zayavitel140241.CaptionPointStart = 0;
            // zayavitel140241 is never added to Controls; this MainValidator link is its only
            // connection to the wrapper registered above.
            this.zayavitel140241M.MainValidator = this.zayavitel140241;
            // The IP applicant variant binds to NameUL and is added to Controls directly. It
            // starts optional, and BeforeSetGVxod makes it required and shows its inner record
            // only for IdVidReg 239011.
            this.zayavitel14024IP1 = new Zayavitel14024IP_((control == null ? null : control.FindControl("zayavitel14024IP1", true)), this);
            this.zayavitel14024IP1.CSRControlName = @"Лист Д";
            this.zayavitel14024IP1.CSRCaptionPoint = @"";
            this.zayavitel14024IP1.CSRCaption = @"Сведения о заявителе";
            this.zayavitel14024IP1.CSRRecordType = @"CSRObjectUL";
            this.zayavitel14024IP1.CSRRecordFilterByParent = false;
            this.zayavitel14024IP1.CSRRecordFilterByParent2 = false;
            this.zayavitel14024IP1.CSRRecordFilterField = @"";
            this.zayavitel14024IP1.CSRRecordFilterField2 = @"";
            this.zayavitel14024IP1.CSRRecordFilterValue = 0;
            this.zayavitel14024IP1.CSRRecordFilterValue1 = 0;
            this.zayavitel14024IP1.CSRRecordFilterValue2 = @"";
            this.zayavitel14024IP1.CSRRecordName = @"NameUL";
            this.zayavitel14024IP1.CSRScipGVxod = false;
            this.zayavitel14024IP1.IsVisible = true;
            this.zayavitel14024IP1.CSRSkipValidate = false;
            this.zayavitel14024IP1.CanBeEmpty = true;
            this.zayavitel14024IP1.Enabled = true;
            this.zayavitel14024IP1.Name = @"zayavitel14024IP1";
            this.zayavitel14024IP1.VxInfo = "";
            this.zayavitel14024IP1.VxForm = " Форма Р14024";
            this.zayavitel14024IP1.VxList = "Лист Д";
            this.zayavitel14024IP1.CaptionPointStart = 0;
            this.Controls.Add("zayavitel14024IP1", this.zayavitel14024IP1);
            // The documents list uses the same wrapper-plus-main pattern as List D and binds to
            // GDok rows whose VidPost is filtered by "1|2|3|4". Unlike the applicant, OKVED and
            // comment children it is required, since CanBeEmpty is false.
            this.vxEditListDoc2M = new TableListValidator((control == null ? null : control.FindControl("vxEditListDoc2", true)), this);
            this.vxEditListDoc2M.CSRControlName = @"Документы";
            this.vxEditListDoc2M.CSRCaptionPoint = @"";
            this.vxEditListDoc2M.CSRCaption = @"Сведения о документах,
представленных при регистрации
";
            this.vxEditListDoc2M.CSRRecordType = @"CSRObjectGVxod";
            this.vxEditListDoc2M.CSRRecordFilterByParent = false;
            this.vxEditListDoc2M.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc2M.CSRRecordFilterField = @"";
            this.vxEditListDoc2M.CSRRecordFilterField2 = @"VidPost";
            this.vxEditListDoc2M.CSRRecordFilterValue = 0;
            this.vxEditListDoc2M.CSRRecordFilterValue1 = 0;
            this.vxEditListDoc2M.CSRRecordFilterValue2 = @"1|2|3|4";
            this.vxEditListDoc2M.CSRRecordName = @"GDok";
            this.vxEditListDoc2M.CSRScipGVxod = false;
            this.vxEditListDoc2M.IsVisible = true;
            this.vxEditListDoc2M.CSRSkipValidate = false;
            this.vxEditListDoc2M.CanBeEmpty = false;
            this.vxEditListDoc2M.Enabled = true;
            this.vxEditListDoc2M.Name = @"vxEditListDoc2";
            this.vxEditListDoc2M.CSRAutoIncrementField = @"Num";
            this.vxEditListDoc2M.VxInfo = "";
            this.vxEditListDoc2M.VxForm = @"Форма Р11001";
            this.vxEditListDoc2M.VxList = @"Документы";
            this.vxEditListDoc2M.CaptionPointStart = 0;
            this.Controls.Add("vxEditListDoc2", this.vxEditListDoc2M);
            this.vxEditListDoc2 = new VxEditListDoc_((control == null ? null : control.FindControl("vxEditListDoc2", true)), this);
            this.vxEditListDoc2.CSRControlName = @"Документы";
            this.vxEditListDoc2.CSRCaptionPoint = @"";
            this.vxEditListDoc2.CSRCaption = @"Сведения о документах,
представленных при регистрации
";
            this.vxEditListDoc2.CSRRecordType = @"CSRObjectGVxod";
            this.vxEditListDoc2.CSRRecordFilterByParent = false;
            this.vxEditListDoc2.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc2.CSRRecordFilterField = @"";
            this.vxEditListDoc2.CSRRecordFilterField2 = @"VidPost";
            this.vxEditListDoc2.CSRRecordFilterValue = 0;
            this.vxEditListDoc2.CSRRecordFilterValue1 = 0;
            this.vxEditListDoc2.CSRRecordFilterValue2 = @"1|2|3|4";
            this.vxEditListDoc2.CSRRecordName = @"GDok";
            this.vxEditListDoc2.CSRScipGVxod = false;
            this.vxEditListDoc2.IsVisible = true;
            this.vxEditListDoc2.CSRSkipValidate = false;
            this.vxEditListDoc2.CanBeEmpty = false;
            this.vxEditListDoc2.Enabled = true;
            this.vxEditListDoc2.Name = @"vxEditListDoc2";
            this.vxEditListDoc2.CSRAutoIncrementField = @"Num";
            this.vxEditListDoc2.VxInfo = "";
            this.vxEditListDoc2.VxForm = @"Форма Р11001";
            this.vxEditListDoc2.VxList = @"Документы";
            this.vxEditListDoc2.CaptionPointStart = 0;
            this.vxEditListDoc2M.MainValidator = this.vxEditListDoc2;
            // Optional free comment block bound to CSRObjectGVxod, added last among the children.
            this.vxComment1 = new VxComment_((control == null ? null : control.FindControl("vxComment1", true)), this);
            this.vxComment1.CSRControlName = @"";
            this.vxComment1.CSRCaptionPoint = @"";
            this.vxComment1.CSRCaption = @"";
            this.vxComment1.CSRRecordType = @"CSRObjectGVxod";
            this.vxComment1.CSRRecordFilterByParent = false;
            this.vxComment1.CSRRecordFilterByParent2 = false;
            this.vxComment1.CSRRecordFilterField = @"";
            this.vxComment1.CSRRecordFilterField2 = @"";
            this.vxComment1.CSRRecordFilterValue = 0;
            this.vxComment1.CSRRecordFilterValue1 = 0;
            this.vxComment1.CSRRecordFilterValue2 = @"";
            this.vxComment1.CSRRecordName = @"";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.IsVisible = true;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.CanBeEmpty = true;
            this.vxComment1.Enabled = true;
            this.vxComment1.Name = @"vxComment1";
            this.vxComment1.Colapsable = false;
            this.vxComment1.Colapsed = false;
            this.vxComment1.CSRCaptionPointSkip = false;
            this.vxComment1.CSRCaptionPointStart = 0;
            this.vxComment1.CSRCaptionInvisible = false;
            this.Controls.Add("vxComment1", this.vxComment1);
            // The form's own settings are applied after all children exist. Is_UL is set through
            // its property, so SetControlProperty already runs during construction.
            this.CSRControlName = @"Форма Р14024";
            this.CSRCaptionPoint = @"";
            this.CSRCaption = @"";
            this.CSRRecordType = @"CSRObjectUL";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = @"";
            this.CSRRecordFilterField2 = @"";
            this.CSRRecordFilterValue = 0;
            this.CSRRecordFilterValue1 = 0;
            this.CSRRecordFilterValue2 = @"";
            this.CSRRecordName = @"";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = @"R14024";
            this.Is_UL = true;
            this.CsrCaptionAutoSet = false;
        }
        
        /// <summary>
        /// Is_UL and IsUL both send their value to the control under the same property name
        /// "Is_UL". The control therefore holds whichever of the two was set last, while each
        /// getter returns only its own backing field.
        /// </summary>
        [global::Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty()]
        public bool Is_UL
        {
            get
            {
                return this._Is_UL;
            }
            set
            {
                this.SetControlProperty("Is_UL", value);
                this._Is_UL = value;
            }
        }
        
        /// <summary>
        /// IsUL is the flag that BeforeSetGVxod and the selector handler keep in step with the
        /// subject type; in this class Is_UL is set only by the constructor.
        /// </summary>
        [global::Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty()]
        public bool IsUL
        {
            get
            {
                return this._IsUL;
            }
            set
            {
                this.SetControlProperty("Is_UL", value);
                this._IsUL = value;
            }
        }
        
        /// <summary>
        /// Обработка перед установкой данных
        /// </summary>
        /// <param name="gVxod">Устанавливаемая запись РД</param>
        /// <returns>True, если запись обработана, false, если обработка должна быть отменена</returns>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            // When the base rejects the record, nothing here changes and the rejection is passed
            // on. The layout switching below runs only for records the base accepted.
            if ((base.BeforeSetGVxod(gVxod) == false))
            {
                return false;
            }
            // Stays true until SetChildGVxod has attached and run the selector handler.
            this._inLoad = true;
            // The CharterNum checkbox is shown only for records with PrzPPDGR set and hidden for
            // all others.
            if (gVxod.PrzPPDGR)
            {
                this.vxEditCheckBox1.IsVisible = true;
            }
            else
            {
                this.vxEditCheckBox1.IsVisible = false;
            }
            // Only IdVidReg 239011 selects the IP layout here; every other value falls to the UL
            // layout. The selector handler, by contrast, treats only 124201 as UL and hides both
            // subject blocks for any value other than 124201 and 239011.
            if ((gVxod.IdVidReg.Value == 239011))
            {
                // The record type is written twice for each list, once on the validator and once
                // on its control.
                this.vxEditListOKVED_VG1.CSRRecordType = "CSRObjectIP";
                this.vxEditListOKVED_VG2.CSRRecordType = "CSRObjectIP";
                this.vxEditListOKVED_AB1.CSRRecordType = "CSRObjectIP";
                this.vxEditListOKVED_AB2.CSRRecordType = "CSRObjectIP";
                // The control side is written only when List V's Control is not null, and that
                // single check covers all four lists.
                if ((this.vxEditListOKVED_VG1.Control != null))
                {
                    this.vxEditListOKVED_VG1.Control.CSRRecordType = "CSRObjectIP";
                    this.vxEditListOKVED_VG2.Control.CSRRecordType = "CSRObjectIP";
                    this.vxEditListOKVED_AB1.Control.CSRRecordType = "CSRObjectIP";
                    this.vxEditListOKVED_AB2.Control.CSRRecordType = "CSRObjectIP";
                }
                // Setting IsUL through its setter also sends false to the control under "Is_UL".
                this.IsUL = false;
                // For an IP record, the IP applicant becomes required with its inner record
                // visible. The UL applicant table may then be empty, and the UL applicant's
                // vxEditVidIssue is hidden. The UL branch below sets each of these to the opposite
                // value.
                if ((this.zayavitel14024IP1 != null))
                {
                    this.zayavitel14024IP1.CanBeEmpty = false;
                    this.zayavitel14024IP1.vxEditRecord1.IsVisible = true;
                }
                if ((this.zayavitel140241M != null))
                {
                    this.zayavitel140241M.CanBeEmpty = true;
                }
                if ((this.zayavitel140241 != null))
                {
                    this.zayavitel140241.vxEditVidIssue.IsVisible = false;
                }
            }
            else
            {
                // Mirror of the IP branch: the four lists are bound back to CSRObjectUL on both
                // validator and control.
                this.vxEditListOKVED_VG1.CSRRecordType = "CSRObjectUL";
                this.vxEditListOKVED_VG2.CSRRecordType = "CSRObjectUL";
                this.vxEditListOKVED_AB1.CSRRecordType = "CSRObjectUL";
                this.vxEditListOKVED_AB2.CSRRecordType = "CSRObjectUL";
                if ((this.vxEditListOKVED_VG1.Control != null))
                {
                    this.vxEditListOKVED_VG1.Control.CSRRecordType = "CSRObjectUL";
                    this.vxEditListOKVED_VG2.Control.CSRRecordType = "CSRObjectUL";
                    this.vxEditListOKVED_AB1.Control.CSRRecordType = "CSRObjectUL";
                    this.vxEditListOKVED_AB2.Control.CSRRecordType = "CSRObjectUL";
                }
                // Setting IsUL to true restores the starting value of its backing field and sends
                // true to the control.
                this.IsUL = true;
                if ((this.zayavitel14024IP1 != null))
                {
                    this.zayavitel14024IP1.CanBeEmpty = true;
                    this.zayavitel14024IP1.vxEditRecord1.IsVisible = false;
                }
                if ((this.zayavitel140241M != null))
                {
                    this.zayavitel140241M.CanBeEmpty = false;
                }
                if ((this.zayavitel140241 != null))
                {
                    this.zayavitel140241.vxEditVidIssue.IsVisible = true;
                }
            }
            // Notary details are hidden on both applicant variants when PrzPPDGR is set, and shown
            // again for a record without the flag.
            if (gVxod.PrzPPDGR)
            {
                this.zayavitel140241.ShowNotary = false;
                this.zayavitel14024IP1.ShowNotary = false;
            }
            else
            {
                this.zayavitel140241.ShowNotary = true;
                this.zayavitel14024IP1.ShowNotary = true;
            }
            // true reports the record as processed, so the base goes on setting it.
            return true;
        }
        
        /// <summary>
        /// Установка дочерних валидаторов
        /// </summary>
        public override bool SetChildGVxod()
        {
            // The base result is kept and returned unchanged; nothing the handler does below
            // affects it.
            bool result = base.SetChildGVxod();
            // The handler is assigned, not added, so each load replaces the previous assignment
            // instead of adding another call.
            this.vxEditCase2.ValueChanged = vxEditCase2_ValueChanged;
            // Calling the handler once with a null sender applies the loaded IdVidReg value to
            // block visibility straight away. The handler never reads its sender.
            vxEditCase2_ValueChanged(null);
            // _inLoad is cleared only after that first handler call, so it is still true while the
            // handler runs from here.
            this._inLoad = false;
            return result;
        }
        
        private void vxEditCase2_ValueChanged(object sender)
        {
            // With no bound field there is no value to branch on, so block visibility and data are
            // left as they are.
            if ((this.vxEditCase2.Field == null))
            {
                return;
            }
            // 124201 selects UL and 239011 selects IP. Any other value hides, frees and clears
            // both subject blocks without touching IsUL.
            switch (vxEditCase2.Field.AsInt)
            {
                case 124201:
                    // Data is moved and the record is passed back through SetGVxod only when
                    // Inupdate is false. The visibility settings after this block run in either
                    // case.
                    if ((this.Inupdate == false))
                    {
                        // When an IP record exists, UL gets a record if it has none. Each OKVED
                        // and DOLYA_OKVED entry of IP[0] is then appended to UL[0] as a copy,
                        // after any entries UL[0] already holds. Only IP[0] is read.
                        if (this.GVxod.IP.Any())
                        {
                            if ((this.GVxod.UL.Any() == false))
                            {
                                this.GVxod.UL.AppendTyped();
                            }
                            foreach (RecordOKVED okved in this.GVxod.IP[0].OKVED)
                            {
                                this.GVxod.UL[0].OKVED.AppendTyped().CopyFrom(okved);
                            }
                            foreach (RecordDolyaOKVED okved in this.GVxod.IP[0].DOLYA_OKVED)
                            {
                                this.GVxod.UL[0].DOLYA_OKVED.AppendTyped().CopyFrom(okved);
                            }
                            // IP.Clear(0) runs only after both copy loops, so every entry is
                            // copied before the IP side is cleared.
                            this.GVxod.IP.Clear(0);
                        }
                        // The four lists are rebound to the UL record type, on validator and
                        // control, before the record is handed back to SetGVxod.
                        this.vxEditListOKVED_VG1.CSRRecordType = "CSRObjectUL";
                        this.vxEditListOKVED_VG2.CSRRecordType = "CSRObjectUL";
                        this.vxEditListOKVED_AB1.CSRRecordType = "CSRObjectUL";
                        this.vxEditListOKVED_AB2.CSRRecordType = "CSRObjectUL";
                        this.vxEditListOKVED_VG1.Control.CSRRecordType = "CSRObjectUL";
                        this.vxEditListOKVED_VG2.Control.CSRRecordType = "CSRObjectUL";
                        this.vxEditListOKVED_AB1.Control.CSRRecordType = "CSRObjectUL";
                        this.vxEditListOKVED_AB2.Control.CSRRecordType = "CSRObjectUL";
                        // VidReestr becomes 1 for UL here and 2 for IP in the mirror branch.
                        this.GVxod.VidReestr.Value = 1;
                        // The changed record is passed to SetGVxod again with the current
                        // InputService, so the form is set from the record as it now stands.
                        this.SetGVxod(this.GVxod, this.InputService, null);
                    }
                    // For UL, IsUL becomes true, the UL block is shown and required, and the IP
                    // block is hidden, made optional and cleared.
                    this.IsUL = true;
                    this.vxEditSvedULEGRUL161.IsVisible = true;
                    this.vxEditSvedULEGRUL161.CanBeEmpty = false;
                    this.vxEditRecord2.IsVisible = false;
                    this.vxEditRecord2.CanBeEmpty = true;
                    this.vxEditRecord2.Clear();
                    break;
                // Mirror of the UL case. UL[0]'s OKVED and DOLYA_OKVED entries are appended to
                // IP[0], which is created if IP has no record, then UL.Clear(0) runs and VidReestr
                // becomes 2.
                case 239011:
                    if ((this.Inupdate == false))
                    {
                        if (this.GVxod.UL.Any())
                        {
                            if ((this.GVxod.IP.Any() == false))
                            {
                                this.GVxod.IP.AppendTyped();
                            }
                            foreach (RecordOKVED okved in this.GVxod.UL[0].OKVED)
                            {
                                this.GVxod.IP[0].OKVED.AppendTyped().CopyFrom(okved);
                            }
                            foreach (RecordDolyaOKVED okved in this.GVxod.UL[0].DOLYA_OKVED)
                            {
                                this.GVxod.IP[0].DOLYA_OKVED.AppendTyped().CopyFrom(okved);
                            }
                            this.GVxod.UL.Clear(0);
                        }
                        this.vxEditListOKVED_VG1.CSRRecordType = "CSRObjectIP";
                        this.vxEditListOKVED_VG2.CSRRecordType = "CSRObjectIP";
                        this.vxEditListOKVED_AB1.CSRRecordType = "CSRObjectIP";
                        this.vxEditListOKVED_AB2.CSRRecordType = "CSRObjectIP";
                        this.vxEditListOKVED_VG1.Control.CSRRecordType = "CSRObjectIP";
                        this.vxEditListOKVED_VG2.Control.CSRRecordType = "CSRObjectIP";
                        this.vxEditListOKVED_AB1.Control.CSRRecordType = "CSRObjectIP";
                        this.vxEditListOKVED_AB2.Control.CSRRecordType = "CSRObjectIP";
                        this.GVxod.VidReestr.Value = 2;
                        this.SetGVxod(this.GVxod, this.InputService, null);
                    }
                    this.vxEditSvedULEGRUL161.IsVisible = false;
                    this.vxEditSvedULEGRUL161.CanBeEmpty = true;
                    // Besides clearing the UL block, the record's own OGRN field is cleared, so an
                    // OGRN entered for a legal entity is not kept once IP is chosen.
                    this.vxEditSvedULEGRUL161.Clear();
                    this.GVxod.OGRN.Clear();
                    this.vxEditRecord2.IsVisible = true;
                    this.vxEditRecord2.CanBeEmpty = false;
                    // IsUL is set only after the blocks are switched, the reverse of the order
                    // used in the UL branch.
                    this.IsUL = false;
                    break;
                // Unlike the two named cases, this branch moves no data and leaves IsUL and the
                // list record types as they were.
                default:
                    this.vxEditRecord2.IsVisible = false;
                    this.vxEditRecord2.CanBeEmpty = true;
                    this.vxEditRecord2.Clear();
                    this.vxEditSvedULEGRUL161.IsVisible = false;
                    this.vxEditSvedULEGRUL161.CanBeEmpty = true;
                    this.vxEditSvedULEGRUL161.Clear();
                    break;
            }
        }
        
        /// <summary>
        /// Валидация формы
        /// </summary>
        /// <returns>Результат валидации</returns>
        public override ValidateRes AfterValidate()
        {
            // Starts from the base result. It is only ever replaced with Error below, so a base
            // error is never downgraded.
            ValidateRes result = base.AfterValidate();
            // At most one note is ever set. The combination checks need i1 other than 1, while the
            // at-least-one check needs i1 equal to 1.
            string csr_Note = "";
            // i1 records which of Lists A, B and G are filled as a product of distinct primes: 2
            // for A, 3 for B, 5 for G. Each subset gives a different product, for example A and G
            // give 2 × 5 = 10 and all three give 30.
            int i1 = 1;
            // i2 starts at 1 and becomes 0 only when a non-empty UL or IP record was examined; the
            // at-least-one check below runs only then.
            int i2 = 1;
            // With no record loaded, only the base result is reported, with an empty note.
            if ((this.GVxod != null))
            {
                // The UL record is checked first. The IP record is read only when UL is missing or
                // empty, so a non-empty UL record hides whatever the IP record holds.
                if (((this.GVxod.UL.Any() && (this.GVxod.UL[0].IsEmptyOrDefault() == false))))
                {
                    // DOLYA_OKVED entries with status 10 mark List A as filled.
                    if ((this.GVxod.UL[0].DOLYA_OKVED.Count(r => r.IdStatus.Value == 10) > 0))
                    {
                        i1 = (i1 * 2);
                    }
                    // List B counts as filled when DOLYA_OKVED has a status 11 entry, or when
                    // PrichPodListBR14024 is above zero even with no such entry.
                    if (((this.GVxod.UL[0].DOLYA_OKVED.Count(r => r.IdStatus.Value == 11) > 0) 
                                || (this.GVxod.PrichPodListBR14024.Value > 0)))
                    {
                        i1 = (i1 * 3);
                    }
                    // OKVED entries with status 20 mark List G as filled. Status 10 OKVED entries
                    // (List V) take no part in the product, so List V may be combined with any
                    // other list.
                    if ((this.GVxod.UL[0].OKVED.Count(r => r.IdStatus.Value == 20) > 0))
                    {
                        i1 = (i1 * 5);
                    }
                    // Marks that a subject record with content was found, which arms the
                    // at-least-one check.
                    i2 = 0;
                }
                else
                {
                    // The IP path repeats the UL counts on IP[0], using the same statuses and the
                    // same PrichPodListBR14024 test.
                    if (((this.GVxod.IP.Any()
                                && (this.GVxod.IP[0].IsEmptyOrDefault() == false))))
                    {
                        if ((this.GVxod.IP[0].DOLYA_OKVED.Count(r => r.IdStatus.Value == 10) > 0))
                        {
                            i1 = (i1 * 2);
                        }
                        if (((this.GVxod.IP[0].DOLYA_OKVED.Count(r => r.IdStatus.Value == 11) > 0) 
                                    || (this.GVxod.PrichPodListBR14024.Value > 0)))
                        {
                            i1 = (i1 * 3);
                        }
                        if ((this.GVxod.IP[0].OKVED.Count(r => r.IdStatus.Value == 20) > 0))
                        {
                            i1 = (i1 * 5);
                        }
                        i2 = 0;
                    }
                }
                // A single filled list (product 2, 3 or 5) passes. Each of the four products of
                // two or more lists gets its own message and Error. For example, B and G filled
                // give 3 × 5 = 15, the message for Lists Б and Г.
                if ((i1 == 6))
                {
                    csr_Note = "При заполнении заявления по форме Р14024 не допускается одновременное заполнение Листов А и Б;";
                    result = ValidateRes.Error;
                }
                else
                {
                    if ((i1 == 10))
                    {
                        csr_Note = "При заполнении заявления по форме Р14024 не допускается одновременное заполнение Листов А и Г;";
                        result = ValidateRes.Error;
                    }
                    else
                    {
                        if ((i1 == 15))
                        {
                            csr_Note = "При заполнении заявления по форме Р14024 не допускается одновременное заполнение Листов Б и Г;";
                            result = ValidateRes.Error;
                        }
                        else
                        {
                            if ((i1 == 30))
                            {
                                csr_Note = "При заполнении заявления по форме Р14024 не допускается одновременное заполнение Листов А, Б и Г;";
                                result = ValidateRes.Error;
                            }
                        }
                    }
                }
                // When a subject record was examined but none of Lists A, B and G is filled, List
                // V must have at least one entry.
                if (((i1 == 1) 
                            && (i2 == 0)))
                {
                    // The error is raised only if neither UL[0] nor IP[0] has an OKVED entry with
                    // status 10. Each collection is tested for existence first, so a missing
                    // record counts as having none. Example: a non-empty UL record with only
                    // status 10 OKVED entries gives i1 = 1 and i2 = 0, and passes because List V
                    // is filled.
                    if ((((this.GVxod.UL.Any() == false) || (this.GVxod.UL[0].OKVED.Count(r => r.IdStatus.Value == 10) == 0)) 
                                && ((this.GVxod.IP.Any() == false) || (this.GVxod.IP[0].OKVED.Count(r => r.IdStatus.Value == 10) == 0))))
                    {
                        csr_Note = "Нужно заполнить хотя бы один из Листов А, Б, В или Г;";
                        result = ValidateRes.Error;
                    }
                }
            }
            // Result and note are always passed to SetValidateRes, also when every rule passed, in
            // which case the note is empty.
            this.SetValidateRes(result, csr_Note);
            return result;
        }
    }
}
