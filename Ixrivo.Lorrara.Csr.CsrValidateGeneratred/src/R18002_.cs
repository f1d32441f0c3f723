/*
 * Builds the validator tree for registration form Р18002. It also keeps the required, visible and
 * enabled state of the form's sections in step with the filing reason and the legal form. The
 * constructor creates each section, binds it to the matching UI control when one is passed, sets
 * its captions, record bindings and filters, and adds it to its parent's Controls. The lettered
 * sheets hang directly under the form, most of them as a registered wrapper whose MainValidator is
 * a second, unregistered validator. After the input object is bound, SetChildGVxod wires and runs
 * two change handlers, and AfterSetGVxod attaches the per-section checks, which read the reason
 * from vxEditCase1 or from GVxod.IdVidReg.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Form validator for Р18002. Its public fields hold every section and sheet that the handlers
    /// and checks must reach after construction. This class assigns them only in the constructor,
    /// so the handlers and checks rely on the constructor having run. Title-sheet sections sit
    /// under vxEditMainList, which this class uses without declaring it, so it comes from the base
    /// class chain.
    /// </summary>
    public class R18002_ : VxEditForm_
    {
		/// <summary>
		/// Point 11, the block about the foreign legal entity. Its three direct fields and the
		/// nested registration block resolve their controls under it. After the reason handler
		/// runs, only reason 111041 leaves it required.
		/// </summary>
		public VxEditRecord_ vxEditRecord11;
		/// <summary>
		/// Nested registration block inside point 11 that holds the taxpayer code, the registration
		/// number and the country. Unlike point 11, it has no record name of its own.
		/// </summary>
		public VxEditRecord_ vxEditRecord11_4;
		public VxEditString_ vxEditString3;
		public VxEditString_ vxEditString2;
		public VxEditStringSprKode_ vxEditStringSprKode1;
		public VxEditText_ vxEditText11_3;
		public VxEditText_ vxEditText11_2;
		public VxEditString_ vxEditString11_1;
		public VxEditCorpDog_ vxEditCorpDog10;
		public VxEditRecord_ vxEditRecord9;
		public VxEditCase_ vxEditCase9;
		/// <summary>
		/// Despite its field name, this is the point 8 section for the shareholder-registry holder.
		/// The legal-form handler and the point 8 check both reach it through this name.
		/// </summary>
		public VxEditRecord_ vxEditSvedULEGRUL168;
		/// <summary>
		/// Access-restriction flag inside point 8. Its type name carries the number 11, but this
		/// class places it only under point 8.
		/// </summary>
		public vxEditClosedSved11_ vxEditClosedSved8;
		public VxEditStringDouble_ vxEditStringDouble8;
		public VxEditRecord_ vxEditRecord7;
		/// <summary>
		/// Capital amount field inside point 7. It gets its own ValidateCSR, separate from the one
		/// on its section, so capital is checked at two levels.
		/// </summary>
		public VxEditCapitalSize_ vxEditCapitalSize1;
		public VxEditRecord_ vxEditRecord6;
		public VxEditString_ vxEditString6;
		public VxEditAdrFias2_ vxEditAdrFias5;
		public VxEditAdrFias2MN_ vxEditAdrFiasMN4;
		public VxEditRecord_ vxEditRecord3;
		public VxEditRecord_ vxEditRecord3_2;
		public VxEditText_ vEsSortName;
		public VxEditText_ EditNameUL;
		public VxEditOKINList_ vxEditOKINList1;
		/// <summary>
		/// Point 2. Besides the Russian names, it exposes vxEditOPFField1, the legal-form field
		/// read by the legal-form handler, the capital check and the point 8 check.
		/// </summary>
		public VxEditNameULRus_ vxEditNameULRus2;
		public VxEditRecord_ vxEditRecord1;
		public VxEditRecord_ vxEditRecord1_1;
		public VxEditStringDouble_ vxEditStringDouble1;
		/// <summary>
		/// Reason selector under point 1, bound to IdVidReg. Its value drives every branch of
		/// vxEditCase1_ValueChanged.
		/// </summary>
		public VxEditCase_ vxEditCase1;
		/// <summary>
		/// Wrapper for sheet A, registered in the form's Controls. Validation of the sheet reaches
		/// the field below through MainValidator. Sheets B, V, D and Ж use the same
		/// wrapper-plus-main pattern.
		/// </summary>
		public TableListValidator vxListUchrUL110011M;
		public VxListUchrUL11001_ vxListUchrUL110011;
		public TableListValidator vxListUchrFL110011M;
		public VxListUchrFL11001_ vxListUchrFL110011;
		/// <summary>
		/// Wrapper for sheet V. It is a MultiValidatorDolgn rather than a TableListValidator, but
		/// it is linked to its main validator in the same way.
		/// </summary>
		public MultiValidatorDolgn vxListDolgn110011M;
		public vxListDolgn11001_ vxListDolgn110011;
		/// <summary>
		/// Sheet Г has a single validator that is registered directly, with no wrapper.
		/// </summary>
		public VxEditListOKVED_ vxEditListOKVED1;
		public TableListValidator vxListFil180021M;
		public VxListFil18002_ vxListFil180021;
		/// <summary>
		/// Sheet E also has no wrapper. Its consistency check with the restriction flags is
		/// attached in AfterSetGVxod.
		/// </summary>
		public vxListObjection_ vxListObjection1;
		public TableListValidator vxListZayav180021M;
		public VxListZayav18002_ vxListZayav180021;
				
		/// <summary>
		/// control is the UI container to bind to, or null to build the tree without UI. Every
		/// lookup below is guarded, so a null control gives each validator a null control too. Each
		/// validator is built after its parent, because it receives the parent in its constructor
		/// and is added to the parent's Controls right after its settings. Title-sheet sections are
		/// created from point 11 down to point 1, then come the lettered sheets, and the form's own
		/// properties are set last.
		/// </summary>
		public R18002_(IValidator control, Validator parent) : base(control, parent)
        {

            // 
			// vxEditMainList
			// 
			vxEditMainList.CSRControlName = "Титульный лист";
			// The title sheet carries the form-level caption and the form info. It binds to
			// CSRObjectUL, the same record type that is set on the form at the end of the
			// constructor.
			vxEditMainList.CSRCaptionPoint = "";
			vxEditMainList.CSRCaption = "Заявление (уведомление) \r\nо государственной регистрации международной компании, международного фонда ";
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
			vxEditMainList.VxInfo = "lVxInfo Вх № 2104 от 22.04.2003";
			vxEditMainList.VxForm = "Форма Р18002";
			vxEditMainList.VxList = "";
			vxEditMainList.CaptionPointStart = 0;
			//
			// vxEditRecord11
			// 
			this.vxEditRecord11 = new VxEditRecord_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord11", true) : null, vxEditMainList);
			// Child controls are found in two steps: first the parent's control by name anywhere
			// under control, then the child by name under that control. The parent name in the
			// lookup must match the parent validator passed as the second argument, or the bound
			// control and the validator tree diverge. Numbered sections put the point number in
			// front of their control name. Unnumbered leaf fields start it with a space, and
			// nested blocks use the caption unchanged.
			this.vxEditRecord11.CSRControlName = "11 Сведения об иностранном юридическом лице, принявшем решение об изменении свое" +
	"го личного закона";
			this.vxEditRecord11.CSRCaptionPoint = "11";
			this.vxEditRecord11.CSRCaption = "Сведения об иностранном юридическом лице, принявшем решение об изменении своего л" +
	"ичного закона";
			this.vxEditRecord11.CSRRecordType = "";
			this.vxEditRecord11.CSRRecordFilterByParent = false;
			this.vxEditRecord11.CSRRecordFilterByParent2 = false;
			// Filter settings pair up across this form. CSRRecordFilterField goes with the numeric
			// CSRRecordFilterValue1, CSRRecordFilterField2 goes with the string
			// CSRRecordFilterValue2, and CSRRecordFilterValue stays 0 everywhere. Here point 11
			// filters IdVidObj through the numeric slot.
			this.vxEditRecord11.CSRRecordFilterField = "IdVidObj";
			this.vxEditRecord11.CSRRecordFilterField2 = "";
			this.vxEditRecord11.CSRRecordFilterValue = 0;
			this.vxEditRecord11.CSRRecordFilterValue1 = 450;
			this.vxEditRecord11.CSRRecordFilterValue2 = "";
			// Record names can be dotted paths, as here, as RULObj.RUL at point 8 and as
			// ContactObj.Contact at point 6.
			this.vxEditRecord11.CSRRecordName = "IULObj.IUL";
			this.vxEditRecord11.CSRScipGVxod = false;
			this.vxEditRecord11.IsVisible = true;
			this.vxEditRecord11.CSRSkipValidate = false;
			// Constructor values for CanBeEmpty are only starting points. vxEditCase1_ValueChanged
			// rewrites CanBeEmpty on block 1_1 and on points 2 to 11 in every branch, and
			// SetChildGVxod calls it right after binding, so these values last only until then.
			// Sheets V and Г are rewritten only by the 111041 branch, the 112021 branch and the
			// shared branch for 125011, 141501 and 145001.
			this.vxEditRecord11.CanBeEmpty = false;
			this.vxEditRecord11.Enabled = true;
			this.vxEditRecord11.Name = "vxEditRecord11";
			this.vxEditRecord11.Colapsable = false;
			this.vxEditRecord11.Colapsed = false;
			// CSRCaptionPointSkip is true for points 11, 10, 8, 7, 3, 2 and 1 and for their nested
			// blocks. It is false for points 9, 6, 5 and 4.
			this.vxEditRecord11.CSRCaptionPointSkip = true;
			this.vxEditRecord11.CSRCaptionPointStart = 0;
			this.vxEditRecord11.CSRCaptionInvisible = false;
			// On every Controls.Add in this constructor, the key is the same string as the
			// validator's Name, including the wrappers, which take their main validator's name.
			this.vxEditMainList.Controls.Add("vxEditRecord11", vxEditRecord11);
			//
			// vxEditRecord11_4
			// 
			this.vxEditRecord11_4 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord11", true).FindControl("vxEditRecord11_4", true) : null, vxEditRecord11);
			// This is a nested block, so its control name has no leading space, unlike the leaf
			// fields below it.
			this.vxEditRecord11_4.CSRControlName = "Cведения о регистрации в стране происхождения";
			this.vxEditRecord11_4.CSRCaptionPoint = "";
			this.vxEditRecord11_4.CSRCaption = "Cведения о регистрации в стране происхождения";
			this.vxEditRecord11_4.CSRRecordType = "";
			this.vxEditRecord11_4.CSRRecordFilterByParent = false;
			this.vxEditRecord11_4.CSRRecordFilterByParent2 = false;
			this.vxEditRecord11_4.CSRRecordFilterField = "";
			this.vxEditRecord11_4.CSRRecordFilterField2 = "";
			this.vxEditRecord11_4.CSRRecordFilterValue = 0;
			this.vxEditRecord11_4.CSRRecordFilterValue1 = 0;
			this.vxEditRecord11_4.CSRRecordFilterValue2 = "";
			this.vxEditRecord11_4.CSRRecordName = "";
			this.vxEditRecord11_4.CSRScipGVxod = false;
			this.vxEditRecord11_4.IsVisible = true;
			this.vxEditRecord11_4.CSRSkipValidate = false;
			// Required within point 11. Point 11 itself becomes optional under every reason except
			// 111041 once the reason handler has run.
			this.vxEditRecord11_4.CanBeEmpty = false;
			this.vxEditRecord11_4.Enabled = true;
			this.vxEditRecord11_4.Name = "vxEditRecord11_4";
			this.vxEditRecord11_4.Colapsable = false;
			this.vxEditRecord11_4.Colapsed = false;
			this.vxEditRecord11_4.CSRCaptionPointSkip = true;
			this.vxEditRecord11_4.CSRCaptionPointStart = 0;
			this.vxEditRecord11_4.CSRCaptionInvisible = false;
			this.vxEditRecord11.Controls.Add("vxEditRecord11_4", vxEditRecord11_4);
			//
			// vxEditString3
			// 
			this.vxEditString3 = new VxEditString_(control != null ? control.FindControl("vxEditRecord11_4", true).FindControl("vxEditString3", true) : null, vxEditRecord11_4);
			this.vxEditString3.CSRControlName = " Код налогоплательщика  в стране происхождения  или аналог (при наличии) ";
			this.vxEditString3.CSRCaptionPoint = "";
			// The caption carries explicit line breaks, and the control name repeats the same text
			// on one line.
			this.vxEditString3.CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ";
			this.vxEditString3.CSRRecordType = "";
			this.vxEditString3.CSRRecordFilterByParent = false;
			this.vxEditString3.CSRRecordFilterByParent2 = false;
			this.vxEditString3.CSRRecordFilterField = "";
			this.vxEditString3.CSRRecordFilterField2 = "";
			this.vxEditString3.CSRRecordFilterValue = 0;
			this.vxEditString3.CSRRecordFilterValue1 = 0;
			this.vxEditString3.CSRRecordFilterValue2 = "";
			this.vxEditString3.CSRRecordName = "";
			this.vxEditString3.CSRScipGVxod = false;
			this.vxEditString3.IsVisible = true;
			this.vxEditString3.CSRSkipValidate = false;
			// The taxpayer code is optional, in line with the caption's "if available". The
			// registration number and country below are required.
			this.vxEditString3.CanBeEmpty = true;
			this.vxEditString3.Enabled = true;
			this.vxEditString3.Name = "vxEditString3";
			this.vxEditString3.CSRRecordFieldName = "KodNP";
			this.vxEditString3.CSRCaptionInvisible = false;
			this.vxEditRecord11_4.Controls.Add("vxEditString3", vxEditString3);
			//
			// vxEditString2
			// 
			this.vxEditString2 = new VxEditString_(control != null ? control.FindControl("vxEditRecord11_4", true).FindControl("vxEditString2", true) : null, vxEditRecord11_4);
			this.vxEditString2.CSRControlName = " Регистрационный номер";
			this.vxEditString2.CSRCaptionPoint = "";
			this.vxEditString2.CSRCaption = "Регистрационный номер";
			this.vxEditString2.CSRRecordType = "";
			this.vxEditString2.CSRRecordFilterByParent = false;
			this.vxEditString2.CSRRecordFilterByParent2 = false;
			this.vxEditString2.CSRRecordFilterField = "";
			this.vxEditString2.CSRRecordFilterField2 = "";
			this.vxEditString2.CSRRecordFilterValue = 0;
			this.vxEditString2.CSRRecordFilterValue1 = 0;
			this.vxEditString2.CSRRecordFilterValue2 = "";
			this.vxEditString2.CSRRecordName = "";
			this.vxEditString2.CSRScipGVxod = false;
			this.vxEditString2.IsVisible = true;
			this.vxEditString2.CSRSkipValidate = false;
			this.vxEditString2.CanBeEmpty = false;
			this.vxEditString2.Enabled = true;
			this.vxEditString2.Name = "vxEditString2";
			this.vxEditString2.CSRRecordFieldName = "RegNum";
			this.vxEditString2.CSRCaptionInvisible = false;
			this.vxEditRecord11_4.Controls.Add("vxEditString2", vxEditString2);
			//
			// vxEditStringSprKode1
			// 
			this.vxEditStringSprKode1 = new VxEditStringSprKode_(control != null ? control.FindControl("vxEditRecord11_4", true).FindControl("vxEditStringSprKode1", true) : null, vxEditRecord11_4);
			this.vxEditStringSprKode1.CSRControlName = " Страна происхождения";
			this.vxEditStringSprKode1.CSRCaptionPoint = "";
			this.vxEditStringSprKode1.CSRCaption = "Страна происхождения";
			this.vxEditStringSprKode1.CSRRecordType = "";
			this.vxEditStringSprKode1.CSRRecordFilterByParent = false;
			this.vxEditStringSprKode1.CSRRecordFilterByParent2 = false;
			this.vxEditStringSprKode1.CSRRecordFilterField = "";
			this.vxEditStringSprKode1.CSRRecordFilterField2 = "";
			this.vxEditStringSprKode1.CSRRecordFilterValue = 0;
			this.vxEditStringSprKode1.CSRRecordFilterValue1 = 0;
			this.vxEditStringSprKode1.CSRRecordFilterValue2 = "";
			this.vxEditStringSprKode1.CSRRecordName = "";
			this.vxEditStringSprKode1.CSRScipGVxod = false;
			this.vxEditStringSprKode1.IsVisible = true;
			this.vxEditStringSprKode1.CSRSkipValidate = false;
			this.vxEditStringSprKode1.CanBeEmpty = false;
			this.vxEditStringSprKode1.Enabled = true;
			this.vxEditStringSprKode1.Name = "vxEditStringSprKode1";
			// This field is dictionary-backed. Besides the record field IdOKSM, it names the
			// dictionary column Kod, and CSRDictNoAutoLoad is left false.
			this.vxEditStringSprKode1.CSRDictKodeField = "Kod";
			this.vxEditStringSprKode1.CSRDictNoAutoLoad = false;
			this.vxEditStringSprKode1.CSRRecordFieldName = "IdOKSM";
			this.vxEditStringSprKode1.CSRCaptionInvisible = false;
			this.vxEditRecord11_4.Controls.Add("vxEditStringSprKode1", vxEditStringSprKode1);
			//
			// vxEditText11_3
			// 
			this.vxEditText11_3 = new VxEditText_(control != null ? control.FindControl("vxEditRecord11", true).FindControl("vxEditText11_3", true) : null, vxEditRecord11);
			// The Latin name, the Russian name and the INN sit directly under point 11, beside the
			// nested block, and they resolve their controls under vxEditRecord11.
			this.vxEditText11_3.CSRControlName = " в латинской транскрипции";
			this.vxEditText11_3.CSRCaptionPoint = "";
			this.vxEditText11_3.CSRCaption = "в латинской транскрипции";
			this.vxEditText11_3.CSRRecordType = "";
			this.vxEditText11_3.CSRRecordFilterByParent = false;
			this.vxEditText11_3.CSRRecordFilterByParent2 = false;
			this.vxEditText11_3.CSRRecordFilterField = "";
			this.vxEditText11_3.CSRRecordFilterField2 = "";
			this.vxEditText11_3.CSRRecordFilterValue = 0;
			this.vxEditText11_3.CSRRecordFilterValue1 = 0;
			this.vxEditText11_3.CSRRecordFilterValue2 = "";
			this.vxEditText11_3.CSRRecordName = "";
			this.vxEditText11_3.CSRScipGVxod = false;
			this.vxEditText11_3.IsVisible = true;
			this.vxEditText11_3.CSRSkipValidate = false;
			// The Latin name and the full Russian name are required. The INN below is optional, in
			// line with its "if available" caption.
			this.vxEditText11_3.CanBeEmpty = false;
			this.vxEditText11_3.Enabled = true;
			this.vxEditText11_3.Name = "vxEditText11_3";
			this.vxEditText11_3.CSRRecordFieldName = "NameLat";
			this.vxEditText11_3.CSRCaptionInvisible = false;
			this.vxEditRecord11.Controls.Add("vxEditText11_3", vxEditText11_3);
			//
			// vxEditText11_2
			// 
			this.vxEditText11_2 = new VxEditText_(control != null ? control.FindControl("vxEditRecord11", true).FindControl("vxEditText11_2", true) : null, vxEditRecord11);
			this.vxEditText11_2.CSRControlName = " Полное наименование в русской транскрипции";
			this.vxEditText11_2.CSRCaptionPoint = "";
			this.vxEditText11_2.CSRCaption = "Полное наименование\r\nв русской транскрипции";
			this.vxEditText11_2.CSRRecordType = "";
			this.vxEditText11_2.CSRRecordFilterByParent = false;
			this.vxEditText11_2.CSRRecordFilterByParent2 = false;
			this.vxEditText11_2.CSRRecordFilterField = "";
			this.vxEditText11_2.CSRRecordFilterField2 = "";
			this.vxEditText11_2.CSRRecordFilterValue = 0;
			this.vxEditText11_2.CSRRecordFilterValue1 = 0;
			this.vxEditText11_2.CSRRecordFilterValue2 = "";
			this.vxEditText11_2.CSRRecordName = "";
			this.vxEditText11_2.CSRScipGVxod = false;
			this.vxEditText11_2.IsVisible = true;
			this.vxEditText11_2.CSRSkipValidate = false;
			this.vxEditText11_2.CanBeEmpty = false;
			this.vxEditText11_2.Enabled = true;
			this.vxEditText11_2.Name = "vxEditText11_2";
			this.vxEditText11_2.CSRRecordFieldName = "NameP";
			this.vxEditText11_2.CSRCaptionInvisible = false;
			this.vxEditRecord11.Controls.Add("vxEditText11_2", vxEditText11_2);
			//
			// vxEditString11_1
			// 
			this.vxEditString11_1 = new VxEditString_(control != null ? control.FindControl("vxEditRecord11", true).FindControl("vxEditString11_1", true) : null, vxEditRecord11);
			this.vxEditString11_1.CSRControlName = " ИНН (при наличии)";
			this.vxEditString11_1.CSRCaptionPoint = "";
			this.vxEditString11_1.CSRCaption = "ИНН (при наличии)";
			this.vxEditString11_1.CSRRecordType = "";
			this.vxEditString11_1.CSRRecordFilterByParent = false;
			this.vxEditString11_1.CSRRecordFilterByParent2 = false;
			this.vxEditString11_1.CSRRecordFilterField = "";
			this.vxEditString11_1.CSRRecordFilterField2 = "";
			this.vxEditString11_1.CSRRecordFilterValue = 0;
			this.vxEditString11_1.CSRRecordFilterValue1 = 0;
			this.vxEditString11_1.CSRRecordFilterValue2 = "";
			this.vxEditString11_1.CSRRecordName = "";
			this.vxEditString11_1.CSRScipGVxod = false;
			this.vxEditString11_1.IsVisible = true;
			this.vxEditString11_1.CSRSkipValidate = false;
			this.vxEditString11_1.CanBeEmpty = true;
			this.vxEditString11_1.Enabled = true;
			this.vxEditString11_1.Name = "vxEditString11_1";
			this.vxEditString11_1.CSRRecordFieldName = "INN";
			this.vxEditString11_1.CSRCaptionInvisible = false;
			this.vxEditRecord11.Controls.Add("vxEditString11_1", vxEditString11_1);
			//
			// vxEditCorpDog10
			// 
			this.vxEditCorpDog10 = new VxEditCorpDog_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditCorpDog10", true) : null, vxEditMainList);
			// Point 10 has no record name of its own. It stays optional under every reason, and it
			// is hidden and cleared by the shared branch for 125011, 141501 and 145001 and by
			// 112021 when PrzPPDGR is set. No ValidateCSR is attached to it.
			this.vxEditCorpDog10.CSRControlName = "10 Сведения о наличии корпоративного договора";
			this.vxEditCorpDog10.CSRCaptionPoint = "10";
			this.vxEditCorpDog10.CSRCaption = "Сведения о наличии корпоративного договора";
			this.vxEditCorpDog10.CSRRecordType = "";
			this.vxEditCorpDog10.CSRRecordFilterByParent = false;
			this.vxEditCorpDog10.CSRRecordFilterByParent2 = false;
			this.vxEditCorpDog10.CSRRecordFilterField = "";
			this.vxEditCorpDog10.CSRRecordFilterField2 = "";
			this.vxEditCorpDog10.CSRRecordFilterValue = 0;
			this.vxEditCorpDog10.CSRRecordFilterValue1 = 0;
			this.vxEditCorpDog10.CSRRecordFilterValue2 = "";
			this.vxEditCorpDog10.CSRRecordName = "";
			this.vxEditCorpDog10.CSRScipGVxod = false;
			this.vxEditCorpDog10.IsVisible = true;
			this.vxEditCorpDog10.CSRSkipValidate = false;
			this.vxEditCorpDog10.CanBeEmpty = true;
			this.vxEditCorpDog10.Enabled = true;
			this.vxEditCorpDog10.Name = "vxEditCorpDog10";
			this.vxEditCorpDog10.Colapsable = false;
			this.vxEditCorpDog10.Colapsed = false;
			this.vxEditCorpDog10.CSRCaptionPointSkip = true;
			this.vxEditCorpDog10.CSRCaptionPointStart = 0;
			this.vxEditCorpDog10.CSRCaptionInvisible = false;
			vxEditMainList.Controls.Add("vxEditCorpDog10", vxEditCorpDog10);
			//
			// vxEditRecord9
			// 
			this.vxEditRecord9 = new VxEditRecord_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord9", true) : null, vxEditMainList);
			this.vxEditRecord9.CSRControlName = "9 Если учредительным документом юридического лица предусмотрено, что полномочия " +
	"выступать от имени юридического лица \r\nпредоставлены нескольким лицам, действую" +
	"щим совместно или независимо друг от друга, \r\nуказать нужное ";
			// Point 9 binds the CharterDolgnType record and holds one case field for DolgnType. It
			// is optional under every reason, stays visible in every branch, and has no
			// ValidateCSR of its own.
			this.vxEditRecord9.CSRCaptionPoint = "9";
			this.vxEditRecord9.CSRCaption = "Если учредительным документом юридического лица предусмотрено, что полномочия вы" +
	"ступать от имени юридического лица \r\nпредоставлены нескольким лицам, действую" +
	"щим совместно или независимо друг от друга, \r\nуказать нужное ";
			this.vxEditRecord9.CSRRecordType = "";
			this.vxEditRecord9.CSRRecordFilterByParent = false;
			this.vxEditRecord9.CSRRecordFilterByParent2 = false;
			this.vxEditRecord9.CSRRecordFilterField = "";
			this.vxEditRecord9.CSRRecordFilterField2 = "";
			this.vxEditRecord9.CSRRecordFilterValue = 0;
			this.vxEditRecord9.CSRRecordFilterValue1 = 0;
			this.vxEditRecord9.CSRRecordFilterValue2 = "";
			this.vxEditRecord9.CSRRecordName = "CharterDolgnType";
			this.vxEditRecord9.CSRScipGVxod = false;
			this.vxEditRecord9.IsVisible = true;
			this.vxEditRecord9.CSRSkipValidate = false;
			this.vxEditRecord9.CanBeEmpty = true;
			this.vxEditRecord9.Enabled = true;
			this.vxEditRecord9.Name = "vxEditRecord9";
			this.vxEditRecord9.Colapsable = false;
			this.vxEditRecord9.Colapsed = false;
			this.vxEditRecord9.CSRCaptionPointSkip = false;
			this.vxEditRecord9.CSRCaptionPointStart = 0;
			this.vxEditRecord9.CSRCaptionInvisible = false;
			this.vxEditMainList.Controls.Add("vxEditRecord9", vxEditRecord9);
			//
			// vxEditCase9
			// 
			this.vxEditCase9 = new VxEditCase_(control != null ? control.FindControl("vxEditRecord9", true).FindControl("vxEditCase9", true) : null, vxEditRecord9);
			// This case field shows no caption: its control name is a single space and its caption
			// is empty. vxEditCase1 and vxEditOKINList1 use the same pattern.
			this.vxEditCase9.CSRControlName = " ";
			this.vxEditCase9.CSRCaptionPoint = "";
			this.vxEditCase9.CSRCaption = "";
			this.vxEditCase9.CSRRecordType = "";
			this.vxEditCase9.CSRRecordFilterByParent = false;
			this.vxEditCase9.CSRRecordFilterByParent2 = false;
			this.vxEditCase9.CSRRecordFilterField = "";
			this.vxEditCase9.CSRRecordFilterField2 = "";
			this.vxEditCase9.CSRRecordFilterValue = 0;
			this.vxEditCase9.CSRRecordFilterValue1 = 0;
			this.vxEditCase9.CSRRecordFilterValue2 = "";
			this.vxEditCase9.CSRRecordName = "";
			this.vxEditCase9.CSRScipGVxod = false;
			this.vxEditCase9.IsVisible = true;
			this.vxEditCase9.CSRSkipValidate = false;
			this.vxEditCase9.CanBeEmpty = false;
			this.vxEditCase9.Enabled = true;
			this.vxEditCase9.Name = "vxEditCase9";
			this.vxEditCase9.CSRRecordFieldName = "DolgnType";
			this.vxEditCase9.CSRCaptionInvisible = false;
			this.vxEditRecord9.Controls.Add("vxEditCase9", vxEditCase9);
			//
			// vxEditSvedULEGRUL168
			// 
			this.vxEditSvedULEGRUL168 = new VxEditRecord_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL168", true) : null, vxEditMainList);
			// Point 8 binds the RDA record, filtered on IdVidObj with 202 in the numeric slot. Its
			// OGRN field below points to a different record, RULObj.RUL.
			this.vxEditSvedULEGRUL168.CSRControlName = "8 Сведения о держателе реестра акционеров акционерного общества";
			this.vxEditSvedULEGRUL168.CSRCaptionPoint = "8";
			this.vxEditSvedULEGRUL168.CSRCaption = "Сведения о держателе реестра акционеров акционерного общества";
			this.vxEditSvedULEGRUL168.CSRRecordType = "";
			this.vxEditSvedULEGRUL168.CSRRecordFilterByParent = false;
			this.vxEditSvedULEGRUL168.CSRRecordFilterByParent2 = false;
			this.vxEditSvedULEGRUL168.CSRRecordFilterField = "IdVidObj";
			this.vxEditSvedULEGRUL168.CSRRecordFilterField2 = "";
			this.vxEditSvedULEGRUL168.CSRRecordFilterValue = 0;
			this.vxEditSvedULEGRUL168.CSRRecordFilterValue1 = 202;
			this.vxEditSvedULEGRUL168.CSRRecordFilterValue2 = "";
			this.vxEditSvedULEGRUL168.CSRRecordName = "RDA";
			this.vxEditSvedULEGRUL168.CSRScipGVxod = false;
			this.vxEditSvedULEGRUL168.IsVisible = true;
			this.vxEditSvedULEGRUL168.CSRSkipValidate = false;
			// Optional here. vxEditNameULRus2_ValueChanged makes it required for AO legal forms,
			// and vxEditSvedULEGRUL168_ValidateCSR rejects a filled point 8 for any other chosen
			// legal form.
			this.vxEditSvedULEGRUL168.CanBeEmpty = true;
			this.vxEditSvedULEGRUL168.Enabled = true;
			this.vxEditSvedULEGRUL168.Name = "vxEditSvedULEGRUL168";
			this.vxEditSvedULEGRUL168.Colapsable = false;
			this.vxEditSvedULEGRUL168.Colapsed = false;
			this.vxEditSvedULEGRUL168.CSRCaptionPointSkip = true;
			this.vxEditSvedULEGRUL168.CSRCaptionPointStart = 0;
			this.vxEditSvedULEGRUL168.CSRCaptionInvisible = false;
			this.vxEditMainList.Controls.Add("vxEditSvedULEGRUL168", vxEditSvedULEGRUL168);
			//
			// vxEditClosedSved8
			// 
			this.vxEditClosedSved8 = new vxEditClosedSved11_(control != null ? control.FindControl("vxEditSvedULEGRUL168", true).FindControl("vxEditClosedSved8", true) : null, vxEditSvedULEGRUL168);
			// It binds record ClosedSved, field IdStatus. That is the same collection and field
			// the sheet E check counts for the value 1. The mask "n" gives a single input
			// position.
			this.vxEditClosedSved8.CSRControlName = " Ограничение доступа к сведениям ";
			this.vxEditClosedSved8.CSRCaptionPoint = "";
			this.vxEditClosedSved8.CSRCaption = "Ограничение доступа к сведениям\r\n";
			this.vxEditClosedSved8.CSRRecordType = "";
			this.vxEditClosedSved8.CSRRecordFilterByParent = false;
			this.vxEditClosedSved8.CSRRecordFilterByParent2 = false;
			this.vxEditClosedSved8.CSRRecordFilterField = "";
			this.vxEditClosedSved8.CSRRecordFilterField2 = "";
			this.vxEditClosedSved8.CSRRecordFilterValue = 0;
			this.vxEditClosedSved8.CSRRecordFilterValue1 = 0;
			this.vxEditClosedSved8.CSRRecordFilterValue2 = "";
			this.vxEditClosedSved8.CSRRecordName = "ClosedSved";
			this.vxEditClosedSved8.CSRScipGVxod = false;
			this.vxEditClosedSved8.IsVisible = true;
			this.vxEditClosedSved8.CSRSkipValidate = false;
			this.vxEditClosedSved8.CanBeEmpty = true;
			this.vxEditClosedSved8.Enabled = true;
			this.vxEditClosedSved8.Name = "vxEditClosedSved8";
			this.vxEditClosedSved8.Mask = "n";
			this.vxEditClosedSved8.CSRRecordFieldName = "IdStatus";
			this.vxEditClosedSved8.CSRCaptionInvisible = false;
			this.vxEditSvedULEGRUL168.Controls.Add("vxEditClosedSved8", vxEditClosedSved8);
			//
			// vxEditStringDouble8
			// 
			this.vxEditStringDouble8 = new VxEditStringDouble_(control != null ? control.FindControl("vxEditSvedULEGRUL168", true).FindControl("vxEditStringDouble8", true) : null, vxEditSvedULEGRUL168);
			this.vxEditStringDouble8.CSRControlName = " ОГРН";
			this.vxEditStringDouble8.CSRCaptionPoint = "";
			this.vxEditStringDouble8.CSRCaption = "ОГРН";
			this.vxEditStringDouble8.CSRRecordType = "";
			this.vxEditStringDouble8.CSRRecordFilterByParent = false;
			this.vxEditStringDouble8.CSRRecordFilterByParent2 = false;
			this.vxEditStringDouble8.CSRRecordFilterField = "";
			this.vxEditStringDouble8.CSRRecordFilterField2 = "";
			this.vxEditStringDouble8.CSRRecordFilterValue = 0;
			this.vxEditStringDouble8.CSRRecordFilterValue1 = 0;
			this.vxEditStringDouble8.CSRRecordFilterValue2 = "";
			this.vxEditStringDouble8.CSRRecordName = "RULObj.RUL";
			this.vxEditStringDouble8.CSRScipGVxod = false;
			this.vxEditStringDouble8.IsVisible = true;
			this.vxEditStringDouble8.CSRSkipValidate = false;
			this.vxEditStringDouble8.CanBeEmpty = false;
			this.vxEditStringDouble8.Enabled = true;
			this.vxEditStringDouble8.Name = "vxEditStringDouble8";
			// One control edits two record fields: OGRN through CSRRecordFieldName and INN through
			// CSRRecordField2Name. FirstLen 13 and SecondLen 10 are the standard lengths of a
			// legal entity's OGRN and INN. Setting CanBeEmpty1 and CanBeEmpty2 to false requires
			// both parts.
			this.vxEditStringDouble8.CSRRecordField2Name = "INN";
			this.vxEditStringDouble8.FirstLen = 13;
			this.vxEditStringDouble8.SecondLen = 10;
			this.vxEditStringDouble8.CanBeEmpty1 = false;
			this.vxEditStringDouble8.CanBeEmpty2 = false;
			this.vxEditStringDouble8.CSRCaption2 = "ИНН";
			this.vxEditStringDouble8.CSRRecordFieldName = "OGRN";
			this.vxEditStringDouble8.CSRCaptionInvisible = false;
			this.vxEditSvedULEGRUL168.Controls.Add("vxEditStringDouble8", vxEditStringDouble8);
			//
			// vxEditRecord7
			// 
			this.vxEditRecord7 = new VxEditRecord_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord7", true) : null, vxEditMainList);
			this.vxEditRecord7.CSRControlName = "7 Размер уставного капитала международной компании";
			this.vxEditRecord7.CSRCaptionPoint = "7";
			this.vxEditRecord7.CSRCaption = "Размер уставного капитала международной компании";
			this.vxEditRecord7.CSRRecordType = "";
			this.vxEditRecord7.CSRRecordFilterByParent = false;
			this.vxEditRecord7.CSRRecordFilterByParent2 = false;
			this.vxEditRecord7.CSRRecordFilterField = "";
			this.vxEditRecord7.CSRRecordFilterField2 = "";
			this.vxEditRecord7.CSRRecordFilterValue = 0;
			this.vxEditRecord7.CSRRecordFilterValue1 = 0;
			this.vxEditRecord7.CSRRecordFilterValue2 = "";
			// Point 7 binds the Capital collection. The capital check reads ul.Capital[0] directly
			// for the share comparison and reads vxEditCapitalSize1's field for the minimums.
			this.vxEditRecord7.CSRRecordName = "Capital";
			this.vxEditRecord7.CSRScipGVxod = false;
			this.vxEditRecord7.IsVisible = true;
			this.vxEditRecord7.CSRSkipValidate = false;
			this.vxEditRecord7.CanBeEmpty = true;
			this.vxEditRecord7.Enabled = true;
			this.vxEditRecord7.Name = "vxEditRecord7";
			this.vxEditRecord7.Colapsable = false;
			this.vxEditRecord7.Colapsed = false;
			this.vxEditRecord7.CSRCaptionPointSkip = true;
			this.vxEditRecord7.CSRCaptionPointStart = 0;
			this.vxEditRecord7.CSRCaptionInvisible = false;
			this.vxEditMainList.Controls.Add("vxEditRecord7", vxEditRecord7);
			//
			// vxEditCapitalSize1
			// 
			this.vxEditCapitalSize1 = new VxEditCapitalSize_(control != null ? control.FindControl("vxEditRecord7", true).FindControl("vxEditCapitalSize1", true) : null, vxEditRecord7);
			this.vxEditCapitalSize1.CSRControlName = " Размер (рублей)";
			this.vxEditCapitalSize1.CSRCaptionPoint = "";
			this.vxEditCapitalSize1.CSRCaption = "Размер (рублей)";
			this.vxEditCapitalSize1.CSRRecordType = "";
			this.vxEditCapitalSize1.CSRRecordFilterByParent = false;
			this.vxEditCapitalSize1.CSRRecordFilterByParent2 = false;
			this.vxEditCapitalSize1.CSRRecordFilterField = "";
			this.vxEditCapitalSize1.CSRRecordFilterField2 = "";
			this.vxEditCapitalSize1.CSRRecordFilterValue = 0;
			this.vxEditCapitalSize1.CSRRecordFilterValue1 = 0;
			this.vxEditCapitalSize1.CSRRecordFilterValue2 = "";
			this.vxEditCapitalSize1.CSRRecordName = "";
			this.vxEditCapitalSize1.CSRScipGVxod = false;
			this.vxEditCapitalSize1.IsVisible = true;
			this.vxEditCapitalSize1.CSRSkipValidate = false;
			this.vxEditCapitalSize1.CanBeEmpty = false;
			this.vxEditCapitalSize1.Enabled = true;
			this.vxEditCapitalSize1.Name = "vxEditCapitalSize1";
			// The mask allows fifteen integer digits in five groups of three, plus four decimal
			// places.
			this.vxEditCapitalSize1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
			// The minimum checks compare this field's AsFloat value. The share comparison instead
			// rebuilds capital from Summa, SummaChisl and SummaZnam of the first Capital record.
			this.vxEditCapitalSize1.CSRRecordFieldName = "Summa";
			this.vxEditCapitalSize1.CSRCaptionInvisible = false;
			this.vxEditRecord7.Controls.Add("vxEditCapitalSize1", vxEditCapitalSize1);
			//
			// vxEditRecord6
			// 
			this.vxEditRecord6 = new VxEditRecord_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord6", true) : null, vxEditMainList);
			this.vxEditRecord6.CSRControlName = "6 Адрес электронной почты юридического лица";
			this.vxEditRecord6.CSRCaptionPoint = "6";
			this.vxEditRecord6.CSRCaption = "Адрес электронной почты юридического лица";
			this.vxEditRecord6.CSRRecordType = "";
			this.vxEditRecord6.CSRRecordFilterByParent = false;
			this.vxEditRecord6.CSRRecordFilterByParent2 = false;
			this.vxEditRecord6.CSRRecordFilterField = "IdVidObj";
			// Point 6 is the only top-level title-sheet section that sets both filter pairs:
			// IdVidObj with 703 in the numeric slot and Num with "1" in the string slot.
			this.vxEditRecord6.CSRRecordFilterField2 = "Num";
			this.vxEditRecord6.CSRRecordFilterValue = 0;
			this.vxEditRecord6.CSRRecordFilterValue1 = 703;
			this.vxEditRecord6.CSRRecordFilterValue2 = "1";
			this.vxEditRecord6.CSRRecordName = "ContactObj.Contact";
			this.vxEditRecord6.CSRScipGVxod = false;
			this.vxEditRecord6.IsVisible = true;
			this.vxEditRecord6.CSRSkipValidate = false;
			this.vxEditRecord6.CanBeEmpty = true;
			this.vxEditRecord6.Enabled = true;
			this.vxEditRecord6.Name = "vxEditRecord6";
			this.vxEditRecord6.Colapsable = false;
			this.vxEditRecord6.Colapsed = false;
			this.vxEditRecord6.CSRCaptionPointSkip = false;
			this.vxEditRecord6.CSRCaptionPointStart = 0;
			this.vxEditRecord6.CSRCaptionInvisible = false;
			this.vxEditMainList.Controls.Add("vxEditRecord6", vxEditRecord6);
			//
			// vxEditString6
			// 
			this.vxEditString6 = new VxEditString_(control != null ? control.FindControl("vxEditRecord6", true).FindControl("vxEditString6", true) : null, vxEditRecord6);
			this.vxEditString6.CSRControlName = " E-mail";
			this.vxEditString6.CSRCaptionPoint = "";
			this.vxEditString6.CSRCaption = "E-mail";
			this.vxEditString6.CSRRecordType = "";
			this.vxEditString6.CSRRecordFilterByParent = false;
			this.vxEditString6.CSRRecordFilterByParent2 = false;
			this.vxEditString6.CSRRecordFilterField = "";
			this.vxEditString6.CSRRecordFilterField2 = "";
			this.vxEditString6.CSRRecordFilterValue = 0;
			this.vxEditString6.CSRRecordFilterValue1 = 0;
			this.vxEditString6.CSRRecordFilterValue2 = "";
			this.vxEditString6.CSRRecordName = "";
			this.vxEditString6.CSRScipGVxod = false;
			this.vxEditString6.IsVisible = true;
			this.vxEditString6.CSRSkipValidate = false;
			this.vxEditString6.CanBeEmpty = true;
			this.vxEditString6.Enabled = true;
			this.vxEditString6.Name = "vxEditString6";
			this.vxEditString6.CSRRecordFieldName = "EMail";
			// This is the only field in the form with a hidden caption, because its parent, point
			// 6, already shows the caption.
			this.vxEditString6.CSRCaptionInvisible = true;
			this.vxEditRecord6.Controls.Add("vxEditString6", vxEditString6);
			//
			// vxEditAdrFias5
			// 
			this.vxEditAdrFias5 = new VxEditAdrFias2_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditAdrFias5", true) : null, vxEditMainList);
			this.vxEditAdrFias5.CSRControlName = "5 Адрес юридического лица в пределах места нахождения юридического лица";
			this.vxEditAdrFias5.CSRCaptionPoint = "5";
			this.vxEditAdrFias5.CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица";
			// Points 5 and 4 share record type RecordAdr but bind different record names, Adr and
			// AdrMN. Point 5's check compares its address level by level with point 4's.
			this.vxEditAdrFias5.CSRRecordType = "RecordAdr";
			this.vxEditAdrFias5.CSRRecordFilterByParent = false;
			this.vxEditAdrFias5.CSRRecordFilterByParent2 = false;
			this.vxEditAdrFias5.CSRRecordFilterField = "";
			this.vxEditAdrFias5.CSRRecordFilterField2 = "";
			this.vxEditAdrFias5.CSRRecordFilterValue = 0;
			this.vxEditAdrFias5.CSRRecordFilterValue1 = 0;
			this.vxEditAdrFias5.CSRRecordFilterValue2 = "";
			this.vxEditAdrFias5.CSRRecordName = "Adr";
			this.vxEditAdrFias5.CSRScipGVxod = false;
			this.vxEditAdrFias5.IsVisible = true;
			this.vxEditAdrFias5.CSRSkipValidate = false;
			this.vxEditAdrFias5.CanBeEmpty = false;
			this.vxEditAdrFias5.Enabled = true;
			this.vxEditAdrFias5.Name = "vxEditAdrFias5";
			this.vxEditAdrFias5.Colapsable = false;
			this.vxEditAdrFias5.Colapsed = false;
			this.vxEditAdrFias5.CSRCaptionPointSkip = false;
			this.vxEditAdrFias5.CSRCaptionPointStart = 0;
			this.vxEditAdrFias5.CSRCaptionInvisible = false;
			this.vxEditMainList.Controls.Add("vxEditAdrFias5", vxEditAdrFias5);
			//
			// vxEditAdrFiasMN4
			// 
			this.vxEditAdrFiasMN4 = new VxEditAdrFias2MN_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditAdrFiasMN4", true) : null, vxEditMainList);
			// Point 4 uses the MN variant of the address control. The point 5 check reads Region,
			// MRaion, Settelment and MGorod from this section's record.
			this.vxEditAdrFiasMN4.CSRControlName = "4 Место нахождения юридического лица";
			this.vxEditAdrFiasMN4.CSRCaptionPoint = "4";
			this.vxEditAdrFiasMN4.CSRCaption = "Место нахождения юридического лица";
			this.vxEditAdrFiasMN4.CSRRecordType = "RecordAdr";
			this.vxEditAdrFiasMN4.CSRRecordFilterByParent = false;
			this.vxEditAdrFiasMN4.CSRRecordFilterByParent2 = false;
			this.vxEditAdrFiasMN4.CSRRecordFilterField = "";
			this.vxEditAdrFiasMN4.CSRRecordFilterField2 = "PrzMNCh";
			this.vxEditAdrFiasMN4.CSRRecordFilterValue = 0;
			this.vxEditAdrFiasMN4.CSRRecordFilterValue1 = 0;
			// Filters the location address by PrzMNCh, with the values 2 or 0 split by the pipe.
			this.vxEditAdrFiasMN4.CSRRecordFilterValue2 = "2|0";
			// A filled point 4 passes its own check only under reasons 111041 and 112021. The
			// location it holds also bounds the address at point 5.
			this.vxEditAdrFiasMN4.CSRRecordName = "AdrMN";
			this.vxEditAdrFiasMN4.CSRScipGVxod = false;
			this.vxEditAdrFiasMN4.IsVisible = true;
			this.vxEditAdrFiasMN4.CSRSkipValidate = false;
			this.vxEditAdrFiasMN4.CanBeEmpty = false;
			this.vxEditAdrFiasMN4.Enabled = true;
			this.vxEditAdrFiasMN4.Name = "vxEditAdrFiasMN4";
			this.vxEditAdrFiasMN4.Colapsable = false;
			this.vxEditAdrFiasMN4.Colapsed = false;
			this.vxEditAdrFiasMN4.CSRCaptionPointSkip = false;
			this.vxEditAdrFiasMN4.CSRCaptionPointStart = 0;
			this.vxEditAdrFiasMN4.CSRCaptionInvisible = false;
			this.vxEditMainList.Controls.Add("vxEditAdrFiasMN4", vxEditAdrFiasMN4);
			//
			// vxEditRecord3
			// 
			this.vxEditRecord3 = new VxEditRecord_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord3", true) : null, vxEditMainList);
			// Point 3 groups the names in other languages. It starts required, but every branch of
			// the reason handler makes it optional, and its check allows it to be filled only
			// under 111041 and 112021.
			this.vxEditRecord3.CSRControlName = "3 Сведения о наличии у юридического лица наименования на языках народов Российс" +
	"кой Федерации и (или) на иностранных языках";
			this.vxEditRecord3.CSRCaptionPoint = "3";
			this.vxEditRecord3.CSRCaption = "Сведения о наличии у юридического лица наименования на языках народов Российской " +
	"Федерации и (или) на иностранных языках";
			this.vxEditRecord3.CSRRecordType = "";
			this.vxEditRecord3.CSRRecordFilterByParent = false;
			this.vxEditRecord3.CSRRecordFilterByParent2 = false;
			this.vxEditRecord3.CSRRecordFilterField = "";
			this.vxEditRecord3.CSRRecordFilterField2 = "";
			this.vxEditRecord3.CSRRecordFilterValue = 0;
			this.vxEditRecord3.CSRRecordFilterValue1 = 0;
			this.vxEditRecord3.CSRRecordFilterValue2 = "";
			this.vxEditRecord3.CSRRecordName = "";
			this.vxEditRecord3.CSRScipGVxod = false;
			this.vxEditRecord3.IsVisible = true;
			this.vxEditRecord3.CSRSkipValidate = false;
			this.vxEditRecord3.CanBeEmpty = false;
			this.vxEditRecord3.Enabled = true;
			this.vxEditRecord3.Name = "vxEditRecord3";
			this.vxEditRecord3.Colapsable = false;
			this.vxEditRecord3.Colapsed = false;
			this.vxEditRecord3.CSRCaptionPointSkip = true;
			this.vxEditRecord3.CSRCaptionPointStart = 0;
			this.vxEditRecord3.CSRCaptionInvisible = false;
			this.vxEditMainList.Controls.Add("vxEditRecord3", vxEditRecord3);
			//
			// vxEditRecord3_2
			// 
			this.vxEditRecord3_2 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_2", true) : null, vxEditRecord3);
			// Nested block for the English names. The block is optional, while both names inside
			// it are required.
			this.vxEditRecord3_2.CSRControlName = "Наименование юридического лица на английском языке";
			this.vxEditRecord3_2.CSRCaptionPoint = "";
			this.vxEditRecord3_2.CSRCaption = "Наименование юридического лица на английском языке";
			this.vxEditRecord3_2.CSRRecordType = "";
			this.vxEditRecord3_2.CSRRecordFilterByParent = false;
			this.vxEditRecord3_2.CSRRecordFilterByParent2 = false;
			this.vxEditRecord3_2.CSRRecordFilterField = "";
			this.vxEditRecord3_2.CSRRecordFilterField2 = "";
			this.vxEditRecord3_2.CSRRecordFilterValue = 0;
			this.vxEditRecord3_2.CSRRecordFilterValue1 = 0;
			this.vxEditRecord3_2.CSRRecordFilterValue2 = "";
			this.vxEditRecord3_2.CSRRecordName = "";
			this.vxEditRecord3_2.CSRScipGVxod = false;
			this.vxEditRecord3_2.IsVisible = true;
			this.vxEditRecord3_2.CSRSkipValidate = false;
			this.vxEditRecord3_2.CanBeEmpty = true;
			this.vxEditRecord3_2.Enabled = true;
			this.vxEditRecord3_2.Name = "vxEditRecord3_2";
			this.vxEditRecord3_2.Colapsable = false;
			this.vxEditRecord3_2.Colapsed = false;
			this.vxEditRecord3_2.CSRCaptionPointSkip = true;
			this.vxEditRecord3_2.CSRCaptionPointStart = 0;
			this.vxEditRecord3_2.CSRCaptionInvisible = false;
			this.vxEditRecord3.Controls.Add("vxEditRecord3_2", vxEditRecord3_2);
			//
			// vEsSortName
			// 
			this.vEsSortName = new VxEditText_(control != null ? control.FindControl("vxEditRecord3_2", true).FindControl("vEsSortName", true) : null, vxEditRecord3_2);
			this.vEsSortName.CSRControlName = " Сокращенное (при наличии)";
			this.vEsSortName.CSRCaptionPoint = "";
			this.vEsSortName.CSRCaption = "Сокращенное (при наличии)";
			this.vEsSortName.CSRRecordType = "";
			this.vEsSortName.CSRRecordFilterByParent = false;
			this.vEsSortName.CSRRecordFilterByParent2 = false;
			// The short and full English names both bind NameCE.Name. They differ only in the
			// IdType filter, 4 here and 3 below, and both use IdStatus "1". The list further down
			// reads NameI with IdType 2 under the same IdStatus filter.
			this.vEsSortName.CSRRecordFilterField = "IdType";
			this.vEsSortName.CSRRecordFilterField2 = "IdStatus";
			this.vEsSortName.CSRRecordFilterValue = 0;
			this.vEsSortName.CSRRecordFilterValue1 = 4;
			this.vEsSortName.CSRRecordFilterValue2 = "1";
			this.vEsSortName.CSRRecordName = "NameCE";
			this.vEsSortName.CSRScipGVxod = false;
			this.vEsSortName.IsVisible = true;
			this.vEsSortName.CSRSkipValidate = false;
			this.vEsSortName.CanBeEmpty = false;
			this.vEsSortName.Enabled = true;
			this.vEsSortName.Name = "vEsSortName";
			this.vEsSortName.CSRRecordFieldName = "Name";
			this.vEsSortName.CSRCaptionInvisible = false;
			this.vxEditRecord3_2.Controls.Add("vEsSortName", vEsSortName);
			//
			// EditNameUL
			// 
			this.EditNameUL = new VxEditText_(control != null ? control.FindControl("vxEditRecord3_2", true).FindControl("EditNameUL", true) : null, vxEditRecord3_2);
			this.EditNameUL.CSRControlName = " Полное (при наличии)";
			this.EditNameUL.CSRCaptionPoint = "";
			this.EditNameUL.CSRCaption = "Полное (при наличии)";
			this.EditNameUL.CSRRecordType = "";
			this.EditNameUL.CSRRecordFilterByParent = false;
			this.EditNameUL.CSRRecordFilterByParent2 = false;
			this.EditNameUL.CSRRecordFilterField = "IdType";
			this.EditNameUL.CSRRecordFilterField2 = "IdStatus";
			this.EditNameUL.CSRRecordFilterValue = 0;
			this.EditNameUL.CSRRecordFilterValue1 = 3;
			this.EditNameUL.CSRRecordFilterValue2 = "1";
			this.EditNameUL.CSRRecordName = "NameCE";
			this.EditNameUL.CSRScipGVxod = false;
			this.EditNameUL.IsVisible = true;
			this.EditNameUL.CSRSkipValidate = false;
			this.EditNameUL.CanBeEmpty = false;
			this.EditNameUL.Enabled = true;
			this.EditNameUL.Name = "EditNameUL";
			this.EditNameUL.CSRRecordFieldName = "Name";
			this.EditNameUL.CSRCaptionInvisible = false;
			this.vxEditRecord3_2.Controls.Add("EditNameUL", EditNameUL);
			//
			// vxEditOKINList1
			// 
			this.vxEditOKINList1 = new VxEditOKINList_(control != null ? control.FindControl("vxEditRecord3", true).FindControl("vxEditOKINList1", true) : null, vxEditRecord3);
			// Like the case fields, this list shows no caption of its own. It sets record type
			// CSRObjectUL, while its sibling block leaves the record type empty.
			this.vxEditOKINList1.CSRControlName = " ";
			this.vxEditOKINList1.CSRCaptionPoint = "";
			this.vxEditOKINList1.CSRCaption = "";
			this.vxEditOKINList1.CSRRecordType = "CSRObjectUL";
			this.vxEditOKINList1.CSRRecordFilterByParent = false;
			this.vxEditOKINList1.CSRRecordFilterByParent2 = false;
			this.vxEditOKINList1.CSRRecordFilterField = "IdType";
			this.vxEditOKINList1.CSRRecordFilterField2 = "IdStatus";
			this.vxEditOKINList1.CSRRecordFilterValue = 0;
			this.vxEditOKINList1.CSRRecordFilterValue1 = 2;
			this.vxEditOKINList1.CSRRecordFilterValue2 = "1";
			this.vxEditOKINList1.CSRRecordName = "NameI";
			this.vxEditOKINList1.CSRScipGVxod = false;
			this.vxEditOKINList1.IsVisible = true;
			this.vxEditOKINList1.CSRSkipValidate = false;
			this.vxEditOKINList1.CanBeEmpty = false;
			this.vxEditOKINList1.Enabled = true;
			this.vxEditOKINList1.Name = "vxEditOKINList1";
			this.vxEditOKINList1.CSRCaptionInvisible = false;
			this.vxEditRecord3.Controls.Add("vxEditOKINList1", vxEditOKINList1);
			//
			// vxEditNameULRus2
			// 
			this.vxEditNameULRus2 = new VxEditNameULRus_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditNameULRus2", true) : null, vxEditMainList);
			// Point 2's legal-form member, vxEditOPFField1, feeds the required state of points 7
			// and 8 and is read by the capital check and the point 8 check. Any change to this
			// section's type must keep that member.
			this.vxEditNameULRus2.CSRControlName = "2 Наименование юридического лица на русском языке";
			this.vxEditNameULRus2.CSRCaptionPoint = "2";
			this.vxEditNameULRus2.CSRCaption = "Наименование юридического лица на русском языке";
			this.vxEditNameULRus2.CSRRecordType = "";
			this.vxEditNameULRus2.CSRRecordFilterByParent = false;
			this.vxEditNameULRus2.CSRRecordFilterByParent2 = false;
			this.vxEditNameULRus2.CSRRecordFilterField = "";
			this.vxEditNameULRus2.CSRRecordFilterField2 = "";
			this.vxEditNameULRus2.CSRRecordFilterValue = 0;
			this.vxEditNameULRus2.CSRRecordFilterValue1 = 0;
			this.vxEditNameULRus2.CSRRecordFilterValue2 = "";
			this.vxEditNameULRus2.CSRRecordName = "NameUL";
			this.vxEditNameULRus2.CSRScipGVxod = false;
			this.vxEditNameULRus2.IsVisible = true;
			this.vxEditNameULRus2.CSRSkipValidate = false;
			this.vxEditNameULRus2.CanBeEmpty = false;
			this.vxEditNameULRus2.Enabled = true;
			this.vxEditNameULRus2.Name = "vxEditNameULRus2";
			// The full and short Russian names map to NameP and NameC. Point 11 also uses NameP
			// for its Russian name, on its own record.
			this.vxEditNameULRus2.CSRRecordFieldFullName = "NameP";
			this.vxEditNameULRus2.CSRRecordFieldShortName = "NameC";
			this.vxEditNameULRus2.Colapsable = false;
			this.vxEditNameULRus2.Colapsed = false;
			this.vxEditNameULRus2.CSRCaptionPointSkip = true;
			this.vxEditNameULRus2.CSRCaptionPointStart = 0;
			this.vxEditNameULRus2.CSRCaptionInvisible = false;
			this.vxEditMainList.Controls.Add("vxEditNameULRus2", vxEditNameULRus2);
			//
			// vxEditRecord1
			// 
			this.vxEditRecord1 = new VxEditRecord_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true) : null, vxEditMainList);
			// Point 1 binds CSRObjectGVxod, unlike the CSRObjectUL type set on the title sheet.
			// Its reason field IdVidReg has the same name as GVxod.IdVidReg, which the checks
			// read.
			this.vxEditRecord1.CSRControlName = "1 Причина представления заявления";
			this.vxEditRecord1.CSRCaptionPoint = "1";
			this.vxEditRecord1.CSRCaption = "Причина представления заявления";
			this.vxEditRecord1.CSRRecordType = "CSRObjectGVxod";
			this.vxEditRecord1.CSRRecordFilterByParent = false;
			this.vxEditRecord1.CSRRecordFilterByParent2 = false;
			this.vxEditRecord1.CSRRecordFilterField = "";
			this.vxEditRecord1.CSRRecordFilterField2 = "";
			this.vxEditRecord1.CSRRecordFilterValue = 0;
			this.vxEditRecord1.CSRRecordFilterValue1 = 0;
			this.vxEditRecord1.CSRRecordFilterValue2 = "";
			this.vxEditRecord1.CSRRecordName = "";
			this.vxEditRecord1.CSRScipGVxod = false;
			this.vxEditRecord1.IsVisible = true;
			this.vxEditRecord1.CSRSkipValidate = false;
			this.vxEditRecord1.CanBeEmpty = false;
			this.vxEditRecord1.Enabled = true;
			this.vxEditRecord1.Name = "vxEditRecord1";
			this.vxEditRecord1.Colapsable = false;
			this.vxEditRecord1.Colapsed = false;
			this.vxEditRecord1.CSRCaptionPointSkip = true;
			// Point numbering on the main sheet starts from this section.
			this.vxEditRecord1.CSRCaptionPointStart = 1;
			this.vxEditRecord1.CSRCaptionInvisible = false;
			this.vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);
			//
			// vxEditRecord1_1
			// 
			this.vxEditRecord1_1 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord1", true).FindControl("vxEditRecord1_1", true) : null, vxEditRecord1);
			// The OGRN/INN block under point 1. It is required in the constructor, but the reason
			// handler makes it required only for 125011, 141501 and 145001. Its check rejects it
			// when it is filled under 111041 or 112021.
			this.vxEditRecord1_1.CSRControlName = "Для значений 2, 3, 4 указать";
			this.vxEditRecord1_1.CSRCaptionPoint = "";
			this.vxEditRecord1_1.CSRCaption = "Для значений 2, 3, 4 указать";
			this.vxEditRecord1_1.CSRRecordType = "CSRObjectUL";
			this.vxEditRecord1_1.CSRRecordFilterByParent = false;
			this.vxEditRecord1_1.CSRRecordFilterByParent2 = false;
			this.vxEditRecord1_1.CSRRecordFilterField = "";
			this.vxEditRecord1_1.CSRRecordFilterField2 = "";
			this.vxEditRecord1_1.CSRRecordFilterValue = 0;
			this.vxEditRecord1_1.CSRRecordFilterValue1 = 0;
			this.vxEditRecord1_1.CSRRecordFilterValue2 = "";
			this.vxEditRecord1_1.CSRRecordName = "";
			this.vxEditRecord1_1.CSRScipGVxod = false;
			this.vxEditRecord1_1.IsVisible = true;
			this.vxEditRecord1_1.CSRSkipValidate = false;
			this.vxEditRecord1_1.CanBeEmpty = false;
			this.vxEditRecord1_1.Enabled = true;
			this.vxEditRecord1_1.Name = "vxEditRecord1_1";
			this.vxEditRecord1_1.Colapsable = false;
			this.vxEditRecord1_1.Colapsed = false;
			this.vxEditRecord1_1.CSRCaptionPointSkip = true;
			this.vxEditRecord1_1.CSRCaptionPointStart = 0;
			this.vxEditRecord1_1.CSRCaptionInvisible = false;
			this.vxEditRecord1.Controls.Add("vxEditRecord1_1", vxEditRecord1_1);
			//
			// vxEditStringDouble1
			// 
			this.vxEditStringDouble1 = new VxEditStringDouble_(control != null ? control.FindControl("vxEditRecord1_1", true).FindControl("vxEditStringDouble1", true) : null, vxEditRecord1_1);
			// Same OGRN/INN layout as point 8's field, with both parts required. Here
			// CSRRecordName is empty, while point 8's twin names RULObj.RUL.
			this.vxEditStringDouble1.CSRControlName = " ОГРН";
			this.vxEditStringDouble1.CSRCaptionPoint = "";
			this.vxEditStringDouble1.CSRCaption = "ОГРН";
			this.vxEditStringDouble1.CSRRecordType = "";
			this.vxEditStringDouble1.CSRRecordFilterByParent = false;
			this.vxEditStringDouble1.CSRRecordFilterByParent2 = false;
			this.vxEditStringDouble1.CSRRecordFilterField = "";
			this.vxEditStringDouble1.CSRRecordFilterField2 = "";
			this.vxEditStringDouble1.CSRRecordFilterValue = 0;
			this.vxEditStringDouble1.CSRRecordFilterValue1 = 0;
			this.vxEditStringDouble1.CSRRecordFilterValue2 = "";
			this.vxEditStringDouble1.CSRRecordName = "";
			this.vxEditStringDouble1.CSRScipGVxod = false;
			this.vxEditStringDouble1.IsVisible = true;
			this.vxEditStringDouble1.CSRSkipValidate = false;
			this.vxEditStringDouble1.CanBeEmpty = false;
			this.vxEditStringDouble1.Enabled = true;
			this.vxEditStringDouble1.Name = "vxEditStringDouble1";
			this.vxEditStringDouble1.CSRRecordField2Name = "INN";
			this.vxEditStringDouble1.FirstLen = 13;
			this.vxEditStringDouble1.SecondLen = 10;
			this.vxEditStringDouble1.CanBeEmpty1 = false;
			this.vxEditStringDouble1.CanBeEmpty2 = false;
			this.vxEditStringDouble1.CSRCaption2 = "ИНН";
			this.vxEditStringDouble1.CSRRecordFieldName = "OGRN";
			this.vxEditStringDouble1.CSRCaptionInvisible = false;
			this.vxEditRecord1_1.Controls.Add("vxEditStringDouble1", vxEditStringDouble1);
			//
			// vxEditCase1
			// 
			this.vxEditCase1 = new VxEditCase_(control != null ? control.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true) : null, vxEditRecord1);
			this.vxEditCase1.CSRControlName = " ";
			this.vxEditCase1.CSRCaptionPoint = "";
			this.vxEditCase1.CSRCaption = "";
			this.vxEditCase1.CSRRecordType = "";
			this.vxEditCase1.CSRRecordFilterByParent = false;
			this.vxEditCase1.CSRRecordFilterByParent2 = false;
			this.vxEditCase1.CSRRecordFilterField = "";
			this.vxEditCase1.CSRRecordFilterField2 = "";
			this.vxEditCase1.CSRRecordFilterValue = 0;
			this.vxEditCase1.CSRRecordFilterValue1 = 0;
			this.vxEditCase1.CSRRecordFilterValue2 = "";
			this.vxEditCase1.CSRRecordName = "";
			this.vxEditCase1.CSRScipGVxod = false;
			this.vxEditCase1.IsVisible = true;
			this.vxEditCase1.CSRSkipValidate = false;
			this.vxEditCase1.CanBeEmpty = false;
			this.vxEditCase1.Enabled = true;
			this.vxEditCase1.Name = "vxEditCase1";
			// Every case in vxEditCase1_ValueChanged switches on this field's AsInt. Its
			// ValueChanged handler is attached in SetChildGVxod.
			this.vxEditCase1.CSRRecordFieldName = "IdVidReg";
			this.vxEditCase1.CSRCaptionInvisible = false;
			this.vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);
			//
			// vxListUchrUL110011M
			// 
			this.vxListUchrUL110011M = new TableListValidator(control != null ? control.FindControl("vxListUchrUL110011", true) : null, this);
			// Sheets are looked up in one step, by name directly under control, because they sit
			// under the form rather than under the title sheet. Their parent validator is the form
			// itself.
			this.vxListUchrUL110011M.CSRControlName = "Лист А";
			this.vxListUchrUL110011M.CSRCaptionPoint = "";
			this.vxListUchrUL110011M.CSRCaption = "Сведения об участнике – юридическом лице";
			this.vxListUchrUL110011M.CSRRecordType = "CSRObjectUL";
			this.vxListUchrUL110011M.CSRRecordFilterByParent = false;
			this.vxListUchrUL110011M.CSRRecordFilterByParent2 = false;
			this.vxListUchrUL110011M.CSRRecordFilterField = "";
			this.vxListUchrUL110011M.CSRRecordFilterField2 = "IdVidObj";
			this.vxListUchrUL110011M.CSRRecordFilterValue = 0;
			this.vxListUchrUL110011M.CSRRecordFilterValue1 = 0;
			// Sheet A takes Uchr entries whose IdVidObj is 1 or 2, through the string slot. Sheet
			// B uses the numeric slot with 3 on the same field and the same record. The two sheets
			// therefore divide the participant records between legal entities and individuals, as
			// their captions state.
			this.vxListUchrUL110011M.CSRRecordFilterValue2 = "1|2";
			this.vxListUchrUL110011M.CSRRecordName = "Uchr";
			this.vxListUchrUL110011M.CSRScipGVxod = false;
			this.vxListUchrUL110011M.IsVisible = true;
			this.vxListUchrUL110011M.CSRSkipValidate = false;
			this.vxListUchrUL110011M.CanBeEmpty = true;
			this.vxListUchrUL110011M.Enabled = true;
			// The wrapper takes the same Name as its main validator so both resolve to the same
			// control lookup key. Only the wrapper is added to Controls.
			this.vxListUchrUL110011M.Name = "vxListUchrUL110011";
			// Every wrapped sheet and every main validator numbers its rows through the Num field.
			this.vxListUchrUL110011M.CSRAutoIncrementField = "Num";
			this.vxListUchrUL110011M.VxInfo = "";
			this.vxListUchrUL110011M.VxForm = "Форма Р18002";
			this.vxListUchrUL110011M.VxList = "Лист А";
			this.vxListUchrUL110011M.CaptionPointStart = 0;
			// Sheets are added to the form's own Controls, not to vxEditMainList.
			Controls.Add("vxListUchrUL110011", vxListUchrUL110011M);
			//
			// vxListUchrUL110011
			// 
			this.vxListUchrUL110011 = new VxListUchrUL11001_(control != null ? control.FindControl("vxListUchrUL110011", true) : null, this);
			// The main validator repeats every setting of its wrapper. The two are configured
			// separately, so a change to a caption, filter or flag must be made on both.
			this.vxListUchrUL110011.CSRControlName = "Лист А";
			this.vxListUchrUL110011.CSRCaptionPoint = "";
			this.vxListUchrUL110011.CSRCaption = "Сведения об участнике – юридическом лице";
			this.vxListUchrUL110011.CSRRecordType = "CSRObjectUL";
			this.vxListUchrUL110011.CSRRecordFilterByParent = false;
			this.vxListUchrUL110011.CSRRecordFilterByParent2 = false;
			this.vxListUchrUL110011.CSRRecordFilterField = "";
			this.vxListUchrUL110011.CSRRecordFilterField2 = "IdVidObj";
			this.vxListUchrUL110011.CSRRecordFilterValue = 0;
			this.vxListUchrUL110011.CSRRecordFilterValue1 = 0;
			this.vxListUchrUL110011.CSRRecordFilterValue2 = "1|2";
			this.vxListUchrUL110011.CSRRecordName = "Uchr";
			this.vxListUchrUL110011.CSRScipGVxod = false;
			this.vxListUchrUL110011.IsVisible = true;
			this.vxListUchrUL110011.CSRSkipValidate = false;
			this.vxListUchrUL110011.CanBeEmpty = true;
			this.vxListUchrUL110011.Enabled = true;
			this.vxListUchrUL110011.Name = "vxListUchrUL110011";
			// WhatForm 18002 is set only on the main validators of sheets A and B.
			this.vxListUchrUL110011.WhatForm = 18002;
			this.vxListUchrUL110011.CSRAutoIncrementField = "Num";
			this.vxListUchrUL110011.VxInfo = "";
			this.vxListUchrUL110011.VxForm = "Форма Р18002";
			this.vxListUchrUL110011.VxList = "Лист А";
			this.vxListUchrUL110011.CaptionPointStart = 0;
			// Validation of sheet A goes through the wrapper to this validator. The validator
			// itself is never added to Controls.
			this.vxListUchrUL110011M.MainValidator = this.vxListUchrUL110011;
			//			
			// vxListUchrFL110011M
			// 
			this.vxListUchrFL110011M = new TableListValidator(control != null ? control.FindControl("vxListUchrFL110011", true) : null, this);
			// Sheet B uses the same wrapper pattern as sheet A, with a single IdVidObj value in
			// the numeric slot instead of a pipe list.
			this.vxListUchrFL110011M.CSRControlName = "Лист Б";
			this.vxListUchrFL110011M.CSRCaptionPoint = "";
			this.vxListUchrFL110011M.CSRCaption = "Сведения  об участнике - физическом лице";
			this.vxListUchrFL110011M.CSRRecordType = "CSRObjectUL";
			this.vxListUchrFL110011M.CSRRecordFilterByParent = false;
			this.vxListUchrFL110011M.CSRRecordFilterByParent2 = false;
			this.vxListUchrFL110011M.CSRRecordFilterField = "IdVidObj";
			this.vxListUchrFL110011M.CSRRecordFilterField2 = "";
			this.vxListUchrFL110011M.CSRRecordFilterValue = 0;
			this.vxListUchrFL110011M.CSRRecordFilterValue1 = 3;
			this.vxListUchrFL110011M.CSRRecordFilterValue2 = "";
			this.vxListUchrFL110011M.CSRRecordName = "Uchr";
			this.vxListUchrFL110011M.CSRScipGVxod = false;
			this.vxListUchrFL110011M.IsVisible = true;
			this.vxListUchrFL110011M.CSRSkipValidate = false;
			this.vxListUchrFL110011M.CanBeEmpty = true;
			this.vxListUchrFL110011M.Enabled = true;
			this.vxListUchrFL110011M.Name = "vxListUchrFL110011";
			this.vxListUchrFL110011M.CSRAutoIncrementField = "Num";
			this.vxListUchrFL110011M.VxInfo = "";
			this.vxListUchrFL110011M.VxForm = "Форма Р18002";
			this.vxListUchrFL110011M.VxList = "Лист Б";
			this.vxListUchrFL110011M.CaptionPointStart = 0;
			Controls.Add("vxListUchrFL110011", vxListUchrFL110011M);
			//
			// vxListUchrFL110011
			// 
			this.vxListUchrFL110011 = new VxListUchrFL11001_(control != null ? control.FindControl("vxListUchrFL110011", true) : null, this);
			this.vxListUchrFL110011.CSRControlName = "Лист Б";
			this.vxListUchrFL110011.CSRCaptionPoint = "";
			this.vxListUchrFL110011.CSRCaption = "Сведения  об участнике - физическом лице";
			this.vxListUchrFL110011.CSRRecordType = "CSRObjectUL";
			this.vxListUchrFL110011.CSRRecordFilterByParent = false;
			this.vxListUchrFL110011.CSRRecordFilterByParent2 = false;
			this.vxListUchrFL110011.CSRRecordFilterField = "IdVidObj";
			this.vxListUchrFL110011.CSRRecordFilterField2 = "";
			this.vxListUchrFL110011.CSRRecordFilterValue = 0;
			this.vxListUchrFL110011.CSRRecordFilterValue1 = 3;
			this.vxListUchrFL110011.CSRRecordFilterValue2 = "";
			this.vxListUchrFL110011.CSRRecordName = "Uchr";
			this.vxListUchrFL110011.CSRScipGVxod = false;
			this.vxListUchrFL110011.IsVisible = true;
			this.vxListUchrFL110011.CSRSkipValidate = false;
			this.vxListUchrFL110011.CanBeEmpty = true;
			this.vxListUchrFL110011.Enabled = true;
			this.vxListUchrFL110011.Name = "vxListUchrFL110011";
			this.vxListUchrFL110011.WhatForm = 18002;
			// Hides the OGRNIP field on the individual-participant sheet for this form.
			this.vxListUchrFL110011.ShowOGRNP = false;
			this.vxListUchrFL110011.CSRAutoIncrementField = "Num";
			this.vxListUchrFL110011.VxInfo = "";
			this.vxListUchrFL110011.VxForm = "Форма Р18002";
			this.vxListUchrFL110011.VxList = "Лист Б";
			this.vxListUchrFL110011.CaptionPointStart = 0;			
			// The reason handler enables, disables and clears sheet B only through this wrapper.
			// The main validator is reached only through MainValidator.
			this.vxListUchrFL110011M.MainValidator = this.vxListUchrFL110011;
			//
			// vxListDolgn110011M
			// 
			this.vxListDolgn110011M = new MultiValidatorDolgn(control != null ? control.FindControl("vxListDolgn110011", true) : null, this);
			// Sheet V's wrapper is a MultiValidatorDolgn. It has no filter and binds the Dolgn
			// record.
			this.vxListDolgn110011M.CSRControlName = "Лист В";
			this.vxListDolgn110011M.CSRCaptionPoint = "";
			this.vxListDolgn110011M.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридическо" +
	"го лица ";
			this.vxListDolgn110011M.CSRRecordType = "";
			this.vxListDolgn110011M.CSRRecordFilterByParent = false;
			this.vxListDolgn110011M.CSRRecordFilterByParent2 = false;
			this.vxListDolgn110011M.CSRRecordFilterField = "";
			this.vxListDolgn110011M.CSRRecordFilterField2 = "";
			this.vxListDolgn110011M.CSRRecordFilterValue = 0;
			this.vxListDolgn110011M.CSRRecordFilterValue1 = 0;
			this.vxListDolgn110011M.CSRRecordFilterValue2 = "";
			this.vxListDolgn110011M.CSRRecordName = "Dolgn";
			this.vxListDolgn110011M.CSRScipGVxod = false;
			this.vxListDolgn110011M.IsVisible = true;
			this.vxListDolgn110011M.CSRSkipValidate = false;
			// Optional here. The reason handler makes sheet V required under 111041 and 112021 and
			// optional under 125011, 141501 and 145001.
			this.vxListDolgn110011M.CanBeEmpty = true;
			this.vxListDolgn110011M.Enabled = true;
			this.vxListDolgn110011M.Name = "vxListDolgn110011";
			this.vxListDolgn110011M.CSRAutoIncrementField = "Num";
			this.vxListDolgn110011M.VxInfo = "";
			this.vxListDolgn110011M.VxForm = " Форма Р18002";
			this.vxListDolgn110011M.VxList = "Лист В";
			this.vxListDolgn110011M.CaptionPointStart = 0;
			Controls.Add("vxListDolgn110011", vxListDolgn110011M);
			//
			// vxListDolgn110011
			// 
			this.vxListDolgn110011 = new vxListDolgn11001_(control != null ? control.FindControl("vxListDolgn110011", true) : null, this);
			this.vxListDolgn110011.CSRControlName = "Лист В";
			this.vxListDolgn110011.CSRCaptionPoint = "";
			this.vxListDolgn110011.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридическо" +
	"го лица ";
			this.vxListDolgn110011.CSRRecordType = "";
			this.vxListDolgn110011.CSRRecordFilterByParent = false;
			this.vxListDolgn110011.CSRRecordFilterByParent2 = false;
			this.vxListDolgn110011.CSRRecordFilterField = "";
			this.vxListDolgn110011.CSRRecordFilterField2 = "";
			this.vxListDolgn110011.CSRRecordFilterValue = 0;
			this.vxListDolgn110011.CSRRecordFilterValue1 = 0;
			this.vxListDolgn110011.CSRRecordFilterValue2 = "";
			this.vxListDolgn110011.CSRRecordName = "Dolgn";
			this.vxListDolgn110011.CSRScipGVxod = false;
			this.vxListDolgn110011.IsVisible = true;
			this.vxListDolgn110011.CSRSkipValidate = false;
			this.vxListDolgn110011.CanBeEmpty = true;
			this.vxListDolgn110011.Enabled = true;
			this.vxListDolgn110011.Name = "vxListDolgn110011";
			// NeedDUL and ShowClosedSved are set on the main validator only. The wrapper carries
			// no such flags.
			this.vxListDolgn110011.NeedDUL = true;
			this.vxListDolgn110011.ShowClosedSved = true;
			this.vxListDolgn110011.CSRAutoIncrementField = "Num";
			this.vxListDolgn110011.VxInfo = "";
			this.vxListDolgn110011.VxForm = " Форма Р18002";
			this.vxListDolgn110011.VxList = "Лист В";
			this.vxListDolgn110011.CaptionPointStart = 0;			
			vxListDolgn110011M.MainValidator = this.vxListDolgn110011;
			//
			// vxEditListOKVED1
			// 
			this.vxEditListOKVED1 = new VxEditListOKVED_(control != null ? control.FindControl("vxEditListOKVED1", true) : null, this);
			// Sheet Г is a single validator with record OKVED, registered directly. The shared
			// branch for 125011, 141501 and 145001 clears it and disables it, and the 111041 and
			// 112021 branches make it required.
			this.vxEditListOKVED1.CSRControlName = "Лист Г";
			this.vxEditListOKVED1.CSRCaptionPoint = "";
			this.vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому классификатору видов экономической деятельн" +
	"ости";
			this.vxEditListOKVED1.CSRRecordType = "CSRObjectUL";
			this.vxEditListOKVED1.CSRRecordFilterByParent = false;
			this.vxEditListOKVED1.CSRRecordFilterByParent2 = false;
			this.vxEditListOKVED1.CSRRecordFilterField = "";
			this.vxEditListOKVED1.CSRRecordFilterField2 = "";
			this.vxEditListOKVED1.CSRRecordFilterValue = 0;
			this.vxEditListOKVED1.CSRRecordFilterValue1 = 0;
			this.vxEditListOKVED1.CSRRecordFilterValue2 = "";
			this.vxEditListOKVED1.CSRRecordName = "OKVED";
			this.vxEditListOKVED1.CSRScipGVxod = false;
			this.vxEditListOKVED1.IsVisible = true;
			this.vxEditListOKVED1.CSRSkipValidate = false;
			this.vxEditListOKVED1.CanBeEmpty = true;
			this.vxEditListOKVED1.Enabled = true;
			this.vxEditListOKVED1.Name = "vxEditListOKVED1";
			// These flags and captions belong only to the activity-code control. IsOKVED2 and
			// CSRIsOKVEDIskl set its variant, CSRCap11First and CSRCap11Second caption the main
			// and additional codes, and CSRCapInv11 and LabelsInv are both true.
			this.vxEditListOKVED1.IsOKVED2 = true;
			this.vxEditListOKVED1.CSRCapInv11 = true;
			this.vxEditListOKVED1.LabelsInv = true;
			this.vxEditListOKVED1.CSRCapPoint11 = "";
			this.vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
			this.vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
			this.vxEditListOKVED1.CSRIsOKVEDIskl = false;
			this.vxEditListOKVED1.VxInfo = "";
			this.vxEditListOKVED1.VxForm = "Форма Р18002";
			this.vxEditListOKVED1.VxList = "Лист Г";
			this.vxEditListOKVED1.CaptionPointStart = 0;
			Controls.Add("vxEditListOKVED1", vxEditListOKVED1);
			//
			// vxListFil180021M
			// 
			this.vxListFil180021M = new TableListValidator(control != null ? control.FindControl("vxListFil180021", true) : null, this);
			// Sheet Д has no filter and binds the Fil record. It is disabled and cleared under
			// 125011, 141501 and 145001 when PrzPPDGR is set.
			this.vxListFil180021M.CSRControlName = "Лист Д";
			this.vxListFil180021M.CSRCaptionPoint = "";
			this.vxListFil180021M.CSRCaption = "Сведения о филиале/представительстве";
			this.vxListFil180021M.CSRRecordType = "CSRObjectUL";
			this.vxListFil180021M.CSRRecordFilterByParent = false;
			this.vxListFil180021M.CSRRecordFilterByParent2 = false;
			this.vxListFil180021M.CSRRecordFilterField = "";
			this.vxListFil180021M.CSRRecordFilterField2 = "";
			this.vxListFil180021M.CSRRecordFilterValue = 0;
			this.vxListFil180021M.CSRRecordFilterValue1 = 0;
			this.vxListFil180021M.CSRRecordFilterValue2 = "";
			this.vxListFil180021M.CSRRecordName = "Fil";
			this.vxListFil180021M.CSRScipGVxod = false;
			this.vxListFil180021M.IsVisible = true;
			this.vxListFil180021M.CSRSkipValidate = false;
			this.vxListFil180021M.CanBeEmpty = true;
			this.vxListFil180021M.Enabled = true;
			this.vxListFil180021M.Name = "vxListFil180021";
			this.vxListFil180021M.CSRAutoIncrementField = "Num";
			this.vxListFil180021M.VxInfo = "";
			this.vxListFil180021M.VxForm = " Форма Р18002";
			this.vxListFil180021M.VxList = "Лист Д";
			this.vxListFil180021M.CaptionPointStart = 0;
			Controls.Add("vxListFil180021", vxListFil180021M);
			//
			// vxListFil180021
			// 
			this.vxListFil180021 = new VxListFil18002_(control != null ? control.FindControl("vxListFil180021", true) : null, this);
			this.vxListFil180021.CSRControlName = "Лист Д";
			this.vxListFil180021.CSRCaptionPoint = "";
			this.vxListFil180021.CSRCaption = "Сведения о филиале/представительстве";
			this.vxListFil180021.CSRRecordType = "CSRObjectUL";
			this.vxListFil180021.CSRRecordFilterByParent = false;
			this.vxListFil180021.CSRRecordFilterByParent2 = false;
			this.vxListFil180021.CSRRecordFilterField = "";
			this.vxListFil180021.CSRRecordFilterField2 = "";
			this.vxListFil180021.CSRRecordFilterValue = 0;
			this.vxListFil180021.CSRRecordFilterValue1 = 0;
			this.vxListFil180021.CSRRecordFilterValue2 = "";
			this.vxListFil180021.CSRRecordName = "Fil";
			this.vxListFil180021.CSRScipGVxod = false;
			this.vxListFil180021.IsVisible = true;
			this.vxListFil180021.CSRSkipValidate = false;
			this.vxListFil180021.CanBeEmpty = true;
			this.vxListFil180021.Enabled = true;
			this.vxListFil180021.Name = "vxListFil180021";
			this.vxListFil180021.CSRAutoIncrementField = "Num";
			this.vxListFil180021.VxInfo = "";
			this.vxListFil180021.VxForm = " Форма Р18002";
			this.vxListFil180021.VxList = "Лист Д";
			this.vxListFil180021.CaptionPointStart = 0;			
			vxListFil180021M.MainValidator = this.vxListFil180021;
			//
			// vxListObjection1
			// 
			this.vxListObjection1 = new vxListObjection_(control != null ? control.FindControl("vxListObjection1", true) : null, this);
			// Sheet E has no wrapper and no record name. vxListObjection1_ValidateCSR decides
			// whether it may or must be filled from the ClosedSved flags on the record.
			this.vxListObjection1.CSRControlName = "Лист Е";
			this.vxListObjection1.CSRCaptionPoint = "";
			this.vxListObjection1.CSRCaption = "Ограничение доступа к сведениям о юридическом лице";
			this.vxListObjection1.CSRRecordType = "";
			this.vxListObjection1.CSRRecordFilterByParent = false;
			this.vxListObjection1.CSRRecordFilterByParent2 = false;
			this.vxListObjection1.CSRRecordFilterField = "";
			this.vxListObjection1.CSRRecordFilterField2 = "";
			this.vxListObjection1.CSRRecordFilterValue = 0;
			this.vxListObjection1.CSRRecordFilterValue1 = 0;
			this.vxListObjection1.CSRRecordFilterValue2 = "";
			this.vxListObjection1.CSRRecordName = "";
			this.vxListObjection1.CSRScipGVxod = false;
			this.vxListObjection1.IsVisible = true;
			this.vxListObjection1.CSRSkipValidate = false;
			this.vxListObjection1.CanBeEmpty = true;
			this.vxListObjection1.Enabled = true;
			this.vxListObjection1.Name = "vxListObjection1";
			this.vxListObjection1.VxInfo = "";
			this.vxListObjection1.VxForm = " Форма Р18002";
			this.vxListObjection1.VxList = "Лист Е";
			this.vxListObjection1.CaptionPointStart = 0;
			Controls.Add("vxListObjection1", vxListObjection1);
			//
			// vxListZayav180021M
			// 
			this.vxListZayav180021M = new TableListValidator(control != null ? control.FindControl("vxListZayav180021", true) : null, this);
			// Sheet Ж binds the GOtpr record, filtered on IdVidOtpr with 1. The reason handler
			// never touches this sheet. Only BeforeSetGVxod changes it, through ShowNotary on the
			// main validator.
			this.vxListZayav180021M.CSRControlName = "Лист Ж";
			this.vxListZayav180021M.CSRCaptionPoint = "";
			this.vxListZayav180021M.CSRCaption = "Сведения о заявителе";
			this.vxListZayav180021M.CSRRecordType = "CSRObjectUL";
			this.vxListZayav180021M.CSRRecordFilterByParent = false;
			this.vxListZayav180021M.CSRRecordFilterByParent2 = false;
			this.vxListZayav180021M.CSRRecordFilterField = "IdVidOtpr";
			this.vxListZayav180021M.CSRRecordFilterField2 = "";
			this.vxListZayav180021M.CSRRecordFilterValue = 0;
			this.vxListZayav180021M.CSRRecordFilterValue1 = 1;
			this.vxListZayav180021M.CSRRecordFilterValue2 = "";
			this.vxListZayav180021M.CSRRecordName = "GOtpr";
			this.vxListZayav180021M.CSRScipGVxod = false;
			this.vxListZayav180021M.IsVisible = true;
			this.vxListZayav180021M.CSRSkipValidate = false;
			// The applicant sheet is the only attached sheet that cannot be empty.
			this.vxListZayav180021M.CanBeEmpty = false;
			this.vxListZayav180021M.Enabled = true;
			this.vxListZayav180021M.Name = "vxListZayav180021";
			this.vxListZayav180021M.CSRAutoIncrementField = "Num";
			this.vxListZayav180021M.VxInfo = "";
			this.vxListZayav180021M.VxForm = "Форма Р18002";
			this.vxListZayav180021M.VxList = "Лист Ж";
			this.vxListZayav180021M.CaptionPointStart = 0;
			Controls.Add("vxListZayav180021", vxListZayav180021M);
			//
			// vxListZayav180021
			// 
			this.vxListZayav180021 = new VxListZayav18002_(control != null ? control.FindControl("vxListZayav180021", true) : null, this);
			this.vxListZayav180021.CSRControlName = "Лист Ж";
			this.vxListZayav180021.CSRCaptionPoint = "";
			this.vxListZayav180021.CSRCaption = "Сведения о заявителе";
			this.vxListZayav180021.CSRRecordType = "CSRObjectUL";
			this.vxListZayav180021.CSRRecordFilterByParent = false;
			this.vxListZayav180021.CSRRecordFilterByParent2 = false;
			this.vxListZayav180021.CSRRecordFilterField = "IdVidOtpr";
			this.vxListZayav180021.CSRRecordFilterField2 = "";
			this.vxListZayav180021.CSRRecordFilterValue = 0;
			this.vxListZayav180021.CSRRecordFilterValue1 = 1;
			this.vxListZayav180021.CSRRecordFilterValue2 = "";
			this.vxListZayav180021.CSRRecordName = "GOtpr";
			this.vxListZayav180021.CSRScipGVxod = false;
			this.vxListZayav180021.IsVisible = true;
			this.vxListZayav180021.CSRSkipValidate = false;
			// The main validator cannot be empty either, matching its wrapper.
			this.vxListZayav180021.CanBeEmpty = false;
			this.vxListZayav180021.Enabled = true;
			this.vxListZayav180021.Name = "vxListZayav180021";
			this.vxListZayav180021.CSRAutoIncrementField = "Num";
			this.vxListZayav180021.VxInfo = "";
			this.vxListZayav180021.VxForm = "Форма Р18002";
			this.vxListZayav180021.VxList = "Лист Ж";
			this.vxListZayav180021.CaptionPointStart = 0;			
			vxListZayav180021M.MainValidator = this.vxListZayav180021;
			//
			// R18002
			// 
			this.CSRControlName = "Форма Р18002";
			this.CSRCaptionPoint = "";
			this.CSRCaption = "";
			this.CSRRecordType = "CSRObjectUL";
			this.CSRRecordFilterByParent = false;
			this.CSRRecordFilterByParent2 = false;
			this.CSRRecordFilterField = "";
			this.CSRRecordFilterField2 = "";
			this.CSRRecordFilterValue = 0;
			this.CSRRecordFilterValue1 = 0;
			this.CSRRecordFilterValue2 = "";
			this.CSRRecordName = "";
			this.CSRScipGVxod = false;
			this.IsVisible = true;
			this.CSRSkipValidate = false;
			this.CanBeEmpty = false;
			this.Enabled = true;
			this.Name = "R18002";
			this.CsrCaptionAutoSet = false;
		}

		/// <summary>
		/// A PrzPPDGR input hides the notary part of the applicant sheet. A false result from the
		/// base aborts binding before that.
		/// </summary>
		protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
		{
			// The base check runs first. If the base rejects the input, ShowNotary keeps whatever
			// value it had before.
			if (!base.BeforeSetGVxod(gVxod))
				return false;
			// Both branches assign the flag, so a later input without PrzPPDGR shows the notary
			// part again.
			if(gVxod.PrzPPDGR)
				vxListZayav180021.ShowNotary = false;
			else
				vxListZayav180021.ShowNotary = true;
			return true;
		}
		

		/// <summary>
		/// Handlers are attached after the base binding, and each one is then called once with
		/// null. This applies the current reason and legal form to a freshly loaded record. Without
		/// the direct calls the form would keep its constructor defaults until the user edits a
		/// field.
		/// </summary>
		public override bool SetChildGVxod()
		{
			// The base binding runs first, so the fields read by the handlers hold the new data.
			// Its result is kept and returned at the end.
			bool result = base.SetChildGVxod();
		    // Plain assignment replaces any earlier handler, so repeated calls do not stack
		    // handlers.
		    vxEditCase1.ValueChanged = new ValueChangedHandler(vxEditCase1_ValueChanged);
		    // The sender is null on these direct calls, and neither handler reads it.
		    vxEditCase1_ValueChanged(null);
		    // A later edit of point 2 re-runs only the legal-form logic. The reason logic re-runs
		    // only when the reason changes.
		    vxEditNameULRus2.ValueChanged = new ValueChangedHandler(vxEditNameULRus2_ValueChanged);
		    vxEditNameULRus2_ValueChanged(null);
		    // The base result is returned even when it is false, and by then both handlers have
		    // already run.
		    return result;
		}

		/// <summary>
		/// Makes capital (point 7) required under reason 111041 for every legal form for which
		/// IsNeCom is false, and
		/// the registry holder (point 8) required only for AO forms. With no legal form selected,
		/// the current settings are left unchanged.
		/// </summary>
		private void vxEditNameULRus2_ValueChanged(object sender)
		{
		    // Nothing changes when point 2 or its legal-form field is empty. Any later reason
		    // change makes points 7 and 8 optional again, and they are re-evaluated here only when
		    // point 2 changes or SetChildGVxod runs again.
		    if (vxEditNameULRus2 != null && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
		    {
		        // The legal-form code is read once and passed to each BasicChecks predicate below.
		        long opf1 = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;
		        // This runs after the reason handler at setup, so its requirement for point 7
		        // overrides the one the reason handler set.
		        if (!BasicChecks.IsNeCom(opf1) && vxEditCase1.Field.AsInt == 111041)
		        {
		            // For example, reason 111041 with a legal form for which IsNeCom is false
		            // makes point 7 required. The same legal form under 112021 leaves it optional,
		            // and point 7's own check then rejects any capital.
		            vxEditRecord7.CanBeEmpty = false;
		        }
		        else
		            vxEditRecord7.CanBeEmpty = true;
                // The reason is not consulted here. An AO legal form makes point 8 required, and
                // any other chosen legal form makes it optional.
                if(BasicChecks.IsAO(opf1))
                {
                    vxEditSvedULEGRUL168.CanBeEmpty = false;
                }
                else
                    vxEditSvedULEGRUL168.CanBeEmpty = true;
            }
		}

		/// <summary>
		/// Sets which sections are required, enabled and visible from the filing reason in
		/// IdVidReg. Required-ness is always reset, but visibility, disabling and clearing happen
		/// only when GVxod.PrzPPDGR is set, so without that flag hidden data stays on the form.
		/// </summary>
		private void vxEditCase1_ValueChanged(object sender)
		{
		    // A value that matches no case falls to the default branch, including whatever an
		    // empty field yields.
		    switch (vxEditCase1.Field.AsInt)
		    {
		        // First registration reason. Points 2, 4, 5 and 11 are required and point 1's OGRN
		        // block is optional. This is the only reason under which point 7 (capital) passes
		        // its own check.
		        case 111041:
                    // The OGRN block is optional here, and its own check rejects it when it is
                    // filled under this reason.
                    vxEditRecord1_1.CanBeEmpty = true;
		            vxEditNameULRus2.CanBeEmpty = false;
		            vxEditRecord3.CanBeEmpty = true;
		            vxEditAdrFiasMN4.CanBeEmpty = false;
		            vxEditAdrFias5.CanBeEmpty = false;
                    vxEditRecord6.CanBeEmpty = true;
		            // Point 7 starts optional here. The legal-form handler may then make it
		            // required.
		            vxEditRecord7.CanBeEmpty = true;
		            vxEditSvedULEGRUL168.CanBeEmpty = true;
		            vxEditRecord9.CanBeEmpty = true;
		            vxEditCorpDog10.CanBeEmpty = true;
		            // Point 11 is made required only in this branch.
		            vxEditRecord11.CanBeEmpty = false;
		            // Re-enables every sheet except Ж, undoing what the branch for 125011, 141501
		            // and 145001 disabled and what 112021 did to sheet B.
		            vxListUchrUL110011M.Enabled = true;
		            vxListUchrFL110011M.Enabled = true;
		            vxListDolgn110011M.Enabled = true;
		            vxEditListOKVED1.Enabled = true;
		            vxListFil180021M.Enabled = true;
		            vxListObjection1.Enabled = true;
		            // Sheets Г and V become required here and under 112021. The default branch
		            // leaves their required state as the previous branch set it.
		            vxEditListOKVED1.CanBeEmpty = false;
                    vxListDolgn110011M.CanBeEmpty = false;
		            // In every branch, visibility and clearing depend on this flag. Without the
		            // flag, sections keep their visibility and contents, and only the required and
		            // enabled state change.
		            if (base.GVxod.PrzPPDGR)
		            {
		                // The OGRN block is hidden and cleared, so no value from an earlier reason
		                // remains in it.
		                vxEditRecord1_1.IsVisible = false;
		                vxEditRecord1_1.Clear();

		                // Sections hidden by other branches are shown again. Their data was
		                // cleared when they were hidden and is not restored.
		                vxEditNameULRus2.IsVisible = true;
		                vxEditRecord3.IsVisible = true;
		                vxEditAdrFiasMN4.IsVisible = true;
		                vxEditAdrFias5.IsVisible = true;
		                vxEditRecord6.IsVisible = true;
		                vxEditRecord7.IsVisible = true;
		                vxEditSvedULEGRUL168.IsVisible = true;
		                vxEditRecord9.IsVisible = true;
		                vxEditCorpDog10.IsVisible = true;
		                vxEditRecord11.IsVisible = true;
		            }
		            break;
		        // These three reasons share one branch. The block under point 1 becomes required
		        // and every company section becomes optional, because the filing is about an
		        // existing legal entity identified by its OGRN and INN.
		        case 125011:
		        case 141501:
		        case 145001:
                    // The OGRN block becomes required. It is the only title-sheet section required
                    // under these reasons.
                    vxEditRecord1_1.CanBeEmpty = false;
		            vxEditNameULRus2.CanBeEmpty = true;
		            vxEditRecord3.CanBeEmpty = true;
		            vxEditAdrFiasMN4.CanBeEmpty = true;
		            vxEditAdrFias5.CanBeEmpty = true;
		            vxEditRecord6.CanBeEmpty = true;
		            vxEditRecord7.CanBeEmpty = true;
		            vxEditSvedULEGRUL168.CanBeEmpty = true;
		            vxEditRecord9.CanBeEmpty = true;
		            vxEditCorpDog10.CanBeEmpty = true;
                    vxEditRecord11.CanBeEmpty = true;
		            // Sheets Г and V lose their requirement under these reasons.
		            vxEditListOKVED1.CanBeEmpty = true;
		            vxListDolgn110011M.CanBeEmpty = true;
		            // Sheets are disabled before they are cleared, and the visible company
		            // sections are cleared right after they are hidden. This keeps data the user
		            // can no longer see out of the saved record. Any section added to this form
		            // needs the same pair of lines here.
		            if (base.GVxod.PrzPPDGR)
		            {
		                // All six sheets except Ж are disabled under these reasons.
		                vxListUchrUL110011M.Enabled = false;
		                vxListUchrFL110011M.Enabled = false;
		                vxListDolgn110011M.Enabled = false;
		                // The activity-code sheet is cleared through its Control, when one is bound, rather than
		                // through the validator, unlike the other sheets cleared below.
		                vxEditListOKVED1.Control?.Clear();
		                vxEditListOKVED1.Enabled = false;
		                vxListFil180021M.Enabled = false;
		                vxListObjection1.Enabled = false;
		                // The sheets are cleared through their wrappers. Sheet E has no wrapper,
		                // so it is cleared directly.
		                vxListUchrUL110011M.Clear();
		                vxListUchrFL110011M.Clear();
		                vxListDolgn110011M.Clear();
		                vxListFil180021M.Clear();
		                vxListObjection1.Clear();
		                // The OGRN block is made visible but not cleared, so a value already in it
		                // is kept.
		                vxEditRecord1_1.IsVisible = true;
		                vxEditNameULRus2.IsVisible = false;
		                vxEditNameULRus2.Clear();
		                vxEditRecord3.IsVisible = false;
		                vxEditRecord3.Clear();
		                vxEditAdrFiasMN4.IsVisible = false;
		                vxEditAdrFiasMN4.Clear();
		                vxEditAdrFias5.IsVisible = false;
		                vxEditAdrFias5.Clear();
		                vxEditRecord6.IsVisible = false;
		                vxEditRecord6.Clear();
		                vxEditRecord7.IsVisible = false;
		                vxEditRecord7.Clear();
		                vxEditSvedULEGRUL168.IsVisible = false;
		                vxEditSvedULEGRUL168.Clear();
		                vxEditRecord9.IsVisible = false;
		                vxEditRecord9.Clear();
		                vxEditCorpDog10.IsVisible = false;
		                vxEditCorpDog10.Clear();
		                vxEditRecord11.IsVisible = false;
		                vxEditRecord11.Clear();
		            }
		            break;
		        // Second reason that fills in the company sections. It differs from 111041 by
		        // dropping point 11 as a requirement. With PrzPPDGR set it also hides and clears
		        // points 7, 8, 10 and 11 and disables sheet B (individual participants).
		        case 112021:
		            // The required settings match those of 111041, except that point 11 is
		            // optional.
		            vxEditRecord1_1.CanBeEmpty = true;
		            vxEditNameULRus2.CanBeEmpty = false;
		            vxEditRecord3.CanBeEmpty = true;
		            vxEditAdrFiasMN4.CanBeEmpty = false;
		            vxEditAdrFias5.CanBeEmpty = false;
		            vxEditRecord6.CanBeEmpty = true;
		            vxEditRecord7.CanBeEmpty = true;
		            vxEditSvedULEGRUL168.CanBeEmpty = true;
		            vxEditRecord9.CanBeEmpty = true;
		            vxEditCorpDog10.CanBeEmpty = true;
		            vxEditRecord11.CanBeEmpty = true;
		            // Sheet B is not in this list, so without PrzPPDGR it keeps whatever enabled
		            // state the previous branch left.
		            vxListUchrUL110011M.Enabled = true;
		            vxListDolgn110011M.Enabled = true;
		            vxEditListOKVED1.Enabled = true;
		            vxListFil180021M.Enabled = true;
		            vxListObjection1.Enabled = true;
		            // Sheets Г and V are required here, as under 111041.
		            vxEditListOKVED1.CanBeEmpty = false;
                    vxListDolgn110011M.CanBeEmpty = false;
		            // Without the flag, sheet B and the sections hidden below keep both their
		            // earlier state and their data.
		            if (base.GVxod.PrzPPDGR)
		            {
		                // Sheet B is disabled only here. The sheet is never re-enabled in this
		                // branch, and a later switch back to another reason re-enables it.
		                vxListUchrFL110011M.Enabled = false;
                        vxListUchrFL110011M.Clear();
		                // The OGRN block is hidden and cleared, as under 111041.
		                vxEditRecord1_1.IsVisible = false;
		                vxEditRecord1_1.Clear();

		                vxEditNameULRus2.IsVisible = true;
		                vxEditRecord3.IsVisible = true;
		                vxEditAdrFiasMN4.IsVisible = true;
		                vxEditAdrFias5.IsVisible = true;
		                vxEditRecord6.IsVisible = true;
		                // Point 7 is hidden and cleared, in line with its check, which rejects
		                // capital under every reason except 111041.
		                vxEditRecord7.IsVisible = false;
		                vxEditRecord7.Clear();
		                vxEditSvedULEGRUL168.IsVisible = false;
		                vxEditSvedULEGRUL168.Clear();
		                // Point 9 stays visible while points 7, 8, 10 and 11 are hidden.
		                vxEditRecord9.IsVisible = true;
		                vxEditCorpDog10.IsVisible = false;
		                vxEditCorpDog10.Clear();
		                vxEditRecord11.IsVisible = false;
		                vxEditRecord11.Clear();
		            }
		            break;
		        // Unknown or unset reason. Everything is optional and enabled, so nothing is
		        // enforced until a reason is chosen. The block under point 1 is still cleared
		        // while it is made visible.
		        default:
                    // Every title-sheet section is optional here. Sheets Г and V keep their
                    // previous required state.
                    vxEditRecord1_1.CanBeEmpty = true;
		            vxEditNameULRus2.CanBeEmpty = true;
		            vxEditRecord3.CanBeEmpty = true;
		            vxEditAdrFiasMN4.CanBeEmpty = true;
		            vxEditAdrFias5.CanBeEmpty = true;
		            vxEditRecord6.CanBeEmpty = true;
		            vxEditRecord7.CanBeEmpty = true;
		            vxEditSvedULEGRUL168.CanBeEmpty = true;
		            vxEditRecord9.CanBeEmpty = true;
		            vxEditCorpDog10.CanBeEmpty = true;
		            vxEditRecord11.CanBeEmpty = true;

		            // All sheets except Ж are re-enabled, including sheet B.
		            vxListUchrUL110011M.Enabled = true;
		            vxListUchrFL110011M.Enabled = true;
		            vxListDolgn110011M.Enabled = true;
		            vxEditListOKVED1.Enabled = true;
		            vxListFil180021M.Enabled = true;
		            vxListObjection1.Enabled = true;
                    
                    // In this branch the flag only decides whether visibility is restored. No
                    // title-sheet section is cleared.
                    if (base.GVxod.PrzPPDGR)
		            {
		                vxEditRecord1_1.IsVisible = true;
		                vxEditRecord1_1.Clear();

		                // Every title-sheet section is shown again. Unlike the OGRN block above,
		                // none of them is cleared.
		                vxEditNameULRus2.IsVisible = true;
		                vxEditRecord3.IsVisible = true;
		                vxEditAdrFiasMN4.IsVisible = true;
		                vxEditAdrFias5.IsVisible = true;
		                vxEditRecord6.IsVisible = true;
		                vxEditRecord7.IsVisible = true;
		                vxEditSvedULEGRUL168.IsVisible = true;
		                vxEditRecord9.IsVisible = true;
		                vxEditCorpDog10.IsVisible = true;
		                vxEditRecord11.IsVisible = true;
		            }
		            break;
		    }
		}
		
		/// <summary>
		/// Attaches the per-section checks only after the base accepts the input. Each assignment
		/// replaces any earlier handler rather than adding one.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			// The checks are attached only when the base accepts the input. Otherwise the method
			// returns false and none of the checks is set.
			if (!base.AfterSetGVxod()) return false;
			vxEditRecord1_1.ValidateCSR = new EventValidateCSR(vxEditRecord1_1_ValidateCSR);
			vxEditNameULRus2.ValidateCSR = new EventValidateCSR(vxEditNameULRus2_ValidateCSR);
			vxEditRecord3.ValidateCSR = new EventValidateCSR(vxEditRecord3_ValidateCSR);
			// Capital is checked twice, once by its field and once by its section. Under any
			// reason except 111041, both report an error for a filled amount.
			vxEditCapitalSize1.ValidateCSR = new EventValidateCSR(vxEditCapitalSize1_ValidateCSR);
			vxEditAdrFiasMN4.ValidateCSR = new EventValidateCSR(vxEditAdrFiasMN4_ValidateCSR);
			vxEditAdrFias5.ValidateCSR = new EventValidateCSR(vxEditAdrFias5_ValidateCSR);
			vxEditRecord6.ValidateCSR = new EventValidateCSR(vxEditRecord6_ValidateCSR);
			vxEditRecord7.ValidateCSR = new EventValidateCSR(vxEditRecord7_ValidateCSR);
		    vxEditSvedULEGRUL168.ValidateCSR = new EventValidateCSR(vxEditSvedULEGRUL168_ValidateCSR);
		    // Points 9, 10 and 11, and the sheets other than E, get no check here.
		    vxListObjection1.ValidateCSR = new EventValidateCSR(vxListObjection1_ValidateCSR);

			return true;
		}

		/// <summary>
		/// Sheet E (access restriction) and the restriction flags must agree, and this is checked
		/// only under PrzPPDGR. A filled sheet needs at least one ClosedSved entry with IdStatus 1
		/// somewhere on the record. With such an entry present, an empty sheet is an error.
		/// </summary>
		private ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate)
		{
			// stopValidate stays false on every path of this check.
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
		    // GetUL may return null, and the code then treats the record as having nothing to
		    // check.
		    CSRObjectUL ul = GetUL();
		    // Without PrzPPDGR the sheet is not checked at all, whether it is filled or empty.
		    if (ul != null && base.GVxod.PrzPPDGR)
		    {
                if (!vxListObjection1.IsEmpty())
		        {
		            // For example, a filled sheet whose ClosedSved entries have IdStatus values 0
		            // and 2 counts no match and fails.
		            if (ul.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() == 0)
		            {
		                // The message says the sheet may be filled only when the restriction flag
		                // is set somewhere on the form.
		                mes =
		                    "Может заполняться только в случае, если хотя бы где-то на форме проставлен признак Ограничение доступа к сведениям";
		                result = ValidateRes.Error;
		            }
		        }
		        else if (ul.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() > 0)
		        {
		            // For example, one ClosedSved entry with IdStatus 1 and an empty sheet fails
		            // with the message that the sheet must be filled.
		            mes =
		                "Лист должен быть заполнен, т.к. где-то на форме проставлен признак Ограничение доступа к сведениям";
		            result = ValidateRes.Error;
		        }
		    }
            // Both failures are errors. This check never returns a warning.
            return result;
		}

		/// <summary>
		/// Checks that the address at point 5 lies within the location at point 4. Comparison is
		/// trimmed and case-insensitive, and it narrows step by step: region, then municipal
		/// district if point 4 has one, then the settlement, or the city if point 4 has no
		/// settlement. Each failure stops further validation.
		/// </summary>
		private ValidateRes vxEditAdrFias5_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
            // Point 5 may be filled only for reasons 111041 and 112021.
            if (!vxEditAdrFias5.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021)
            {
                // Only a filled point 5 is tested here. For example, reason 125011 with point 5
                // filled fails at once, before any comparison with point 4. This is the only check
                // in the class that sets stopValidate.
                mes += "Для указанной Причины представления заявления п.5 не заполняется; ";
                stopValidate = true;
                return ValidateRes.Error;
            }
            // If either address is empty, the containment checks are skipped and the result stays
            // Ok.
            if (!vxEditAdrFias5.IsEmpty() && !vxEditAdrFiasMN4.IsEmpty())
            {
                // The casts assume point 5 holds a RecordULAdr with a RecordMN address and point 4
                // holds a RecordULAdrMN. Another record type would make the cast throw.
                if (((RecordULAdr)vxEditAdrFias5.Record).Adr.Region.Value.Trim().ToUpper() != ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region.Value.Trim().ToUpper())
                {
                    // For example, a region "x" at point 4 and " X " at point 5 match after
                    // trimming and upper-casing. Different regions fail here, before any finer
                    // level is compared.
                    mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                    stopValidate = true;
                    return ValidateRes.Error;
                }
                // A level left empty at point 4 is not compared. For example, a location given
                // only as a region accepts any address in that region.
                if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MRaion.Value != "")
                {
                    // The district is compared only when point 4 gives one, with the same trim and
                    // case rules as the region.
                    if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MRaion.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.MRaion.Value.Trim().ToUpper())
                    {
                        mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        stopValidate = true;
                        return ValidateRes.Error;
                    }
                }
                // When point 4 names a settlement, point 5's settlement must match it, and the
                // city is then not compared.
                if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Settelment.Value != "")
                {
                    if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Settelment.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.Settelment.Value.Trim().ToUpper())
                    {
                        mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        stopValidate = true;
                        return ValidateRes.Error;
                    }
                }
                else if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MGorod.Value != "")
                {
                    // The city is compared only when point 4 has no settlement. With neither a
                    // settlement nor a city at point 4, the region and district alone decide.
                    if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MGorod.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.MGorod.Value.Trim().ToUpper())
                    {
                        mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        stopValidate = true;
                        return ValidateRes.Error;
                    }
                }
            }
            // Each failure sets stopValidate and returns at once, so mes holds at most one
            // message.
            return result;
		}

		/// <summary>
		/// The OGRN/INN block under point 1 must stay empty for the two reasons that register a new
		/// company. This is the reverse of the checks on points 2 to 6.
		/// </summary>
		private ValidateRes vxEditRecord1_1_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
            // An empty block always passes here. Its requirement under 125011, 141501 and 145001
            // comes from CanBeEmpty, set by the reason handler.
            if (!vxEditRecord1_1.IsEmpty())
            {
                // For example, reason 125011 with a filled block passes, while 111041 with the
                // same block fails.
                if (GVxod.IdVidReg.Value == 111041 || GVxod.IdVidReg.Value == 112021)
                {
                    mes += "Для указанной Причины представления заявления пункт не заполняется; ";
                    result = ValidateRes.Error;
                }
            }
            return result;
		}

		/// <summary>
		/// Point 2 may be filled only under reasons 111041 and 112021. A filled name under any
		/// other reason is an error, including a reason handled by the default branch, and an empty
		/// name always passes. stopValidate stays false, unlike in the point 5 check.
		/// </summary>
		private ValidateRes vxEditNameULRus2_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
            if (!vxEditNameULRus2.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021)
            {
                mes += "Для указанной Причины представления заявления п.2 не заполняется; ";
                result = ValidateRes.Error;
            }
            return result;
		}

		/// <summary>
		/// Same reason rule as point 2, applied to point 3. For example, English names entered
		/// under reason 141501 give an error, and an empty point 3 passes under any reason.
		/// </summary>
		private ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
            if (!vxEditRecord3.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021)
            {
                mes += "Для указанной Причины представления заявления п.3 не заполняется; ";
                result = ValidateRes.Error;
            }
            return result;
		}

		/// <summary>
		/// Same reason rule for point 4. Whether point 5 lies within point 4 is tested in the point
		/// 5 check, not here.
		/// </summary>
		private ValidateRes vxEditAdrFiasMN4_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
            if (!vxEditAdrFiasMN4.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021)
            {
                mes += "Для указанной Причины представления заявления п.4 не заполняется; ";
                result = ValidateRes.Error;
            }
            return result;
		}

		/// <summary>
		/// Same reason rule for point 6. An e-mail section entered under 125011, 141501 or 145001
		/// is an error.
		/// </summary>
		private ValidateRes vxEditRecord6_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
            if (!vxEditRecord6.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021)
            {
                mes += "Для указанной Причины представления заявления п.6 не заполняется; ";
                result = ValidateRes.Error;
            }
            return result;
        }

		/// <summary>
		/// Unlike points 2 to 6, point 7 is allowed only for reason 111041. Reason 112021 therefore
		/// rejects a filled capital.
		/// </summary>
		private ValidateRes vxEditRecord7_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
            // For example, capital entered under 112021 fails here and fails again in the field's
            // own check.
            if (!vxEditRecord7.IsEmpty() && GVxod.IdVidReg.Value != 111041)
            {
                mes += "Для указанной Причины представления заявления п.7 не заполняется; ";
                result = ValidateRes.Error;
            }
            return result;
		}

		/// <summary>
		/// For reason 111041, cross-checks capital against the participants' shares and then
		/// applies minimum capital by legal form. Share mismatches are only warnings, and a capital
		/// below the minimum is an error. For any other reason a filled capital is an error.
		/// </summary>
		private ValidateRes vxEditCapitalSize1_ValidateCSR(out string mes, out bool stopValidate)
        {
		    stopValidate = false;
		    mes = "";
		    ValidateRes result = ValidateRes.Ok;
            // Nothing is checked when GetUL returns null, so the result stays Ok even for a filled
            // capital.
            CSRObjectUL ul = GetUL();
		    if (ul != null)
		    {
                // Under 111041 a filled field is never rejected just for being filled. Any other
                // reason goes to the else branch at the end.
                if (GVxod.IdVidReg.Value == 111041)
                {
                    // With no legal form chosen, no check runs under 111041, not even the minimum.
                    if (vxEditNameULRus2 != null && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
                    {
                        long opf1 = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;
                        // The share sums run only when both a capital record and participants
                        // exist. The minimum-capital check below runs even without them.
                        if (ul.Capital.Any() && ul.Uchr.Any())
                        {
                            // s1 collects the participants' money shares, and s3 collects their
                            // fractional sizes.
                            decimal s1 = 0;
                            decimal s3 = 0;
                            // The guard above tests ul.Uchr, while the sums run over ul.UchrDolya.
                            foreach (var ucDolya in ul.UchrDolya)
                            {
                                // A zero denominator is treated as 1, so a missing fraction adds
                                // its numerator whole rather than dividing by zero.
                                decimal s2 = ucDolya.SummaZnam.Value;
                                if (s2 == 0)
                                    s2 = 1;
                                // A share's money value is its whole part plus numerator over
                                // denominator. For example, 5000 plus 1/2 gives 5000.5.
                                s1 += ucDolya.Summa.AsFloat + ucDolya.SummaChisl.Value / s2;
                                // A percentage takes precedence over a fraction, and a share with
                                // neither adds nothing to s3. For example, 50% plus 1/2 gives s3 =
                                // 1.
                                if (ucDolya.DoliaProc.AsFloat > 0)
                                    s3 += ucDolya.DoliaProc.AsFloat / 100;
                                else if (ucDolya.DoliaZnam.AsInt > 0)
                                    s3 += (decimal)ucDolya.DoliaChisl.Value / ucDolya.DoliaZnam.Value;
                            }
                            // Only the first Capital record is used.
                            decimal z1 = ul.Capital[0].SummaZnam.Value;
                            if (z1 == 0) z1 = 1;
                            // Uses the same whole-plus-fraction rule as the shares. For example,
                            // Summa 10000 with numerator 1 and denominator 4 gives 10000.25.
                            decimal z2 = ul.Capital[0].Summa.AsFloat + ul.Capital[0].SummaChisl.Value / z1;

                            // The tolerance is 0.1 roubles either way. For example, with capital
                            // 10000 and shares summing to 9999.95 there is no warning, but at
                            // 9999.8 there is one.
                            decimal e = (decimal) 0.1;
                            if (z2 > s1+e || z2 < s1-e)
                            {
                                // Capital is formatted with up to four decimals, while s1 uses the
                                // default decimal format.
                                mes += "Значение п.7 листа Форма отличается от суммы долей учредителей: " + z2.ToString("0.####") + " и " +
                                       s1 + "; ";
                                // The minimum checks below can still raise this warning to an
                                // error, and the messages accumulate in either case.
                                result = ValidateRes.Warning;
                            }
                            // The sum of share sizes is checked only if any size was given. It
                            // must fall strictly between 0.999 and 1.001.
                            if (s3 > 0)
                            {
                                // For example, three shares of 1/3 sum to just under 1 and pass.
                                // Shares of 1/2 and 1/4 sum to 0.75 and give a warning.
                                if (!(s3 < 1.001M) || !(s3 > 0.999M))
                                {
                                    mes += "Размеры долей учредителей в сумме отличаются от единицы: " + s3 + "; ";
                                    result = ValidateRes.Warning;
                                }
                            }
                        }
                        
                        // Minimums by legal form: 10000 roubles for OOO and non-public AO, 100000
                        // for public AO. An empty field counts as below the minimum.
                        if (BasicChecks.IsOOO(opf1) ||
                            BasicChecks.IsGeneralOrNonPublicAO(opf1))
                        {
                            // For example, 9999.99 for an OOO fails, and an earlier warning
                            // becomes an error.
                            if (vxEditCapitalSize1.Field.AsFloat < 10000)
                            {
                                mes += "Для непубличного АО и ООО значение не может быть менее 10000 рублей (10 тысяч рублей); ";
                                result = ValidateRes.Error;
                            }
                        }
                        // This check does not depend on the one above. For example, 50000 for a
                        // public AO fails here.
                        if (BasicChecks.IsPublicAO(opf1))
                        {
                            if (vxEditCapitalSize1.Field.AsFloat < 100000)
                            {
                                mes += "Для публичного АО значение не может быть менее 100000 рублей (100 тысяч рублей); ";
                                result = ValidateRes.Error;
                            }
                        }
                    }
                }
                else if (!vxEditCapitalSize1.IsEmpty())
                {
                    // Unlike the other messages, this one has no trailing separator.
                    mes += "Для указанной Причины представления заявления п.7 не заполняется";
                    result = ValidateRes.Error;
                }
            }
		    return result; 
        }

        /// <summary>
        /// The registry holder at point 8 may be filled only for an AO legal form. With no legal
        /// form chosen, nothing is checked.
        /// </summary>
        private ValidateRes vxEditSvedULEGRUL168_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;
            // For example, a filled point 8 with a legal form for which IsAO is false fails. The
            // same point 8 passes with no legal form chosen, and an empty point 8 passes with any
            // legal form.
            if (vxEditNameULRus2 != null && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty() &&
                !BasicChecks.IsAO(vxEditNameULRus2.vxEditOPFField1.Field.AsInt) && !vxEditSvedULEGRUL168.IsEmpty())
            {
                mes += "Пункт заполняется только для Акционерных Обществ; ";
                result = ValidateRes.Error;
            }
            return result; 
        }
        
    }
}
