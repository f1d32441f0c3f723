/*
 * Builds the validator tree for one sheet of an application form and applies that sheet's
 * cross-field rules. The constructor creates eighteen child validators and nests them under six
 * numbered sections. Each child is bound to the UI control of the same name when a control is
 * given. Two value-changed handlers keep section visibility, required flags and contents in step
 * with two selector fields, and both run once when child state is set up so the layout matches
 * stored values. BeforeValidate caches the entity's OKOPF12 value in Opf, which AfterValidate uses
 * as the key for a dictionary check; section 3 also gets its own check on its two managing-partner
 * blocks.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Sheet-level validator: the base list table holds the Controls map that the constructor
	/// fills, and the overrides hook into its set-up and validation steps.
	/// </summary>
	public class vxListInvestTov14001_ : VxEditListTable_
	{
		/// <summary>
		/// Top-level sections carry their caption point digit in the name (vxZalogNew6 is point 6,
		/// vxEditRecord1 is point 1); the constructor decides which parent each field sits under,
		/// and the handlers below reach these fields directly.
		/// </summary>
		public VxZalogNew_ vxZalogNew6;
		public VxEditRecord_ vxEditRecord5;
		public VxEditText_ vxEditText5;
		public VxEditCase_ vxEditCase5;
		public VxCapitalPartUL_ vxCapitalPartUL4;
		public VxEditRecord_ vxEditRecord3;
		public VxEditInUL_ vxEditInUL3_3;
		public VxEditRecord_ vxEditRecord3_2;
		public VxEditSvedULEGRUL_ vxEditSvedULEGRUL3_2;
		public VxEditDogInvestTov_ vxEditDogInvestTov3_1;
		public VxEditBase_ vxEditBase3;
		public VxEditRecord_ vxEditRecord2;
		public VxEditDate_ vxEditDate1;
		public VxEditString_ vxEditString1;
		public VxEditBase_ vxEditBase2;
		public VxEditRecord_ vxEditRecord1;
		public VxEditCase_ vxEditCase1_2;
		public VxEditCase_ vxEditCase1;


		/// <summary>
		/// Holds the OKOPF12 value read in BeforeValidate and used as the lookup key in
		/// AfterValidate. If GetUL returns null, it keeps its earlier value, which is 0 on the
		/// first run.
		/// </summary>
		private Int64 Opf;

		/// <summary>
		/// control may be null; the null-conditional then short-circuits every FindControl chain
		/// below, so each child validator is built with a null control but the same settings and
		/// nesting.
		/// </summary>
		public vxListInvestTov14001_(
			CsrValidate.IValidator control,
			CsrValidate.Validator parent) : base(control, parent)
		{

			#region Controls

			// Each child follows one pattern: find the UI control by name, pass the logical parent
			// validator, set captions, record binding and flags in the initializer, then register
			// it in the parent's Controls under a key equal to its Name.
			vxZalogNew6 = new VxZalogNew_(
				control?.FindControl("vxZalogNew6", true), this)
			{
				CSRControlName = "6 Сведения о залоге доли или части доли участника общества с ограниченной ответственностью",
				CSRCaptionPoint = "6",
				CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответственностью",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "UchrZalogDolya",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxZalogNew6",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = "Num",
				CSRCaptionInvisible = false,
			};
			// Top-level sections go into this sheet's own Controls; nested fields go into their
			// section's Controls instead.
			Controls.Add("vxZalogNew6", vxZalogNew6);

			vxEditRecord5 = new VxEditRecord_(
				control?.FindControl("vxEditRecord5", true), this)
			{
				CSRControlName = "5 Сведения о предусмотренном корпоративным договором объеме правомочий участника ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорционально размеру этой доли)",
				CSRCaptionPoint = "5",
				CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорционально размеру этой доли)",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "UchrDolyaPrav",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditRecord5",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false,
			};
			Controls.Add("vxEditRecord5", vxEditRecord5);

			// Nested lookup: the control is searched inside the vxEditRecord5 control, and
			// vxEditRecord5 is both the validator parent and the collection it is added to. Its
			// visibility and required flag are driven by vxEditCase5_ValueChanged.
			vxEditText5 = new VxEditText_(
				control?.FindControl("vxEditRecord5", true).FindControl("vxEditText5", true), vxEditRecord5)
			{
				CSRControlName = " Для значения 1 указать соответствующие сведения",
				CSRCaptionPoint = "",
				CSRCaption = "Для значения 1 указать соответствующие сведения",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditText5",
				CSRRecordFieldName = "PravDescr",
				CSRCaptionInvisible = false,
			};
			vxEditRecord5.Controls.Add("vxEditText5", vxEditText5);

			// Required selector bound to field IdStatus with its caption hidden; its integer value
			// decides whether vxEditText5 is shown.
			vxEditCase5 = new VxEditCase_(
				control?.FindControl("vxEditRecord5", true).FindControl("vxEditCase5", true), vxEditRecord5)
			{
				CSRControlName = " Причина изменений",
				CSRCaptionPoint = "",
				CSRCaption = "Причина изменений",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditCase5",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = true,
			};
			vxEditRecord5.Controls.Add("vxEditCase5", vxEditCase5);

			// Starts optional; vxEditCase1_ValueChanged makes it required only when the reason is
			// 1, and expands or collapses it by reason.
			vxCapitalPartUL4 = new VxCapitalPartUL_(
				control?.FindControl("vxCapitalPartUL4", true), this)
			{
				CSRControlName = "4 Доля участника в уставном/складочном капитале",
				CSRCaptionPoint = "4",
				CSRCaption = "Доля участника в уставном/складочном капитале",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "UchrDolya",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxCapitalPartUL4",
				CsrStrSubCaption = "Размер доли учредителя общества с ограниченной ответственностью (в процентах либо в виде простой дроби) ",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false,
			};
			Controls.Add("vxCapitalPartUL4", vxCapitalPartUL4);

			// Starts required, but the reason handler relaxes this for reasons 0 and 3.
			// AfterSetGVxod attaches vxEditRecord3_ValidateCSR to this section.
			vxEditRecord3 = new VxEditRecord_(
				control?.FindControl("vxEditRecord3", true), this)
			{
				CSRControlName = "3 Сведения, подлежащие внесению в Единый государственный реестр юридических лиц",
				CSRCaptionPoint = "3",
				CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditRecord3",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false,
			};
			Controls.Add("vxEditRecord3", vxEditRecord3);

			// Both managing-partner blocks filter on IdVidObj, this one with value 13 and
			// vxEditRecord3_2 with value 12. vxEditRecord3_ValidateCSR raises an error when both
			// are filled, or when neither is filled while the section has other content.
			vxEditInUL3_3 = new VxEditInUL_(
				control?.FindControl("vxEditRecord3", true).FindControl("vxEditInUL3_3", true), vxEditRecord3)
			{
				CSRControlName = "Сведения об уполномоченном управляющем товарище – иностранном юридическом лице",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об уполномоченном управляющем товарище – иностранном юридическом лице",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdVidObj",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 13L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "Uchr.IULObj",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditInUL3_3",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = "Num",
				CSRCaptionInvisible = false,
			};
			vxEditRecord3.Controls.Add("vxEditInUL3_3", vxEditInUL3_3);

			// Record block bound to "Uchr"; it wraps vxEditSvedULEGRUL3_2 and counts as the second
			// managing-partner kind in the section 3 check.
			vxEditRecord3_2 = new VxEditRecord_(
				control?.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_2", true), vxEditRecord3)
			{
				CSRControlName = "Сведения об уполномоченном управляющем товарище – российском  юридическом лице",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об уполномоченном управляющем товарище – российском  юридическом лице",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdVidObj",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 12L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "Uchr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditRecord3_2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = "Num",
				CSRCaptionInvisible = false,
			};
			vxEditRecord3.Controls.Add("vxEditRecord3_2", vxEditRecord3_2);

			// Unlike its siblings, the control lookup starts from "vxEditRecord3_2" searched from
			// the sheet's control rather than through vxEditRecord3; the validator parent is still
			// vxEditRecord3_2.
			vxEditSvedULEGRUL3_2 = new VxEditSvedULEGRUL_(
				control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditSvedULEGRUL3_2", true), vxEditRecord3_2)
			{
				CSRControlName = "",
				CSRCaptionPoint = "",
				CSRCaption = "",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "RULObj.RUL",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditSvedULEGRUL3_2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = true,
			};
			vxEditRecord3_2.Controls.Add("vxEditSvedULEGRUL3_2", vxEditSvedULEGRUL3_2);

			// Starts optional; the reason handler sets CanBeEmpty to false for reasons 1 and 2.
			vxEditDogInvestTov3_1 = new VxEditDogInvestTov_(
				control?.FindControl("vxEditRecord3", true).FindControl("vxEditDogInvestTov3_1", true), vxEditRecord3)
			{
				CSRControlName = "   Индивидуальные признаки договора инвестиционного товарищества",
				CSRCaptionPoint = "",
				CSRCaption = "   Индивидуальные признаки договора инвестиционного товарищества",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditDogInvestTov3_1",
				NeedNot = true,
				NeedName = true,
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false,
			};
			vxEditRecord3.Controls.Add("vxEditDogInvestTov3_1", vxEditDogInvestTov3_1);

			vxEditBase3 = new VxEditBase_(
				control?.FindControl("vxEditRecord3", true).FindControl("vxEditBase3", true), vxEditRecord3)
			{
				CSRControlName = " (для значений 1 и 3 пункта 1 настоящего листа Ж заявления)",
				CSRCaptionPoint = "",
				CSRCaption = "(для значений 1 и 3 пункта 1 настоящего листа Ж заявления)",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditBase3",
				CSRCaptionInvisible = false,
			};
			vxEditRecord3.Controls.Add("vxEditBase3", vxEditBase3);

			// Section 2 starts required; reasons 0 and 1 collapse, clear and relax it, and reasons
			// 2 and 3 expand it and keep it required.
			vxEditRecord2 = new VxEditRecord_(
				control?.FindControl("vxEditRecord2", true), this)
			{
				CSRControlName = "2 Сведения, содержащиеся в Едином государственном реестре юридических лиц",
				CSRCaptionPoint = "2",
				CSRCaption = "Сведения, содержащиеся в Едином государственном реестре юридических лиц",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditRecord2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = "",
				CSRCaptionInvisible = false,
			};
			Controls.Add("vxEditRecord2", vxEditRecord2);

			// Required date bound to field DateDogovorBef of the section 2 record; clearing
			// section 2 for reasons 0 and 1 also empties it.
			vxEditDate1 = new VxEditDate_(
				control?.FindControl("vxEditRecord2", true).FindControl("vxEditDate1", true), vxEditRecord2)
			{
				CSRControlName = " Дата нотариального  удостоверения договора ",
				CSRCaptionPoint = "",
				CSRCaption = "Дата нотариального \r\nудостоверения договора ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditDate1",
				CSRRecordFieldName = "DateDogovorBef",
				CSRCaptionInvisible = false,
			};
			vxEditRecord2.Controls.Add("vxEditDate1", vxEditDate1);

			// Required string bound to field SobstvNameBef; like the date, its requirement only
			// matters while section 2 is expanded.
			vxEditString1 = new VxEditString_(
				control?.FindControl("vxEditRecord2", true).FindControl("vxEditString1", true), vxEditRecord2)
			{
				CSRControlName = " Регистрационный номер  договора в реестре  нотариальных действий ",
				CSRCaptionPoint = "",
				CSRCaption = "Регистрационный номер \r\nдоговора в реестре \r\nнотариальных действий ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditString1",
				CSRRecordFieldName = "SobstvNameBef",
				CSRCaptionInvisible = false,
			};
			vxEditRecord2.Controls.Add("vxEditString1", vxEditString1);

			vxEditBase2 = new VxEditBase_(
				control?.FindControl("vxEditRecord2", true).FindControl("vxEditBase2", true), vxEditRecord2)
			{
				CSRControlName = " (для значений 2 и 3 пункта 1 настоящего листа Ж заявления) Индивидуальные признаки договора инвестиционного товарищества",
				CSRCaptionPoint = "",
				CSRCaption = "(для значений 2 и 3 пункта 1 настоящего листа Ж заявления)\r\nИндивидуальные признаки договора инвестиционного товарищества",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditBase2",
				CSRCaptionInvisible = false,
			};
			vxEditRecord2.Controls.Add("vxEditBase2", vxEditBase2);

			// Section 1 holds the reason selector and the access option; it is never collapsed by
			// the handlers.
			vxEditRecord1 = new VxEditRecord_(
				control?.FindControl("vxEditRecord1", true), this)
			{
				CSRControlName = "1 Причина внесения сведений",
				CSRCaptionPoint = "1",
				CSRCaption = "Причина внесения сведений",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditRecord1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false,
			};
			Controls.Add("vxEditRecord1", vxEditRecord1);

			// Optional access setting bound to IdStatus of record "ClosedSved". It is shown for
			// reasons 1 and 2, and cleared and hidden for reasons 0 and 3.
			vxEditCase1_2 = new VxEditCase_(
				control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase1_2", true), vxEditRecord1)
			{
				CSRControlName = " Доступ к сведениям (может указываться для значений 1 и 3)",
				CSRCaptionPoint = "",
				CSRCaption = "Доступ к сведениям\r\n(может указываться для значений 1 и 3)",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "ClosedSved",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditCase1_2",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = false,
			};
			vxEditRecord1.Controls.Add("vxEditCase1_2", vxEditCase1_2);

			// Required reason selector bound to IdStatus with a blank caption; its value (0 to 3)
			// drives the whole sheet layout through vxEditCase1_ValueChanged.
			vxEditCase1 = new VxEditCase_(
				control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true), vxEditRecord1)
			{
				CSRControlName = "  ",
				CSRCaptionPoint = "",
				CSRCaption = " ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditCase1",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = false,
			};
			vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);

			#endregion Controls

			#region Поля

			// Sheet-level settings are assigned after all children exist, overwriting whatever the
			// base constructor set for these properties.
			CSRControlName = "Лист Ж";
			CSRCaptionPoint = "";
			CSRCaption =
				"Сведения о включении доли в уставном/складочном капитале юридического лица \r\nв состав общего имущества участников договора инвестиционного товарищества \r\n";

			// The sheet binds to records of type CSRObjectUL named "UchrRF", filtered on IdVidObj
			// with value 8. The int literal widens to long like the 0L values above.
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "IdVidObj";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 8;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "UchrRF";

			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "vxListInvestTov14001";

			// Same auto-increment field name as the vxZalogNew6, vxEditInUL3_3 and vxEditRecord3_2
			// blocks.
			CSRAutoIncrementField = "Num";
			VxInfo = "";
			// Form and sheet labels are stored as given, including the leading space in VxForm.
			VxForm = " Форма Р13014";
			VxList = "Лист Ж";
			CaptionPointStart = 0;

			#endregion Поля
		}


		/// <summary>
		/// Runs the base step first, then caches the entity's OKOPF12 value so AfterValidate can
		/// check it.
		/// </summary>
		public override void BeforeValidate()
		{
			base.BeforeValidate();

			// When the entity has NameUL entries, the first entry's OKOPF12 takes precedence over
			// the entity's own OKOPF12; for example, one NameUL entry means Opf comes from
			// NameUL[0].
			var ul = GetUL();
			if (ul != null)
			{
				if (ul.NameUL.Any())
					Opf = ul.NameUL[0].OKOPF12.Value;
				else
					Opf = ul.OKOPF12.Value;
			}
		}
		/// <summary>
		/// Starts from the base result and can only turn it into Error; it never upgrades a failing
		/// result.
		/// </summary>
		public override ValidateRes AfterValidate()
		{
			var res = base.AfterValidate();
			var errorMes = "";

			// Opf must already be set by BeforeValidate. If no dictionary record matches the key,
			// or it is not a RecordSpProv_OPF_Uchr, the extra check is skipped and the base result
			// stands.
			var spOpf = CSRDict.SpProv_OPF_Uchr.GetRecordByKey(Opf) as RecordSpProv_OPF_Uchr;
			if (spOpf != null)
				if (spOpf.Count_Uchr_InvestTov.IsEmpty())
				{
					// Message text: this sheet is not filled for the selected organisational form.
					// It is raised when the matching record's Count_Uchr_InvestTov is empty.
					errorMes = "Для выбранной ОПФ Лист Инвест.товариществ не заполняется";
					res = ValidateRes.Error;
				}

			// Called on every path, with an empty message when the OPF check passed, so the stored
			// result always matches the returned one.
			SetValidateRes(res, errorMes);
			return res;
		}

		/// <summary>
		/// Replaces any existing ValidateCSR delegate on section 3 with this sheet's own check and
		/// always reports success.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			vxEditRecord3.ValidateCSR = vxEditRecord3_ValidateCSR;
			return true;
		}

		/// <summary>
		/// The two conditions cannot both hold, since one needs both blocks filled and the other
		/// needs both empty. At most one message is set, and stopValidate is always false. Example:
		/// only vxEditRecord3_2 filled gives Ok; both empty while vxEditDogInvestTov3_1 has data
		/// gives the second error; a fully empty section gives Ok here.
		/// </summary>
		private ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			var Result = ValidateRes.Ok;
			if (!vxEditRecord3_2.IsEmpty() && !vxEditInUL3_3.IsEmpty())
			{
				// Message text: filling in both the Russian and the foreign managing legal entity
				// at the same time is not allowed.
				mes =
					"Одновременное заполнение сведений об уполномоченном управляющем товарище – российском и иностранном ЮЛ не допускается;";
				Result = ValidateRes.Error;
			}

			if (!vxEditRecord3.IsEmpty() && vxEditRecord3_2.IsEmpty() && vxEditInUL3_3.IsEmpty())
			{
				// Message text: the managing partner must be given as either a Russian or a
				// foreign legal entity.
				mes =
					"Необходимо заполнить сведения об уполномоченном управляющем товарище – либо российском, либо и иностранном ЮЛ;";
				Result = ValidateRes.Error;
			}

			return Result;
		}

		private ValidateRes this_ValidateCSR(out string mes, out bool stopValidate)
		{
			var result = ValidateRes.Ok;
			stopValidate = false;
			mes = "";
			return result;
		}

		#region Преопределения из таблицы ЮЛ Заяв и Иностранных ЮЛ

		/// <summary>
		/// Base set-up runs first so child fields exist before the handlers are attached and read.
		/// </summary>
		public override bool SetChildGVxod()
		{
			var Result = base.SetChildGVxod();

			vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
			vxEditCase5.ValueChanged = vxEditCase5_ValueChanged;

			// Calling each handler once with a null sender applies the layout for the values
			// already loaded, without waiting for a user change. Neither handler reads sender.
			vxEditCase1_ValueChanged(null);
			vxEditCase5_ValueChanged(null);

			return Result;
		}

		/// <summary>
		/// Value 1 shows the description text and makes it required; cases 3 and default both hide
		/// it and clear it, so a hidden description never keeps stale text.
		/// </summary>
		private void vxEditCase5_ValueChanged(object sender)
		{
			switch (vxEditCase5.Field.AsInt)
			{
				case 1:
					vxEditText5.IsVisible = true;
					vxEditText5.CanBeEmpty = false;
					break;
				case 3:
					vxEditText5.IsVisible = false;
					vxEditText5.Clear();
					break;
				default:
					vxEditText5.IsVisible = false;
					vxEditText5.Clear();
					break;
			}
		}

		/// <summary>
		/// Maps the reason value to a layout. 0 collapses and clears sections 2 to 6. 1 clears
		/// section 2 and requires sections 3 and 4. 2 requires sections 2 and 3 and leaves section
		/// 4 expanded but optional. 3 requires section 2 and clears sections 3 to 6. Any other
		/// value leaves everything as it was.
		/// </summary>
		private void vxEditCase1_ValueChanged(object sender)
		{
			switch (vxEditCase1.Field.AsInt)
			{
				case 0:
					// Clear comes before hiding, so the access option leaves no value behind when
					// the reason no longer allows it.
					vxEditCase1_2.Clear();
					vxEditCase1_2.IsVisible = false;

					vxEditRecord2.Colapsed = true;
					// Relaxing CanBeEmpty together with the clear keeps a collapsed, emptied
					// section from failing its own required check.
					vxEditRecord2.Clear();
					vxEditRecord2.CanBeEmpty = true;

					vxEditRecord3.Colapsed = true;
					vxEditRecord3.Clear();
					vxEditRecord3.CanBeEmpty = true;

					vxCapitalPartUL4.Colapsed = true;
					vxCapitalPartUL4.CanBeEmpty = true;
					vxCapitalPartUL4.Clear();

					vxEditRecord5.Colapsed = true;
					vxEditRecord5.Clear();

					vxZalogNew6.Colapsed = true;
					vxZalogNew6.Clear();
					break;
				case 1:
					vxEditCase1_2.IsVisible = true;

					vxEditRecord2.Colapsed = true;
					vxEditRecord2.Clear();
					vxEditRecord2.CanBeEmpty = true;

					vxEditRecord3.Colapsed = false;
					vxEditRecord3.CanBeEmpty = false;

					// The contract details become required whenever section 3 is required (reasons
					// 1 and 2).
					vxEditDogInvestTov3_1.CanBeEmpty = false;
					vxCapitalPartUL4.Colapsed = false;

					vxCapitalPartUL4.CanBeEmpty = false;

					vxEditRecord5.Colapsed = false;
					vxZalogNew6.Colapsed = false;
					break;
				// Reason 3 is the mirror of reason 1: section 2 is opened and required, while
				// sections 3 to 6 are collapsed and cleared.
				case 3:
					vxEditCase1_2.Clear();
					vxEditCase1_2.IsVisible = false;

					vxEditRecord2.Colapsed = false;
					vxEditRecord2.CanBeEmpty = false;

					vxEditRecord3.Colapsed = true;
					vxEditRecord3.Clear();
					vxEditRecord3.CanBeEmpty = true;

					vxCapitalPartUL4.Colapsed = true;
					vxCapitalPartUL4.CanBeEmpty = true;
					vxCapitalPartUL4.Clear();

					vxEditRecord5.Colapsed = true;

					vxEditRecord5.Clear();

					vxZalogNew6.Colapsed = true;
					vxZalogNew6.Clear();
					break;
				case 2:
					vxEditCase1_2.IsVisible = true;

					vxEditRecord2.Colapsed = false;
					vxEditRecord2.CanBeEmpty = false;

					vxEditRecord3.Colapsed = false;
					vxEditRecord3.CanBeEmpty = false;

					vxEditDogInvestTov3_1.CanBeEmpty = false;
					vxCapitalPartUL4.Colapsed = false;
					vxEditRecord5.Colapsed = false;
					// Unlike reason 1, reason 2 expands the share section but leaves it optional.
					vxCapitalPartUL4.CanBeEmpty = true;
					vxZalogNew6.Colapsed = false;
					break;
			}
		}

		#endregion Преопределения из таблицы ЮЛ Заяв и Иностранных ЮЛ
	}
}
