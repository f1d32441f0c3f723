/*
 * Builds and runs the validation tree for form Р24001. The constructor creates one validator per
 * editable control, binds each to the UI control found by name when one is supplied, sets its
 * captions, record names and flags, and registers it in its parent's Controls collection. The
 * title-list entries hang off vxEditMainList, sheets А to Е hang off the form itself, and the
 * documents sheet is registered through a TableListValidator that delegates to a separate
 * VxEditListDoc_. Once GVxod is available, AfterSetGVxod adjusts the applicant and OKVED captions
 * and installs two custom checks. SetChildGVxod wires two change handlers and runs each once so
 * visibility and required flags match the loaded data. The custom checks compare citizenship,
 * document kind codes and dates across sheets А, Б and Г.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;



namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Form-level validator. The constructor assembles the whole child tree, and the two overrides
    /// finish setup once GVxod exists. The change handlers and custom checks below are attached
    /// only inside those overrides, never in the constructor.
    /// </summary>
    public class R24001_ : VxEditForm_
    {
		/// <summary>
		/// These public fields give direct access to individual child validators, which are also
		/// registered in keyed Controls collections. The five title-list entries are created in
		/// reverse caption order, so vxEditRecord3 carries point 5 and vxEditOgrnipFIOInn1 carries
		/// point 1.
		/// </summary>
		public VxEditRecord_ vxEditRecord3;
		public VxEditCase_ vxEditCase3;
		public VxEditRecord_ vxEditRecord2;
		public VxEditCase_ vxEditCase2;
		public VxEditRecord_ vxEditRecord4;
		/// <summary>
		/// E-mail field of the Contact record. vxEditRecord4_ValueChanged sets its visibility, its
		/// required flag and its contents from the status case vxEditCase1.
		/// </summary>
		public VxEditString_ vxEditString3;
		/// <summary>
		/// Bound to field IdStatus of the Contact record. It is a different object from the
		/// vxEditCase1 members of vxEditCitizen1 and vxEditFlDocRez1 that the custom checks read.
		/// </summary>
		public VxEditCase_ vxEditCase1;
		public VxEditRecord_ vxEditRecord1;
		/// <summary>
		/// Bound to field IdVidReg. Among the title-list cases, it is the only one typed
		/// CSRObjectGVxod.
		/// </summary>
		public VxEditCase_ vxEditVidReg;
		public VxEditOgrnipFIOInn_ vxEditOgrnipFIOInn1;
		public VxEditListSvedIP_ vxEditListSvedIP2;
		public VxEditList_ vxEditList1;
		public VxEditFLDoc_ vxEditFLDoc1;
		public VxEditList_ vxEditList2;
		public VxEditAdrFias2_ vxEditAdrFias21;
		public VxEditList_ vxEditList4;
		public VxEditFlDocRez_ vxEditFlDocRez1;
		public VxEditListOKVED_ vxEditListOKVED1;
		public VxEditListZayavitel_ vxEditListZayavitel1;
		/// <summary>
		/// Registered in the form's Controls under the key vxEditListDoc1 and given that Name.
		/// Lookups by that name therefore reach this wrapper, not the VxEditListDoc_ field below.
		/// </summary>
		public TableListValidator vxEditListDoc1M;
		/// <summary>
		/// Never added to any Controls collection. It is reachable only through this field and
		/// through vxEditListDoc1M.MainValidator.
		/// </summary>
		public VxEditListDoc_ vxEditListDoc1;
		public VxComment_ vxComment1;

		/// <summary>
		/// When control is null, the ?. operator short-circuits the whole FindControl chain, so
		/// each child receives null instead of a UI control. Every child that is added to a
		/// Controls collection uses its own Name as the key. Form-level properties are set last,
		/// after the full tree exists.
		/// </summary>
		public R24001_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent) {
			// The title list is not created here but configured in place. Like the documents
			// sheet, it has CanBeEmpty set to false, whereas sheets А to Е are all allowed to be
			// empty.
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaptionPoint = "";
			vxEditMainList.CSRCaption = "Заявление о внесении изменений в сведения об\r\nиндивидуальном предпринимателе, содержащиеся в Едином\r\nгосударственном реестре индивидуальных предпринимателей\r\n";
			vxEditMainList.CSRRecordType = "";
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
			// VxForm names the form on every list. The title list leaves VxList empty, while
			// sheets А to Е and the documents sheet set VxList to their own sheet name.
			vxEditMainList.VxForm = "Форма Р24001";
			vxEditMainList.VxList = "";
			vxEditMainList.CaptionPointStart = 0;

			// Title-list children are located in two steps: first the main list control by name,
			// then the child inside it. They are parented to vxEditMainList rather than to the
			// form.
			vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord3", true), vxEditMainList);
			// For title-list entries, CSRControlName equals CSRCaptionPoint, a space, and
			// CSRCaption. For example, point 5 plus this caption, or an empty point and empty
			// caption giving the single space used by the cases.
			vxEditRecord3.CSRControlName = "5 Сведения о том, что индивидуальному предпринимателю принадлежит производственный объект, указанный в пункте 1\r\nстатьи 56.1 Федерального закона от 10.01.2002 № 7-ФЗ «Об охране окружающей среды», отчуждение которого возможно\r\nпри наличии заключения уполномоченного Правительством Российской Федерации федерального органа\r\nисполнительной власти о финансовой обеспеченности индивидуального предпринимателя или уведомления о сделке,\r\nпредусмотренных законодательством в области охраны окружающей среды";
			vxEditRecord3.CSRCaptionPoint = "5";
			vxEditRecord3.CSRCaption = "Сведения о том, что индивидуальному предпринимателю принадлежит производственный объект, указанный в пункте 1\r\nстатьи 56.1 Федерального закона от 10.01.2002 № 7-ФЗ «Об охране окружающей среды», отчуждение которого возможно\r\nпри наличии заключения уполномоченного Правительством Российской Федерации федерального органа\r\nисполнительной власти о финансовой обеспеченности индивидуального предпринимателя или уведомления о сделке,\r\nпредусмотренных законодательством в области охраны окружающей среды";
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
			// Points 5, 4 and 3 may be empty. Points 2 and 1 have CanBeEmpty set to false.
			vxEditRecord3.CanBeEmpty = true;
			vxEditRecord3.Enabled = true;
			vxEditRecord3.Name = "vxEditRecord3";
			vxEditRecord3.Colapsable = false;
			vxEditRecord3.Colapsed = false;
			vxEditRecord3.CSRCaptionPointSkip = false;
			vxEditRecord3.CSRCaptionPointStart = 0;
			vxEditRecord3.CSRCaptionInvisible = false;

			vxEditMainList.Controls.Add("vxEditRecord3", vxEditRecord3);

			vxEditCase3 = new VxEditCase_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditCase3", true), vxEditRecord3);
			vxEditCase3.CSRControlName = " ";
			vxEditCase3.CSRCaptionPoint = "";
			vxEditCase3.CSRCaption = "";
			vxEditCase3.CSRRecordType = "";
			vxEditCase3.CSRRecordFilterByParent = false;
			vxEditCase3.CSRRecordFilterByParent2 = false;
			vxEditCase3.CSRRecordFilterField = "";
			vxEditCase3.CSRRecordFilterField2 = "";
			vxEditCase3.CSRRecordFilterValue = 0;
			vxEditCase3.CSRRecordFilterValue1 = 0;
			vxEditCase3.CSRRecordFilterValue2 = "";
			// This case pairs record Danger with field PrzDanger. vxEditCase2 follows the same
			// pairing with KFX and PrzKfx.
			vxEditCase3.CSRRecordName = "Danger";
			vxEditCase3.CSRScipGVxod = false;
			vxEditCase3.IsVisible = true;
			vxEditCase3.CSRSkipValidate = false;
			vxEditCase3.CanBeEmpty = true;
			vxEditCase3.Enabled = true;
			vxEditCase3.Name = "vxEditCase3";
			vxEditCase3.CSRRecordFieldName = "PrzDanger";
			vxEditCase3.CSRCaptionInvisible = false;

			vxEditRecord3.Controls.Add("vxEditCase3", vxEditCase3);

			vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord2", true), vxEditMainList);
			vxEditRecord2.CSRControlName = "4 Индивидуальный предприниматель является главой крестьянского (фермерского) хозяйства в соответствии \r\nсо статьей 23 Гражданского кодекса Российской Федерации";
			vxEditRecord2.CSRCaptionPoint = "4";
			vxEditRecord2.CSRCaption = "Индивидуальный предприниматель является главой крестьянского (фермерского) хозяйства в соответствии \r\nсо статьей 23 Гражданского кодекса Российской Федерации";
			vxEditRecord2.CSRRecordType = "";
			vxEditRecord2.CSRRecordFilterByParent = false;
			vxEditRecord2.CSRRecordFilterByParent2 = false;
			vxEditRecord2.CSRRecordFilterField = "";
			vxEditRecord2.CSRRecordFilterField2 = "";
			vxEditRecord2.CSRRecordFilterValue = 0;
			vxEditRecord2.CSRRecordFilterValue1 = 0;
			vxEditRecord2.CSRRecordFilterValue2 = "";
			vxEditRecord2.CSRRecordName = "";
			vxEditRecord2.CSRScipGVxod = false;
			vxEditRecord2.IsVisible = true;
			vxEditRecord2.CSRSkipValidate = false;
			vxEditRecord2.CanBeEmpty = true;
			vxEditRecord2.Enabled = true;
			vxEditRecord2.Name = "vxEditRecord2";
			vxEditRecord2.Colapsable = false;
			vxEditRecord2.Colapsed = false;
			vxEditRecord2.CSRCaptionPointSkip = false;
			vxEditRecord2.CSRCaptionPointStart = 0;
			vxEditRecord2.CSRCaptionInvisible = false;

			vxEditMainList.Controls.Add("vxEditRecord2", vxEditRecord2);

			vxEditCase2 = new VxEditCase_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditCase2", true), vxEditRecord2);
			vxEditCase2.CSRControlName = " ";
			vxEditCase2.CSRCaptionPoint = "";
			vxEditCase2.CSRCaption = "";
			vxEditCase2.CSRRecordType = "";
			vxEditCase2.CSRRecordFilterByParent = false;
			vxEditCase2.CSRRecordFilterByParent2 = false;
			vxEditCase2.CSRRecordFilterField = "";
			vxEditCase2.CSRRecordFilterField2 = "";
			vxEditCase2.CSRRecordFilterValue = 0;
			vxEditCase2.CSRRecordFilterValue1 = 0;
			vxEditCase2.CSRRecordFilterValue2 = "";
			vxEditCase2.CSRRecordName = "KFX";
			vxEditCase2.CSRScipGVxod = false;
			vxEditCase2.IsVisible = true;
			vxEditCase2.CSRSkipValidate = false;
			vxEditCase2.CanBeEmpty = true;
			vxEditCase2.Enabled = true;
			vxEditCase2.Name = "vxEditCase2";
			vxEditCase2.CSRRecordFieldName = "PrzKfx";
			vxEditCase2.CSRCaptionInvisible = false;

			vxEditRecord2.Controls.Add("vxEditCase2", vxEditCase2);

			// Both this record and its e-mail string name record Contact. The status case inside
			// names no record and carries only its field, IdStatus.
			vxEditRecord4 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord4", true), vxEditMainList);
			vxEditRecord4.CSRControlName = "3 Адрес электронной почты индивидуального предпринимателя";
			vxEditRecord4.CSRCaptionPoint = "3";
			vxEditRecord4.CSRCaption = "Адрес электронной почты индивидуального предпринимателя";
			vxEditRecord4.CSRRecordType = "";
			vxEditRecord4.CSRRecordFilterByParent = false;
			vxEditRecord4.CSRRecordFilterByParent2 = false;
			vxEditRecord4.CSRRecordFilterField = "";
			vxEditRecord4.CSRRecordFilterField2 = "";
			vxEditRecord4.CSRRecordFilterValue = 0;
			vxEditRecord4.CSRRecordFilterValue1 = 0;
			vxEditRecord4.CSRRecordFilterValue2 = "";
			vxEditRecord4.CSRRecordName = "Contact";
			vxEditRecord4.CSRScipGVxod = false;
			vxEditRecord4.IsVisible = true;
			vxEditRecord4.CSRSkipValidate = false;
			vxEditRecord4.CanBeEmpty = true;
			vxEditRecord4.Enabled = true;
			vxEditRecord4.Name = "vxEditRecord4";
			vxEditRecord4.Colapsable = false;
			vxEditRecord4.Colapsed = false;
			// CSRCaptionPointSkip is true here and for vxEditOgrnipFIOInn1, vxEditFLDoc1 and
			// vxEditFlDocRez1. Records 5, 4 and 2, the address and the comment keep it false.
			vxEditRecord4.CSRCaptionPointSkip = true;
			vxEditRecord4.CSRCaptionPointStart = 0;
			vxEditRecord4.CSRCaptionInvisible = false;

			vxEditMainList.Controls.Add("vxEditRecord4", vxEditRecord4);

			// The e-mail string starts out optional. vxEditRecord4_ValueChanged makes it required
			// only while the status case holds 1.
			vxEditString3 = new VxEditString_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditString3", true), vxEditRecord4);
			vxEditString3.CSRControlName = " адрес электронной почты";
			vxEditString3.CSRCaptionPoint = "";
			vxEditString3.CSRCaption = "адрес электронной почты";
			vxEditString3.CSRRecordType = "";
			vxEditString3.CSRRecordFilterByParent = false;
			vxEditString3.CSRRecordFilterByParent2 = false;
			vxEditString3.CSRRecordFilterField = "";
			vxEditString3.CSRRecordFilterField2 = "";
			vxEditString3.CSRRecordFilterValue = 0;
			vxEditString3.CSRRecordFilterValue1 = 0;
			vxEditString3.CSRRecordFilterValue2 = "";
			vxEditString3.CSRRecordName = "Contact";
			vxEditString3.CSRScipGVxod = false;
			vxEditString3.IsVisible = true;
			vxEditString3.CSRSkipValidate = false;
			vxEditString3.CanBeEmpty = true;
			vxEditString3.Enabled = true;
			vxEditString3.Name = "vxEditString3";
			vxEditString3.CSRRecordFieldName = "EMail";
			vxEditString3.CSRCaptionInvisible = false;

			vxEditRecord4.Controls.Add("vxEditString3", vxEditString3);

			vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditCase1", true), vxEditRecord4);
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
			// The status case has CanBeEmpty false even though its enclosing Contact record may be
			// empty.
			vxEditCase1.CanBeEmpty = false;
			vxEditCase1.Enabled = true;
			vxEditCase1.Name = "vxEditCase1";
			vxEditCase1.CSRRecordFieldName = "IdStatus";
			vxEditCase1.CSRCaptionInvisible = false;

			vxEditRecord4.Controls.Add("vxEditCase1", vxEditCase1);

			vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true), vxEditMainList);
			vxEditRecord1.CSRControlName = "2 Причина представления заявления";
			vxEditRecord1.CSRCaptionPoint = "2";
			vxEditRecord1.CSRCaption = "Причина представления заявления";
			vxEditRecord1.CSRRecordType = "";
			vxEditRecord1.CSRRecordFilterByParent = false;
			vxEditRecord1.CSRRecordFilterByParent2 = false;
			vxEditRecord1.CSRRecordFilterField = "";
			vxEditRecord1.CSRRecordFilterField2 = "";
			vxEditRecord1.CSRRecordFilterValue = 0;
			vxEditRecord1.CSRRecordFilterValue1 = 0;
			vxEditRecord1.CSRRecordFilterValue2 = "";
			vxEditRecord1.CSRRecordName = "";
			vxEditRecord1.CSRScipGVxod = false;
			vxEditRecord1.IsVisible = true;
			vxEditRecord1.CSRSkipValidate = false;
			vxEditRecord1.CanBeEmpty = false;
			vxEditRecord1.Enabled = true;
			vxEditRecord1.Name = "vxEditRecord1";
			vxEditRecord1.Colapsable = false;
			vxEditRecord1.Colapsed = false;
			vxEditRecord1.CSRCaptionPointSkip = false;
			vxEditRecord1.CSRCaptionPointStart = 0;
			vxEditRecord1.CSRCaptionInvisible = false;

			vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);

			// Of the title-list cases, only this one and the status case are marked CanBeEmpty
			// false. This one is also the only one whose enclosing record is marked CanBeEmpty
			// false as well.
			vxEditVidReg = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditVidReg", true), vxEditRecord1);
			vxEditVidReg.CSRControlName = " ";
			vxEditVidReg.CSRCaptionPoint = "";
			vxEditVidReg.CSRCaption = "";
			vxEditVidReg.CSRRecordType = "CSRObjectGVxod";
			vxEditVidReg.CSRRecordFilterByParent = false;
			vxEditVidReg.CSRRecordFilterByParent2 = false;
			vxEditVidReg.CSRRecordFilterField = "";
			vxEditVidReg.CSRRecordFilterField2 = "";
			vxEditVidReg.CSRRecordFilterValue = 0;
			vxEditVidReg.CSRRecordFilterValue1 = 0;
			vxEditVidReg.CSRRecordFilterValue2 = "";
			vxEditVidReg.CSRRecordName = "";
			vxEditVidReg.CSRScipGVxod = false;
			vxEditVidReg.IsVisible = true;
			vxEditVidReg.CSRSkipValidate = false;
			vxEditVidReg.CanBeEmpty = false;
			vxEditVidReg.Enabled = true;
			vxEditVidReg.Name = "vxEditVidReg";
			vxEditVidReg.CSRRecordFieldName = "IdVidReg";
			vxEditVidReg.CSRCaptionInvisible = false;

			vxEditRecord1.Controls.Add("vxEditVidReg", vxEditVidReg);

			// The point-1 block is parented to the main list like the numbered records. It is the
			// only validator here that sets ShowFH.
			vxEditOgrnipFIOInn1 = new VxEditOgrnipFIOInn_(control?.FindControl("vxEditMainList", true).FindControl("vxEditOgrnipFIOInn1", true), vxEditMainList);
			vxEditOgrnipFIOInn1.CSRControlName = "1 Сведения об индивидуальном предпринимателе, содержащиеся в Едином государственном\r\nреестре индивидуальных предпринимателей";
			vxEditOgrnipFIOInn1.CSRCaptionPoint = "1";
			vxEditOgrnipFIOInn1.CSRCaption = "Сведения об индивидуальном предпринимателе, содержащиеся в Едином государственном\r\nреестре индивидуальных предпринимателей";
			vxEditOgrnipFIOInn1.CSRRecordType = "";
			vxEditOgrnipFIOInn1.CSRRecordFilterByParent = false;
			vxEditOgrnipFIOInn1.CSRRecordFilterByParent2 = false;
			vxEditOgrnipFIOInn1.CSRRecordFilterField = "";
			vxEditOgrnipFIOInn1.CSRRecordFilterField2 = "";
			vxEditOgrnipFIOInn1.CSRRecordFilterValue = 0;
			vxEditOgrnipFIOInn1.CSRRecordFilterValue1 = 0;
			vxEditOgrnipFIOInn1.CSRRecordFilterValue2 = "";
			vxEditOgrnipFIOInn1.CSRRecordName = "";
			vxEditOgrnipFIOInn1.CSRScipGVxod = false;
			vxEditOgrnipFIOInn1.IsVisible = true;
			vxEditOgrnipFIOInn1.CSRSkipValidate = false;
			vxEditOgrnipFIOInn1.CanBeEmpty = false;
			vxEditOgrnipFIOInn1.Enabled = true;
			vxEditOgrnipFIOInn1.Name = "vxEditOgrnipFIOInn1";
			vxEditOgrnipFIOInn1.ShowFH = false;
			vxEditOgrnipFIOInn1.Colapsable = false;
			vxEditOgrnipFIOInn1.Colapsed = false;
			vxEditOgrnipFIOInn1.CSRCaptionPointSkip = true;
			vxEditOgrnipFIOInn1.CSRCaptionPointStart = 0;
			vxEditOgrnipFIOInn1.CSRCaptionInvisible = false;

			vxEditMainList.Controls.Add("vxEditOgrnipFIOInn1", vxEditOgrnipFIOInn1);

			// Sheets А to Е are found with a single lookup from the root control and parented to
			// the form itself. The title-list entries, by contrast, are found through
			// vxEditMainList.
			vxEditListSvedIP2 = new VxEditListSvedIP_(control?.FindControl("vxEditListSvedIP2", true), this);
			vxEditListSvedIP2.CSRControlName = "Лист А";
			vxEditListSvedIP2.CSRCaptionPoint = "";
			vxEditListSvedIP2.CSRCaption = "Сведения об индивидуальном предпринимателе";
			vxEditListSvedIP2.CSRRecordType = "";
			vxEditListSvedIP2.CSRRecordFilterByParent = false;
			vxEditListSvedIP2.CSRRecordFilterByParent2 = false;
			vxEditListSvedIP2.CSRRecordFilterField = "";
			vxEditListSvedIP2.CSRRecordFilterField2 = "";
			vxEditListSvedIP2.CSRRecordFilterValue = 0;
			vxEditListSvedIP2.CSRRecordFilterValue1 = 0;
			vxEditListSvedIP2.CSRRecordFilterValue2 = "";
			vxEditListSvedIP2.CSRRecordName = "IPFL";
			vxEditListSvedIP2.CSRScipGVxod = false;
			vxEditListSvedIP2.IsVisible = true;
			vxEditListSvedIP2.CSRSkipValidate = false;
			vxEditListSvedIP2.CanBeEmpty = true;
			vxEditListSvedIP2.Enabled = true;
			vxEditListSvedIP2.Name = "vxEditListSvedIP2";
			vxEditListSvedIP2.VxInfo = "";
			vxEditListSvedIP2.VxForm = "Форма Р24001";
			vxEditListSvedIP2.VxList = "Лист А";
			vxEditListSvedIP2.CaptionPointStart = 0;
			this.Controls.Add("vxEditListSvedIP2", vxEditListSvedIP2);

			vxEditList1 = new VxEditList_(control?.FindControl("vxEditList1", true), this);
			vxEditList1.CSRControlName = "Лист Б";
			vxEditList1.CSRCaptionPoint = "";
			vxEditList1.CSRCaption = "Сведения о документе, удостоверяющем личность";
			vxEditList1.CSRRecordType = "";
			vxEditList1.CSRRecordFilterByParent = false;
			vxEditList1.CSRRecordFilterByParent2 = false;
			vxEditList1.CSRRecordFilterField = "";
			vxEditList1.CSRRecordFilterField2 = "";
			vxEditList1.CSRRecordFilterValue = 0;
			vxEditList1.CSRRecordFilterValue1 = 0;
			vxEditList1.CSRRecordFilterValue2 = "";
			vxEditList1.CSRRecordName = "DUL";
			vxEditList1.CSRScipGVxod = false;
			vxEditList1.IsVisible = true;
			vxEditList1.CSRSkipValidate = false;
			vxEditList1.CanBeEmpty = true;
			vxEditList1.Enabled = true;
			vxEditList1.Name = "vxEditList1";
			vxEditList1.VxInfo = "";
			vxEditList1.VxForm = "Форма Р24001";
			vxEditList1.VxList = "Лист Б";
			vxEditList1.CaptionPointStart = 0;
			this.Controls.Add("vxEditList1", vxEditList1);

			// Sheet Б's document validator is found inside vxEditList1. Its kind eVidDok and date
			// vxEditDate1 are what vxEditFLDoc1_ValidateCSR checks, although that check is
			// installed on vxEditList1 rather than here.
			vxEditFLDoc1 = new VxEditFLDoc_(control?.FindControl("vxEditList1", true).FindControl("vxEditFLDoc1", true), vxEditList1);
			vxEditFLDoc1.CSRControlName = "";
			vxEditFLDoc1.CSRCaptionPoint = "";
			vxEditFLDoc1.CSRCaption = "Сведения о документе, удостоверяющем личность";
			vxEditFLDoc1.CSRRecordType = "";
			vxEditFLDoc1.CSRRecordFilterByParent = false;
			vxEditFLDoc1.CSRRecordFilterByParent2 = false;
			vxEditFLDoc1.CSRRecordFilterField = "";
			vxEditFLDoc1.CSRRecordFilterField2 = "";
			vxEditFLDoc1.CSRRecordFilterValue = 0;
			vxEditFLDoc1.CSRRecordFilterValue1 = 0;
			vxEditFLDoc1.CSRRecordFilterValue2 = "";
			vxEditFLDoc1.CSRRecordName = "";
			vxEditFLDoc1.CSRScipGVxod = false;
			vxEditFLDoc1.IsVisible = true;
			vxEditFLDoc1.CSRSkipValidate = false;
			vxEditFLDoc1.CanBeEmpty = false;
			vxEditFLDoc1.Enabled = true;
			vxEditFLDoc1.Name = "vxEditFLDoc1";
			vxEditFLDoc1.Colapsable = false;
			vxEditFLDoc1.Colapsed = false;
			vxEditFLDoc1.CSRCaptionPointSkip = true;
			vxEditFLDoc1.CSRCaptionPointStart = 0;
			// This is the only child with CSRCaptionInvisible set to true. The enclosing sheet
			// carries the same caption text.
			vxEditFLDoc1.CSRCaptionInvisible = true;

			vxEditList1.Controls.Add("vxEditFLDoc1", vxEditFLDoc1);

			// Sheets В and Г use record type CSRObjectIP. The registration reason, applicant,
			// documents and comment validators and the form itself use CSRObjectGVxod.
			vxEditList2 = new VxEditList_(control?.FindControl("vxEditList2", true), this);
			vxEditList2.CSRControlName = "Лист В";
			vxEditList2.CSRCaptionPoint = "";
			vxEditList2.CSRCaption = "Адрес места жительства в Российской Федерации";
			vxEditList2.CSRRecordType = "CSRObjectIP";
			vxEditList2.CSRRecordFilterByParent = false;
			vxEditList2.CSRRecordFilterByParent2 = false;
			vxEditList2.CSRRecordFilterField = "";
			vxEditList2.CSRRecordFilterField2 = "";
			vxEditList2.CSRRecordFilterValue = 0;
			vxEditList2.CSRRecordFilterValue1 = 0;
			vxEditList2.CSRRecordFilterValue2 = "";
			vxEditList2.CSRRecordName = "Adr";
			vxEditList2.CSRScipGVxod = false;
			vxEditList2.IsVisible = true;
			vxEditList2.CSRSkipValidate = false;
			vxEditList2.CanBeEmpty = true;
			vxEditList2.Enabled = true;
			vxEditList2.Name = "vxEditList2";
			vxEditList2.VxInfo = "";
			vxEditList2.VxForm = "Форма Р24001";
			vxEditList2.VxList = "Лист В";
			vxEditList2.CaptionPointStart = 0;
			this.Controls.Add("vxEditList2", vxEditList2);

			// The address validator has CanBeEmpty false inside a sheet that may be empty. It uses
			// record type RecordAdr.
			vxEditAdrFias21 = new VxEditAdrFias2_(control?.FindControl("vxEditList2", true).FindControl("vxEditAdrFias21", true), vxEditList2);
			vxEditAdrFias21.CSRControlName = "";
			vxEditAdrFias21.CSRCaptionPoint = "";
			vxEditAdrFias21.CSRCaption = "";
			vxEditAdrFias21.CSRRecordType = "RecordAdr";
			vxEditAdrFias21.CSRRecordFilterByParent = false;
			vxEditAdrFias21.CSRRecordFilterByParent2 = false;
			vxEditAdrFias21.CSRRecordFilterField = "";
			vxEditAdrFias21.CSRRecordFilterField2 = "";
			vxEditAdrFias21.CSRRecordFilterValue = 0;
			vxEditAdrFias21.CSRRecordFilterValue1 = 0;
			vxEditAdrFias21.CSRRecordFilterValue2 = "";
			vxEditAdrFias21.CSRRecordName = "";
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

			vxEditList2.Controls.Add("vxEditAdrFias21", vxEditAdrFias21);

			vxEditList4 = new VxEditList_(control?.FindControl("vxEditList4", true), this);
			vxEditList4.CSRControlName = "Лист Г";
			vxEditList4.CSRCaptionPoint = "";
			vxEditList4.CSRCaption = "Сведения о документе, подтверждающем право \r\nиностранного гражданина или лица без гражданства \r\nвременно или постоянно проживать на территории Российской Федерации\r\n";
			vxEditList4.CSRRecordType = "CSRObjectIP";
			vxEditList4.CSRRecordFilterByParent = false;
			vxEditList4.CSRRecordFilterByParent2 = false;
			vxEditList4.CSRRecordFilterField = "";
			vxEditList4.CSRRecordFilterField2 = "";
			vxEditList4.CSRRecordFilterValue = 0;
			vxEditList4.CSRRecordFilterValue1 = 0;
			vxEditList4.CSRRecordFilterValue2 = "";
			vxEditList4.CSRRecordName = "DRez";
			vxEditList4.CSRScipGVxod = false;
			vxEditList4.IsVisible = true;
			vxEditList4.CSRSkipValidate = false;
			vxEditList4.CanBeEmpty = true;
			vxEditList4.Enabled = true;
			vxEditList4.Name = "vxEditList4";
			vxEditList4.VxInfo = "";
			vxEditList4.VxForm = "Форма Р24001";
			vxEditList4.VxList = "Лист Г";
			vxEditList4.CaptionPointStart = 0;
			this.Controls.Add("vxEditList4", vxEditList4);

			// Sheet Г's document starts with CanBeEmpty false. vxEditCitizen1_ValueChanged
			// overwrites that flag, and the collapsed state, each time it runs.
			vxEditFlDocRez1 = new VxEditFlDocRez_(control?.FindControl("vxEditList4", true).FindControl("vxEditFlDocRez1", true), vxEditList4);
			vxEditFlDocRez1.CSRControlName = "";
			vxEditFlDocRez1.CSRCaptionPoint = "";
			vxEditFlDocRez1.CSRCaption = "";
			vxEditFlDocRez1.CSRRecordType = "";
			vxEditFlDocRez1.CSRRecordFilterByParent = false;
			vxEditFlDocRez1.CSRRecordFilterByParent2 = false;
			vxEditFlDocRez1.CSRRecordFilterField = "";
			vxEditFlDocRez1.CSRRecordFilterField2 = "";
			vxEditFlDocRez1.CSRRecordFilterValue = 0;
			vxEditFlDocRez1.CSRRecordFilterValue1 = 0;
			vxEditFlDocRez1.CSRRecordFilterValue2 = "";
			vxEditFlDocRez1.CSRRecordName = "";
			vxEditFlDocRez1.CSRScipGVxod = false;
			vxEditFlDocRez1.IsVisible = true;
			vxEditFlDocRez1.CSRSkipValidate = false;
			vxEditFlDocRez1.CanBeEmpty = false;
			vxEditFlDocRez1.Enabled = true;
			vxEditFlDocRez1.Name = "vxEditFlDocRez1";
			// Only this validator sets viddokCaption. Its vxEditCase1 is the kind that
			// vxEditFlDocRez1_ValidateCSR compares with 12.
			vxEditFlDocRez1.viddokCaption = "Вид документа";
			vxEditFlDocRez1.Colapsable = false;
			vxEditFlDocRez1.Colapsed = false;
			vxEditFlDocRez1.CSRCaptionPointSkip = true;
			vxEditFlDocRez1.CSRCaptionPointStart = 0;
			vxEditFlDocRez1.CSRCaptionInvisible = false;

			vxEditList4.Controls.Add("vxEditFlDocRez1", vxEditFlDocRez1);

			// OKVED sheet. AfterSetGVxod later replaces the captions of its sub-records
			// vxEditRecord3 and vxEditRecord4.
			vxEditListOKVED1 = new VxEditListOKVED_(control?.FindControl("vxEditListOKVED1", true), this);
			vxEditListOKVED1.CSRControlName = "Лист Д";
			vxEditListOKVED1.CSRCaptionPoint = "";
			vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому классификатору \r\nвидов экономической деятельности";
			vxEditListOKVED1.CSRRecordType = "";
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
			vxEditListOKVED1.CanBeEmpty = true;
			vxEditListOKVED1.Enabled = true;
			vxEditListOKVED1.Name = "vxEditListOKVED1";
			// IsOKVED2 and CSRIsOKVEDIskl are both enabled. The two CSRCap11 texts label the main
			// and the additional activity groups under point 1.
			vxEditListOKVED1.IsOKVED2 = true;
			vxEditListOKVED1.CSRCapInv11 = false;
			vxEditListOKVED1.LabelsInv = true;
			vxEditListOKVED1.CSRCapPoint11 = "1";
			vxEditListOKVED1.CSRCap11First = "Основной вид деятельности";
			vxEditListOKVED1.CSRCap11Second = "Дополнительные виды деятельности";
			vxEditListOKVED1.CSRIsOKVEDIskl = true;
			vxEditListOKVED1.VxInfo = "";
			vxEditListOKVED1.VxForm = "Форма Р24001";
			vxEditListOKVED1.VxList = "Лист Д";
			vxEditListOKVED1.CaptionPointStart = 0;
			this.Controls.Add("vxEditListOKVED1", vxEditListOKVED1);

			// The applicant sheet's ShowNotary and ShowKudaPredst flags are not set here.
			// AfterSetGVxod sets them from GVxod.PrzPPDGR.
			vxEditListZayavitel1 = new VxEditListZayavitel_(control?.FindControl("vxEditListZayavitel1", true), this);
			vxEditListZayavitel1.CSRControlName = "Лист Е";
			vxEditListZayavitel1.CSRCaptionPoint = "";
			vxEditListZayavitel1.CSRCaption = "";
			vxEditListZayavitel1.CSRRecordType = "CSRObjectGVxod";
			vxEditListZayavitel1.CSRRecordFilterByParent = false;
			vxEditListZayavitel1.CSRRecordFilterByParent2 = false;
			vxEditListZayavitel1.CSRRecordFilterField = "";
			vxEditListZayavitel1.CSRRecordFilterField2 = "";
			vxEditListZayavitel1.CSRRecordFilterValue = 0;
			vxEditListZayavitel1.CSRRecordFilterValue1 = 0;
			vxEditListZayavitel1.CSRRecordFilterValue2 = "";
			vxEditListZayavitel1.CSRRecordName = "";
			vxEditListZayavitel1.CSRScipGVxod = false;
			vxEditListZayavitel1.IsVisible = true;
			vxEditListZayavitel1.CSRSkipValidate = false;
			vxEditListZayavitel1.CanBeEmpty = true;
			vxEditListZayavitel1.Enabled = true;
			vxEditListZayavitel1.Name = "vxEditListZayavitel1";
			vxEditListZayavitel1.Rec2Caption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации индивидуального  предпринимателя, ";
			vxEditListZayavitel1.VxInfo = "";
			vxEditListZayavitel1.VxForm = " Форма Р24001";
			vxEditListZayavitel1.VxList = "Лист Е";
			vxEditListZayavitel1.CaptionPointStart = 0;
			this.Controls.Add("vxEditListZayavitel1", vxEditListZayavitel1);

			// The documents sheet is built twice from the same UI control. This TableListValidator
			// is the one registered with the form, and vxEditListDoc1 below becomes its
			// MainValidator.
			vxEditListDoc1M = new TableListValidator(control?.FindControl("vxEditListDoc1", true), this);
			vxEditListDoc1M.CSRControlName = "Документы";
			vxEditListDoc1M.CSRCaptionPoint = "";
			vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
			vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
			vxEditListDoc1M.CSRRecordFilterByParent = false;
			vxEditListDoc1M.CSRRecordFilterByParent2 = false;
			vxEditListDoc1M.CSRRecordFilterField = "";
			// Both documents validators carry identical filter settings: field VidPost in
			// CSRRecordFilterField2, with the pipe-separated values 1, 2, 3 and 4 in
			// CSRRecordFilterValue2. Changing one without the other leaves the wrapper and its
			// main validator configured differently.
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
			// Num is named as the auto-increment field of the GDok records, again identically in
			// both documents validators.
			vxEditListDoc1M.CSRAutoIncrementField = "Num";
			vxEditListDoc1M.VxInfo = "";
			vxEditListDoc1M.VxForm = "Форма Р24001";
			vxEditListDoc1M.VxList = "Документы";
			vxEditListDoc1M.CaptionPointStart = 0;
			// The wrapper is registered before vxEditListDoc1 exists. MainValidator is assigned
			// only at the end of the next block, so no code between these points can rely on it.
			this.Controls.Add("vxEditListDoc1", vxEditListDoc1M);

			// Repeats every setting of the wrapper above. The difference is that it is never added
			// to a Controls collection; it is only linked as MainValidator.
			vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this);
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
			vxEditListDoc1.CSRAutoIncrementField = "Num";
			vxEditListDoc1.VxInfo = "";
			vxEditListDoc1.VxForm = "Форма Р24001";
			vxEditListDoc1.VxList = "Документы";
			vxEditListDoc1.CaptionPointStart = 0;
			vxEditListDoc1M.MainValidator = vxEditListDoc1;

			// The comment validator may be empty. Unlike the sheets, it sets no VxForm, VxList or
			// CaptionPointStart.
			vxComment1 = new VxComment_(control?.FindControl("vxComment1", true), this);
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
			vxComment1.CanBeEmpty = true;
			vxComment1.Enabled = true;
			vxComment1.Name = "vxComment1";
			vxComment1.Colapsable = false;
			vxComment1.Colapsed = false;
			vxComment1.CSRCaptionPointSkip = false;
			vxComment1.CSRCaptionPointStart = 0;
			vxComment1.CSRCaptionInvisible = false;
			this.Controls.Add("vxComment1", vxComment1);

			// Form-level settings come after all children. CSRControlName and CSRCaptionPoint are
			// written without the base prefix used below, which resolves to the same inherited
			// members because this class declares neither.
			CSRControlName = "Форма Р24001";
			CSRCaptionPoint = "";
			base.CSRCaption = "";
			base.CSRRecordType = "CSRObjectGVxod";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "";
			base.CSRRecordFilterField2 = "";
			base.CSRRecordFilterValue = 0;
			base.CSRRecordFilterValue1 = 0;
			base.CSRRecordFilterValue2 = "";
			// The form's record is IP. The sheets under it use records IPFL, DUL, Adr, DRez, OKVED
			// and GDok, and the title-list entries use Danger, KFX and Contact.
			base.CSRRecordName = "IP";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "R24001";
			// Turned off only after every caption in the tree has been assigned explicitly.
			CsrCaptionAutoSet = false;
		}

		/// <summary>
		/// Runs the base step first and returns false at once if it fails, leaving the applicant
		/// flags, OKVED captions and custom checks unset. Otherwise it applies all three and
		/// returns true.
		/// </summary>
		public override bool AfterSetGVxod() {
			if (!base.AfterSetGVxod()) return false;

			// When PrzPPDGR is set, both the notary and the KudaPredst parts are switched off.
			// When it is clear, only ShowNotary is switched on, and ShowKudaPredst keeps whatever
			// value it already had.
			if (GVxod.PrzPPDGR) {
				vxEditListZayavitel1.ShowNotary = false;
				vxEditListZayavitel1.ShowKudaPredst = false;
			} else {
				vxEditListZayavitel1.ShowNotary = true;
			}

			// Each OKVED caption is written to the validator and also to its Control. The Control
			// write is skipped when no UI control is bound, which is the case when the form was
			// built with a null control.
			vxEditListOKVED1.vxEditRecord4.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр индивидуальных предпринимателей";
			if (vxEditListOKVED1.vxEditRecord4.Control != null) vxEditListOKVED1.vxEditRecord4.Control.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр индивидуальных предпринимателей";
			vxEditListOKVED1.vxEditRecord3.CSRCaption = "Сведения, подлежащие исключению из Единого государственного реестра индивидуальных предпринимателей";
			if (vxEditListOKVED1.vxEditRecord3.Control != null) vxEditListOKVED1.vxEditRecord3.Control.CSRCaption = "Сведения, подлежащие исключению из Единого государственного реестра индивидуальных предпринимателей";

			// The identity-document check is installed on the sheet vxEditList1, not on
			// vxEditFLDoc1 itself. The residence-document check goes directly on vxEditFlDocRez1.
			vxEditList1.ValidateCSR = vxEditFLDoc1_ValidateCSR;
			vxEditFlDocRez1.ValidateCSR = vxEditFlDocRez1_ValidateCSR;
			return true;
		}

		/// <summary>
		/// Keeps the base result and returns it unchanged. The handler wiring and the initial sync
		/// still run when the base step reports failure.
		/// </summary>
		public override bool SetChildGVxod() {
			var res = base.SetChildGVxod();

			vxEditListSvedIP2.vxEditCitizen1.ValueChanged = vxEditCitizen1_ValueChanged;
			vxEditRecord4.ValueChanged = vxEditRecord4_ValueChanged;
			// Both handlers are called once with a null sender so the flags match data already
			// loaded, without waiting for a change. Neither handler reads its sender.
			vxEditCitizen1_ValueChanged(null);
			vxEditRecord4_ValueChanged(null);

			return res;
		}



		/// <summary>
		/// Cross-checks sheet Б's document against citizenship and the birth date from sheet А. It
		/// returns at the first failing rule; stopValidate is true only for the document-kind rule
		/// and false for the two date rules.
		/// </summary>
		private ValidateRes vxEditFLDoc1_ValidateCSR(out string mes, out bool stopValidate) {
			// The kind rule runs only when both the citizenship block and the document kind are
			// filled. For a citizenship case other than 1, 2 or 3, no branch matches and control
			// falls through to the date rules.
			if (!vxEditListSvedIP2.vxEditCitizen1.IsEmpty() && !vxEditFLDoc1.eVidDok.Field.IsEmpty()) {
				// Example: case 2 with kind 12 fails because 12 is not among 10, 13 and 19. Case 3
				// with kind 12 passes, because 12 is in that case's list.
				switch (vxEditListSvedIP2.vxEditCitizen1.vxEditCase1.Field.AsInt) {
				case 1:
					if (vxEditFLDoc1.eVidDok.Field.AsInt != 21 && vxEditFLDoc1.eVidDok.Field.AsInt != 3) {
						mes = "Для граждан РФ идентифицирующим документом является паспорт";
						stopValidate = true;
						return ValidateRes.Error;
					}
					break;
				case 2:
					if (vxEditFLDoc1.eVidDok.Field.AsInt != 10 && vxEditFLDoc1.eVidDok.Field.AsInt != 13 && vxEditFLDoc1.eVidDok.Field.AsInt != 19) {
						mes = "Иностранные граждане в качестве идентифицирующего документа должны использовать документы с кодом 10, 13 или 19";
						stopValidate = true;
						return ValidateRes.Error;
					}
					break;
				case 3:
					if (vxEditFLDoc1.eVidDok.Field.AsInt != 12 && vxEditFLDoc1.eVidDok.Field.AsInt != 13 && vxEditFLDoc1.eVidDok.Field.AsInt != 15 && vxEditFLDoc1.eVidDok.Field.AsInt != 19) {
						mes = "Лица без гражданства в качестве идентифицирующего документа должны использовать документы с кодом 12, 13, 15 или 19";
						stopValidate = true;
						return ValidateRes.Error;
					}
					break;
				}
			}

			// Dates are compared only when both are filled. An issue date strictly earlier than
			// the birth date is an error; equal dates pass this rule.
			if (!vxEditListSvedIP2.vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFLDoc1.vxEditDate1.IsEmpty() && vxEditListSvedIP2.vxEditBirtday1.vxEditDate1.Field.AsDate > vxEditFLDoc1.vxEditDate1.Field.AsDate) {
				mes = "Дата выдачи документа, удостоверяющего личность, не может быть меньше даты рождения";
				stopValidate = false;
				return ValidateRes.Error;
			}
			// Kinds 3 and 10 are exempt from the fourteen-year rule. For every other kind, the
			// rule fails as an error whenever BasicChecks.Is14Years returns false for the birth
			// and issue dates.
			if (!vxEditListSvedIP2.vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFLDoc1.vxEditDate1.IsEmpty() && vxEditFLDoc1.eVidDok.Field.AsInt != 3 && vxEditFLDoc1.eVidDok.Field.AsInt != 10
				&& !BasicChecks.Is14Years(vxEditListSvedIP2.vxEditBirtday1.vxEditDate1.Field.AsDate, vxEditFLDoc1.vxEditDate1.Field.AsDate)) {
				mes = "Разница между датой рождения и датой выдачи документа не может быть меньше 14 лет";
				stopValidate = false;
				return ValidateRes.Error;
			}
			
			// Reached only when no rule failed. The message is emptied and validation may
			// continue.
			stopValidate = false;
			mes = "";
			return ValidateRes.Ok;
		}

		/// <summary>
		/// Syncs sheets А and Г with VidCitizen. Value 1 collapses sheet Г's document, makes it
		/// optional and clears it. Any other value expands it and marks it required, because both
		/// flags take the comparison result every time.
		/// </summary>
		private void vxEditCitizen1_ValueChanged(object sender) {
			vxEditFlDocRez1.Colapsed = vxEditListSvedIP2.vxEditCitizen1.VidCitizen == 1;
			vxEditFlDocRez1.CanBeEmpty = vxEditListSvedIP2.vxEditCitizen1.VidCitizen == 1;
			if (vxEditListSvedIP2.vxEditCitizen1.VidCitizen == 1) vxEditFlDocRez1.Clear();
			// The vxEditRecord2 block of vxEditFIORL1 is shown when VidCitizen is above 1 or
			// citizenship is empty. It is hidden for 1 and for a filled value below 1, and stays
			// optional in every case.
			vxEditListSvedIP2.vxEditFIORL1.vxEditRecord2.IsVisibleEnabled = vxEditListSvedIP2.vxEditCitizen1.VidCitizen > 1 || vxEditListSvedIP2.vxEditCitizen1.IsEmpty();
			vxEditListSvedIP2.vxEditFIORL1.vxEditRecord2.CanBeEmpty = true;
			// The birthday's vxEditString4 is forced visible and required on every change,
			// whatever VidCitizen holds.
			vxEditListSvedIP2.vxEditBirtday1.vxEditString4.IsVisibleEnabled = true;
			vxEditListSvedIP2.vxEditBirtday1.vxEditString4.CanBeEmpty = false;
		}

		/// <summary>
		/// Drives the e-mail field from the status case, but only while the Contact record holds
		/// something. On an empty record nothing changes, so the previous visibility and required
		/// flags remain.
		/// </summary>
		private void vxEditRecord4_ValueChanged(object sender) {
			if (!vxEditRecord4.IsEmpty()) {
				// Status 1 makes the e-mail required and visible, and status 3 hides it. Any other
				// value, for example 2, leaves it visible and optional.
				switch (vxEditCase1.Field.AsInt) {
					case 1:
						vxEditString3.IsVisibleEnabled = true;
						vxEditString3.CanBeEmpty = false;
						break;
					case 3:
						// For status 3 the field is made optional before it is cleared and hidden,
						// so the emptied field is not left marked as required.
						vxEditString3.CanBeEmpty = true;
						vxEditString3.Clear();
						vxEditString3.IsVisibleEnabled = false;
						break;
					default:
						vxEditString3.CanBeEmpty = true;
						vxEditString3.IsVisibleEnabled = true;
						break;
				}
			}
		}


		/// <summary>
		/// Checks sheet Г's document against sheet Б's document kind and the birth date from sheet
		/// А, returning at the first failing rule.
		/// </summary>
		private ValidateRes vxEditFlDocRez1_ValidateCSR(out string mes, out bool stopValidate) {
			// When citizenship is filled and sheet Б's kind is 12, sheet Г's own kind must also be
			// 12. For example, sheet Б kind 12 with sheet Г kind 15 returns an error and stops
			// validation.
			if (!vxEditListSvedIP2.vxEditCitizen1.IsEmpty() && vxEditFLDoc1.eVidDok.Field.AsInt == 12 && vxEditFlDocRez1.vxEditCase1.Field.AsInt != 12) {
				mes = "Значение 2 не является допустимым, если в качестве документа, удостоверяющего личность, указан вид на жительство ";
				stopValidate = true;
				return ValidateRes.Error;
			}

			// Same ordering rule as for sheet Б: an issue date before the birth date is an error,
			// and validation continues afterwards.
			if (!vxEditListSvedIP2.vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFlDocRez1.vxEditDate1.IsEmpty() && vxEditListSvedIP2.vxEditBirtday1.vxEditDate1.Field.AsDate > vxEditFlDocRez1.vxEditDate1.Field.AsDate) {
				mes = "Дата выдачи документа, удостоверяющего личность, не может быть меньше даты рождения";
				stopValidate = false;
				return ValidateRes.Error;
			}
			// Unlike sheet Б, no document kind is exempt here. A failed Is14Years check yields
			// only a Warning, not an Error.
			if (!vxEditListSvedIP2.vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFlDocRez1.vxEditDate1.IsEmpty()
				&& !BasicChecks.Is14Years(vxEditListSvedIP2.vxEditBirtday1.vxEditDate1.Field.AsDate, vxEditFlDocRez1.vxEditDate1.Field.AsDate)) {
				mes = "Разница между датой рождения и датой выдачи документа не может быть меньше 14 лет";
				stopValidate = false;
				return ValidateRes.Warning;
			}

			// Reached only when no rule failed; the message is emptied and Ok is returned.
			stopValidate = false;
			mes = "";
			return ValidateRes.Ok;
		}
	}
}
