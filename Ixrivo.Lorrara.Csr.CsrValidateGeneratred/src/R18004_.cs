/*
 * Builds and checks the validator tree for form Р18004. The constructor configures the title sheet
 * vxEditMainList, creates a validator for each numbered item from 12 down to 1 with its nested
 * fields, and adds the sheet validators to the form, pairing most sheets with a TableListValidator
 * or MultiValidatorDolgn wrapper whose MainValidator is the row validator. BeforeSetGVxod and
 * SetChildGVxod set visibility and required flags from the loaded GVxod, the OPF and the charter
 * number, and AfterSetGVxod attaches the per-item ValidateCSR checks. AfterValidate then applies
 * cross-sheet rules over the UL object from GetUL, most of them keyed on the OPF code inside
 * vxEditNameULRus2.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Uses vxEditMainList, Controls, GVxod, GetUL, SetValidateRes and the hooks it overrides
    /// without declaring them, so these come from VxEditForm_ or its bases; this class only
    /// configures them and adds rules specific to this form.
    /// </summary>
    public class R18004_ : VxEditForm_
    {
        /// <summary>
        /// Each field is assigned once in the constructor and not reassigned anywhere else in this
        /// class. The handlers and checks below reach the validators only through these fields.
        /// </summary>
        public VxEditRecord_           vxEditRecord11;
        public VxEditRecord_           vxEditRecord11_4;
        public VxEditStringMask_       vxEditStringMask1;
        public VxEditText_             vxEditText1;
        public VxEditString_           vxEditString2;
        public VxEditDate_             vxEditDate1;
        public VxEditText_             vxEditText11_2;
        public VxEditCorpDog_          vxEditCorpDog10;
        public VxEditRecord_           vxEditRecord9;
        public VxEditCase_             vxEditCase9;
        public VxEditRecord_           vxEditRecord4;
        public VxEditTypedCharter_     vxEditTypedCharter1;
        public VxEditCase_             vxEditCase2;
        public VxEditRecord_           vxEditSvedULEGRUL168;
        public vxEditClosedSved11_     vxEditClosedSved8;
        public VxEditStringDouble_     vxEditStringDouble8;
        public VxEditRecord_           vxEditRecord1;
        public VxEditCapitalSize_      vxEditCapitalSize2;
        public VxEditCase_             vxEditCase1;
        public VxEditRecord_           vxEditRecord6;
        public VxEditString_           vxEditString6;
        public VxEditAdrFias2_         vxEditAdrFias5;
        public VxEditAdrFias2MN_       vxEditAdrFiasMN4;
        public VxEditRecord_           vxEditRecord3;
        public VxEditRecord_           vxEditRecord3_2;
        public VxEditText_             vEsSortName;
        public VxEditText_             EditNameUL;
        public VxEditOKINList_         vxEditOKINList1;
        public VxEditNameULRus_        vxEditNameULRus2;
        public VxEditRecord_           vxEditRecord2;
        public VxEditStringDouble_     vxEditStringDouble2;
        /// <summary>
        /// Sheet fields come in pairs: the one ending in M is the wrapper registered in the form's
        /// Controls, and the one without M is the row validator, linked only through the wrapper's
        /// MainValidator. vxEditListOKVED1 and vxListObjection1 have no wrapper and are registered
        /// directly.
        /// </summary>
        public TableListValidator      vxListUchrUL110011M;
        public VxListUchrUL11001_      vxListUchrUL110011;
        public TableListValidator      vxListUchrFL110011M;
        public VxListUchrFL11001_      vxListUchrFL110011;
        public TableListValidator      vxListUchrRF110011M;
        public vxListUchrRF11001_      vxListUchrRF110011;
        public MultiValidatorDolgn     vxListDolgn110011M;
        public vxListDolgn11001_       vxListDolgn110011;
        public VxEditListOKVED_        vxEditListOKVED1;
        public TableListValidator      vxListFil180021M;
        public VxListFil18002_         vxListFil180021;
        public vxListObjection_        vxListObjection1;
        public TableListValidator      vxListZayav1516171M;
        public VxListZayav151617_      vxListZayav1516171;
        public TableListValidator      vxEditListDoc1M;
        public VxEditListDoc_          vxEditListDoc1;
        public VxComment_              vxComment1;

        /// <summary>
        /// When control is null, every child validator is built with a null control instead of one
        /// looked up by name, so the validator tree can exist without a control tree. Otherwise
        /// each child's control is found by first finding its parent's control by name and then the
        /// child's own name inside it, so every name string here must match the layout exactly.
        /// </summary>
        public R18004_(IValidator control, Validator parent) : base(control, parent)
        {

            // vxEditMainList already exists when the constructor runs, so its properties are set
            // one by one rather than in an object initializer. It stands for the title sheet and
            // receives items 1 to 12 as children below.
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Заявление о внесении сведений о юридическом лице в Единый государственный реестр \r\nюридических лиц в связи с приведением учредительных документов в соответствие\r\nс законодательством Российской Федерации";
            vxEditMainList.CSRRecordType = "CSRObjectUL";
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
            // VxList stays empty for the title sheet, while each lettered sheet below sets VxList
            // to its own letter and repeats a VxForm text.
            vxEditMainList.VxForm = "Форма Р18004";
            vxEditMainList.VxList = "";
            vxEditMainList.CaptionPointStart = 0;

            // Items are created in descending order, 12 first and 1 last, each as a child of
            // vxEditMainList. A top-level item keeps its number in CSRCaptionPoint and repeats it
            // at the start of CSRControlName, while nested records and fields leave
            // CSRCaptionPoint empty. Item 12 is required and carries the record name OldReg,
            // whereas its sub-record and fields set only CSRRecordFieldName.
            vxEditRecord11 = new VxEditRecord_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditRecord11",true), vxEditMainList)
            {
                CSRControlName = "12 Сведения о регистрации на соответствующей территории на день принятия в Российскую Федерацию \r\nновых субъектов Российской Федерации", 
                CSRCaptionPoint = "12", 
                CSRCaption = "Сведения о регистрации на соответствующей территории на день принятия в Российскую Федерацию \r\nновых субъектов Российской Федерации", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "OldReg", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditRecord11",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = true, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            // Each child is given its parent in the constructor and also added to the parent's
            // Controls under its Name, so the key passed to Add must match the Name in the
            // initializer and the name used by FindControl.
            vxEditMainList.Controls.Add("vxEditRecord11", vxEditRecord11);

            // Its control is looked up inside the control of vxEditRecord11, so moving this
            // sub-record in the layout means changing both the outer lookup name and the parent
            // argument here.
            vxEditRecord11_4 = new VxEditRecord_ (control == null ? null : control.
                FindControl("vxEditRecord11",true).
                FindControl("vxEditRecord11_4",true), vxEditRecord11)
            {
                CSRControlName = "Сведения о предшествующей регистрации в стране происхождения", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения о предшествующей регистрации в стране происхождения", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditRecord11_4",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = true, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditRecord11.Controls.Add("vxEditRecord11_4", vxEditRecord11_4);

            // The eight-position mask sits on a field with CanBeEmpty true. A filled value is
            // further checked by vxEditStringMask1_ValidateCSR, which AfterSetGVxod attaches.
            vxEditStringMask1 = new VxEditStringMask_ (control == null ? null : control.
                FindControl("vxEditRecord11_4",true).
                FindControl("vxEditStringMask1",true), vxEditRecord11_4)
            {
                CSRControlName = " Идентификационный код   юридического лица  (при наличии)", 
                CSRCaptionPoint = "", 
                CSRCaption = "Идентификационный код  \r\nюридического лица \r\n(при наличии)", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditStringMask1",
                Mask = "nnnnnnnn",
                CSRRecordFieldName = "KodNP", 
                CSRCaptionInvisible = false
            };
            vxEditRecord11_4.Controls.Add("vxEditStringMask1", vxEditStringMask1);

            vxEditText1 = new VxEditText_ (control == null ? null : control.
                FindControl("vxEditRecord11_4",true).
                FindControl("vxEditText1",true), vxEditRecord11_4)
            {
                CSRControlName = " Наименование регистрирующего органа", 
                CSRCaptionPoint = "", 
                CSRCaption = "Наименование регистрирующего органа", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditText1",
                CSRRecordFieldName = "NameRegOrg", 
                CSRCaptionInvisible = false
            };
            vxEditRecord11_4.Controls.Add("vxEditText1", vxEditText1);

            vxEditString2 = new VxEditString_ (control == null ? null : control.
                FindControl("vxEditRecord11_4",true).
                FindControl("vxEditString2",true), vxEditRecord11_4)
            {
                CSRControlName = " Регистрационный номер", 
                CSRCaptionPoint = "", 
                CSRCaption = "Регистрационный номер", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditString2",
                CSRRecordFieldName = "RegNum", 
                CSRCaptionInvisible = false
            };
            vxEditRecord11_4.Controls.Add("vxEditString2", vxEditString2);

            // Of the four fields in this sub-record, only vxEditStringMask1 has CanBeEmpty true.
            // The authority name, the registration number and this date all have it false.
            vxEditDate1 = new VxEditDate_ (control == null ? null : control.
                FindControl("vxEditRecord11_4",true).
                FindControl("vxEditDate1",true), vxEditRecord11_4)
            {
                CSRControlName = " Дата регистрации", 
                CSRCaptionPoint = "", 
                CSRCaption = "Дата регистрации", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditDate1",
                CSRRecordFieldName = "DtReg", 
                CSRCaptionInvisible = false
            };
            vxEditRecord11_4.Controls.Add("vxEditDate1", vxEditDate1);

            // This field is a direct child of item 12, beside the sub-record rather than inside
            // it. It binds the field name NameP, the same name vxEditNameULRus2 uses for its full
            // name.
            vxEditText11_2 = new VxEditText_ (control == null ? null : control.
                FindControl("vxEditRecord11",true).
                FindControl("vxEditText11_2",true), vxEditRecord11)
            {
                CSRControlName = " Полное наименование в русской транскрипции", 
                CSRCaptionPoint = "", 
                CSRCaption = "Полное наименование\r\nв русской транскрипции", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditText11_2",
                CSRRecordFieldName = "NameP", 
                CSRCaptionInvisible = false
            };
            vxEditRecord11.Controls.Add("vxEditText11_2", vxEditText11_2);

            // Item 11 is optional and no required-flag handler touches it. Its only rule is
            // vxEditCorpDog10_ValidateCSR, which rejects a filled item for forms that are neither
            // LLC nor joint stock company.
            vxEditCorpDog10 = new VxEditCorpDog_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditCorpDog10",true), vxEditMainList)
            {
                CSRControlName = "11 Сведения о наличии корпоративного договора", 
                CSRCaptionPoint = "11", 
                CSRCaption = "Сведения о наличии корпоративного договора", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditCorpDog10",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = true, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditCorpDog10", vxEditCorpDog10);

            // Item 10 is optional and, unlike most items, has CSRCaptionPointSkip false.
            // vxEditRecord9_ValidateCSR compares it with the number of filled Sheet G entries,
            // giving a warning when it is filled and an error when it is empty.
            vxEditRecord9 = new VxEditRecord_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditRecord9",true), vxEditMainList)
            {
                CSRControlName = "10 Если учредительным документом юридического лица предусмотрено, что полномочия выступать от имени \r\nюридического лица предоставлены нескольким лицам, действующим совместно или независимо друг от друга, \r\nуказать нужное", 
                CSRCaptionPoint = "10", 
                CSRCaption = "Если учредительным документом юридического лица предусмотрено, что полномочия выступать от имени \r\nюридического лица предоставлены нескольким лицам, действующим совместно или независимо друг от друга, \r\nуказать нужное", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "CharterDolgnType", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditRecord9",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = false, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditRecord9", vxEditRecord9);

            // The choice field has empty captions and binds DolgnType. It has CanBeEmpty false,
            // although its parent record has CanBeEmpty true.
            vxEditCase9 = new VxEditCase_ (control == null ? null : control.
                FindControl("vxEditRecord9",true).
                FindControl("vxEditCase9",true), vxEditRecord9)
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
                CSRRecordName = "", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditCase9",
                CSRRecordFieldName = "DolgnType", 
                CSRCaptionInvisible = false
            };
            vxEditRecord9.Controls.Add("vxEditCase9", vxEditCase9);

            // Item 9 is required and holds two controls that both set the record name Charter and
            // the field name CharterNum: vxEditTypedCharter1 for the charter number and
            // vxEditCase2 for the choice. vxEditCase2_ValueChanged tests vxEditCase2's field, and
            // vxEditTypedCharter1_ValueChanged redraws vxEditCase2.
            vxEditRecord4 = new VxEditRecord_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditRecord4",true), vxEditMainList)
            {
                CSRControlName = "9 Форма приведения учредительных документов юридического лица в соответствие с законодательством Российской Федерации", 
                CSRCaptionPoint = "9", 
                CSRCaption = "Форма приведения учредительных документов юридического лица в соответствие с законодательством Российской Федерации", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditRecord4",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = true, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditRecord4", vxEditRecord4);

            // Starts with CanBeEmpty true, which vxEditCase2_ValueChanged sets to false for any
            // non-zero choice. The integer read from this field decides the Sheet G rules in
            // AfterValidate and in vxEditRecord9_ValidateCSR.
            vxEditTypedCharter1 = new VxEditTypedCharter_ (control == null ? null : control.
                FindControl("vxEditRecord4",true).
                FindControl("vxEditTypedCharter1",true), vxEditRecord4)
            {
                CSRControlName = " Для значения 2 в случае, если общество с ограниченной ответственностью будет действовать на основании типового устава, указать ", 
                CSRCaptionPoint = "", 
                CSRCaption = "Для значения 2 в случае, если общество с ограниченной ответственностью будет действовать на основании типового устава,\r\nуказать ", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "Charter", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditTypedCharter1",
                CSRRecordFieldName = "CharterNum", 
                CSRCaptionInvisible = false
            };
            vxEditRecord4.Controls.Add("vxEditTypedCharter1", vxEditTypedCharter1);

            // Required choice. Its integer value is what vxEditCase2_ValueChanged tests, and
            // UpdateControl redraws it whenever vxEditTypedCharter1 changes.
            vxEditCase2 = new VxEditCase_ (control == null ? null : control.
                FindControl("vxEditRecord4",true).
                FindControl("vxEditCase2",true), vxEditRecord4)
            {
                CSRControlName = "  ", 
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
                CSRRecordName = "Charter", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditCase2",
                CSRRecordFieldName = "CharterNum", 
                CSRCaptionInvisible = false
            };
            vxEditRecord4.Controls.Add("vxEditCase2", vxEditCase2);

            // Item 8 reads the RDA record, filtered on IdVidObj through CSRRecordFilterValue1 202.
            // Its CanBeEmpty true lasts only until vxEditNameULRus2_ValueChanged runs with an OPF
            // chosen, which sets it to false for joint stock companies.
            // vxEditSvedULEGRUL168_ValidateCSR rejects a filled item for other forms.
            vxEditSvedULEGRUL168 = new VxEditRecord_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditSvedULEGRUL168",true), vxEditMainList)
            {
                CSRControlName = "8 Сведения о держателе реестра акционеров акционерного общества", 
                CSRCaptionPoint = "8", 
                CSRCaption = "Сведения о держателе реестра акционеров акционерного общества", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "IdVidObj", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 202, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "RDA", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditSvedULEGRUL168",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = true, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditSvedULEGRUL168", vxEditSvedULEGRUL168);

            // Binds IdStatus of the ClosedSved record through a one-character mask.
            // vxListObjection1_ValidateCSR counts ClosedSved rows whose IdStatus is 1 when
            // deciding whether Sheet Zh must be filled.
            vxEditClosedSved8 = new vxEditClosedSved11_ (control == null ? null : control.
                FindControl("vxEditSvedULEGRUL168",true).
                FindControl("vxEditClosedSved8",true), vxEditSvedULEGRUL168)
            {
                CSRControlName = " Ограничение доступа к сведениям ", 
                CSRCaptionPoint = "", 
                CSRCaption = "Ограничение доступа к сведениям\r\n", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "ClosedSved", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditClosedSved8",
                Mask = "n",
                CSRRecordFieldName = "IdStatus", 
                CSRCaptionInvisible = false
            };
            vxEditSvedULEGRUL168.Controls.Add("vxEditClosedSved8", vxEditClosedSved8);

            // OGRN and INN of the register holder form one paired control. FirstLen 13 and
            // SecondLen 10 set the two lengths, and CanBeEmpty1 and CanBeEmpty2 false require both
            // parts. The record name is the dotted path RULObj.RUL.
            vxEditStringDouble8 = new VxEditStringDouble_ (control == null ? null : control.
                FindControl("vxEditSvedULEGRUL168",true).
                FindControl("vxEditStringDouble8",true), vxEditSvedULEGRUL168)
            {
                CSRControlName = " ОГРН", 
                CSRCaptionPoint = "", 
                CSRCaption = "ОГРН", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "RULObj.RUL", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditStringDouble8",
                CSRRecordField2Name = "INN",
                FirstLen = 13, 
                SecondLen = 10,
                CanBeEmpty1 = false, 
                CanBeEmpty2 = false, 
                CSRCaption2 = "ИНН", 
                CSRRecordFieldName = "OGRN", 
                CSRCaptionInvisible = false
            };
            vxEditSvedULEGRUL168.Controls.Add("vxEditStringDouble8", vxEditStringDouble8);

            // Item 7 binds the Capital record. Its CanBeEmpty true is overwritten by
            // vxEditNameULRus2_ValueChanged once an OPF is chosen, and vxEditRecord1_ValidateCSR
            // reports a filled item for non-commercial forms.
            vxEditRecord1 = new VxEditRecord_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditRecord1",true), vxEditMainList)
            {
                CSRControlName = "7 Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации ", 
                CSRCaptionPoint = "7", 
                CSRCaption = "Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации ", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "Capital", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditRecord1",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = true, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);

            // The mask allows up to fifteen integer digits in groups of three and four decimal
            // places. The checks below read this field as a FloatField and compare it with the
            // minimums: 10000 for an LLC or non-public joint stock company and 100000 for a public
            // one.
            vxEditCapitalSize2 = new VxEditCapitalSize_ (control == null ? null : control.
                FindControl("vxEditRecord1",true).
                FindControl("vxEditCapitalSize2",true), vxEditRecord1)
            {
                CSRControlName = " Размер (рублей)", 
                CSRCaptionPoint = "", 
                CSRCaption = "Размер (рублей)", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditCapitalSize2",
                Mask = "nnn,nnn,nnn,nnn,nnn.nnnn",
                CSRRecordFieldName = "Summa", 
                CSRCaptionInvisible = false
            };
            vxEditRecord1.Controls.Add("vxEditCapitalSize2", vxEditCapitalSize2);

            // Required choice that binds IdVidKap. vxEditCase1_ValidateCSR checks the values 1, 2,
            // 3 and 5 against BasicChecks tests of the OPF.
            vxEditCase1 = new VxEditCase_ (control == null ? null : control.
                FindControl("vxEditRecord1",true).
                FindControl("vxEditCase1",true), vxEditRecord1)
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
                CSRRecordName = "", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditCase1",
                CSRRecordFieldName = "IdVidKap", 
                CSRCaptionInvisible = false
            };
            vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);

            // Item 6 reads ContactObj.Contact filtered on two fields: IdVidObj equal to 703
            // through CSRRecordFilterValue1, and Num equal to "1" through CSRRecordFilterValue2.
            // Its single field below hides its own caption.
            vxEditRecord6 = new VxEditRecord_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditRecord6",true), vxEditMainList)
            {
                CSRControlName = "6 Адрес электронной почты юридического лица", 
                CSRCaptionPoint = "6", 
                CSRCaption = "Адрес электронной почты юридического лица", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "IdVidObj", 
                CSRRecordFilterField2 = "Num", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 703, 
                CSRRecordFilterValue2 = "1", 
                CSRRecordName = "ContactObj.Contact", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditRecord6",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = false, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditRecord6", vxEditRecord6);

            vxEditString6 = new VxEditString_ (control == null ? null : control.
                FindControl("vxEditRecord6",true).
                FindControl("vxEditString6",true), vxEditRecord6)
            {
                CSRControlName = " E-mail", 
                CSRCaptionPoint = "", 
                CSRCaption = "E-mail", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditString6",
                CSRRecordFieldName = "EMail", 
                CSRCaptionInvisible = true
            };
            vxEditRecord6.Controls.Add("vxEditString6", vxEditString6);

            // Item 5 uses the RecordAdr record type under the name Adr. vxEditAdrFias5_ValidateCSR
            // casts its Record to RecordULAdr, so a Record of any other type makes that cast
            // throw.
            vxEditAdrFias5 = new VxEditAdrFias2_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditAdrFias5",true), vxEditMainList)
            {
                CSRControlName = "5 Адрес юридического лица в пределах места нахождения юридического лица", 
                CSRCaptionPoint = "5", 
                CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица", 
                CSRRecordType = "RecordAdr", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "Adr", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditAdrFias5",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = false, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditAdrFias5", vxEditAdrFias5);

            // Item 4 reads AdrMN filtered on PrzMNCh with the string "2|0", and
            // vxEditAdrFias5_ValidateCSR casts its Record to RecordULAdrMN. The region rule in
            // vxEditAdrFiasMN4_ValidateCSR reads GVxod.UL rather than this control's Record.
            vxEditAdrFiasMN4 = new VxEditAdrFias2MN_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditAdrFiasMN4",true), vxEditMainList)
            {
                CSRControlName = "4 Место нахождения юридического лица", 
                CSRCaptionPoint = "4", 
                CSRCaption = "Место нахождения юридического лица", 
                CSRRecordType = "RecordAdr", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "PrzMNCh", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "2|0", 
                CSRRecordName = "AdrMN", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditAdrFiasMN4",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = false, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditAdrFiasMN4", vxEditAdrFiasMN4);

            // Item 3 as a whole is optional, but its OKIN list has CanBeEmpty false. Once anything
            // in the item is filled, vxEditRecord3_ValidateCSR requires code 016 among the NameI
            // rows.
            vxEditRecord3 = new VxEditRecord_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditRecord3",true), vxEditMainList)
            {
                CSRControlName = "3 Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и (или) на иностранных языках", 
                CSRCaptionPoint = "3", 
                CSRCaption = "Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и (или) на иностранных языках", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditRecord3",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = true, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditRecord3", vxEditRecord3);

            vxEditRecord3_2 = new VxEditRecord_ (control == null ? null : control.
                FindControl("vxEditRecord3",true).
                FindControl("vxEditRecord3_2",true), vxEditRecord3)
            {
                CSRControlName = "Наименование юридического лица на английском языке", 
                CSRCaptionPoint = "", 
                CSRCaption = "Наименование юридического лица на английском языке", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditRecord3_2",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = true, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditRecord3.Controls.Add("vxEditRecord3_2", vxEditRecord3_2);

            // The short and full English names share the record name NameCE and the field Name.
            // They differ only in CSRRecordFilterValue1, 4 here and 3 below, and both filter on
            // IdStatus "1".
            vEsSortName = new VxEditText_ (control == null ? null : control.
                FindControl("vxEditRecord3_2",true).
                FindControl("vEsSortName",true), vxEditRecord3_2)
            {
                CSRControlName = " Сокращенное (при наличии)", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сокращенное (при наличии)", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "IdType", 
                CSRRecordFilterField2 = "IdStatus", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 4, 
                CSRRecordFilterValue2 = "1", 
                CSRRecordName = "NameCE", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vEsSortName",
                CSRRecordFieldName = "Name", 
                CSRCaptionInvisible = false
            };
            vxEditRecord3_2.Controls.Add("vEsSortName", vEsSortName);

            EditNameUL = new VxEditText_ (control == null ? null : control.
                FindControl("vxEditRecord3_2",true).
                FindControl("EditNameUL",true), vxEditRecord3_2)
            {
                CSRControlName = " Полное (при наличии)", 
                CSRCaptionPoint = "", 
                CSRCaption = "Полное (при наличии)", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "IdType", 
                CSRRecordFilterField2 = "IdStatus", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 3, 
                CSRRecordFilterValue2 = "1", 
                CSRRecordName = "NameCE", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "EditNameUL",
                CSRRecordFieldName = "Name", 
                CSRCaptionInvisible = false
            };
            vxEditRecord3_2.Controls.Add("EditNameUL", EditNameUL);

            // The OKIN list reads NameI rows of CSRObjectUL filtered on IdType 2 and IdStatus "1".
            // vxEditRecord3_ValidateCSR searches the same NameI collection for code 016 but does
            // not apply this filter.
            vxEditOKINList1 = new VxEditOKINList_ (control == null ? null : control.
                FindControl("vxEditRecord3",true).
                FindControl("vxEditOKINList1",true), vxEditRecord3)
            {
                CSRControlName = " ", 
                CSRCaptionPoint = "", 
                CSRCaption = "", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "IdType", 
                CSRRecordFilterField2 = "IdStatus", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 2, 
                CSRRecordFilterValue2 = "1", 
                CSRRecordName = "NameI", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditOKINList1",
                CSRCaptionInvisible = false
            };
            vxEditRecord3.Controls.Add("vxEditOKINList1", vxEditOKINList1);

            // Item 2 holds the full and short Russian names (NameP and NameC) and contains
            // vxEditOPFField1. The integer value of that field is the OPF code read by the
            // required-flag handler, by five of the ValidateCSR checks and by AfterValidate.
            // Is18002 is false for this form.
            vxEditNameULRus2 = new VxEditNameULRus_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditNameULRus2",true), vxEditMainList)
            {
                CSRControlName = "2 Наименование юридического лица на русском языке", 
                CSRCaptionPoint = "2", 
                CSRCaption = "Наименование юридического лица на русском языке", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "NameUL", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditNameULRus2",
                CSRRecordFieldFullName = "NameP", 
                CSRRecordFieldShortName = "NameC", 
                Is18002 = false, 
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = true, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditNameULRus2", vxEditNameULRus2);

            // Item 1 has a blank caption and binds directly to CSRObjectUL. Its OGRN and INN pair
            // below sets CanBeEmpty1 and CanBeEmpty2 to false, although the item and the pair
            // themselves have CanBeEmpty true.
            vxEditRecord2 = new VxEditRecord_ (control == null ? null : control.
                FindControl("vxEditMainList",true).
                FindControl("vxEditRecord2",true), vxEditMainList)
            {
                CSRControlName = "1  ", 
                CSRCaptionPoint = "1", 
                CSRCaption = " ", 
                CSRRecordType = "CSRObjectUL", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditRecord2",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = true, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditRecord2", vxEditRecord2);

            vxEditStringDouble2 = new VxEditStringDouble_ (control == null ? null : control.
                FindControl("vxEditRecord2",true).
                FindControl("vxEditStringDouble2",true), vxEditRecord2)
            {
                CSRControlName = " ОГРН", 
                CSRCaptionPoint = "", 
                CSRCaption = "ОГРН", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxEditStringDouble2",
                CSRRecordField2Name = "INN",
                FirstLen = 13, 
                SecondLen = 10,
                CanBeEmpty1 = false, 
                CanBeEmpty2 = false, 
                CSRCaption2 = "ИНН", 
                CSRRecordFieldName = "OGRN", 
                CSRCaptionInvisible = false
            };
            vxEditRecord2.Controls.Add("vxEditStringDouble2", vxEditStringDouble2);

            // Sheet A's wrapper takes Uchr rows whose IdVidObj is given as "1|2" in
            // CSRRecordFilterValue2. Sheet B filters the same Uchr record on IdVidObj 3, and Sheet
            // C uses UchrRF with "4|5|6". AfterValidate counts Uchr rows with IdVidObj below 4,
            // which covers the values that Sheets A and B filter on.
            vxListUchrUL110011M = new TableListValidator (control == null ? null : control.
                FindControl("vxListUchrUL110011", true), this)
            {
                CSRControlName = "Лист А", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения об участнике – юридическом лице", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "IdVidObj", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "1|2", 
                CSRRecordName = "Uchr", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, 
                Name = "vxListUchrUL110011",
            };
            // CSRAutoIncrementField, VxInfo, VxForm, VxList and CaptionPointStart are set after
            // construction and repeat the values the row validator gets in its initializer.
            // Changing one side therefore means changing the other.
            vxListUchrUL110011M.CSRAutoIncrementField = "Num";
            vxListUchrUL110011M.VxInfo = "";
            vxListUchrUL110011M.VxForm = "Форма Р18004";
            vxListUchrUL110011M.VxList = "Лист А";
            vxListUchrUL110011M.CaptionPointStart = 0;
            // Only the wrapper is added to the form's Controls, under the same key as the row
            // validator's Name. The row validator itself is never added to Controls in this class.
            Controls.Add("vxListUchrUL110011", vxListUchrUL110011M);

            // The row validator repeats the wrapper's filter and names and adds WhatForm 18003,
            // which the row validators of Sheets A, B and C all set.
            vxListUchrUL110011 = new VxListUchrUL11001_ (control == null ? null : control.
            FindControl("vxListUchrUL110011", true), this)
            {
                CSRControlName = "Лист А", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения об участнике – юридическом лице", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "IdVidObj", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "1|2", 
                CSRRecordName = "Uchr", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
            Enabled = true, Name = "vxListUchrUL110011",
            WhatForm = 18003,
            CSRAutoIncrementField = "Num",
            VxInfo = "",
            VxForm = "Форма Р18004",
            VxList = "Лист А",
            CaptionPointStart = 0};
            // The table wrapper delegates checking to its row validator, so each M wrapper must be
            // given its MainValidator after both are built.
            vxListUchrUL110011M.MainValidator = vxListUchrUL110011;

            // Sheet B is the only founder sheet that filters through CSRRecordFilterField and
            // CSRRecordFilterValue1 (IdVidObj 3) rather than through the pipe-separated
            // CSRRecordFilterValue2.
            vxListUchrFL110011M = new TableListValidator (control == null ? null : control.
                FindControl("vxListUchrFL110011", true), this)
            {
                CSRControlName = "Лист Б", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения  об участнике - физическом лице", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "IdVidObj", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 3, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "Uchr", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, 
                Name = "vxListUchrFL110011",
            };
            vxListUchrFL110011M.CSRAutoIncrementField = "Num";
            vxListUchrFL110011M.VxInfo = "";
            vxListUchrFL110011M.VxForm = "Форма Р18004";
            vxListUchrFL110011M.VxList = "Лист Б";
            vxListUchrFL110011M.CaptionPointStart = 0;
            Controls.Add("vxListUchrFL110011", vxListUchrFL110011M);

            // Besides WhatForm, Sheet B's row validator also sets ShowOGRNP to false.
            vxListUchrFL110011 = new VxListUchrFL11001_ (control == null ? null : control.
            FindControl("vxListUchrFL110011", true), this)
            {
                CSRControlName = "Лист Б", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения  об участнике - физическом лице", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "IdVidObj", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 3, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "Uchr", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
            Enabled = true, Name = "vxListUchrFL110011",
            WhatForm = 18003,
            ShowOGRNP = false,
            CSRAutoIncrementField = "Num",
            VxInfo = "",
            VxForm = "Форма Р18004",
            VxList = "Лист Б",
            CaptionPointStart = 0};
            vxListUchrFL110011M.MainValidator = vxListUchrFL110011;

            vxListUchrRF110011M = new TableListValidator (control == null ? null : control.
                FindControl("vxListUchrRF110011", true), this)
            {
                CSRControlName = "Лист В", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения об участнике - Российской Федерации, субъекте\r\n Российской Федерации, муниципальном образовании", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "IdVidObj", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "4|5|6", 
                CSRRecordName = "UchrRF", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, 
                Name = "vxListUchrRF110011",
            };
            vxListUchrRF110011M.CSRAutoIncrementField = "Num";
            vxListUchrRF110011M.VxInfo = "";
            // VxForm texts differ between sheets, with a leading space on some and "Р18003" on
            // Sheet C; these are the texts shown to the user.
            vxListUchrRF110011M.VxForm = " Форма Р18003";
            vxListUchrRF110011M.VxList = "Лист В";
            vxListUchrRF110011M.CaptionPointStart = 0;
            Controls.Add("vxListUchrRF110011", vxListUchrRF110011M);

            vxListUchrRF110011 = new vxListUchrRF11001_ (control == null ? null : control.
            FindControl("vxListUchrRF110011", true), this)
            {
                CSRControlName = "Лист В", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения об участнике - Российской Федерации, субъекте\r\n Российской Федерации, муниципальном образовании", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "IdVidObj", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "4|5|6", 
                CSRRecordName = "UchrRF", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
            Enabled = true, Name = "vxListUchrRF110011",
            WhatForm = 18003,
            CSRAutoIncrementField = "Num",
            VxInfo = "",
            VxForm = " Форма Р18003",
            VxList = "Лист В",
            CaptionPointStart = 0};
            vxListUchrRF110011M.MainValidator = vxListUchrRF110011;

            // Sheet G uses MultiValidatorDolgn instead of TableListValidator and starts with
            // CanBeEmpty false. AfterValidate later switches this wrapper's flag according to the
            // OPF and the charter number.
            vxListDolgn110011M = new MultiValidatorDolgn (control == null ? null : control.
                FindControl("vxListDolgn110011", true), this)
            {
                CSRControlName = "Лист Г", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "Dolgn", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, 
                Name = "vxListDolgn110011",
            };
            vxListDolgn110011M.CSRAutoIncrementField = "Num";
            vxListDolgn110011M.VxInfo = "";
            vxListDolgn110011M.VxForm = " Форма Р18004";
            vxListDolgn110011M.VxList = "Лист Г";
            vxListDolgn110011M.CaptionPointStart = 0;
            Controls.Add("vxListDolgn110011", vxListDolgn110011M);

            // The Dolgn row validator sets NeedDUL and ShowClosedSved to true and ShowOGRNIP to
            // false. vxEditRecord9_ValidateCSR and AfterValidate count Dolgn rows on the UL
            // object, not rows held by this validator.
            vxListDolgn110011 = new vxListDolgn11001_ (control == null ? null : control.
            FindControl("vxListDolgn110011", true), this)
            {
                CSRControlName = "Лист Г", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ", 
                CSRRecordType = "", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "Dolgn", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
            Enabled = true, Name = "vxListDolgn110011",
            NeedDUL = true,
            ShowClosedSved = true,
            ShowOGRNIP = false,
            CSRAutoIncrementField = "Num",
            VxInfo = "",
            VxForm = " Форма Р18004",
            VxList = "Лист Г",
            CaptionPointStart = 0};
            vxListDolgn110011M.MainValidator = vxListDolgn110011;

            // Sheet D has no wrapper, so the OKVED list is added straight to Controls. IsOKVED2 is
            // true, the two labels name the main and the additional activity codes, and
            // CSRIsOKVEDIskl is false.
            vxEditListOKVED1 = new VxEditListOKVED_ (control == null ? null : control.
                FindControl("vxEditListOKVED1",true), this)
            {
                CSRControlName = "Лист Д", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения о кодах по Общероссийскому классификатору видов экономической деятельности", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "OKVED", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxEditListOKVED1",
                IsOKVED2 = true,
                CSRCapInv11 = true,
                LabelsInv = true,
                CSRCapPoint11 = "",
                CSRCap11First = "Код основного вида деятельности",
                CSRCap11Second = "Коды дополнительных видов деятельности",
                CSRIsOKVEDIskl = false,
            VxInfo = "",
            VxForm = "Форма Р18004",
            VxList = "Лист Д",
            CaptionPointStart = 0};
            Controls.Add("vxEditListOKVED1", vxEditListOKVED1);

            // Sheet E lists Fil rows and is optional. No ValidateCSR delegate or handler in this
            // class touches it.
            vxListFil180021M = new TableListValidator (control == null ? null : control.
                FindControl("vxListFil180021", true), this)
            {
                CSRControlName = "Лист Е", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения о филиале/представительстве", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "Fil", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, 
                Name = "vxListFil180021",
            };
            vxListFil180021M.CSRAutoIncrementField = "Num";
            vxListFil180021M.VxInfo = "";
            vxListFil180021M.VxForm = " Форма Р18004";
            vxListFil180021M.VxList = "Лист Е";
            vxListFil180021M.CaptionPointStart = 0;
            Controls.Add("vxListFil180021", vxListFil180021M);

            vxListFil180021 = new VxListFil18002_ (control == null ? null : control.
            FindControl("vxListFil180021", true), this)
            {
                CSRControlName = "Лист Е", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения о филиале/представительстве", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "Fil", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
            Enabled = true, Name = "vxListFil180021",
            CSRAutoIncrementField = "Num",
            VxInfo = "",
            VxForm = " Форма Р18004",
            VxList = "Лист Е",
            CaptionPointStart = 0};
            vxListFil180021M.MainValidator = vxListFil180021;

            // Sheet Zh has no wrapper and no record name. Its rule, vxListObjection1_ValidateCSR,
            // reads ClosedSved rows of the UL object rather than this validator's own data.
            vxListObjection1 = new vxListObjection_ (control == null ? null : control.
                FindControl("vxListObjection1",true), this)
            {
                CSRControlName = "Лист Ж", 
                CSRCaptionPoint = "", 
                CSRCaption = "Ограничение доступа к сведениям о юридическом лице", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = true, 
                Enabled = true, Name = "vxListObjection1",
            VxInfo = "",
            VxForm = " Форма Р18004",
            VxList = "Лист Ж",
            CaptionPointStart = 0};
            Controls.Add("vxListObjection1", vxListObjection1);

            // Sheet Z reads GOtpr rows and is required. BeforeSetGVxod sets ShowNotary on the row
            // validator, not on this wrapper.
            vxListZayav1516171M = new TableListValidator (control == null ? null : control.
                FindControl("vxListZayav1516171", true), this)
            {
                CSRControlName = "Лист З", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения о заявителе", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "GOtpr", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, 
                Name = "vxListZayav1516171",
            };
            vxListZayav1516171M.CSRAutoIncrementField = "Num";
            vxListZayav1516171M.VxInfo = "";
            vxListZayav1516171M.VxForm = " Форма 18004";
            vxListZayav1516171M.VxList = "Лист З";
            vxListZayav1516171M.CaptionPointStart = 0;
            Controls.Add("vxListZayav1516171", vxListZayav1516171M);

            vxListZayav1516171 = new VxListZayav151617_ (control == null ? null : control.
            FindControl("vxListZayav1516171", true), this)
            {
                CSRControlName = "Лист З", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения о заявителе", 
                CSRRecordType = "CSRObjectUL", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "", 
                CSRRecordName = "GOtpr", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
            Enabled = true, Name = "vxListZayav1516171",
            CSRAutoIncrementField = "Num",
            VxInfo = "",
            VxForm = " Форма 18004",
            VxList = "Лист З",
            CaptionPointStart = 0};
            vxListZayav1516171M.MainValidator = vxListZayav1516171;


            // The documents list binds GDok on CSRObjectGVxod rather than CSRObjectUL and filters
            // on VidPost "1|2|3". Unlike the other table wrappers, it sets no
            // CSRAutoIncrementField.
            vxEditListDoc1M = new TableListValidator (control == null ? null : control.
                FindControl("vxEditListDoc1", true), this)
            {
                CSRControlName = "Документы", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n", 
                CSRRecordType = "CSRObjectGVxod", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "VidPost", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "1|2|3", 
                CSRRecordName = "GDok", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, 
                Name = "vxEditListDoc1",
            };
            vxEditListDoc1M.VxInfo = "";
            vxEditListDoc1M.VxForm = " Форма Р18004";
            vxEditListDoc1M.VxList = "Документы";
            vxEditListDoc1M.CaptionPointStart = 0;
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);

            vxEditListDoc1 = new VxEditListDoc_ (control == null ? null : control.
            FindControl("vxEditListDoc1", true), this)
            {
                CSRControlName = "Документы", 
                CSRCaptionPoint = "", 
                CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n", 
                CSRRecordType = "CSRObjectGVxod", 
                CSRRecordFilterByParent = false, 
                CSRRecordFilterByParent2 = false, 
                CSRRecordFilterField = "", 
                CSRRecordFilterField2 = "VidPost", 
                CSRRecordFilterValue = 0, 
                CSRRecordFilterValue1 = 0, 
                CSRRecordFilterValue2 = "1|2|3", 
                CSRRecordName = "GDok", 
                CSRScipGVxod = false, 
                IsVisible = true, 
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
            Enabled = true, Name = "vxEditListDoc1",
            VxInfo = "",
            VxForm = " Форма Р18004",
            VxList = "Документы",
            CaptionPointStart = 0};
            vxEditListDoc1M.MainValidator = vxEditListDoc1;

            // The comment block is added last and binds CSRObjectGVxod with an empty record name.
            vxComment1 = new VxComment_ (control == null ? null : control.
                FindControl("vxComment1",true), this)
            {
                CSRControlName = "", 
                CSRCaptionPoint = "", 
                CSRCaption = "", 
                CSRRecordType = "CSRObjectGVxod", 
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
                CSRSkipValidate = false, 
                CanBeEmpty = false, 
                Enabled = true, Name = "vxComment1",
                Colapsable = false, 
                Colapsed = false, 
                CSRCaptionPointSkip = false, 
                CSRCaptionPointStart = 0, 
                CSRCaptionInvisible = false
            };
            Controls.Add("vxComment1", vxComment1);
            // The form's own properties are assigned only after every child has been created and
            // added. CSRRecordType CSRObjectUL matches most of the sheets.
            CSRControlName = "Форма Р18004";
            CSRCaptionPoint = "";
            CSRCaption = "";
            CSRRecordType = "CSRObjectUL";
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
            Name = "R18004";

            CsrCaptionAutoSet = false;

        }

        /// <summary>
        /// Eleven ValidateCSR delegates are attached here, each pointing to a private method of
        /// this class.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            // Validators are attached only after the base step succeeds; when it fails none are
            // attached and false is returned.
            if (!base.AfterSetGVxod()) return false;
            vxEditRecord3.ValidateCSR = new Validator.EventValidateCSR(vxEditRecord3_ValidateCSR);

            vxEditCapitalSize2.ValidateCSR = new Validator.EventValidateCSR(vxEditCapitalSize2_ValidateCSR);
            vxEditRecord1.ValidateCSR = new Validator.EventValidateCSR(vxEditRecord1_ValidateCSR);
            vxEditCase1.ValidateCSR = new Validator.EventValidateCSR(vxEditCase1_ValidateCSR);
            vxEditAdrFiasMN4.ValidateCSR = new Validator.EventValidateCSR(vxEditAdrFiasMN4_ValidateCSR);
            vxEditAdrFias5.ValidateCSR = new Validator.EventValidateCSR(vxEditAdrFias5_ValidateCSR);
            vxEditSvedULEGRUL168.ValidateCSR = new Validator.EventValidateCSR(vxEditSvedULEGRUL168_ValidateCSR);
            vxListObjection1.ValidateCSR = new Validator.EventValidateCSR(vxListObjection1_ValidateCSR);
            vxEditRecord9.ValidateCSR = new Validator.EventValidateCSR(vxEditRecord9_ValidateCSR);
            vxEditCorpDog10.ValidateCSR = new Validator.EventValidateCSR(vxEditCorpDog10_ValidateCSR);
            vxEditStringMask1.ValidateCSR = new Validator.EventValidateCSR(vxEditStringMask1_ValidateCSR);


            // After the base step succeeds nothing here returns false, so true means every
            // delegate is in place.
            return true;
        }


        /// <summary>
        /// Every ValidateCSR method in this class has the shape (out string mes, out bool
        /// stopValidate) and starts with an empty mes, stopValidate false and Ok. Only
        /// vxEditAdrFias5_ValidateCSR ever sets stopValidate to true.
        /// </summary>
        private ValidateRes vxEditStringMask1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Shorter than 8 characters is an error; longer values are left to the mask
            // "nnnnnnnn", and an empty field passes.
            if ((!vxEditStringMask1.Field.IsEmpty()) && (vxEditStringMask1.Field.AsString.Length < 8))
            {
                mes = mes + @"Поле должно содержать ровно 8 цифр или оставаться пустым";
                res = ValidateRes.Error;
            }
            // Example: "1234567" (seven characters) gives Error, while "12345678" and an empty
            // field give Ok.
            return res;
        }


        /// <summary>
        /// Reads PrzPPDGR from the gVxod argument. Both branches assign ShowNotary, so loading a
        /// GVxod with the other flag value resets it. A false base result returns before ShowNotary
        /// is touched.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            if (!base.BeforeSetGVxod(gVxod)) return false;
            // Under PrzPPDGR the applicant sheet does not show notary details.
            if (gVxod.PrzPPDGR)
            {
                vxListZayav1516171.ShowNotary = false;
            }
            else
            {
                vxListZayav1516171.ShowNotary = true;
            }
            return true;
        }

        /// <summary>
        /// The base result is kept and returned, but the three handlers are attached and run even
        /// when that result is false.
        /// </summary>
        public override bool SetChildGVxod()
        {
            bool res = base.SetChildGVxod();
            // Each handler is run once right after it is attached so that required and visible
            // states match values already loaded, before any user edit.
            vxEditNameULRus2.ValueChanged = new ValueChangedHandler(vxEditNameULRus2_ValueChanged);
            // The handlers ignore their sender, so passing null is enough for these initial runs.
            vxEditNameULRus2_ValueChanged(null);

            // vxEditCase2's handler runs after the OPF handler and before vxEditTypedCharter1's,
            // and the last of these only redraws vxEditCase2.
            vxEditCase2.ValueChanged = new ValueChangedHandler(vxEditCase2_ValueChanged);
            vxEditCase2_ValueChanged(null);

            vxEditTypedCharter1.ValueChanged = new ValueChangedHandler(vxEditTypedCharter1_ValueChanged);
            vxEditTypedCharter1_ValueChanged(null);
            return res;
        }

        /// <summary>
        /// Keeps vxEditCase2's control in step with the charter number and sets no flags itself.
        /// </summary>
        private void vxEditTypedCharter1_ValueChanged(object sender)
        {
            vxEditCase2.UpdateControl();
        }

        void vxEditCase2_ValueChanged(object sender)
        {
            // No typical charter (0) clears the charter number and makes it optional; under
            // PrzPPDGR it is also hidden. Any other value makes the charter number required and,
            // under PrzPPDGR, visible again.
            if (vxEditCase2.Field.AsInt == 0)
            {
                // Clear runs first, so a charter number left over from an earlier choice does not
                // remain once 0 is picked.
                vxEditTypedCharter1.Clear();
                vxEditTypedCharter1.CanBeEmpty = true;

                // Without PrzPPDGR the field keeps whatever visibility it had, and nothing in this
                // class hides it in that case.
                if (GVxod.PrzPPDGR)
                {
                    vxEditTypedCharter1.IsVisible = false;
                }
            }
            else
            {
                // This branch covers every non-zero value, negative ones included.
                vxEditTypedCharter1.CanBeEmpty = false;
                if (GVxod.PrzPPDGR)
                {
                    vxEditTypedCharter1.IsVisible = true;
                    // UpdateControl runs only when the field is made visible again under PrzPPDGR.
                    vxEditTypedCharter1.UpdateControl();
                }
            }
        }

        /// <summary>
        /// Does nothing when the OPF is empty, leaving the flags of items 7 and 8 at their
        /// constructor values or at whatever an earlier run set. Example: an OPF for which IsNeCom
        /// is false and IsAO is true makes both item 7 and item 8 required.
        /// </summary>
        void vxEditNameULRus2_ValueChanged(object sender)
        {
            if (vxEditNameULRus2 != null)
            {
                if (!vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
                {
                    // AsInt is stored in a long and passed as is to the BasicChecks tests. Each
                    // check in this class repeats this read instead of caching it.
                    long OPF = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;

                    // Non-commercial forms may leave the capital item empty; every other form must
                    // fill it. Only joint stock companies must fill the register holder item.
                    if (BasicChecks.IsNeCom(OPF))
                    {
                        vxEditRecord1.CanBeEmpty = true;
                    }
                    else
                    {
                        vxEditRecord1.CanBeEmpty = false;
                    }

                    if (BasicChecks.IsAO(OPF))
                    {
                        vxEditSvedULEGRUL168.CanBeEmpty = false;
                    }
                    else
                    {
                        vxEditSvedULEGRUL168.CanBeEmpty = true;
                    }

                }
            }



        }

        /// <summary>
        /// The result is Ok when IsOOO or IsAO is true for the OPF, when item 11 is empty, or when
        /// no OPF is chosen.
        /// </summary>
        private ValidateRes vxEditCorpDog10_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes res = ValidateRes.Ok;

            if (vxEditNameULRus2 != null)
            {
                if (!vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
                {
                    long OPF = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;
                    // The corporate agreement item is an error when filled for any form other than
                    // LLC or joint stock company; with no OPF chosen nothing is checked.
                    if (!BasicChecks.IsOOO(OPF) && !BasicChecks.IsAO(OPF) && !vxEditCorpDog10.IsEmpty())
                    {
                        mes = mes + "Пункт может заполняться только для ООО или АО; ";
                        res = ValidateRes.Error;
                        return res;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Counts the Dolgn rows of the UL object that have a filled first RULObj, IULObj or FLObj
        /// entry, then compares that count with whether item 10 is filled.
        /// </summary>
        private ValidateRes vxEditRecord9_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes res = ValidateRes.Ok;

            CSRObjectUL UL = GetUL();

            // Example: item 10 filled with only one such entry gives a Warning; this branch never
            // produces an Error.
            if (!vxEditRecord9.IsEmpty())
            {
                // An entry counts only if its first RUL, IUL or FL object is filled, so
                // placeholder Dolgn rows are not counted. With item 10 filled and fewer than two
                // such persons the result is only a warning.
                if (UL.Dolgn.Where(r => (r.RULObj.Any() && !r.RULObj[0].RUL.IsEmpty()) || (r.IULObj.Any() && !r.IULObj[0].IUL.IsEmpty()) || (r.FLObj.Any() && !r.FLObj[0].FL.IsEmpty())).Count() < 2)
                {
                    mes = mes + "При заполнении п.10 в Листе Г желательно указать сведения не менее чем двух лиц, имеющих право действовать без доверенности от имени ЮЛ; Впрочем, пункт можно заполнить в любом случае, а второе лицо назначить позже";
                    res = ValidateRes.Warning;
                    return res;
                }
            }
            else
            {
                // Example: item 10 empty with one FL entry and one RUL entry filled gives a count
                // of 2. With charter number 12 or 0 this is an Error, while with 20 or 40 the
                // result is Ok.
                if (UL.Dolgn.Where(r => (r.RULObj.Any() && !r.RULObj[0].RUL.IsEmpty()) || (r.IULObj.Any() && !r.IULObj[0].IUL.IsEmpty()) || (r.FLObj.Any() && !r.FLObj[0].FL.IsEmpty())).Count()>1)
                {
                    // When two or more persons are authorised but item 10 is empty, this is an
                    // error only when no typical charter is chosen (0) or the charter number is in
                    // 7..18 or 25..36; any other charter number leaves the case unchecked.
                    if ((vxEditTypedCharter1.Field.AsInt >= 7 && vxEditTypedCharter1.Field.AsInt <= 18) ||
                        (vxEditTypedCharter1.Field.AsInt >= 25 && vxEditTypedCharter1.Field.AsInt <= 36) ||
                        vxEditTypedCharter1.Field.AsInt == 0)
                    {
                        mes = mes + "Нужно заполнить п.10, т.к. в Листе Г указано несколько лиц, имеющих право действовать без доверенности от имени ЮЛ; ";
                        res = ValidateRes.Error;
                        return res;

                    }
                }
            }

            return res;
        }

        private ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Without a UL object or without PrzPPDGR the result is Ok. Here the message is
            // assigned rather than appended, unlike in most other checks.
            CSRObjectUL UL = GetUL();
            if (UL != null && GVxod.PrzPPDGR)
            {
                if (!vxListObjection1.IsEmpty())
                {
                    // Sheet Zh and the access-restriction flag must agree: any ClosedSved row with
                    // IdStatus 1 requires the sheet, and a filled sheet requires such a row. The
                    // rule only applies when PrzPPDGR is set.
                    if (UL.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() == 0)
                    {
                        // Example: Sheet Zh filled while there are no ClosedSved rows, or all of
                        // them have IdStatus other than 1, gives this Error.
                        mes = "Может заполняться только в случае, если хотя бы где-то на форме проставлен признак Ограничение доступа к сведениям";
                        res = ValidateRes.Error;
                        return res;
                    }
                }
                else
                {
                    // Example: PrzPPDGR set, Sheet Zh empty and one ClosedSved row with IdStatus 1
                    // gives an Error.
                    if (UL.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() > 0)
                    {
                        mes = "Лист должен быть заполнен, т.к. где-то на форме проставлен признак Ограничение доступа к сведениям";
                        res = ValidateRes.Error;
                        return res;
                    }
                }
            }

            return res;
        }

        private ValidateRes vxEditAdrFias5_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes res = ValidateRes.Ok;

            // When either address is empty nothing is compared. Whether each address may be empty
            // is left to its own CanBeEmpty, which is false for both item 5 and item 4.
            if (!vxEditAdrFias5.IsEmpty() && !vxEditAdrFiasMN4.IsEmpty())
            {
                // The legal address must lie inside the place of location: regions are compared
                // first, then the municipal district, then either the settlement or, when no
                // settlement is given, the city. Comparison is trimmed and case-insensitive. Each
                // mismatch sets stopValidate, so later checks on this control are skipped.
                if (((RecordULAdr)vxEditAdrFias5.Record).Adr.Region.Value.Trim().ToUpper() != ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region.Value.Trim().ToUpper())
                {
                    // Example: region values " Abc" and "ABC " match after trimming and
                    // upper-casing, so the district check runs next.
                    mes = mes + "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                    stopValidate = true;
                    return ValidateRes.Error;
                }
                else
                {
                    // A level left blank in the place of location is not compared, so a place of
                    // location given only as a region accepts any address inside that region.
                    if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MRaion.Value != "")
                    {
                        // The emptiness test on the place-of-location value uses the raw string. A
                        // value of only spaces therefore still enters the comparison and matches
                        // only an empty or blank district after trimming.
                        if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MRaion.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.MRaion.Value.Trim().ToUpper())
                        {
                            mes = mes + "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                            stopValidate = true;
                            return ValidateRes.Error;
                        }
                    }
                    // When the place of location names a settlement, the city is not compared at
                    // all, even if both addresses give one.
                    if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Settelment.Value != "")
                    {
                        if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Settelment.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.Settelment.Value.Trim().ToUpper())
                        {
                            mes = mes + "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                            stopValidate = true;
                            return ValidateRes.Error;
                        }
                    }
                    else
                    {
                        // Example: a place of location with region R, no district, no settlement
                        // and city C accepts an address with region R and city C, whatever
                        // district that address gives.
                        if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MGorod.Value != "")
                        {
                            if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MGorod.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.MGorod.Value.Trim().ToUpper())
                            {
                                mes = mes + "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                                stopValidate = true;
                                return ValidateRes.Error;
                            }
                        }
                    }
                }
            }

            return res;
        }


        private ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes res = ValidateRes.Ok;
            // An empty item 3 passes without reading the UL object, and a missing UL object also
            // gives Ok.
            if (!vxEditRecord3.IsEmpty())
            {
                CSRObjectUL UL = GetUL();
                if (UL != null)
                {
                    // Any filled part of item 3 requires an OKIN entry with code "016"; the string
                    // comparison is exact, so "16" does not match.
                    if (UL.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() == null)
                    {
                        mes = mes + "Должен быть внесен код 016 (Английский язык) ";
                        return ValidateRes.Error;


                    }

                }

            }

            return res;
        }

        private ValidateRes vxEditAdrFiasMN4_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes res = ValidateRes.Ok;
            // The place of location is read from the first UL record and its first AdrMN entry
            // rather than from the control, and only the leading two characters of Kod_kl23 are
            // tested. With no UL or AdrMN entries the rule is skipped.
            if (!vxEditAdrFiasMN4.IsEmpty() && GVxod.UL.Any() && GVxod.UL[0].AdrMN.Any()
                && !GVxod.UL[0].AdrMN[0].Adr.Kod_kl23.Value.StartsWith("90")
                && !GVxod.UL[0].AdrMN[0].Adr.Kod_kl23.Value.StartsWith("93")
                && !GVxod.UL[0].AdrMN[0].Adr.Kod_kl23.Value.StartsWith("94")
                && !GVxod.UL[0].AdrMN[0].Adr.Kod_kl23.Value.StartsWith("95"))
            {
                // Example: a Kod_kl23 starting with "93" passes and one starting with "77" fails.
                // An empty code starts with none of the four prefixes, so it fails too.
                mes = mes + "Корректное место нахождения для данной формы ограничивается 90, 93, 94 и 95 регионами";
                res = ValidateRes.Error;
            }
            return res;
        }

        private ValidateRes vxEditCapitalSize2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes res = ValidateRes.Ok;
            // OPF is assigned only inside the guarded block below, which is also the only place it
            // is read.
            long OPF ;

            // Nothing is checked without a UL object and a chosen OPF. The comparison of capital
            // with shares needs at least one Capital entry and one Uchr row, while the minimum
            // capital rules run whenever an OPF is set.
            CSRObjectUL UL = GetUL();
            if ((UL != null) && (vxEditNameULRus2 != null) && (!vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty()))
            {
                OPF = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;
                if (UL.Capital.Any() && UL.Uchr.Any())
                {
                    // ruchr accumulates share amounts in rubles and sumdol accumulates ownership
                    // fractions. Both start at 0, so with no UchrDolya rows the capital is
                    // compared with 0 and the fraction warning is skipped.
                    decimal ruchr = 0;
                    decimal sumdol = 0;
                    decimal znam;
                    decimal chisl;
                    decimal ruchrznam,dollimit;

                    // Amounts come from UchrDolya rows, not Uchr rows, so a founder without a
                    // share row adds nothing.
                    foreach (RecordUchrDolya Dolya in UL.UchrDolya)
                    {
                        decimal denominator = Dolya.SummaZnam.Value;
                        if (denominator == 0)
                        {
                            denominator = 1;
                        }
                        // A share amount is whole rubles plus a fraction SummaChisl/SummaZnam; a
                        // zero denominator is treated as 1, so a fraction with no denominator adds
                        // its numerator whole. Example: Summa 5000, SummaChisl 1, SummaZnam 2
                        // gives 5000.5.
                        ruchr = ruchr + Dolya.Summa.AsFloat + Dolya.SummaChisl.Value / denominator;
                        // A share counts toward the ownership total either as a percentage or as a
                        // fraction, never both; the percentage wins when positive. Example: 50%
                        // adds 0.5, and 1/4 adds 0.25.
                        if (Dolya.DoliaProc.AsFloat > 0)
                        {
                            sumdol = sumdol + Dolya.DoliaProc.AsFloat / 100;
                        }
                        else if (Dolya.DoliaZnam.AsInt > 0)
                        {
                            sumdol = sumdol + (decimal)Dolya.DoliaChisl.Value / Dolya.DoliaZnam.Value;
                        }
                    };
                    // Only the first Capital entry is compared.
                    znam = UL.Capital[0].SummaZnam.Value;
                    if (znam == 0)
                    {
                        znam = 1;
                    }
                    // Capital is read the same way as a share: the whole part plus SummaChisl
                    // divided by SummaZnam, with a zero SummaZnam treated as 1. Example: Summa
                    // 10000 with SummaChisl 0 and SummaZnam 0 gives 10000.
                    ruchrznam = UL.Capital[0].Summa.AsFloat + UL.Capital[0].SummaChisl.Value / znam;
                    dollimit = (decimal)0.1;
                    // Capital and the sum of shares may differ by up to 0.1 ruble either way
                    // before a warning is raised. Example: capital 10000 with shares totalling
                    // 9999.95 passes, while 9999.8 warns.
                    if ((ruchrznam > ruchr + dollimit) || (ruchrznam < ruchr - dollimit))
                    {
                        // Capital is printed with at most four decimals, so 10000 prints as 10000
                        // and 10000.5 as 10000.5. The share total uses the default decimal format.
                        mes = mes + "Значение п.7 листа Форма отличается от суммы долей учредителей: " + ruchrznam.ToString("0.####") + " и " + ruchr.ToString() + "; ";
                        res = ValidateRes.Warning;
                    }
                    // A zero ownership total means no share sizes were entered, and then no
                    // warning is given. Otherwise the total must fall strictly between 0.999 and
                    // 1.001.
                    if (sumdol > 0)
                    {
                        // Example: 1/3 added three times gives 0.9999999…, which is inside the
                        // band, while 50% plus 1/4 gives 0.75 and warns.
                        if ((sumdol >= (decimal)1.001) || (sumdol <= (decimal)0.999))
                        {
                            mes = mes + "Размеры долей учредителей в сумме отличаются от единицы: " + sumdol.ToString() + "; ";
                            res = ValidateRes.Warning;
                        }
                    }
                }
                // The minimum capital checks return immediately on failure, so the first failed
                // minimum is the message kept; earlier warnings stay in mes but the result becomes
                // Error.
                if (BasicChecks.IsOOO(OPF) || BasicChecks.IsGeneralOrNonPublicAO(OPF))
                {
                    // Example: an LLC with capital 9999.99 gets an Error, and the public joint
                    // stock check is not reached; 10000 passes.
                    if (((FloatField)vxEditCapitalSize2.Field).AsFloat < 10000)
                    {
                        mes = mes + "Для непубличного АО и ООО значение не может быть менее 10000 рублей (10 тысяч рублей); ";
                        res = ValidateRes.Error;
                        return res;
                    }
                }
                if (BasicChecks.IsPublicAO(OPF))
                {
                    if (((FloatField)vxEditCapitalSize2.Field).AsFloat < 100000)
                    {
                        mes = mes + "Для публичного АО значение не может быть менее 100000 рублей (100 тысяч рублей); ";
                        res = ValidateRes.Error;
                        return res;
                    }
                }

            }
            return res;
        }

        /// <summary>
        /// The reverse requirement, that a joint stock company fills the item, comes from the
        /// CanBeEmpty false set in vxEditNameULRus2_ValueChanged rather than from this check.
        /// </summary>
        private ValidateRes vxEditSvedULEGRUL168_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes res = ValidateRes.Ok;

            if (vxEditNameULRus2 != null)
            {
                if (!vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
                {
                    if (!BasicChecks.IsAO(vxEditNameULRus2.vxEditOPFField1.Field.AsInt) && !vxEditSvedULEGRUL168.IsEmpty())
                    {
                        mes = mes + "Пункт заполняется только для Акционерных Обществ; ";
                        res = ValidateRes.Error;
                        return res;
                    }
                }
            }


            return res;
        }

        /// <summary>
        /// This handler is never attached in the code shown, so the English-name sub-record's
        /// required flag is not updated by it.
        /// </summary>
        private void vxEditRecord3_ValueChanged(object sender)
        {
            CSRObjectUL UL = GetUL();
            if (UL != null)
            {
                if (UL.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() != null)
                {
                    vxEditRecord3_2.CanBeEmpty = false;

                }
                else
                {
                    vxEditRecord3_2.CanBeEmpty = true;
                }
            }
        }

        public override ValidateRes AfterValidate()
        {
            // The base result is the starting value. Every rule below sets either Error or a
            // Warning that keeps an existing Error, so a base Error is always returned. Without a
            // UL object or an OPF, SetValidateRes receives the base result and an empty message.
            ValidateRes res = base.AfterValidate();

            string mes = "";

            CSRObjectUL UL = GetUL();
            if ((UL != null) && (vxEditNameULRus2 != null) && (!vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty()))
            {
                // OPF is read once here and reused by every rule below.
                long OPF = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;

                if (BasicChecks.IsAO(OPF))
                {
                    // Uchr rows with IdVidObj below 4 plus every UchrRF row are counted together,
                    // so a joint stock company with more than one participant across Sheets A, B
                    // and C fails.
                    if (UL.Uchr.Count(r => r.IdVidObj.AsInt < 4) + UL.UchrRF.Count > 1)
                    {
                        mes = mes + @"При наличии у акционерного общества нескольких акционеров Листы А, Б и В не заполняются; ";
                        res = ValidateRes.Error;
                    }
                }

                // These three OPF codes are exempt, along with joint stock companies and
                // non-commercial forms, from requiring at least one founder.
                if (!BasicChecks.IsAO(OPF) && !BasicChecks.IsNeCom(OPF) && OPF != 65241 && OPF != 65242 && OPF != 65243)
                {
                    // Any Uchr row satisfies this test, whatever its IdVidObj; UchrRF rows are not
                    // counted here.
                    if (!UL.Uchr.Any())
                    {
                        mes = mes + "Для выбранной ОПФ должен быть заполнен хотя бы один из Листов на учредителей";
                        if (GVxod != null && GVxod.PrzPPDGR)
                        {
                            mes = mes + "(А, Б или В); ";
                        }
                        res = ValidateRes.Error;

                    }
                }

                if (BasicChecks.IsOOO(OPF))
                {
                    // An LLC may not mix a percentage share for one founder with a fractional
                    // share for another; the check only needs one of each anywhere in UchrDolya.
                    RecordUchrDolya C = UL.UchrDolya.Where(r => !r.DoliaProc.IsEmpty()).FirstOrDefault();
                    RecordUchrDolya D = UL.UchrDolya.Where(r => !r.DoliaChisl.IsEmpty()).FirstOrDefault();
                    if (C != null && D != null)
                    {
                        mes = mes + "Не допускается для одного учредителя указывать размер доли в процентах, а для другого размер доли в виде простой дроби; ";
                        res = ValidateRes.Error;

                    }
                }

                // For an LLC with a typical charter numbered 7..18 or 25..36, Sheet G becomes
                // optional and filling it only warns. Every other case makes Sheet G required
                // again, so this flag is recomputed on each pass.
                if (BasicChecks.IsOOO(OPF) && !vxEditTypedCharter1.IsEmpty()
                    && ((vxEditTypedCharter1.Field.AsInt >= 7 && vxEditTypedCharter1.Field.AsInt <= 18) || (vxEditTypedCharter1.Field.AsInt >= 25 && vxEditTypedCharter1.Field.AsInt <= 36)))
                {
                    // Example: an LLC with charter number 12 makes Sheet G optional, and any Dolgn
                    // row then adds the warning.
                    vxListDolgn110011M.CanBeEmpty = true;
                    if (UL.Dolgn.Any())
                    {
                        mes = mes + "Для ООО с выбранным номером типового устава Лист Г заполнять не требуется ";
                        res = res == ValidateRes.Error ? res : ValidateRes.Warning;
                    }
                }
                else
                {
                    // Reached for every other combination: a form that is not an LLC, an empty
                    // charter number, 0, or a number outside both ranges. Only the last of these,
                    // for an LLC, runs the checks below.
                    vxListDolgn110011M.CanBeEmpty = false;
                    if (BasicChecks.IsOOO(OPF))
                    {
                        if (!vxEditTypedCharter1.IsEmpty())
                        {
                            if (!(vxEditTypedCharter1.Field.AsInt >= 7 && vxEditTypedCharter1.Field.AsInt <= 18))
                            {
                                if (!(vxEditTypedCharter1.Field.AsInt >= 25 && vxEditTypedCharter1.Field.AsInt <= 36))
                                {
                                    // Charter number 0 means no typical charter, so the
                                    // single-person and general director rules below apply only to
                                    // a real charter number outside both ranges.
                                    if (vxEditTypedCharter1.Field.AsInt != 0)
                                    {
                                        if (UL.Dolgn.Any())
                                        {
                                            // Example: two filled Dolgn entries, or none filled
                                            // while placeholder rows exist, give the Error, while
                                            // exactly one filled entry passes.
                                            if (UL.Dolgn.Where(r => !r.IsEmptyOrDefault()).Count() != 1)
                                            {
                                                mes = mes + "Для ООО с выбранным номером типового устава заполняется только один Лист Г. И в нем может быть заполнен только один пункт";
                                                res = ValidateRes.Error;
                                            }
                                        }

                                        if (UL.Dolgn.Any())
                                        {
                                            // Only a filled entry with IdVidObj 103 and a
                                            // non-blank position other than the exact title is
                                            // flagged; a blank position is not flagged here.
                                            if (UL.Dolgn.Where(r => !r.IsEmptyOrDefault() && r.IdVidObj.Value == 103 && r.Dolgn.Value.ToUpper().Trim()!= "ГЕНЕРАЛЬНЫЙ ДИРЕКТОР" && r.Dolgn.Value.Trim()!= "").Count() == 1)
                                            {
                                                mes = mes + "Для ООО с выбранным номером типового устава в Листе Г в поле Должность должно быть указано значение ГЕНЕРАЛЬНЫЙ ДИРЕКТОР (с точностью до пробела, в противном случае будет противоречие с типовым уставом)";
                                                res = ValidateRes.Error;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                }

            }


            // Messages from every rule are joined into one string, and the result is that of the
            // last rule that set it; the Sheet G warning does not replace an earlier error.
            SetValidateRes(res, mes);
            return res;
        }



        /// <summary>
        /// Applies only when an OPF is chosen and IsNeCom is false for it. For non-commercial forms
        /// the kind is not checked here, and vxEditRecord1_ValidateCSR reports the filled item
        /// instead.
        /// </summary>
        private ValidateRes vxEditCase1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes res = ValidateRes.Ok;

            long OPF;
            if (vxEditNameULRus2 != null)
            {
                if (!vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
                {
                    OPF = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;

                    if (!BasicChecks.IsNeCom(OPF))
                    {
                        switch (vxEditCase1.Field.AsInt)
                        {
                            // Example: kind 1 passes only when BasicChecks.Is12Or15Or19 returns
                            // true for the OPF. Each case appends at most one message, so a
                            // mismatch yields a single text and an Error.
                            case 1:
                                if (!BasicChecks.Is12Or15Or19(OPF))
                                {
                                    mes = mes + @"Значение «1» (уставный капитал) указывается если выбранный код по ОКОПФ начинается на «12», «15» или «19»";
                                    res = ValidateRes.Error;

                                }
                                break;
                            case 2:
                                if (!BasicChecks.Is13Or11(OPF))
                                {
                                    mes = mes + @"Значение «2» (складочный капитал) указывается если выбранный код по ОКОПФ начинается на «11» или «13»";
                                    res = ValidateRes.Error;

                                }
                                break;
                            case 3:
                                if (!BasicChecks.Is6(OPF))
                                {
                                    mes = mes + @"Значение «3» (уставный фонд) указывается если выбранный код по ОКОПФ начинается на «6»";
                                    res = ValidateRes.Error;

                                }
                                break;
                            // Value 5 is tested here while the message speaks of value 4; values 4
                            // and anything outside 1, 2, 3 and 5 are not checked.
                            case 5:
                                if (!BasicChecks.Is14(OPF))
                                {
                                    mes = mes + @"Значение «4» (паевой фонд) указывается если выбранный код по ОКОПФ начинается на «14»";
                                    res = ValidateRes.Error;

                                }
                                break;
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Works together with vxEditNameULRus2_ValueChanged: that handler lets item 7 stay empty
        /// for non-commercial forms, and this check turns a filled item 7 into an Error for them.
        /// Without an OPF nothing is reported.
        /// </summary>
        private ValidateRes vxEditRecord1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes res = ValidateRes.Ok;

            if (vxEditNameULRus2 != null)
            {
                if (!vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
                {
                    if (BasicChecks.IsNeCom(vxEditNameULRus2.vxEditOPFField1.Field.AsInt))
                    {
                        if (!vxEditRecord1.IsEmpty())
                        {
                            mes = mes + "Для некоммерческих организаций, а также КФХ и казенных предприятий данный пункт не заполняется; ";
                            res = ValidateRes.Error;
                        }
                    }

                }
            }
            return res;

        }

    }
}
