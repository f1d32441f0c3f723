/*
 * Builds the validation tree for form Р18003 and the cross-field rules that check a legal entity's
 * application against it. The constructor creates title-sheet points 1 to 11 under vxEditMainList,
 * each editor tied to a record and field of the UL object. It then registers the sheets for
 * founders, signatories, OKVED codes, branches, access restriction, applicant, documents and a
 * comment; most sheets sit behind a TableListValidator or MultiValidatorDolgn wrapper whose
 * MainValidator is the specific sheet validator. BeforeSetGVxod adjusts the applicant sheet from
 * PrzPPDGR, AfterSetGVxod attaches per-point ValidateCSR handlers, and SetChildGVxod attaches
 * ValueChanged handlers that switch CanBeEmpty and IsVisible. AfterValidate then applies form-wide
 * rules driven by the OPF code, the founders and Лист Г, and reports them through SetValidateRes.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Linq;
using System.Resources;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// The public fields below keep a reference to every child validator built in the constructor,
	/// so the ValueChanged and ValidateCSR handlers further down can read their Field values and
	/// change CanBeEmpty, IsVisible or ShowNotary after the tree exists. A field ending in M is a
	/// wrapper validator; the field with the same name without M is the sheet validator that
	/// wrapper points to through MainValidator.
	/// </summary>
	public class R18003_ : VxEditForm_
	{
        /// <summary>
        /// Point 11 container, bound to the OldReg record and required. It is the parent of
        /// vxEditRecord11_4 and vxEditText11_2, so both of those look up their controls under its
        /// name.
        /// </summary>
        public VxEditRecord_ vxEditRecord11;
        /// <summary>
        /// Nested block of point 11 for the earlier registration abroad. Its four children write
        /// KodNP, NameRegOrg, RegNum and DtReg, and it sets no record name of its own.
        /// </summary>
        public VxEditRecord_ vxEditRecord11_4;
        /// <summary>
        /// Optional eight-position code bound to KodNP; its length rule lives in
        /// vxEditStringMask12_ValidateCSR, attached in AfterSetGVxod.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask12;
        public VxEditText_ vxEditText1;
        public VxEditString_ vxEditString2;
        public VxEditDate_ vxEditDate1;
        public VxEditText_ vxEditText11_2;
        /// <summary>
        /// Point 10; vxEditCorpDog10_ValidateCSR rejects any entry when the OPF code is neither OOO
        /// nor AO.
        /// </summary>
        public VxEditCorpDog_ vxEditCorpDog10;
        /// <summary>
        /// Point 9 container bound to CharterDolgnType. Its CanBeEmpty stays true; whether it must
        /// be filled is decided by vxEditRecord9_ValidateCSR from the signatory count in Лист Г and
        /// the typed charter number.
        /// </summary>
        public VxEditRecord_ vxEditRecord9;
        public VxEditCase_ vxEditCase9;
        /// <summary>
        /// Point 8 container. Both of its children, vxEditTypedCharter1 and vxEditCase2, name the
        /// Charter record and its CharterNum field.
        /// </summary>
        public VxEditRecord_ vxEditRecord4;
        /// <summary>
        /// Typed charter number. vxEditCase2_ValueChanged rewrites its CanBeEmpty and IsVisible,
        /// and its numeric value, compared with the ranges 7..18 and 25..36, drives the Лист Г
        /// rules in vxEditRecord9_ValidateCSR and AfterValidate.
        /// </summary>
        public VxEditTypedCharter_ vxEditTypedCharter1;
        /// <summary>
        /// Selector for point 8; value 0 clears the typed charter through vxEditCase2_ValueChanged.
        /// </summary>
        public VxEditCase_ vxEditCase2;
        /// <summary>
        /// Point 7, the shareholder-register holder. The name handler makes it required for AOs,
        /// and its validator rejects it for any other OPF code.
        /// </summary>
        public VxEditRecord_ vxEditSvedULEGRUL168;
        /// <summary>
        /// Access-restriction flag inside point 7. Entries of this kind with IdStatus 1 are what
        /// vxListObjection1_ValidateCSR counts when deciding whether Лист Ж must be filled.
        /// </summary>
        public vxEditClosedSved11_ vxEditClosedSved8;
        public VxEditStringDouble_ vxEditStringDouble8;
        /// <summary>
        /// Point 6 container for the capital; the name handler switches its CanBeEmpty from the OPF
        /// code.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
        /// <summary>
        /// Capital amount; vxEditCapitalSize2_ValidateCSR compares it with the founders' shares and
        /// with the 10000 and 100000 rouble minimums.
        /// </summary>
        public VxEditCapitalSize_ vxEditCapitalSize2;
        /// <summary>
        /// Capital kind; vxEditCase1_ValidateCSR matches its value against the OPF code prefix.
        /// </summary>
        public VxEditCase_ vxEditCase1;
        public VxEditRecord_ vxEditRecord6;
        public VxEditString_ vxEditString6;
        /// <summary>
        /// Point 4; its Record is cast to RecordULAdr in vxEditAdrFias5_ValidateCSR and must lie
        /// inside the location given in point 3.
        /// </summary>
        public VxEditAdrFias2_ vxEditAdrFias5;
        /// <summary>
        /// Point 3; its Record is cast to RecordULAdrMN, and vxEditAdrFiasMN4_ValidateCSR limits
        /// the region prefix of its code.
        /// </summary>
        public VxEditAdrFias2MN_ vxEditAdrFiasMN4;
        /// <summary>
        /// Point 2 container for names in other languages. It holds vxEditRecord3_2 with the
        /// English short and full names and vxEditOKINList1 with the language codes.
        /// </summary>
        public VxEditRecord_ vxEditRecord3;
        public VxEditRecord_ vxEditRecord3_2;
        /// <summary>
        /// vEsSortName and EditNameUL both write the Name field of NameCE records. They differ only
        /// in the IdType filter value: 4 for the short name, 3 for the full one.
        /// </summary>
        public VxEditText_ vEsSortName;
        public VxEditText_ EditNameUL;
        public VxEditOKINList_ vxEditOKINList1;
        /// <summary>
        /// Point 1. Its nested vxEditOPFField1 supplies the OPF code read by every OPF-dependent
        /// handler below; each of them first tests that field for emptiness, so with no OPF chosen
        /// those rules pass.
        /// </summary>
        public VxEditNameULRus_ vxEditNameULRus2;
        /// <summary>
        /// Лист А wrapper. Like the other M fields it is added to the form's Controls, while the
        /// sheet validator it points to through MainValidator is not added to Controls in this
        /// constructor.
        /// </summary>
        public TableListValidator vxListUchrUL110011M;
        public VxListUchrUL11001_ vxListUchrUL110011;
        public TableListValidator vxListUchrFL110011M;
        public VxListUchrFL11001_ vxListUchrFL110011;
        public TableListValidator vxListUchrRF110011M;
        public vxListUchrRF11001_ vxListUchrRF110011;
        /// <summary>
        /// Лист Г wrapper of type MultiValidatorDolgn. Its CanBeEmpty starts false and is rewritten
        /// on each AfterValidate run; it becomes true only for an OOO whose typed charter number is
        /// in 7..18 or 25..36.
        /// </summary>
        public MultiValidatorDolgn vxListDolgn110011M;
        public vxListDolgn11001_ vxListDolgn110011;
        /// <summary>
        /// Лист Д has no wrapper and is added to Controls directly.
        /// </summary>
        public VxEditListOKVED_ vxEditListOKVED1;
        public TableListValidator vxListFil180021M;
        public VxListFil18002_ vxListFil180021;
        /// <summary>
        /// Лист Ж, also added directly; when PrzPPDGR is set its content must agree with the
        /// ClosedSved flags.
        /// </summary>
        public vxListObjection_ vxListObjection1;
        /// <summary>
        /// Лист З wrapper; the sheet validator it points to gets ShowNotary from BeforeSetGVxod.
        /// </summary>
        public TableListValidator vxListZayav1516171M;
        public VxListZayav151617_ vxListZayav1516171;
        public TableListValidator vxEditListDoc1M;
        public VxEditListDoc_ vxEditListDoc1;
        /// <summary>
        /// Comment block, added directly to Controls like Лист Д and Лист Ж.
        /// </summary>
        public VxComment_ vxComment1;
        /// <summary>
        /// Builds the tree top-down. Each child is created after its parent, because its
        /// constructor takes the parent and the child is then added to that parent's Controls under
        /// the same string it gets as Name. When control is null, each child receives a null
        /// control. Otherwise its control is found by looking up the parent's name and then the
        /// child's own name, so renaming a validator means changing the string in the lookup, in
        /// Name and in Controls.Add together.
        /// </summary>
        public R18003_(
			IValidator control,
			Validator parent
			)
			: base(control, parent)
		{
            // The title sheet is configured first, because all points below are its descendants.
            // It maps to CSRObjectUL, is required, and enables neither parent filter; no validator
            // in this file enables either one.
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Заявление о внесении сведений \r\nо юридическом лице в Единый государственный реестр юридических лиц ";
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
            vxEditMainList.VxForm = "Форма Р18003";
            vxEditMainList.VxList = "";
            vxEditMainList.CaptionPointStart = 0;
            
            // Points are added to vxEditMainList in descending order, 11 first and 1 last. Each
            // point puts its number in CSRCaptionPoint and also as a prefix of CSRControlName.
            vxEditRecord11 = new VxEditRecord_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditRecord11", true), vxEditMainList);
            vxEditRecord11.CSRControlName = "11 Сведения о регистрации на соответствующей территории на день принятия в Российскую Федерацию \r\nновых субъектов Российской Федерации";
            vxEditRecord11.CSRCaptionPoint = "11";
            vxEditRecord11.CSRCaption = "Сведения о регистрации на соответствующей территории на день принятия в Российскую Федерацию \r\nновых субъектов Российской Федерации";
            vxEditRecord11.CSRRecordType = "";
            vxEditRecord11.CSRRecordFilterByParent = false;
            vxEditRecord11.CSRRecordFilterByParent2 = false;
            vxEditRecord11.CSRRecordFilterField = "";
            vxEditRecord11.CSRRecordFilterField2 = "";
            vxEditRecord11.CSRRecordFilterValue = 0;
            vxEditRecord11.CSRRecordFilterValue1 = 0;
            vxEditRecord11.CSRRecordFilterValue2 = "";
            // The nested editors under this block leave CSRRecordName empty and set only
            // CSRRecordFieldName.
            vxEditRecord11.CSRRecordName = "OldReg";
            vxEditRecord11.CSRScipGVxod = false;
            vxEditRecord11.IsVisible = true;
            vxEditRecord11.CSRSkipValidate = false;
            vxEditRecord11.CanBeEmpty = false;
            vxEditRecord11.Enabled = true;
            vxEditRecord11.Name = "vxEditRecord11";
            vxEditRecord11.Colapsable = false;
            vxEditRecord11.Colapsed = false;
            vxEditRecord11.CSRCaptionPointSkip = true;
            vxEditRecord11.CSRCaptionPointStart = 0;
            vxEditRecord11.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditRecord11", vxEditRecord11);
            
            // The lookup starts from the name of the parent passed as the second argument; every
            // nested child below follows the same pairing.
            vxEditRecord11_4 = new VxEditRecord_((control==null)?null: control.FindControl("vxEditRecord11", true).FindControl("vxEditRecord11_4", true), vxEditRecord11);
            vxEditRecord11_4.CSRControlName = "Сведения о предшествующей регистрации в стране происхождения";
            vxEditRecord11_4.CSRCaptionPoint = "";
            vxEditRecord11_4.CSRCaption = "Сведения о предшествующей регистрации в стране происхождения";
            vxEditRecord11_4.CSRRecordType = "";
            vxEditRecord11_4.CSRRecordFilterByParent = false;
            vxEditRecord11_4.CSRRecordFilterByParent2 = false;
            vxEditRecord11_4.CSRRecordFilterField = "";
            vxEditRecord11_4.CSRRecordFilterField2 = "";
            vxEditRecord11_4.CSRRecordFilterValue = 0;
            vxEditRecord11_4.CSRRecordFilterValue1 = 0;
            vxEditRecord11_4.CSRRecordFilterValue2 = "";
            vxEditRecord11_4.CSRRecordName = "";
            vxEditRecord11_4.CSRScipGVxod = false;
            vxEditRecord11_4.IsVisible = true;
            vxEditRecord11_4.CSRSkipValidate = false;
            vxEditRecord11_4.CanBeEmpty = false;
            vxEditRecord11_4.Enabled = true;
            vxEditRecord11_4.Name = "vxEditRecord11_4";
            vxEditRecord11_4.Colapsable = false;
            vxEditRecord11_4.Colapsed = false;
            vxEditRecord11_4.CSRCaptionPointSkip = true;
            vxEditRecord11_4.CSRCaptionPointStart = 0;
            vxEditRecord11_4.CSRCaptionInvisible=false;
            vxEditRecord11.Controls.Add("vxEditRecord11_4", vxEditRecord11_4);
            
            vxEditStringMask12 = new VxEditStringMask_((control==null)?null: control.FindControl("vxEditRecord11_4", true).FindControl("vxEditStringMask12", true), vxEditRecord11_4);
            vxEditStringMask12.CSRControlName = " Идентификационный код   юридического лица   (при наличии)";
            vxEditStringMask12.CSRCaptionPoint = "";
            vxEditStringMask12.CSRCaption = "Идентификационный код  \r\nюридического лица  \r\n(при наличии)";
            vxEditStringMask12.CSRRecordType = "";
            vxEditStringMask12.CSRRecordFilterByParent = false;
            vxEditStringMask12.CSRRecordFilterByParent2 = false;
            vxEditStringMask12.CSRRecordFilterField = "";
            vxEditStringMask12.CSRRecordFilterField2 = "";
            vxEditStringMask12.CSRRecordFilterValue = 0;
            vxEditStringMask12.CSRRecordFilterValue1 = 0;
            vxEditStringMask12.CSRRecordFilterValue2 = "";
            vxEditStringMask12.CSRRecordName = "";
            vxEditStringMask12.CSRScipGVxod = false;
            vxEditStringMask12.IsVisible = true;
            vxEditStringMask12.CSRSkipValidate = false;
            // An empty code is accepted here, and the length rule in
            // vxEditStringMask12_ValidateCSR also lets an empty value through.
            vxEditStringMask12.CanBeEmpty = true;
            vxEditStringMask12.Enabled = true;
            vxEditStringMask12.Name = "vxEditStringMask12";
            // The validator compares Field.AsString.Length with 8, so this mask and that number
            // have to change together.
            vxEditStringMask12.Mask = "nnnnnnnn";
            vxEditStringMask12.CSRRecordFieldName = "KodNP";
            vxEditStringMask12.CSRCaptionInvisible=false;
            vxEditRecord11_4.Controls.Add("vxEditStringMask12", vxEditStringMask12);
            
            // The registering body, registration number and date below are required, unlike the
            // optional identification code above.
            vxEditText1 = new VxEditText_((control==null)?null: control.FindControl("vxEditRecord11_4", true).FindControl("vxEditText1", true), vxEditRecord11_4);
            vxEditText1.CSRControlName = " Наименование регистрирующего органа";
            vxEditText1.CSRCaptionPoint = "";
            vxEditText1.CSRCaption = "Наименование регистрирующего органа";
            vxEditText1.CSRRecordType = "";
            vxEditText1.CSRRecordFilterByParent = false;
            vxEditText1.CSRRecordFilterByParent2 = false;
            vxEditText1.CSRRecordFilterField = "";
            vxEditText1.CSRRecordFilterField2 = "";
            vxEditText1.CSRRecordFilterValue = 0;
            vxEditText1.CSRRecordFilterValue1 = 0;
            vxEditText1.CSRRecordFilterValue2 = "";
            vxEditText1.CSRRecordName = "";
            vxEditText1.CSRScipGVxod = false;
            vxEditText1.IsVisible = true;
            vxEditText1.CSRSkipValidate = false;
            vxEditText1.CanBeEmpty = false;
            vxEditText1.Enabled = true;
            vxEditText1.Name = "vxEditText1";
            vxEditText1.CSRRecordFieldName = "NameRegOrg";
            vxEditText1.CSRCaptionInvisible=false;
            vxEditRecord11_4.Controls.Add("vxEditText1", vxEditText1);
            
            vxEditString2 = new VxEditString_((control==null)?null: control.FindControl("vxEditRecord11_4", true).FindControl("vxEditString2", true), vxEditRecord11_4);
            vxEditString2.CSRControlName = " Регистрационный номер";
            vxEditString2.CSRCaptionPoint = "";
            vxEditString2.CSRCaption = "Регистрационный номер";
            vxEditString2.CSRRecordType = "";
            vxEditString2.CSRRecordFilterByParent = false;
            vxEditString2.CSRRecordFilterByParent2 = false;
            vxEditString2.CSRRecordFilterField = "";
            vxEditString2.CSRRecordFilterField2 = "";
            vxEditString2.CSRRecordFilterValue = 0;
            vxEditString2.CSRRecordFilterValue1 = 0;
            vxEditString2.CSRRecordFilterValue2 = "";
            vxEditString2.CSRRecordName = "";
            vxEditString2.CSRScipGVxod = false;
            vxEditString2.IsVisible = true;
            vxEditString2.CSRSkipValidate = false;
            vxEditString2.CanBeEmpty = false;
            vxEditString2.Enabled = true;
            vxEditString2.Name = "vxEditString2";
            vxEditString2.CSRRecordFieldName = "RegNum";
            vxEditString2.CSRCaptionInvisible=false;
            vxEditRecord11_4.Controls.Add("vxEditString2", vxEditString2);
            
            vxEditDate1 = new VxEditDate_((control==null)?null: control.FindControl("vxEditRecord11_4", true).FindControl("vxEditDate1", true), vxEditRecord11_4);
            vxEditDate1.CSRControlName = " Дата регистрации";
            vxEditDate1.CSRCaptionPoint = "";
            vxEditDate1.CSRCaption = "Дата регистрации";
            vxEditDate1.CSRRecordType = "";
            vxEditDate1.CSRRecordFilterByParent = false;
            vxEditDate1.CSRRecordFilterByParent2 = false;
            vxEditDate1.CSRRecordFilterField = "";
            vxEditDate1.CSRRecordFilterField2 = "";
            vxEditDate1.CSRRecordFilterValue = 0;
            vxEditDate1.CSRRecordFilterValue1 = 0;
            vxEditDate1.CSRRecordFilterValue2 = "";
            vxEditDate1.CSRRecordName = "";
            vxEditDate1.CSRScipGVxod = false;
            vxEditDate1.IsVisible = true;
            vxEditDate1.CSRSkipValidate = false;
            vxEditDate1.CanBeEmpty = false;
            vxEditDate1.Enabled = true;
            vxEditDate1.Name = "vxEditDate1";
            vxEditDate1.CSRRecordFieldName = "DtReg";
            vxEditDate1.CSRCaptionInvisible=false;
            vxEditRecord11_4.Controls.Add("vxEditDate1", vxEditDate1);
            
            // The full name in Russian transcription sits directly under point 11, beside the
            // nested block, and writes NameP.
            vxEditText11_2 = new VxEditText_((control==null)?null: control.FindControl("vxEditRecord11", true).FindControl("vxEditText11_2", true), vxEditRecord11);
            vxEditText11_2.CSRControlName = " Полное наименование в русской транскрипции";
            vxEditText11_2.CSRCaptionPoint = "";
            vxEditText11_2.CSRCaption = "Полное наименование\r\nв русской транскрипции";
            vxEditText11_2.CSRRecordType = "";
            vxEditText11_2.CSRRecordFilterByParent = false;
            vxEditText11_2.CSRRecordFilterByParent2 = false;
            vxEditText11_2.CSRRecordFilterField = "";
            vxEditText11_2.CSRRecordFilterField2 = "";
            vxEditText11_2.CSRRecordFilterValue = 0;
            vxEditText11_2.CSRRecordFilterValue1 = 0;
            vxEditText11_2.CSRRecordFilterValue2 = "";
            vxEditText11_2.CSRRecordName = "";
            vxEditText11_2.CSRScipGVxod = false;
            vxEditText11_2.IsVisible = true;
            vxEditText11_2.CSRSkipValidate = false;
            vxEditText11_2.CanBeEmpty = false;
            vxEditText11_2.Enabled = true;
            vxEditText11_2.Name = "vxEditText11_2";
            vxEditText11_2.CSRRecordFieldName = "NameP";
            vxEditText11_2.CSRCaptionInvisible=false;
            vxEditRecord11.Controls.Add("vxEditText11_2", vxEditText11_2);
            
            // Optional point. Its only content rule is the OPF restriction applied by its
            // ValidateCSR handler.
            vxEditCorpDog10 = new VxEditCorpDog_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditCorpDog10", true), vxEditMainList);
            vxEditCorpDog10.CSRControlName = "10 Сведения о наличии корпоративного договора";
            vxEditCorpDog10.CSRCaptionPoint = "10";
            vxEditCorpDog10.CSRCaption = "Сведения о наличии корпоративного договора";
            vxEditCorpDog10.CSRRecordType = "";
            vxEditCorpDog10.CSRRecordFilterByParent = false;
            vxEditCorpDog10.CSRRecordFilterByParent2 = false;
            vxEditCorpDog10.CSRRecordFilterField = "";
            vxEditCorpDog10.CSRRecordFilterField2 = "";
            vxEditCorpDog10.CSRRecordFilterValue = 0;
            vxEditCorpDog10.CSRRecordFilterValue1 = 0;
            vxEditCorpDog10.CSRRecordFilterValue2 = "";
            vxEditCorpDog10.CSRRecordName = "";
            vxEditCorpDog10.CSRScipGVxod = false;
            vxEditCorpDog10.IsVisible = true;
            vxEditCorpDog10.CSRSkipValidate = false;
            vxEditCorpDog10.CanBeEmpty = true;
            vxEditCorpDog10.Enabled = true;
            vxEditCorpDog10.Name = "vxEditCorpDog10";
            vxEditCorpDog10.Colapsable = false;
            vxEditCorpDog10.Colapsed = false;
            vxEditCorpDog10.CSRCaptionPointSkip = true;
            vxEditCorpDog10.CSRCaptionPointStart = 0;
            vxEditCorpDog10.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditCorpDog10", vxEditCorpDog10);
            
            vxEditRecord9 = new VxEditRecord_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditRecord9", true), vxEditMainList);
            vxEditRecord9.CSRControlName = "9 Если учредительным документом юридического лица предусмотрено, что полномочия выступать от имени \r\nюридического лица предоставлены нескольким лицам, действующим совместно или независимо друг от друга, \r\nуказать нужное";
            vxEditRecord9.CSRCaptionPoint = "9";
            vxEditRecord9.CSRCaption = "Если учредительным документом юридического лица предусмотрено, что полномочия выступать от имени \r\nюридического лица предоставлены нескольким лицам, действующим совместно или независимо друг от друга, \r\nуказать нужное";
            vxEditRecord9.CSRRecordType = "";
            vxEditRecord9.CSRRecordFilterByParent = false;
            vxEditRecord9.CSRRecordFilterByParent2 = false;
            vxEditRecord9.CSRRecordFilterField = "";
            vxEditRecord9.CSRRecordFilterField2 = "";
            vxEditRecord9.CSRRecordFilterValue = 0;
            vxEditRecord9.CSRRecordFilterValue1 = 0;
            vxEditRecord9.CSRRecordFilterValue2 = "";
            // CharterDolgnType is the record for this point; its single child, vxEditCase9, writes
            // the DolgnType field and is required once the point is entered.
            vxEditRecord9.CSRRecordName = "CharterDolgnType";
            vxEditRecord9.CSRScipGVxod = false;
            vxEditRecord9.IsVisible = true;
            vxEditRecord9.CSRSkipValidate = false;
            vxEditRecord9.CanBeEmpty = true;
            vxEditRecord9.Enabled = true;
            vxEditRecord9.Name = "vxEditRecord9";
            vxEditRecord9.Colapsable = false;
            vxEditRecord9.Colapsed = false;
            vxEditRecord9.CSRCaptionPointSkip = false;
            vxEditRecord9.CSRCaptionPointStart = 0;
            vxEditRecord9.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditRecord9", vxEditRecord9);
            
            vxEditCase9 = new VxEditCase_((control==null)?null: control.FindControl("vxEditRecord9", true).FindControl("vxEditCase9", true), vxEditRecord9);
            vxEditCase9.CSRControlName = " ";
            vxEditCase9.CSRCaptionPoint = "";
            vxEditCase9.CSRCaption = "";
            vxEditCase9.CSRRecordType = "";
            vxEditCase9.CSRRecordFilterByParent = false;
            vxEditCase9.CSRRecordFilterByParent2 = false;
            vxEditCase9.CSRRecordFilterField = "";
            vxEditCase9.CSRRecordFilterField2 = "";
            vxEditCase9.CSRRecordFilterValue = 0;
            vxEditCase9.CSRRecordFilterValue1 = 0;
            vxEditCase9.CSRRecordFilterValue2 = "";
            vxEditCase9.CSRRecordName = "";
            vxEditCase9.CSRScipGVxod = false;
            vxEditCase9.IsVisible = true;
            vxEditCase9.CSRSkipValidate = false;
            vxEditCase9.CanBeEmpty = false;
            vxEditCase9.Enabled = true;
            vxEditCase9.Name = "vxEditCase9";
            vxEditCase9.CSRRecordFieldName = "DolgnType";
            vxEditCase9.CSRCaptionInvisible=false;
            vxEditRecord9.Controls.Add("vxEditCase9", vxEditCase9);
            
            vxEditRecord4 = new VxEditRecord_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditRecord4", true), vxEditMainList);
            vxEditRecord4.CSRControlName = "8 Форма приведения учредительных документов юридического лица в соответствие с законодательством Российской Федерации";
            vxEditRecord4.CSRCaptionPoint = "8";
            vxEditRecord4.CSRCaption = "Форма приведения учредительных документов юридического лица в соответствие с законодательством Российской Федерации";
            vxEditRecord4.CSRRecordType = "";
            vxEditRecord4.CSRRecordFilterByParent = false;
            vxEditRecord4.CSRRecordFilterByParent2 = false;
            vxEditRecord4.CSRRecordFilterField = "";
            vxEditRecord4.CSRRecordFilterField2 = "";
            vxEditRecord4.CSRRecordFilterValue = 0;
            vxEditRecord4.CSRRecordFilterValue1 = 0;
            vxEditRecord4.CSRRecordFilterValue2 = "";
            vxEditRecord4.CSRRecordName = "";
            vxEditRecord4.CSRScipGVxod = false;
            vxEditRecord4.IsVisible = true;
            vxEditRecord4.CSRSkipValidate = false;
            vxEditRecord4.CanBeEmpty = false;
            vxEditRecord4.Enabled = true;
            vxEditRecord4.Name = "vxEditRecord4";
            vxEditRecord4.Colapsable = false;
            vxEditRecord4.Colapsed = false;
            vxEditRecord4.CSRCaptionPointSkip = true;
            vxEditRecord4.CSRCaptionPointStart = 0;
            vxEditRecord4.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditRecord4", vxEditRecord4);
            
            // The typed charter and the selector below both name Charter.CharterNum. A change in
            // the typed charter refreshes the selector through vxEditTypedCharter1_ValueChanged.
            vxEditTypedCharter1 = new VxEditTypedCharter_((control==null)?null: control.FindControl("vxEditRecord4", true).FindControl("vxEditTypedCharter1", true), vxEditRecord4);
            vxEditTypedCharter1.CSRControlName = " Для значения 2 в случае, если общество с ограниченной ответственностью будет действовать на основании типового устава, указать ";
            vxEditTypedCharter1.CSRCaptionPoint = "";
            vxEditTypedCharter1.CSRCaption = "Для значения 2 в случае, если общество с ограниченной ответственностью будет действовать на основании типового устава,\r\nуказать ";
            vxEditTypedCharter1.CSRRecordType = "";
            vxEditTypedCharter1.CSRRecordFilterByParent = false;
            vxEditTypedCharter1.CSRRecordFilterByParent2 = false;
            vxEditTypedCharter1.CSRRecordFilterField = "";
            vxEditTypedCharter1.CSRRecordFilterField2 = "";
            vxEditTypedCharter1.CSRRecordFilterValue = 0;
            vxEditTypedCharter1.CSRRecordFilterValue1 = 0;
            vxEditTypedCharter1.CSRRecordFilterValue2 = "";
            vxEditTypedCharter1.CSRRecordName = "Charter";
            vxEditTypedCharter1.CSRScipGVxod = false;
            vxEditTypedCharter1.IsVisible = true;
            vxEditTypedCharter1.CSRSkipValidate = false;
            // Starts optional; vxEditCase2_ValueChanged makes it required whenever the selector
            // holds a non-zero value.
            vxEditTypedCharter1.CanBeEmpty = true;
            vxEditTypedCharter1.Enabled = true;
            vxEditTypedCharter1.Name = "vxEditTypedCharter1";
            vxEditTypedCharter1.CSRRecordFieldName = "CharterNum";
            vxEditTypedCharter1.CSRCaptionInvisible=false;
            vxEditRecord4.Controls.Add("vxEditTypedCharter1", vxEditTypedCharter1);
            
            // Selector added after the typed charter; its ValueChanged handler is attached in
            // SetChildGVxod and also runs once there.
            vxEditCase2 = new VxEditCase_((control==null)?null: control.FindControl("vxEditRecord4", true).FindControl("vxEditCase2", true), vxEditRecord4);
            vxEditCase2.CSRControlName = "  ";
            vxEditCase2.CSRCaptionPoint = "";
            vxEditCase2.CSRCaption = " ";
            vxEditCase2.CSRRecordType = "";
            vxEditCase2.CSRRecordFilterByParent = false;
            vxEditCase2.CSRRecordFilterByParent2 = false;
            vxEditCase2.CSRRecordFilterField = "";
            vxEditCase2.CSRRecordFilterField2 = "";
            vxEditCase2.CSRRecordFilterValue = 0;
            vxEditCase2.CSRRecordFilterValue1 = 0;
            vxEditCase2.CSRRecordFilterValue2 = "";
            vxEditCase2.CSRRecordName = "Charter";
            vxEditCase2.CSRScipGVxod = false;
            vxEditCase2.IsVisible = true;
            vxEditCase2.CSRSkipValidate = false;
            vxEditCase2.CanBeEmpty = false;
            vxEditCase2.Enabled = true;
            vxEditCase2.Name = "vxEditCase2";
            vxEditCase2.CSRRecordFieldName = "CharterNum";
            vxEditCase2.CSRCaptionInvisible=false;
            vxEditRecord4.Controls.Add("vxEditCase2", vxEditCase2);
            
            // Point 7 reads the RDA record. It is optional at construction and only becomes
            // required when the name handler sees an AO code.
            vxEditSvedULEGRUL168 = new VxEditRecord_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL168", true), vxEditMainList);
            vxEditSvedULEGRUL168.CSRControlName = "7 Сведения о держателе реестра акционеров акционерного общества";
            vxEditSvedULEGRUL168.CSRCaptionPoint = "7";
            vxEditSvedULEGRUL168.CSRCaption = "Сведения о держателе реестра акционеров акционерного общества";
            vxEditSvedULEGRUL168.CSRRecordType = "";
            vxEditSvedULEGRUL168.CSRRecordFilterByParent = false;
            vxEditSvedULEGRUL168.CSRRecordFilterByParent2 = false;
            // The first filter pairs the field IdVidObj with the integer in CSRRecordFilterValue1,
            // here 202, while CSRRecordFilterValue stays 0. Other blocks use the same pairing.
            vxEditSvedULEGRUL168.CSRRecordFilterField = "IdVidObj";
            vxEditSvedULEGRUL168.CSRRecordFilterField2 = "";
            vxEditSvedULEGRUL168.CSRRecordFilterValue = 0;
            vxEditSvedULEGRUL168.CSRRecordFilterValue1 = 202;
            vxEditSvedULEGRUL168.CSRRecordFilterValue2 = "";
            vxEditSvedULEGRUL168.CSRRecordName = "RDA";
            vxEditSvedULEGRUL168.CSRScipGVxod = false;
            vxEditSvedULEGRUL168.IsVisible = true;
            vxEditSvedULEGRUL168.CSRSkipValidate = false;
            vxEditSvedULEGRUL168.CanBeEmpty = true;
            vxEditSvedULEGRUL168.Enabled = true;
            vxEditSvedULEGRUL168.Name = "vxEditSvedULEGRUL168";
            vxEditSvedULEGRUL168.Colapsable = false;
            vxEditSvedULEGRUL168.Colapsed = false;
            vxEditSvedULEGRUL168.CSRCaptionPointSkip = true;
            vxEditSvedULEGRUL168.CSRCaptionPointStart = 0;
            vxEditSvedULEGRUL168.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditSvedULEGRUL168", vxEditSvedULEGRUL168);
            
            // The restriction flag writes IdStatus of the ClosedSved record.
            vxEditClosedSved8 = new vxEditClosedSved11_((control==null)?null: control.FindControl("vxEditSvedULEGRUL168", true).FindControl("vxEditClosedSved8", true), vxEditSvedULEGRUL168);
            vxEditClosedSved8.CSRControlName = " Ограничение доступа к сведениям ";
            vxEditClosedSved8.CSRCaptionPoint = "";
            vxEditClosedSved8.CSRCaption = "Ограничение доступа к сведениям\r\n";
            vxEditClosedSved8.CSRRecordType = "";
            vxEditClosedSved8.CSRRecordFilterByParent = false;
            vxEditClosedSved8.CSRRecordFilterByParent2 = false;
            vxEditClosedSved8.CSRRecordFilterField = "";
            vxEditClosedSved8.CSRRecordFilterField2 = "";
            vxEditClosedSved8.CSRRecordFilterValue = 0;
            vxEditClosedSved8.CSRRecordFilterValue1 = 0;
            vxEditClosedSved8.CSRRecordFilterValue2 = "";
            vxEditClosedSved8.CSRRecordName = "ClosedSved";
            vxEditClosedSved8.CSRScipGVxod = false;
            vxEditClosedSved8.IsVisible = true;
            vxEditClosedSved8.CSRSkipValidate = false;
            vxEditClosedSved8.CanBeEmpty = true;
            vxEditClosedSved8.Enabled = true;
            vxEditClosedSved8.Name = "vxEditClosedSved8";
            // Single-position mask for the flag value.
            vxEditClosedSved8.Mask = "n";
            vxEditClosedSved8.CSRRecordFieldName = "IdStatus";
            vxEditClosedSved8.CSRCaptionInvisible=false;
            vxEditSvedULEGRUL168.Controls.Add("vxEditClosedSved8", vxEditClosedSved8);
            
            // OGRN and INN of the register holder, entered as one paired editor.
            vxEditStringDouble8 = new VxEditStringDouble_((control==null)?null: control.FindControl("vxEditSvedULEGRUL168", true).FindControl("vxEditStringDouble8", true), vxEditSvedULEGRUL168);
            vxEditStringDouble8.CSRControlName = " ОГРН";
            vxEditStringDouble8.CSRCaptionPoint = "";
            vxEditStringDouble8.CSRCaption = "ОГРН";
            vxEditStringDouble8.CSRRecordType = "";
            vxEditStringDouble8.CSRRecordFilterByParent = false;
            vxEditStringDouble8.CSRRecordFilterByParent2 = false;
            vxEditStringDouble8.CSRRecordFilterField = "";
            vxEditStringDouble8.CSRRecordFilterField2 = "";
            vxEditStringDouble8.CSRRecordFilterValue = 0;
            vxEditStringDouble8.CSRRecordFilterValue1 = 0;
            vxEditStringDouble8.CSRRecordFilterValue2 = "";
            // The dotted record name RULObj.RUL refers to the RUL entry under RULObj. OGRN is the
            // first field, and INN, given through CSRRecordField2Name, is the second.
            vxEditStringDouble8.CSRRecordName = "RULObj.RUL";
            vxEditStringDouble8.CSRScipGVxod = false;
            vxEditStringDouble8.IsVisible = true;
            vxEditStringDouble8.CSRSkipValidate = false;
            vxEditStringDouble8.CanBeEmpty = false;
            vxEditStringDouble8.Enabled = true;
            vxEditStringDouble8.Name = "vxEditStringDouble8";
            vxEditStringDouble8.CSRRecordField2Name = "INN";
            // FirstLen 13 and SecondLen 10 are the lengths set for the OGRN and INN halves;
            // CanBeEmpty1 and CanBeEmpty2 false make both halves required.
            vxEditStringDouble8.FirstLen = 13;
            vxEditStringDouble8.SecondLen = 10;
            vxEditStringDouble8.CanBeEmpty1 = false;
            vxEditStringDouble8.CanBeEmpty2 = false;
            vxEditStringDouble8.CSRCaption2 = "ИНН";
            vxEditStringDouble8.CSRRecordFieldName = "OGRN";
            vxEditStringDouble8.CSRCaptionInvisible=false;
            vxEditSvedULEGRUL168.Controls.Add("vxEditStringDouble8", vxEditStringDouble8);
            
            // Capital block bound to the Capital record. Its Summa is read back as Capital[0] in
            // the capital validator.
            vxEditRecord1 = new VxEditRecord_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true), vxEditMainList);
            vxEditRecord1.CSRControlName = "6 Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации ";
            vxEditRecord1.CSRCaptionPoint = "6";
            vxEditRecord1.CSRCaption = "Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации ";
            vxEditRecord1.CSRRecordType = "";
            vxEditRecord1.CSRRecordFilterByParent = false;
            vxEditRecord1.CSRRecordFilterByParent2 = false;
            vxEditRecord1.CSRRecordFilterField = "";
            vxEditRecord1.CSRRecordFilterField2 = "";
            vxEditRecord1.CSRRecordFilterValue = 0;
            vxEditRecord1.CSRRecordFilterValue1 = 0;
            vxEditRecord1.CSRRecordFilterValue2 = "";
            vxEditRecord1.CSRRecordName = "Capital";
            vxEditRecord1.CSRScipGVxod = false;
            vxEditRecord1.IsVisible = true;
            vxEditRecord1.CSRSkipValidate = false;
            // Optional at construction. vxEditNameULRus2_ValueChanged makes it required for
            // commercial OPF codes, and vxEditRecord1_ValidateCSR rejects a filled block for
            // non-commercial ones.
            vxEditRecord1.CanBeEmpty = true;
            vxEditRecord1.Enabled = true;
            vxEditRecord1.Name = "vxEditRecord1";
            vxEditRecord1.Colapsable = false;
            vxEditRecord1.Colapsed = false;
            vxEditRecord1.CSRCaptionPointSkip = true;
            vxEditRecord1.CSRCaptionPointStart = 0;
            vxEditRecord1.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);
            
            vxEditCapitalSize2 = new VxEditCapitalSize_((control==null)?null: control.FindControl("vxEditRecord1", true).FindControl("vxEditCapitalSize2", true), vxEditRecord1);
            vxEditCapitalSize2.CSRControlName = " Размер (рублей)";
            vxEditCapitalSize2.CSRCaptionPoint = "";
            vxEditCapitalSize2.CSRCaption = "Размер (рублей)";
            vxEditCapitalSize2.CSRRecordType = "";
            vxEditCapitalSize2.CSRRecordFilterByParent = false;
            vxEditCapitalSize2.CSRRecordFilterByParent2 = false;
            vxEditCapitalSize2.CSRRecordFilterField = "";
            vxEditCapitalSize2.CSRRecordFilterField2 = "";
            vxEditCapitalSize2.CSRRecordFilterValue = 0;
            vxEditCapitalSize2.CSRRecordFilterValue1 = 0;
            vxEditCapitalSize2.CSRRecordFilterValue2 = "";
            vxEditCapitalSize2.CSRRecordName = "";
            vxEditCapitalSize2.CSRScipGVxod = false;
            vxEditCapitalSize2.IsVisible = true;
            vxEditCapitalSize2.CSRSkipValidate = false;
            vxEditCapitalSize2.CanBeEmpty = false;
            vxEditCapitalSize2.Enabled = true;
            vxEditCapitalSize2.Name = "vxEditCapitalSize2";
            // The mask allows five groups of three digits and four decimal places. The capital
            // validator reads the value back with Field.AsFloat for the minimum checks.
            vxEditCapitalSize2.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            vxEditCapitalSize2.CSRRecordFieldName = "Summa";
            vxEditCapitalSize2.CSRCaptionInvisible=false;
            vxEditRecord1.Controls.Add("vxEditCapitalSize2", vxEditCapitalSize2);
            
            // Capital kind written to IdVidKap. It is required within the block, but the block
            // itself may be empty.
            vxEditCase1 = new VxEditCase_((control==null)?null: control.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true), vxEditRecord1);
            vxEditCase1.CSRControlName = " ";
            vxEditCase1.CSRCaptionPoint = "";
            vxEditCase1.CSRCaption = "";
            vxEditCase1.CSRRecordType = "";
            vxEditCase1.CSRRecordFilterByParent = false;
            vxEditCase1.CSRRecordFilterByParent2 = false;
            vxEditCase1.CSRRecordFilterField = "";
            vxEditCase1.CSRRecordFilterField2 = "";
            vxEditCase1.CSRRecordFilterValue = 0;
            vxEditCase1.CSRRecordFilterValue1 = 0;
            vxEditCase1.CSRRecordFilterValue2 = "";
            vxEditCase1.CSRRecordName = "";
            vxEditCase1.CSRScipGVxod = false;
            vxEditCase1.IsVisible = true;
            vxEditCase1.CSRSkipValidate = false;
            vxEditCase1.CanBeEmpty = false;
            vxEditCase1.Enabled = true;
            vxEditCase1.Name = "vxEditCase1";
            vxEditCase1.CSRRecordFieldName = "IdVidKap";
            vxEditCase1.CSRCaptionInvisible=false;
            vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);
            
            // E-mail block inside ContactObj.Contact.
            vxEditRecord6 = new VxEditRecord_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditRecord6", true), vxEditMainList);
            vxEditRecord6.CSRControlName = "5 Адрес электронной почты юридического лица";
            vxEditRecord6.CSRCaptionPoint = "5";
            vxEditRecord6.CSRCaption = "Адрес электронной почты юридического лица";
            vxEditRecord6.CSRRecordType = "";
            vxEditRecord6.CSRRecordFilterByParent = false;
            vxEditRecord6.CSRRecordFilterByParent2 = false;
            // Two filters select the contact: IdVidObj equal to 703, and Num equal to the string
            // "1".
            vxEditRecord6.CSRRecordFilterField = "IdVidObj";
            vxEditRecord6.CSRRecordFilterField2 = "Num";
            vxEditRecord6.CSRRecordFilterValue = 0;
            vxEditRecord6.CSRRecordFilterValue1 = 703;
            vxEditRecord6.CSRRecordFilterValue2 = "1";
            vxEditRecord6.CSRRecordName = "ContactObj.Contact";
            vxEditRecord6.CSRScipGVxod = false;
            vxEditRecord6.IsVisible = true;
            vxEditRecord6.CSRSkipValidate = false;
            vxEditRecord6.CanBeEmpty = true;
            vxEditRecord6.Enabled = true;
            vxEditRecord6.Name = "vxEditRecord6";
            vxEditRecord6.Colapsable = false;
            vxEditRecord6.Colapsed = false;
            vxEditRecord6.CSRCaptionPointSkip = false;
            vxEditRecord6.CSRCaptionPointStart = 0;
            vxEditRecord6.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditRecord6", vxEditRecord6);
            
            vxEditString6 = new VxEditString_((control==null)?null: control.FindControl("vxEditRecord6", true).FindControl("vxEditString6", true), vxEditRecord6);
            vxEditString6.CSRControlName = " E-mail";
            vxEditString6.CSRCaptionPoint = "";
            vxEditString6.CSRCaption = "E-mail";
            vxEditString6.CSRRecordType = "";
            vxEditString6.CSRRecordFilterByParent = false;
            vxEditString6.CSRRecordFilterByParent2 = false;
            vxEditString6.CSRRecordFilterField = "";
            vxEditString6.CSRRecordFilterField2 = "";
            vxEditString6.CSRRecordFilterValue = 0;
            vxEditString6.CSRRecordFilterValue1 = 0;
            vxEditString6.CSRRecordFilterValue2 = "";
            vxEditString6.CSRRecordName = "";
            vxEditString6.CSRScipGVxod = false;
            vxEditString6.IsVisible = true;
            vxEditString6.CSRSkipValidate = false;
            vxEditString6.CanBeEmpty = true;
            vxEditString6.Enabled = true;
            vxEditString6.Name = "vxEditString6";
            vxEditString6.CSRRecordFieldName = "EMail";
            // This is the only editor in the constructor with CSRCaptionInvisible set to true.
            vxEditString6.CSRCaptionInvisible=true;
            vxEditRecord6.Controls.Add("vxEditString6", vxEditString6);
            
            // Point 4 is required and bound to the Adr record.
            vxEditAdrFias5 = new VxEditAdrFias2_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditAdrFias5", true), vxEditMainList);
            vxEditAdrFias5.CSRControlName = "4 Адрес юридического лица в пределах места нахождения юридического лица";
            vxEditAdrFias5.CSRCaptionPoint = "4";
            vxEditAdrFias5.CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица";
            // Both address points use the RecordAdr record type. Their validators cast Record to
            // RecordULAdr and RecordULAdrMN, so those casts depend on the record objects created
            // for these blocks.
            vxEditAdrFias5.CSRRecordType = "RecordAdr";
            vxEditAdrFias5.CSRRecordFilterByParent = false;
            vxEditAdrFias5.CSRRecordFilterByParent2 = false;
            vxEditAdrFias5.CSRRecordFilterField = "";
            vxEditAdrFias5.CSRRecordFilterField2 = "";
            vxEditAdrFias5.CSRRecordFilterValue = 0;
            vxEditAdrFias5.CSRRecordFilterValue1 = 0;
            vxEditAdrFias5.CSRRecordFilterValue2 = "";
            vxEditAdrFias5.CSRRecordName = "Adr";
            vxEditAdrFias5.CSRScipGVxod = false;
            vxEditAdrFias5.IsVisible = true;
            vxEditAdrFias5.CSRSkipValidate = false;
            vxEditAdrFias5.CanBeEmpty = false;
            vxEditAdrFias5.Enabled = true;
            vxEditAdrFias5.Name = "vxEditAdrFias5";
            vxEditAdrFias5.Colapsable = false;
            vxEditAdrFias5.Colapsed = false;
            vxEditAdrFias5.CSRCaptionPointSkip = false;
            vxEditAdrFias5.CSRCaptionPointStart = 0;
            vxEditAdrFias5.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditAdrFias5", vxEditAdrFias5);
            
            // Point 3 is required and bound to the AdrMN record.
            vxEditAdrFiasMN4 = new VxEditAdrFias2MN_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditAdrFiasMN4", true), vxEditMainList);
            vxEditAdrFiasMN4.CSRControlName = "3 Место нахождения юридического лица";
            vxEditAdrFiasMN4.CSRCaptionPoint = "3";
            vxEditAdrFiasMN4.CSRCaption = "Место нахождения юридического лица";
            vxEditAdrFiasMN4.CSRRecordType = "RecordAdr";
            vxEditAdrFiasMN4.CSRRecordFilterByParent = false;
            vxEditAdrFiasMN4.CSRRecordFilterByParent2 = false;
            vxEditAdrFiasMN4.CSRRecordFilterField = "";
            // The second filter pairs PrzMNCh with the pipe-separated string "2|0"; the first
            // filter field is left empty.
            vxEditAdrFiasMN4.CSRRecordFilterField2 = "PrzMNCh";
            vxEditAdrFiasMN4.CSRRecordFilterValue = 0;
            vxEditAdrFiasMN4.CSRRecordFilterValue1 = 0;
            vxEditAdrFiasMN4.CSRRecordFilterValue2 = "2|0";
            vxEditAdrFiasMN4.CSRRecordName = "AdrMN";
            vxEditAdrFiasMN4.CSRScipGVxod = false;
            vxEditAdrFiasMN4.IsVisible = true;
            vxEditAdrFiasMN4.CSRSkipValidate = false;
            vxEditAdrFiasMN4.CanBeEmpty = false;
            vxEditAdrFiasMN4.Enabled = true;
            vxEditAdrFiasMN4.Name = "vxEditAdrFiasMN4";
            vxEditAdrFiasMN4.Colapsable = false;
            vxEditAdrFiasMN4.Colapsed = false;
            vxEditAdrFiasMN4.CSRCaptionPointSkip = false;
            vxEditAdrFiasMN4.CSRCaptionPointStart = 0;
            vxEditAdrFiasMN4.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditAdrFiasMN4", vxEditAdrFiasMN4);
            
            // Point 2 is optional as a whole. Once it is filled, vxEditRecord3_ValidateCSR
            // requires OKIN code 016 among the NameI entries.
            vxEditRecord3 = new VxEditRecord_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditRecord3", true), vxEditMainList);
            vxEditRecord3.CSRControlName = "2 Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и (или) на иностранных языках";
            vxEditRecord3.CSRCaptionPoint = "2";
            vxEditRecord3.CSRCaption = "Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и (или) на иностранных языках";
            vxEditRecord3.CSRRecordType = "";
            vxEditRecord3.CSRRecordFilterByParent = false;
            vxEditRecord3.CSRRecordFilterByParent2 = false;
            vxEditRecord3.CSRRecordFilterField = "";
            vxEditRecord3.CSRRecordFilterField2 = "";
            vxEditRecord3.CSRRecordFilterValue = 0;
            vxEditRecord3.CSRRecordFilterValue1 = 0;
            vxEditRecord3.CSRRecordFilterValue2 = "";
            vxEditRecord3.CSRRecordName = "";
            vxEditRecord3.CSRScipGVxod = false;
            vxEditRecord3.IsVisible = true;
            vxEditRecord3.CSRSkipValidate = false;
            vxEditRecord3.CanBeEmpty = true;
            vxEditRecord3.Enabled = true;
            vxEditRecord3.Name = "vxEditRecord3";
            vxEditRecord3.Colapsable = false;
            vxEditRecord3.Colapsed = false;
            vxEditRecord3.CSRCaptionPointSkip = true;
            vxEditRecord3.CSRCaptionPointStart = 0;
            vxEditRecord3.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditRecord3", vxEditRecord3);
            
            // The English names block is optional like its parent, and both name editors inside it
            // are optional too.
            vxEditRecord3_2 = new VxEditRecord_((control==null)?null: control.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_2", true), vxEditRecord3);
            vxEditRecord3_2.CSRControlName = "Наименование юридического лица на английском языке";
            vxEditRecord3_2.CSRCaptionPoint = "";
            vxEditRecord3_2.CSRCaption = "Наименование юридического лица на английском языке";
            vxEditRecord3_2.CSRRecordType = "";
            vxEditRecord3_2.CSRRecordFilterByParent = false;
            vxEditRecord3_2.CSRRecordFilterByParent2 = false;
            vxEditRecord3_2.CSRRecordFilterField = "";
            vxEditRecord3_2.CSRRecordFilterField2 = "";
            vxEditRecord3_2.CSRRecordFilterValue = 0;
            vxEditRecord3_2.CSRRecordFilterValue1 = 0;
            vxEditRecord3_2.CSRRecordFilterValue2 = "";
            vxEditRecord3_2.CSRRecordName = "";
            vxEditRecord3_2.CSRScipGVxod = false;
            vxEditRecord3_2.IsVisible = true;
            vxEditRecord3_2.CSRSkipValidate = false;
            vxEditRecord3_2.CanBeEmpty = true;
            vxEditRecord3_2.Enabled = true;
            vxEditRecord3_2.Name = "vxEditRecord3_2";
            vxEditRecord3_2.Colapsable = false;
            vxEditRecord3_2.Colapsed = false;
            vxEditRecord3_2.CSRCaptionPointSkip = true;
            vxEditRecord3_2.CSRCaptionPointStart = 0;
            vxEditRecord3_2.CSRCaptionInvisible=false;
            vxEditRecord3.Controls.Add("vxEditRecord3_2", vxEditRecord3_2);
            
            vEsSortName = new VxEditText_((control==null)?null: control.FindControl("vxEditRecord3_2", true).FindControl("vEsSortName", true), vxEditRecord3_2);
            vEsSortName.CSRControlName = " Сокращенное (при наличии)";
            vEsSortName.CSRCaptionPoint = "";
            vEsSortName.CSRCaption = "Сокращенное (при наличии)";
            vEsSortName.CSRRecordType = "";
            vEsSortName.CSRRecordFilterByParent = false;
            vEsSortName.CSRRecordFilterByParent2 = false;
            // IdType 4 with IdStatus "1" picks the short name. EditNameUL below uses 3 for the
            // full name, and vxEditOKINList1 uses 2 for the NameI records.
            vEsSortName.CSRRecordFilterField = "IdType";
            vEsSortName.CSRRecordFilterField2 = "IdStatus";
            vEsSortName.CSRRecordFilterValue = 0;
            vEsSortName.CSRRecordFilterValue1 = 4;
            vEsSortName.CSRRecordFilterValue2 = "1";
            vEsSortName.CSRRecordName = "NameCE";
            vEsSortName.CSRScipGVxod = false;
            vEsSortName.IsVisible = true;
            vEsSortName.CSRSkipValidate = false;
            vEsSortName.CanBeEmpty = true;
            vEsSortName.Enabled = true;
            vEsSortName.Name = "vEsSortName";
            vEsSortName.CSRRecordFieldName = "Name";
            vEsSortName.CSRCaptionInvisible=false;
            vxEditRecord3_2.Controls.Add("vEsSortName", vEsSortName);
            
            EditNameUL = new VxEditText_((control==null)?null: control.FindControl("vxEditRecord3_2", true).FindControl("EditNameUL", true), vxEditRecord3_2);
            EditNameUL.CSRControlName = " Полное (при наличии)";
            EditNameUL.CSRCaptionPoint = "";
            EditNameUL.CSRCaption = "Полное (при наличии)";
            EditNameUL.CSRRecordType = "";
            EditNameUL.CSRRecordFilterByParent = false;
            EditNameUL.CSRRecordFilterByParent2 = false;
            EditNameUL.CSRRecordFilterField = "IdType";
            EditNameUL.CSRRecordFilterField2 = "IdStatus";
            EditNameUL.CSRRecordFilterValue = 0;
            EditNameUL.CSRRecordFilterValue1 = 3;
            EditNameUL.CSRRecordFilterValue2 = "1";
            EditNameUL.CSRRecordName = "NameCE";
            EditNameUL.CSRScipGVxod = false;
            EditNameUL.IsVisible = true;
            EditNameUL.CSRSkipValidate = false;
            EditNameUL.CanBeEmpty = true;
            EditNameUL.Enabled = true;
            EditNameUL.Name = "EditNameUL";
            EditNameUL.CSRRecordFieldName = "Name";
            EditNameUL.CSRCaptionInvisible=false;
            vxEditRecord3_2.Controls.Add("EditNameUL", EditNameUL);
            
            // The language list is added to point 2 after the English names block. It is required
            // inside the optional point, maps to CSRObjectUL and reads NameI records.
            vxEditOKINList1 = new VxEditOKINList_((control==null)?null: control.FindControl("vxEditRecord3", true).FindControl("vxEditOKINList1", true), vxEditRecord3);
            vxEditOKINList1.CSRControlName = " ";
            vxEditOKINList1.CSRCaptionPoint = "";
            vxEditOKINList1.CSRCaption = "";
            vxEditOKINList1.CSRRecordType = "CSRObjectUL";
            vxEditOKINList1.CSRRecordFilterByParent = false;
            vxEditOKINList1.CSRRecordFilterByParent2 = false;
            vxEditOKINList1.CSRRecordFilterField = "IdType";
            vxEditOKINList1.CSRRecordFilterField2 = "IdStatus";
            vxEditOKINList1.CSRRecordFilterValue = 0;
            vxEditOKINList1.CSRRecordFilterValue1 = 2;
            vxEditOKINList1.CSRRecordFilterValue2 = "1";
            vxEditOKINList1.CSRRecordName = "NameI";
            vxEditOKINList1.CSRScipGVxod = false;
            vxEditOKINList1.IsVisible = true;
            vxEditOKINList1.CSRSkipValidate = false;
            vxEditOKINList1.CanBeEmpty = false;
            vxEditOKINList1.Enabled = true;
            vxEditOKINList1.Name = "vxEditOKINList1";
            vxEditOKINList1.CSRCaptionInvisible=false;
            vxEditRecord3.Controls.Add("vxEditOKINList1", vxEditOKINList1);
            
            // Point 1 is added last to the title sheet. Its OPF sub-editor is what the name
            // ValueChanged handler and the OPF-dependent ValidateCSR handlers read.
            vxEditNameULRus2 = new VxEditNameULRus_((control==null)?null: control.FindControl("vxEditMainList", true).FindControl("vxEditNameULRus2", true), vxEditMainList);
            vxEditNameULRus2.CSRControlName = "1 Наименование юридического лица на русском языке";
            vxEditNameULRus2.CSRCaptionPoint = "1";
            vxEditNameULRus2.CSRCaption = "Наименование юридического лица на русском языке";
            vxEditNameULRus2.CSRRecordType = "";
            vxEditNameULRus2.CSRRecordFilterByParent = false;
            vxEditNameULRus2.CSRRecordFilterByParent2 = false;
            vxEditNameULRus2.CSRRecordFilterField = "";
            vxEditNameULRus2.CSRRecordFilterField2 = "";
            vxEditNameULRus2.CSRRecordFilterValue = 0;
            vxEditNameULRus2.CSRRecordFilterValue1 = 0;
            vxEditNameULRus2.CSRRecordFilterValue2 = "";
            vxEditNameULRus2.CSRRecordName = "NameUL";
            vxEditNameULRus2.CSRScipGVxod = false;
            vxEditNameULRus2.IsVisible = true;
            vxEditNameULRus2.CSRSkipValidate = false;
            vxEditNameULRus2.CanBeEmpty = false;
            vxEditNameULRus2.Enabled = true;
            vxEditNameULRus2.Name = "vxEditNameULRus2";
            // The full and short names go to NameP and NameC of the NameUL record.
            vxEditNameULRus2.CSRRecordFieldFullName = "NameP";
            vxEditNameULRus2.CSRRecordFieldShortName = "NameC";
            vxEditNameULRus2.Is18002 = false;
            vxEditNameULRus2.Colapsable = false;
            vxEditNameULRus2.Colapsed = false;
            vxEditNameULRus2.CSRCaptionPointSkip = true;
            vxEditNameULRus2.CSRCaptionPointStart = 0;
            vxEditNameULRus2.CSRCaptionInvisible=false;
            vxEditMainList.Controls.Add("vxEditNameULRus2", vxEditNameULRus2);
            
			// Each sheet follows a two-step pattern. A TableListValidator wrapper is created with
			// the form as parent and registered in Controls; then the sheet validator is created
			// for the same control with the same property values and linked back through
			// MainValidator. Both look up their control by the sheet name alone, without a
			// parent-name step.
			vxListUchrUL110011M = new TableListValidator((control==null)?null: control.FindControl("vxListUchrUL110011", true), this);
			vxListUchrUL110011M.CSRControlName = "Лист А";
			vxListUchrUL110011M.CSRCaptionPoint = "";
			vxListUchrUL110011M.CSRCaption = "Сведения об участнике – юридическом лице";
			vxListUchrUL110011M.CSRRecordType = "CSRObjectUL";
			vxListUchrUL110011M.CSRRecordFilterByParent = false;
			vxListUchrUL110011M.CSRRecordFilterByParent2 = false;
			vxListUchrUL110011M.CSRRecordFilterField = "";
			vxListUchrUL110011M.CSRRecordFilterField2 = "IdVidObj";
			vxListUchrUL110011M.CSRRecordFilterValue = 0;
			vxListUchrUL110011M.CSRRecordFilterValue1 = 0;
			// Лист А selects Uchr rows on IdVidObj with "1|2", Лист Б uses the integer filter
			// IdVidObj 3, and Лист В uses "4|5|6" on UchrRF. AfterValidate's AO rule counts Uchr
			// rows with IdVidObj below 4 together with all UchrRF rows.
			vxListUchrUL110011M.CSRRecordFilterValue2 = "1|2";
			vxListUchrUL110011M.CSRRecordName = "Uchr";
			vxListUchrUL110011M.CSRScipGVxod = false;
			vxListUchrUL110011M.IsVisible = true;
			vxListUchrUL110011M.CSRSkipValidate = false;
			vxListUchrUL110011M.CanBeEmpty = true;
			vxListUchrUL110011M.Enabled = true;
			vxListUchrUL110011M.Name = "vxListUchrUL110011";
			vxListUchrUL110011M.CSRAutoIncrementField = "Num";
			vxListUchrUL110011M.VxInfo = "";
			vxListUchrUL110011M.VxForm = "Форма Р18003";
			vxListUchrUL110011M.VxList = "Лист А";
			vxListUchrUL110011M.CaptionPointStart = 0;
			
			// The wrapper is registered before the sheet validator exists. MainValidator is
			// assigned only at the end of the block, once the sheet validator is fully configured.
			Controls.Add("vxListUchrUL110011", vxListUchrUL110011M);

			vxListUchrUL110011 = new VxListUchrUL11001_((control==null)?null: control.FindControl("vxListUchrUL110011", true), this);
			vxListUchrUL110011.CSRControlName = "Лист А";
			vxListUchrUL110011.CSRCaptionPoint = "";
			vxListUchrUL110011.CSRCaption = "Сведения об участнике – юридическом лице";
			vxListUchrUL110011.CSRRecordType = "CSRObjectUL";
			vxListUchrUL110011.CSRRecordFilterByParent = false;
			vxListUchrUL110011.CSRRecordFilterByParent2 = false;
			vxListUchrUL110011.CSRRecordFilterField = "";
			vxListUchrUL110011.CSRRecordFilterField2 = "IdVidObj";
			vxListUchrUL110011.CSRRecordFilterValue = 0;
			vxListUchrUL110011.CSRRecordFilterValue1 = 0;
			vxListUchrUL110011.CSRRecordFilterValue2 = "1|2";
			vxListUchrUL110011.CSRRecordName = "Uchr";
			vxListUchrUL110011.CSRScipGVxod = false;
			vxListUchrUL110011.IsVisible = true;
			vxListUchrUL110011.CSRSkipValidate = false;
			vxListUchrUL110011.CanBeEmpty = true;
			vxListUchrUL110011.Enabled = true;
			vxListUchrUL110011.Name = "vxListUchrUL110011";
			// WhatForm is set to 18003, and only on the sheet validators of Лист А, Б and В.
			vxListUchrUL110011.WhatForm = 18003;
			vxListUchrUL110011.CSRAutoIncrementField = "Num";
			vxListUchrUL110011.VxInfo = "";
			vxListUchrUL110011.VxForm = "Форма Р18003";
			vxListUchrUL110011.VxList = "Лист А";
			vxListUchrUL110011.CaptionPointStart = 0;
			vxListUchrUL110011M.MainValidator = vxListUchrUL110011;
			
			vxListUchrFL110011M = new TableListValidator((control==null)?null: control.FindControl("vxListUchrFL110011", true), this);
			vxListUchrFL110011M.CSRControlName = "Лист Б";
			vxListUchrFL110011M.CSRCaptionPoint = "";
			vxListUchrFL110011M.CSRCaption = "Сведения  об участнике - физическом лице";
			vxListUchrFL110011M.CSRRecordType = "CSRObjectUL";
			vxListUchrFL110011M.CSRRecordFilterByParent = false;
			vxListUchrFL110011M.CSRRecordFilterByParent2 = false;
			vxListUchrFL110011M.CSRRecordFilterField = "IdVidObj";
			vxListUchrFL110011M.CSRRecordFilterField2 = "";
			vxListUchrFL110011M.CSRRecordFilterValue = 0;
			vxListUchrFL110011M.CSRRecordFilterValue1 = 3;
			vxListUchrFL110011M.CSRRecordFilterValue2 = "";
			vxListUchrFL110011M.CSRRecordName = "Uchr";
			vxListUchrFL110011M.CSRScipGVxod = false;
			vxListUchrFL110011M.IsVisible = true;
			vxListUchrFL110011M.CSRSkipValidate = false;
			vxListUchrFL110011M.CanBeEmpty = true;
			vxListUchrFL110011M.Enabled = true;
			vxListUchrFL110011M.Name = "vxListUchrFL110011";
			vxListUchrFL110011M.CSRAutoIncrementField = "Num";
			vxListUchrFL110011M.VxInfo = "";
			vxListUchrFL110011M.VxForm = "Форма Р18003";
			vxListUchrFL110011M.VxList = "Лист Б";
			vxListUchrFL110011M.CaptionPointStart = 0;
			
			Controls.Add("vxListUchrFL110011", vxListUchrFL110011M);

			vxListUchrFL110011 = new VxListUchrFL11001_((control==null)?null: control.FindControl("vxListUchrFL110011", true), this);
			vxListUchrFL110011.CSRControlName = "Лист Б";
			vxListUchrFL110011.CSRCaptionPoint = "";
			vxListUchrFL110011.CSRCaption = "Сведения  об участнике - физическом лице";
			vxListUchrFL110011.CSRRecordType = "CSRObjectUL";
			vxListUchrFL110011.CSRRecordFilterByParent = false;
			vxListUchrFL110011.CSRRecordFilterByParent2 = false;
			vxListUchrFL110011.CSRRecordFilterField = "IdVidObj";
			vxListUchrFL110011.CSRRecordFilterField2 = "";
			vxListUchrFL110011.CSRRecordFilterValue = 0;
			vxListUchrFL110011.CSRRecordFilterValue1 = 3;
			vxListUchrFL110011.CSRRecordFilterValue2 = "";
			vxListUchrFL110011.CSRRecordName = "Uchr";
			vxListUchrFL110011.CSRScipGVxod = false;
			vxListUchrFL110011.IsVisible = true;
			vxListUchrFL110011.CSRSkipValidate = false;
			vxListUchrFL110011.CanBeEmpty = true;
			vxListUchrFL110011.Enabled = true;
			vxListUchrFL110011.Name = "vxListUchrFL110011";
			vxListUchrFL110011.WhatForm = 18003;
			// ShowOGRNP is false for Лист Б; Лист Г below likewise sets ShowOGRNIP to false.
			vxListUchrFL110011.ShowOGRNP = false;
			vxListUchrFL110011.CSRAutoIncrementField = "Num";
			vxListUchrFL110011.VxInfo = "";
			vxListUchrFL110011.VxForm = "Форма Р18003";
			vxListUchrFL110011.VxList = "Лист Б";
			vxListUchrFL110011.CaptionPointStart = 0;
			vxListUchrFL110011M.MainValidator = vxListUchrFL110011;
			
			// Лист В reads UchrRF rather than Uchr. Its rows are still counted by the AO founder
			// rule in AfterValidate.
			vxListUchrRF110011M = new TableListValidator((control==null)?null: control.FindControl("vxListUchrRF110011", true), this);
			vxListUchrRF110011M.CSRControlName = "Лист В";
			vxListUchrRF110011M.CSRCaptionPoint = "";
			vxListUchrRF110011M.CSRCaption = "Сведения об участнике - Российской Федерации, субъекте\r\n Российской Федерации, муниципальном образовании";
			vxListUchrRF110011M.CSRRecordType = "CSRObjectUL";
			vxListUchrRF110011M.CSRRecordFilterByParent = false;
			vxListUchrRF110011M.CSRRecordFilterByParent2 = false;
			vxListUchrRF110011M.CSRRecordFilterField = "";
			vxListUchrRF110011M.CSRRecordFilterField2 = "IdVidObj";
			vxListUchrRF110011M.CSRRecordFilterValue = 0;
			vxListUchrRF110011M.CSRRecordFilterValue1 = 0;
			vxListUchrRF110011M.CSRRecordFilterValue2 = "4|5|6";
			vxListUchrRF110011M.CSRRecordName = "UchrRF";
			vxListUchrRF110011M.CSRScipGVxod = false;
			vxListUchrRF110011M.IsVisible = true;
			vxListUchrRF110011M.CSRSkipValidate = false;
			vxListUchrRF110011M.CanBeEmpty = true;
			vxListUchrRF110011M.Enabled = true;
			vxListUchrRF110011M.Name = "vxListUchrRF110011";
			vxListUchrRF110011M.CSRAutoIncrementField = "Num";
			vxListUchrRF110011M.VxInfo = "";
			vxListUchrRF110011M.VxForm = " Форма Р18003";
			vxListUchrRF110011M.VxList = "Лист В";
			vxListUchrRF110011M.CaptionPointStart = 0;
			
			Controls.Add("vxListUchrRF110011", vxListUchrRF110011M);

			vxListUchrRF110011 = new vxListUchrRF11001_((control==null)?null: control.FindControl("vxListUchrRF110011", true), this);
			vxListUchrRF110011.CSRControlName = "Лист В";
			vxListUchrRF110011.CSRCaptionPoint = "";
			vxListUchrRF110011.CSRCaption = "Сведения об участнике - Российской Федерации, субъекте\r\n Российской Федерации, муниципальном образовании";
			vxListUchrRF110011.CSRRecordType = "CSRObjectUL";
			vxListUchrRF110011.CSRRecordFilterByParent = false;
			vxListUchrRF110011.CSRRecordFilterByParent2 = false;
			vxListUchrRF110011.CSRRecordFilterField = "";
			vxListUchrRF110011.CSRRecordFilterField2 = "IdVidObj";
			vxListUchrRF110011.CSRRecordFilterValue = 0;
			vxListUchrRF110011.CSRRecordFilterValue1 = 0;
			vxListUchrRF110011.CSRRecordFilterValue2 = "4|5|6";
			vxListUchrRF110011.CSRRecordName = "UchrRF";
			vxListUchrRF110011.CSRScipGVxod = false;
			vxListUchrRF110011.IsVisible = true;
			vxListUchrRF110011.CSRSkipValidate = false;
			vxListUchrRF110011.CanBeEmpty = true;
			vxListUchrRF110011.Enabled = true;
			vxListUchrRF110011.Name = "vxListUchrRF110011";
			vxListUchrRF110011.WhatForm = 18003;
			vxListUchrRF110011.CSRAutoIncrementField = "Num";
			vxListUchrRF110011.VxInfo = "";
			vxListUchrRF110011.VxForm = " Форма Р18003";
			vxListUchrRF110011.VxList = "Лист В";
			vxListUchrRF110011.CaptionPointStart = 0;
			vxListUchrRF110011M.MainValidator = vxListUchrRF110011;
			
			// Лист Г is required on both objects at construction. AfterValidate later rewrites the
			// wrapper's CanBeEmpty but never the sheet validator's.
			vxListDolgn110011M = new MultiValidatorDolgn((control==null)?null: control.FindControl("vxListDolgn110011", true), this);
			vxListDolgn110011M.CSRControlName = "Лист Г";
			vxListDolgn110011M.CSRCaptionPoint = "";
			vxListDolgn110011M.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";
			vxListDolgn110011M.CSRRecordType = "";
			vxListDolgn110011M.CSRRecordFilterByParent = false;
			vxListDolgn110011M.CSRRecordFilterByParent2 = false;
			vxListDolgn110011M.CSRRecordFilterField = "";
			vxListDolgn110011M.CSRRecordFilterField2 = "";
			vxListDolgn110011M.CSRRecordFilterValue = 0;
			vxListDolgn110011M.CSRRecordFilterValue1 = 0;
			vxListDolgn110011M.CSRRecordFilterValue2 = "";
			vxListDolgn110011M.CSRRecordName = "Dolgn";
			vxListDolgn110011M.CSRScipGVxod = false;
			vxListDolgn110011M.IsVisible = true;
			vxListDolgn110011M.CSRSkipValidate = false;
			vxListDolgn110011M.CanBeEmpty = false;
			vxListDolgn110011M.Enabled = true;
			vxListDolgn110011M.Name = "vxListDolgn110011";
			vxListDolgn110011M.CSRAutoIncrementField = "Num";
			vxListDolgn110011M.VxInfo = "";
			vxListDolgn110011M.VxForm = " Форма Р18003";
			vxListDolgn110011M.VxList = "Лист Г";
			vxListDolgn110011M.CaptionPointStart = 0;
			
			Controls.Add("vxListDolgn110011", vxListDolgn110011M);

			vxListDolgn110011 = new vxListDolgn11001_((control==null)?null: control.FindControl("vxListDolgn110011", true), this);
			vxListDolgn110011.CSRControlName = "Лист Г";
			vxListDolgn110011.CSRCaptionPoint = "";
			vxListDolgn110011.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";
			vxListDolgn110011.CSRRecordType = "";
			vxListDolgn110011.CSRRecordFilterByParent = false;
			vxListDolgn110011.CSRRecordFilterByParent2 = false;
			vxListDolgn110011.CSRRecordFilterField = "";
			vxListDolgn110011.CSRRecordFilterField2 = "";
			vxListDolgn110011.CSRRecordFilterValue = 0;
			vxListDolgn110011.CSRRecordFilterValue1 = 0;
			vxListDolgn110011.CSRRecordFilterValue2 = "";
			vxListDolgn110011.CSRRecordName = "Dolgn";
			vxListDolgn110011.CSRScipGVxod = false;
			vxListDolgn110011.IsVisible = true;
			vxListDolgn110011.CSRSkipValidate = false;
			vxListDolgn110011.CanBeEmpty = false;
			vxListDolgn110011.Enabled = true;
			vxListDolgn110011.Name = "vxListDolgn110011";
			// NeedDUL, ShowClosedSved and ShowOGRNIP are set only on the sheet validator, not on
			// its wrapper.
			vxListDolgn110011.NeedDUL = true;
			vxListDolgn110011.ShowClosedSved = true;
			vxListDolgn110011.ShowOGRNIP = false;
			vxListDolgn110011.CSRAutoIncrementField = "Num";
			vxListDolgn110011.VxInfo = "";
			vxListDolgn110011.VxForm = " Форма Р18003";
			vxListDolgn110011.VxList = "Лист Г";
			vxListDolgn110011.CaptionPointStart = 0;
			vxListDolgn110011M.MainValidator = vxListDolgn110011;
			
			// Лист Д is registered directly in Controls, without a wrapper, and is required.
			vxEditListOKVED1 = new VxEditListOKVED_((control==null)?null: control.FindControl("vxEditListOKVED1", true), this);
			vxEditListOKVED1.CSRControlName = "Лист Д";
			vxEditListOKVED1.CSRCaptionPoint = "";
			vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому классификатору видов экономической деятельности";
			vxEditListOKVED1.CSRRecordType = "CSRObjectUL";
			vxEditListOKVED1.CSRRecordFilterByParent = false;
			vxEditListOKVED1.CSRRecordFilterByParent2 = false;
			vxEditListOKVED1.CSRRecordFilterField = "";
			vxEditListOKVED1.CSRRecordFilterField2 = "";
			vxEditListOKVED1.CSRRecordFilterValue = 0;
			vxEditListOKVED1.CSRRecordFilterValue1 = 0;
			vxEditListOKVED1.CSRRecordFilterValue2 = "";
			vxEditListOKVED1.CSRRecordName = "OKVED";
			vxEditListOKVED1.CSRScipGVxod = false;
			vxEditListOKVED1.IsVisible = true;
			vxEditListOKVED1.CSRSkipValidate = false;
			vxEditListOKVED1.CanBeEmpty = false;
			vxEditListOKVED1.Enabled = true;
			vxEditListOKVED1.Name = "vxEditListOKVED1";
			// IsOKVED2 is true. The captions for the main and additional codes are given
			// explicitly through CSRCap11First and CSRCap11Second.
			vxEditListOKVED1.IsOKVED2 = true;
			vxEditListOKVED1.CSRCapInv11 = true;
			vxEditListOKVED1.LabelsInv = true;
			vxEditListOKVED1.CSRCapPoint11 = "";
			vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
			vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
			vxEditListOKVED1.CSRIsOKVEDIskl = false;
			vxEditListOKVED1.VxInfo = "";
			vxEditListOKVED1.VxForm = "Форма Р18003";
			vxEditListOKVED1.VxList = "Лист Д";
			vxEditListOKVED1.CaptionPointStart = 0;
			
			Controls.Add("vxEditListOKVED1", vxEditListOKVED1);

			// Лист Е sets no record filters, only the Fil record name, and is optional.
			vxListFil180021M = new TableListValidator((control==null)?null: control.FindControl("vxListFil180021", true), this);
			vxListFil180021M.CSRControlName = "Лист Е";
			vxListFil180021M.CSRCaptionPoint = "";
			vxListFil180021M.CSRCaption = "Сведения о филиале/представительстве";
			vxListFil180021M.CSRRecordType = "CSRObjectUL";
			vxListFil180021M.CSRRecordFilterByParent = false;
			vxListFil180021M.CSRRecordFilterByParent2 = false;
			vxListFil180021M.CSRRecordFilterField = "";
			vxListFil180021M.CSRRecordFilterField2 = "";
			vxListFil180021M.CSRRecordFilterValue = 0;
			vxListFil180021M.CSRRecordFilterValue1 = 0;
			vxListFil180021M.CSRRecordFilterValue2 = "";
			vxListFil180021M.CSRRecordName = "Fil";
			vxListFil180021M.CSRScipGVxod = false;
			vxListFil180021M.IsVisible = true;
			vxListFil180021M.CSRSkipValidate = false;
			vxListFil180021M.CanBeEmpty = true;
			vxListFil180021M.Enabled = true;
			vxListFil180021M.Name = "vxListFil180021";
			vxListFil180021M.CSRAutoIncrementField = "Num";
			vxListFil180021M.VxInfo = "";
			vxListFil180021M.VxForm = " Форма Р18003";
			vxListFil180021M.VxList = "Лист Е";
			vxListFil180021M.CaptionPointStart = 0;
			
			Controls.Add("vxListFil180021", vxListFil180021M);

			vxListFil180021 = new VxListFil18002_((control==null)?null: control.FindControl("vxListFil180021", true), this);
			vxListFil180021.CSRControlName = "Лист Е";
			vxListFil180021.CSRCaptionPoint = "";
			vxListFil180021.CSRCaption = "Сведения о филиале/представительстве";
			vxListFil180021.CSRRecordType = "CSRObjectUL";
			vxListFil180021.CSRRecordFilterByParent = false;
			vxListFil180021.CSRRecordFilterByParent2 = false;
			vxListFil180021.CSRRecordFilterField = "";
			vxListFil180021.CSRRecordFilterField2 = "";
			vxListFil180021.CSRRecordFilterValue = 0;
			vxListFil180021.CSRRecordFilterValue1 = 0;
			vxListFil180021.CSRRecordFilterValue2 = "";
			vxListFil180021.CSRRecordName = "Fil";
			vxListFil180021.CSRScipGVxod = false;
			vxListFil180021.IsVisible = true;
			vxListFil180021.CSRSkipValidate = false;
			vxListFil180021.CanBeEmpty = true;
			vxListFil180021.Enabled = true;
			vxListFil180021.Name = "vxListFil180021";
			vxListFil180021.CSRAutoIncrementField = "Num";
			vxListFil180021.VxInfo = "";
			vxListFil180021.VxForm = " Форма Р18003";
			vxListFil180021.VxList = "Лист Е";
			vxListFil180021.CaptionPointStart = 0;
			vxListFil180021M.MainValidator = vxListFil180021;
			
            // Лист Ж is a single validator with no wrapper and no record name. Its agreement with
            // the ClosedSved flags is checked in vxListObjection1_ValidateCSR.
            vxListObjection1 = new vxListObjection_((control==null)?null: control.FindControl("vxListObjection1", true), this);
            vxListObjection1.CSRControlName = "Лист Ж";
            vxListObjection1.CSRCaptionPoint = "";
            vxListObjection1.CSRCaption = "Ограничение доступа к сведениям о юридическом лице";
            vxListObjection1.CSRRecordType = "";
            vxListObjection1.CSRRecordFilterByParent = false;
            vxListObjection1.CSRRecordFilterByParent2 = false;
            vxListObjection1.CSRRecordFilterField = "";
            vxListObjection1.CSRRecordFilterField2 = "";
            vxListObjection1.CSRRecordFilterValue = 0;
            vxListObjection1.CSRRecordFilterValue1 = 0;
            vxListObjection1.CSRRecordFilterValue2 = "";
            vxListObjection1.CSRRecordName = "";
            vxListObjection1.CSRScipGVxod = false;
            vxListObjection1.IsVisible = true;
            vxListObjection1.CSRSkipValidate = false;
            vxListObjection1.CanBeEmpty = true;
            vxListObjection1.Enabled = true;
            vxListObjection1.Name = "vxListObjection1";
            vxListObjection1.VxInfo = "";
            vxListObjection1.VxForm = " Форма Р18003";
            vxListObjection1.VxList = "Лист Ж";
            vxListObjection1.CaptionPointStart = 0;
            Controls.Add("vxListObjection1", vxListObjection1);
			
			// Лист З is bound to GOtpr and is required. BeforeSetGVxod writes ShowNotary on its
			// sheet validator, so that object has to exist before any data is bound.
			vxListZayav1516171M = new TableListValidator((control==null)?null: control.FindControl("vxListZayav1516171", true), this);
			vxListZayav1516171M.CSRControlName = "Лист З";
			vxListZayav1516171M.CSRCaptionPoint = "";
			vxListZayav1516171M.CSRCaption = "Сведения о заявителе";
			vxListZayav1516171M.CSRRecordType = "CSRObjectUL";
			vxListZayav1516171M.CSRRecordFilterByParent = false;
			vxListZayav1516171M.CSRRecordFilterByParent2 = false;
			vxListZayav1516171M.CSRRecordFilterField = "";
			vxListZayav1516171M.CSRRecordFilterField2 = "";
			vxListZayav1516171M.CSRRecordFilterValue = 0;
			vxListZayav1516171M.CSRRecordFilterValue1 = 0;
			vxListZayav1516171M.CSRRecordFilterValue2 = "";
			vxListZayav1516171M.CSRRecordName = "GOtpr";
			vxListZayav1516171M.CSRScipGVxod = false;
			vxListZayav1516171M.IsVisible = true;
			vxListZayav1516171M.CSRSkipValidate = false;
			vxListZayav1516171M.CanBeEmpty = false;
			vxListZayav1516171M.Enabled = true;
			vxListZayav1516171M.Name = "vxListZayav1516171";
			vxListZayav1516171M.CSRAutoIncrementField = "Num";
			vxListZayav1516171M.VxInfo = "";
			vxListZayav1516171M.VxForm = " Форма 18003";
			vxListZayav1516171M.VxList = "Лист З";
			vxListZayav1516171M.CaptionPointStart = 0;
			
			Controls.Add("vxListZayav1516171", vxListZayav1516171M);

			vxListZayav1516171 = new VxListZayav151617_((control==null)?null: control.FindControl("vxListZayav1516171", true), this);
			vxListZayav1516171.CSRControlName = "Лист З";
			vxListZayav1516171.CSRCaptionPoint = "";
			vxListZayav1516171.CSRCaption = "Сведения о заявителе";
			vxListZayav1516171.CSRRecordType = "CSRObjectUL";
			vxListZayav1516171.CSRRecordFilterByParent = false;
			vxListZayav1516171.CSRRecordFilterByParent2 = false;
			vxListZayav1516171.CSRRecordFilterField = "";
			vxListZayav1516171.CSRRecordFilterField2 = "";
			vxListZayav1516171.CSRRecordFilterValue = 0;
			vxListZayav1516171.CSRRecordFilterValue1 = 0;
			vxListZayav1516171.CSRRecordFilterValue2 = "";
			vxListZayav1516171.CSRRecordName = "GOtpr";
			vxListZayav1516171.CSRScipGVxod = false;
			vxListZayav1516171.IsVisible = true;
			vxListZayav1516171.CSRSkipValidate = false;
			vxListZayav1516171.CanBeEmpty = false;
			vxListZayav1516171.Enabled = true;
			vxListZayav1516171.Name = "vxListZayav1516171";
			vxListZayav1516171.CSRAutoIncrementField = "Num";
			vxListZayav1516171.VxInfo = "";
			vxListZayav1516171.VxForm = " Форма 18003";
			vxListZayav1516171.VxList = "Лист З";
			vxListZayav1516171.CaptionPointStart = 0;
			vxListZayav1516171M.MainValidator = vxListZayav1516171;
			
			// The documents sheet maps to CSRObjectGVxod rather than CSRObjectUL, and filters GDok
			// rows on VidPost with "1|2|3".
			vxEditListDoc1M = new TableListValidator((control==null)?null: control.FindControl("vxEditListDoc1", true), this);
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
			vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3";
			vxEditListDoc1M.CSRRecordName = "GDok";
			vxEditListDoc1M.CSRScipGVxod = false;
			vxEditListDoc1M.IsVisible = true;
			vxEditListDoc1M.CSRSkipValidate = false;
			vxEditListDoc1M.CanBeEmpty = false;
			vxEditListDoc1M.Enabled = true;
			vxEditListDoc1M.Name = "vxEditListDoc1";
			vxEditListDoc1M.VxInfo = "";
			vxEditListDoc1M.VxForm = " Форма Р18003";
			vxEditListDoc1M.VxList = "Документы";
			vxEditListDoc1M.CaptionPointStart = 0;
			Controls.Add("vxEditListDoc1", vxEditListDoc1M);
			
			vxEditListDoc1 = new VxEditListDoc_((control==null)?null: control.FindControl("vxEditListDoc1", true), this);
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
			vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3";
			vxEditListDoc1.CSRRecordName = "GDok";
			vxEditListDoc1.CSRScipGVxod = false;
			vxEditListDoc1.IsVisible = true;
			vxEditListDoc1.CSRSkipValidate = false;
			vxEditListDoc1.CanBeEmpty = false;
			vxEditListDoc1.Enabled = true;
			vxEditListDoc1.Name = "vxEditListDoc1";
			vxEditListDoc1.VxInfo = "";
			vxEditListDoc1.VxForm = " Форма Р18003";
			vxEditListDoc1.VxList = "Документы";
			vxEditListDoc1.CaptionPointStart = 0;
			
			// The link is made after the document sheet is configured, the same order used for the
			// other wrappers.
			vxEditListDoc1M.MainValidator = vxEditListDoc1;
			
			// The comment block maps to CSRObjectGVxod and sets no record name or filters.
			vxComment1 = new VxComment_((control==null)?null: control.FindControl("vxComment1", true), this);
			vxComment1.CSRControlName = "";
			vxComment1.CSRCaptionPoint = "";
			vxComment1.CSRCaption = "";
			vxComment1.CSRRecordType = "CSRObjectGVxod";
			vxComment1.CSRRecordFilterByParent = false;
			vxComment1.CSRRecordFilterByParent2 = false;
			vxComment1.CSRRecordFilterField = "";
			vxComment1.CSRRecordFilterField2 = "";
			vxComment1.CSRRecordFilterValue = 0;
			vxComment1.CSRRecordFilterValue1 = 0;
			vxComment1.CSRRecordFilterValue2 = "";
			vxComment1.CSRRecordName = "";
			vxComment1.CSRScipGVxod = false;
			vxComment1.IsVisible = true;
			vxComment1.CSRSkipValidate = false;
			vxComment1.CanBeEmpty = false;
			vxComment1.Enabled = true;
			vxComment1.Name = "vxComment1";
			vxComment1.Colapsable = false;
			vxComment1.Colapsed = false;
			vxComment1.CSRCaptionPointSkip = false;
			vxComment1.CSRCaptionPointStart = 0;
			vxComment1.CSRCaptionInvisible=false;
			Controls.Add("vxComment1", vxComment1);
			
            // The form's own properties are set last, after every child exists. Its record type,
            // CSRObjectUL, matches the title sheet, and CsrCaptionAutoSet is turned off for the
            // form.
            CSRControlName = "Форма Р18003";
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
            Name = "R18003";
            			CsrCaptionAutoSet = false;
		}

        /// <summary>
        /// The eleven ValidateCSR assignments use plain assignment, so each call replaces the
        /// delegate on that editor instead of adding a second one. Each handler has the
        /// Validator.EventValidateCSR shape: it fills mes, may set stopValidate, and returns a
        /// ValidateRes.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;
            // Validation handlers are attached only after the base has bound the data. If the base
            // fails, none of them is set.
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
            vxEditStringMask12.ValidateCSR = new Validator.EventValidateCSR(vxEditStringMask12_ValidateCSR);
            return true;
        }

        /// <summary>
        /// Example: an empty field passes, and "12345678" passes; "1234" has length 4 and gives
        /// Error with the fixed message. This handler does not set stopValidate.
        /// </summary>
        ValidateRes vxEditStringMask12_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            // Only length below 8 is rejected. The mask limits the input to 8 characters, so any
            // non-empty value must be a full 8.
            if (!vxEditStringMask12.Field.IsEmpty() && vxEditStringMask12.Field.AsString.Length < 8)
            {
                mes += "Поле должно содержать ровно 8 цифр или оставаться пустым";
                res = ValidateRes.Error;
            }
            return res;
        }

        /// <summary>
        /// If the base call fails, ShowNotary is left as it was. On success it is written on every
        /// call, to false or true, so loading a GVxod with a different PrzPPDGR value switches it
        /// back.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            if (!base.BeforeSetGVxod(gVxod)) return false;

            // When PrzPPDGR is set, the notary part of the applicant sheet is hidden. This has to
            // happen before the base class binds the data.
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
        /// Unlike AfterSetGVxod, the base result gates nothing here. The handlers are attached and
        /// run even when base.SetChildGVxod returns false, and that result is returned unchanged.
        /// The name handler runs first, so the capital and register-holder flags are set before the
        /// charter handlers run.
        /// </summary>
        public  override bool SetChildGVxod()
        {
            // Handlers are attached only after the base binds child data, and each one is then
            // called once with null so that the CanBeEmpty and visibility flags match the loaded
            // values.
            bool res = base.SetChildGVxod();
            vxEditNameULRus2.ValueChanged = new ValueChangedHandler(vxEditNameULRus2_ValueChanged);
            vxEditNameULRus2_ValueChanged(null);
            // The selector handler runs before the typed-charter handler. That way
            // vxEditTypedCharter1's CanBeEmpty and IsVisible are already set when the
            // typed-charter handler calls vxEditCase2.UpdateControl.
            vxEditCase2.ValueChanged = new ValueChangedHandler(vxEditCase2_ValueChanged);
            vxEditCase2_ValueChanged(null);

            vxEditTypedCharter1.ValueChanged = new ValueChangedHandler(vxEditTypedCharter1_ValueChanged);
            vxEditTypedCharter1_ValueChanged(null);

            
            return res;
        }

        /// <summary>
        /// sender is ignored. This refresh of the selector runs on every typed-charter change,
        /// including the call with a null sender from SetChildGVxod.
        /// </summary>
        void vxEditTypedCharter1_ValueChanged(object sender)
        {
            vxEditCase2.UpdateControl();
        }

        /// <summary>
        /// Example: with PrzPPDGR set, selector 0 clears, relaxes and hides the typed charter,
        /// while selector 2 makes it required, shows it and refreshes it. sender is ignored, so the
        /// null call from SetChildGVxod behaves like a real change.
        /// </summary>
        void vxEditCase2_ValueChanged(object sender)
        {
            // Value 0 clears the typed charter and makes it optional. Any other value makes it
            // required, and visibility is switched only when PrzPPDGR is set.
            if (vxEditCase2.Field.AsInt == 0) //равно  «0» 
            {
                vxEditTypedCharter1.Clear();
                vxEditTypedCharter1.CanBeEmpty = true;
                // With PrzPPDGR false, neither branch touches IsVisible, so the editor keeps
                // whatever visibility it already had.
                if (GVxod.PrzPPDGR)
                {
                    vxEditTypedCharter1.IsVisible = false;
                }
            }            
            else
            {
                vxEditTypedCharter1.CanBeEmpty = false;
                if (GVxod.PrzPPDGR)
                {
                    // UpdateControl is called only on this show path; the zero branch above calls
                    // Clear instead.
                    vxEditTypedCharter1.IsVisible = true; vxEditTypedCharter1.UpdateControl();
                }
            }
        }

        /// <summary>
        /// sender is ignored, so the null call from SetChildGVxod sets both flags from the OPF
        /// already loaded. When the OPF is empty, both flags keep their previous values, which
        /// right after construction are CanBeEmpty true for points 6 and 7.
        /// </summary>
        void vxEditNameULRus2_ValueChanged(object sender)
        {
            if (vxEditNameULRus2 != null && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
            {
                // Example: an OPF code for which IsNeCom is false and IsAO is true makes both
                // point 6 and point 7 required. A non-commercial, non-AO code makes both optional.
                long id = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;
                // The OPF code decides which sections are required: capital is required except for
                // non-commercial forms, and the shareholder-register holder is required only for
                // AOs. Nothing changes while the OPF is empty.
                if ( ! BasicChecks.IsNeCom(id))
                    vxEditRecord1.CanBeEmpty = false;
                else
                    vxEditRecord1.CanBeEmpty = true;

                if (BasicChecks.IsAO(id))
                    vxEditSvedULEGRUL168.CanBeEmpty = false;
                else
                    vxEditSvedULEGRUL168.CanBeEmpty = true;
            }
        }

        /// <summary>
        /// Example: with an OPF that is neither OOO nor AO, a filled point 10 gives Error. The same
        /// entry under an AO code, or with the OPF still empty, gives Ok.
        /// </summary>
        ValidateRes vxEditCorpDog10_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            if (vxEditNameULRus2 != null && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
            {
                long id = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;
                // The corporate-agreement point may be filled only for OOO or AO. When it is empty
                // it is always accepted.
                if (!BasicChecks.IsOOO(id) && !BasicChecks.IsAO(id) && !vxEditCorpDog10.IsEmpty()) 
                {
                    mes += "Пункт может заполняться только для ООО или АО; "; res = ValidateRes.Error;
                }
            }
            return res;
        }

        /// <summary>
        /// Example: point 9 filled with one non-empty signatory gives a Warning. Point 9 empty with
        /// two non-empty signatories gives Error for typed charter 10 or 0, and Ok for charter 20.
        /// Point 9 filled with two or more signatories, or empty with at most one, passes.
        /// </summary>
        ValidateRes vxEditRecord9_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            CSRObjectUL ul=GetUL();
            if (!vxEditRecord9.IsEmpty())
            {
                // A signatory counts only when its first RUL, IUL or FL sub-object is not empty,
                // so blank rows in Лист Г are not counted toward the two-person threshold.
                if (ul.Dolgn.Where(r => (r.RULObj.Any() && !r.RULObj[0].RUL.IsEmpty()) ||
                    (r.IULObj.Any() && !r.IULObj[0].IUL.IsEmpty()) ||
                     (r.FLObj.Any() && !r.FLObj[0].FL.IsEmpty())).Count() < 2)
                {
                    mes += "При заполнении п.9 в Листе Г желательно указать сведения не менее чем двух лиц, имеющих право действовать без доверенности от имени ЮЛ; " +
                        "Впрочем, пункт можно заполнить в любом случае, а второе лицо назначить позже";
                    res = ValidateRes.Warning;
                }

            }
            else
            {
                // Same predicate as in the filled branch. Only the first entry of each sub-object
                // list is examined, so a filled second RULObj entry does not make its row count.
                if (ul.Dolgn.Where(r => (r.RULObj.Any() && !r.RULObj[0].RUL.IsEmpty()) ||
                    (r.IULObj.Any() && !r.IULObj[0].IUL.IsEmpty()) ||
                     (r.FLObj.Any() && !r.FLObj[0].FL.IsEmpty())).Count() > 1)
                    {
                        // Charter numbers 7..18 and 25..36, or no charter (0), need point 9 filled
                        // when more than one signatory is listed. Other charter numbers skip this
                        // requirement.
                        if (vxEditTypedCharter1.Field.AsInt >= 7 && vxEditTypedCharter1.Field.AsInt <= 18 ||
                            vxEditTypedCharter1.Field.AsInt >= 25 && vxEditTypedCharter1.Field.AsInt <= 36 || vxEditTypedCharter1.Field.AsInt == 0)
                        { 
                            mes += "Нужно заполнить п.9, т.к. в Листе Г указано несколько лиц, имеющих право действовать без доверенности от имени ЮЛ; "; 
                            res = ValidateRes.Error;
                        }
                    }

            }
            return res;
        }

        /// <summary>
        /// Example: with PrzPPDGR true, one ClosedSved entry with IdStatus 1 and an empty Лист Ж
        /// gives Error, while an empty Лист Ж with no such entry passes. With PrzPPDGR false, or no
        /// UL object, the sheet is not checked at all.
        /// </summary>
        ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            CSRObjectUL ul = GetUL();
            if (ul != null && GVxod.PrzPPDGR)
            {
                if (!vxListObjection1.IsEmpty()) 
                {
                    // Only flags with IdStatus 1 count. The sheet and the flags must agree both
                    // ways, and this is enforced only when PrzPPDGR is set.
                    if (ul.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() == 0)
                    {
                        mes += "Может заполняться только в случае, если хотя бы где-то на форме проставлен признак Ограничение доступа к сведениям";
                        res = ValidateRes.Error;
                    }
                }
                else
                {
                    if (ul.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() > 0)
                    {
                        mes += "Лист должен быть заполнен, т.к. где-то на форме проставлен признак Ограничение доступа к сведениям";
                        res = ValidateRes.Error;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Example: the location has region R, empty district, empty settlement and city "N", and
        /// the address has region R and city " n ". Trim and ToUpper make the two cities equal, so
        /// the address passes. If the location gives a settlement, the cities are not compared at
        /// all.
        /// </summary>
        ValidateRes vxEditAdrFias5_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            // When either address block is empty, nothing is compared and the result is Ok.
            // Emptiness itself is left to CanBeEmpty, which is false on both points.
            if (!vxEditAdrFias5.IsEmpty() && !vxEditAdrFiasMN4.IsEmpty())
            {
                // Each level is compared trimmed and upper-cased, so case or padding differences
                // do not count as a mismatch. The first mismatch sets stopValidate and returns at
                // once, so only one message is ever produced.
                if (((RecordULAdr)vxEditAdrFias5.Record).Adr.Region.Value.Trim().ToUpper() != ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region.Value.Trim().ToUpper())
                {
                    mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                    stopValidate = true;
                    return ValidateRes.Error;
                }
                // District, then settlement or city, are compared only when the location gives
                // them. An empty level in the location accepts any value in the address.
                if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MRaion.Value != "") //если задан район
                {
                    // The emptiness test above uses the untrimmed value. A location level holding
                    // only spaces still triggers this comparison, which then needs a blank level
                    // in the address as well.
                    if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MRaion.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.MRaion.Value.Trim().ToUpper())
                    {
                        mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        stopValidate = true;
                        return ValidateRes.Error;
                    }
                }
                if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Settelment.Value != "")
                {
                    if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Settelment.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.Settelment.Value.Trim().ToUpper())
                    {
                        mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        stopValidate = true;
                        return ValidateRes.Error;
                    }
                } 
                else
                {
                    // The city is compared only when the location has no settlement. A location
                    // that gives both is checked on the settlement alone.
                    if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MGorod.Value != "")
                        if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MGorod.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.MGorod.Value.Trim().ToUpper())
                        {
                            mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                            stopValidate = true;
                            return ValidateRes.Error;
                        }
                }

            }
            return res;
        }

        /// <summary>
        /// Example: point 2 filled, with NameI holding OKIN "016", passes; if it holds only other
        /// codes, or none, the result is Error. The code is matched exactly, without Trim.
        /// </summary>
        ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            if (!vxEditRecord3.IsEmpty())
            {
                var ul = GetUL();
                // Filling section 2 requires an OKIN entry with code "016". If GetUL returns null,
                // the check is skipped.
                if (ul != null)
                    if (ul.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() == null)
                    {
                        mes += "Должен быть внесен код 016 (Английский язык) "; res = ValidateRes.Error;
                    }
            }

            return res;
        }

        /// <summary>
        /// Example: a Kod_kl23 starting "93" passes, while one starting "45" gives Error. The test
        /// reads GVxod.UL[0] directly instead of calling GetUL(), and an empty UL or AdrMN list
        /// passes.
        /// </summary>
        ValidateRes vxEditAdrFiasMN4_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            // Only the first UL's first AdrMN record is checked. Its Kod_kl23 must start with one
            // of the listed two-digit prefixes, and an empty location is left to the CanBeEmpty
            // rule.
            if (!vxEditAdrFiasMN4.IsEmpty() && GVxod.UL.Any() &&
                GVxod.UL[0].AdrMN.Any() && !GVxod.UL[0].AdrMN[0].Adr.Kod_kl23.Value.StartsWith("90") &&
                !GVxod.UL[0].AdrMN[0].Adr.Kod_kl23.Value.StartsWith("93") &&
                !GVxod.UL[0].AdrMN[0].Adr.Kod_kl23.Value.StartsWith("94") &&
                !GVxod.UL[0].AdrMN[0].Adr.Kod_kl23.Value.StartsWith("95"))
            {
                mes += "Корректное место нахождения для данной формы ограничивается 90, 93, 94 и 95 регионами";
                res = ValidateRes.Error;
            }
            return res;
        }

        /// <summary>
        /// Apart from the single early return, messages accumulate and the last severity assigned
        /// wins. A minimum-capital Error therefore replaces an earlier sum or share Warning.
        /// </summary>
        ValidateRes vxEditCapitalSize2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            CSRObjectUL ul = GetUL();
            // The UL object, the name editor and a non-empty OPF are all needed before any check
            // runs; without them the handler returns Ok.
            if (ul != null && vxEditNameULRus2 != null && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
            {
                long id = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;

                // The sum comparison runs only when both Capital and Uchr have entries, even
                // though the totals iterate UchrDolya. The minimum checks below run either way.
                if (ul.Capital.Any() && ul.Uchr.Any())
                {
                    // sum and dolya both accumulate over every UchrDolya row of the UL object.
                    decimal sum = 0;
                    decimal dolya = 0;
                    foreach (var uchrDolya in ul.UchrDolya)
                    {
                        // A zero denominator is treated as 1, so an empty fractional part adds
                        // SummaChisl/1 instead of throwing DivideByZeroException. Example: Summa
                        // 5000, SummaChisl 1, SummaZnam 3 gives 5000.3333.
                        decimal dominTmp = uchrDolya.SummaZnam.Value;
                        if (dominTmp == 0) dominTmp = 1;
                        // Example: two rows with Summa 4000 and 6000 and no fractions give sum
                        // 10000. If DoliaProc is 40 and 60, dolya reaches 1.0.
                        sum = sum + uchrDolya.Summa.AsFloat + uchrDolya.SummaChisl.Value / dominTmp;
                        // A percentage share wins over a fraction when both are set. For example,
                        // 50% counts as 0.5, and the fraction 1/3 counts only when DoliaZnam is
                        // above zero.
                        if (uchrDolya.DoliaProc.AsFloat > 0)
                            dolya += uchrDolya.DoliaProc.AsFloat / 100;
                        else if (uchrDolya.DoliaZnam.AsInt > 0)
                            dolya += uchrDolya.DoliaChisl.Value / (decimal)uchrDolya.DoliaZnam.Value;
                    }

                    // Capital[0] is the only capital entry read here. The same zero-denominator
                    // rule applies to it as to the founders' shares.
                    decimal domin = ul.Capital[0].SummaZnam.Value;
                    if (domin == 0) domin = 1;
                    // Example: Summa 10000 with SummaChisl 0 and SummaZnam 0 gives s1 = 10000 +
                    // 0/1 = 10000.
                    decimal s1 = ul.Capital[0].Summa.AsFloat + ul.Capital[0].SummaChisl.Value / domin;
                    decimal diff = (decimal)0.1;
                    if (s1 > sum + diff || s1 < sum - diff)
                    {
                        // The tolerance is 0.1 rouble either way, so capital 10000 against
                        // founders' total 10000.05 passes, while 10000 against 9999.85 gives a
                        // warning. The result is only a warning, and the code carries on to the
                        // minimum-capital checks.
                        mes += "Значение п.7 листа Форма отличается от суммы долей учредителей: " + s1.ToString("0.####") + " и " + sum.ToString() + "; ";
                        res = ValidateRes.Warning;
                    }
                    // When dolya stays 0, no share was given in either form, so the sum-to-one
                    // check is skipped. Otherwise sums within 0.999 to 1.001 are accepted, which
                    // lets three shares of 1/3 each, written as 33.33%, total 0.9999 and still
                    // pass.
                    if (dolya > 0)
                        if (dolya >= 1.001M || dolya <= 0.999M)
                        {
                            mes += "Размеры долей учредителей в сумме отличаются от единицы: " + dolya.ToString() + "; "; 
                            res = ValidateRes.Warning;
                        }
                }

                // The early return stops the public-AO check from running and from adding a second
                // message once the lower minimum has already failed.
                if (BasicChecks.IsOOO(id) || BasicChecks.IsGeneralOrNonPublicAO(id))
                    if (this.vxEditCapitalSize2.Field.AsFloat < 10000)
                    {
                        mes += "Для непубличного АО и ООО значение не может быть менее 10000 рублей (10 тысяч рублей); ";
                        res = ValidateRes.Error;
                        return res;
                    }

                // This check runs only when the lower minimum above did not already fail. The
                // minimum is read from the vxEditCapitalSize2 field, not from Capital[0]. Example:
                // an OPF for which only IsPublicAO holds, with 50000, gives Error here; an OOO
                // code with 9000 has already returned above.
                if (BasicChecks.IsPublicAO(id))
                    if (this.vxEditCapitalSize2.Field.AsFloat < 100000)
                    {
                        mes += "Для публичного АО значение не может быть менее 100000 рублей (100 тысяч рублей); ";
                        res = ValidateRes.Error;
                    }

            }
            return res;
        }

        /// <summary>
        /// Example: a filled point 7 under an OOO code gives Error, and an empty one passes. For AO
        /// codes this handler never reports anything, even when the block is empty.
        /// </summary>
        ValidateRes vxEditSvedULEGRUL168_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            if (vxEditNameULRus2 != null && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
            {
                long id = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;
                // The register-holder section is only rejected when it is filled for a non-AO.
                // Whether it is required for an AO is set by the CanBeEmpty flag in the name
                // handler.
                if ( ! BasicChecks.IsAO(id) && ! vxEditSvedULEGRUL168.IsEmpty())
                {
                    mes += "Пункт заполняется только для Акционерных Обществ; "; res = ValidateRes.Error;
                }
            }
            return res;
        }

        void vxEditRecord3_ValueChanged(object sender)
        {
            var ul = GetUL();
            if (ul != null)
                if (ul.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() != null)
                {
                    vxEditRecord3_2.CanBeEmpty = false;
                }
                else
                    vxEditRecord3_2.CanBeEmpty = true;
        }

        /// <summary>
        /// res starts from the base result, and each later rule assigns its own severity over it;
        /// only the Warning for Лист Г keeps an Error already set. mes holds only this method's
        /// messages, joined in rule order.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            var res = base.AfterValidate();
            var mes = "";

            var ul = GetUL();
            if (ul != null && vxEditNameULRus2 != null && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
            {
                var id = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;
                // Example: an AO with two Uchr rows of IdVidObj 1 and 3 counts 2 and gives Error;
                // one Uchr row plus one UchrRF row also counts 2. Uchr rows with IdVidObj 4 or
                // more are not counted, but every UchrRF row is.
                if (BasicChecks.IsAO(id))
                    if (ul.Uchr.Count(r => r.IdVidObj.AsInt < 4) + ul.UchrRF.Count > 1)
                    {
                        mes += "При наличии у акционерного общества нескольких акционеров Листы А, Б и В не заполняются; ";
                        res = ValidateRes.Error;
                    }

                // These three OPF codes are exempt, along with AOs and non-commercial forms, from
                // the rule that at least one founder must be listed.
                if (!BasicChecks.IsAO(id) && !BasicChecks.IsNeCom(id) &&
                    id != 65241 && id != 65242 && id != 65243  && !ul.Uchr.Any())
                {
                    // The sheet letters "(А, Б или В); " are appended to this message only when
                    // GVxod is present and PrzPPDGR is set.
                    mes += "Для выбранной ОПФ должен быть заполнен хотя бы один из Листов на учредителей";
                    if (GVxod != null && GVxod.PrzPPDGR)
                        mes += "(А, Б или В); ";
                    res = ValidateRes.Error;
                }

                if (BasicChecks.IsOOO(id))
                {
                    // The form may not mix a percentage share for one founder with a fractional
                    // share for another. Mixing both forms on the same founder also triggers this.
                    var a = ul.UchrDolya.Where(r => !r.DoliaProc.IsEmpty()).FirstOrDefault();
                    var b = ul.UchrDolya.Where(r => !r.DoliaChisl.IsEmpty()).FirstOrDefault();
                    if (a != null && b != null)
                    {
                        mes += "Не допускается для одного учредителя указывать размер доли в процентах, а для другого размер доли в виде простой дроби; ";
                        res = ValidateRes.Error;
                    }
                }

                // The checks below toggle whether Лист Г may be empty. Their order matters because
                // every other path through the method resets it to required.
                if (BasicChecks.IsOOO(id) && !vxEditTypedCharter1.IsEmpty())
                {
                    // Example: an OOO with typed charter 10 makes Лист Г optional and warns if any
                    // Dolgn row exists. Charter 3 makes it required and runs the two checks below,
                    // and charter 0 makes it required with no further checks. A non-OOO, or an OOO
                    // with an empty typed charter, reaches the final else and is made required.
                    if ((this.vxEditTypedCharter1.Field.AsInt >= 7 && this.vxEditTypedCharter1.Field.AsInt <= 18) ||
                        (this.vxEditTypedCharter1.Field.AsInt >= 25 && this.vxEditTypedCharter1.Field.AsInt <= 36))
                    {
                        vxListDolgn110011M.CanBeEmpty = true;
                        if (ul.Dolgn.Any())
                        {
                            mes += "Для ООО с выбранным номером типового устава Лист Г заполнять не требуется "; res = res == ValidateRes.Error ? res : ValidateRes.Warning;
                        }
                    }
                    else
                    {
                        vxListDolgn110011M.CanBeEmpty = false;
                        // Inside this else the charter is already outside 7..18 and 25..36, so
                        // this test comes down to a charter number other than 0.
                        if ((this.vxEditTypedCharter1.Field.AsInt < 7 || this.vxEditTypedCharter1.Field.AsInt > 18) &&
                            (this.vxEditTypedCharter1.Field.AsInt < 25 || this.vxEditTypedCharter1.Field.AsInt > 36) && this.vxEditTypedCharter1.Field.AsInt != 0)
                        {
                            if (ul.Dolgn.Any())
                            {
                                // Only non-empty signatory rows are counted, and exactly one is
                                // allowed for these charter numbers.
                                if (ul.Dolgn.Where(r => !r.IsEmptyOrDefault()).Count() != 1) 
                                {
                                    mes += "Для ООО с выбранным номером типового устава заполняется только один Лист Г. И в нем может быть заполнен только один пункт"; 
                                    res = ValidateRes.Error;
                                }
                            }
                            // Example: one row with IdVidObj 103 and Dolgn " генеральный директор
                            // " passes after ToUpper and Trim. "ГЕНЕРАЛЬНЫЙ  ДИРЕКТОР" with two
                            // inner spaces fails, and an empty title is not reported. The rule
                            // fires only when exactly one row matches.
                            if (ul.Dolgn.Any())
                                if (ul.Dolgn.Where(r => !r.IsEmptyOrDefault() && r.IdVidObj.Value == 103 &&
                                    r.Dolgn.Value.ToUpper().Trim() != "ГЕНЕРАЛЬНЫЙ ДИРЕКТОР" && r.Dolgn.Value.Trim() != "").Count() == 1) 
                                {
                                    mes += "Для ООО с выбранным номером типового устава в Листе Г в поле Должность должно быть указано значение ГЕНЕРАЛЬНЫЙ ДИРЕКТОР " +
                                    "(с точностью до пробела, в противном случае будет противоречие с типовым уставом)";
                                    res = ValidateRes.Error;
                                }
                        }
                    }
                    
                }
                else
                    vxListDolgn110011M.CanBeEmpty = false;
            }

            // All messages collected above are reported together, under the worst result set by
            // the last check that applied.
            SetValidateRes(res, mes);
            return res;
        }

        /// <summary>
        /// Example: a non-commercial OPF with point 6 filled gives Error; the same OPF with point 6
        /// empty, or any commercial OPF, passes here. This is the counterpart of the name handler
        /// making the block optional for those codes.
        /// </summary>
        ValidateRes vxEditRecord1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            // For non-commercial OPF codes the capital section must be left empty, and the
            // capital-kind checks below then do not apply.
            if (vxEditNameULRus2 != null && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty() && BasicChecks.IsNeCom(vxEditNameULRus2.vxEditOPFField1.Field.AsInt) && !vxEditRecord1.IsEmpty())
            {
                mes += "Для некоммерческих организаций, а также КФХ и казенных предприятий данный пункт не заполняется; "; 
                res = ValidateRes.Error;
            }
            return res;
        }
        /// <summary>
        /// Only commercial OPF codes reach the switch, where selector values 1, 2, 3 and 5 each
        /// call one BasicChecks prefix test. Example: selector 2 with an OPF for which Is13Or11 is
        /// false gives Error.
        /// </summary>
        ValidateRes vxEditCase1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false; mes = ""; ValidateRes res = ValidateRes.Ok;
            if (vxEditNameULRus2 != null && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
            {
                long id = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;
                if ( ! BasicChecks.IsNeCom(id))
                {
                    switch (vxEditCase1.Field.AsInt)
                    {
                        case 1: if ( ! BasicChecks.Is12Or15Or19(id))
                            {
                                mes += "Значение «1» (уставный капитал) указывается если выбранный код по ОКОПФ начинается на «12», «15» или «19»"; 
                                res = ValidateRes.Error; 
                            }
                            break;
                        case 2: if (!BasicChecks.Is13Or11(id))
                            {
                                mes += "Значение «2» (складочный капитал) указывается если выбранный код по ОКОПФ начинается на «11» или «13»"; 
                                res = ValidateRes.Error; 
                            }
                            break;
                        case 3: if (!BasicChecks.Is6(id))
                            {
                                mes += "Значение «3» (уставный фонд) указывается если выбранный код по ОКОПФ начинается на «6»";
                                res = ValidateRes.Error; 
                            }
                            break;
                        // The selector value 5 is the one checked against OPF codes starting with
                        // «14», even though the message shows «4». Values not listed in this
                        // switch pass without a check.
                        case 5: if (!BasicChecks.Is14(id))
                            {
                                mes += "Значение «4» (паевой фонд) указывается если выбранный код по ОКОПФ начинается на «14»";
                                res = ValidateRes.Error; 
                            }
                            break;
                    }
                }
            }
            return res;
        }
    }
}
