/*
 * Builds and runs the validator tree for form Р13014. The tree has a title sheet (the inherited
 * vxEditMainList) holding points 10 down to 1, followed by lettered sheets, a documents table and
 * a comment block, and each validator is bound to record data through its CSRRecord* settings. The
 * constructor creates the whole tree once and pairs each validator with a same-named UI control
 * when a control is passed. After a GVxod record is set, AfterSetGVxod attaches custom ValidateCSR
 * checks and SetChildGVxod attaches ValueChanged handlers and runs each once. Those handlers show,
 * hide, clear and make required dependent fields according to the selected codes and the
 * GVxod.PrzPPDGR flag. BeforeSetGVxod adjusts the applicant sheet before a record is applied, and
 * AfterValidate adds one check on the address sheet after normal validation.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

using System;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Form validator. vxEditMainList, GVxod, GetUL, Controls, ValidateMessage and SetValidateRes
	/// are used here but not declared, so they come from VxEditForm_ or its ancestors.
	/// </summary>
	public class R13014_ : VxEditForm_
	{
		/// <summary>
		/// Title-sheet points. The constructor creates each one under vxEditMainList or under one
		/// of its vxEditRecordN containers. The handlers and checks below read these same
		/// instances, so replacing a field after construction would leave the tree and the field
		/// pointing at different objects.
		/// </summary>
		public VxEditCase_ vxEditCase10;
		public VxEditCase_ vxEditCase9;
		public VxEditRecord_ vxEditRecord8;
		/// <summary>
		/// Email text box inside point 8. It is bound to the EMail field of the Contact record, and
		/// vxEditCase8_ValueChanged shows it, hides it, clears it and sets whether it is required.
		/// </summary>
		public VxEditText_ Mail8;
		public VxEditCase_ vxEditCase8;
		public VxEditRecord_ vxEditRecord7;
		public VxEditCase_ vxEditCase7_2;
		public VxEditCase_ vxEditCase7_1;
		public VxEditRecord_ vxEditRecord6;
		public VxEditCase_ vxEditCase6;
		public VxEditRecord_ vxEditRecord5;
		public VxEditCase_ vxEditCase5;
		/// <summary>
		/// Two-part OGRN/INN entry of point 5; both parts are set up as required even though point
		/// 5 as a whole may stay empty.
		/// </summary>
		public VxEditStringDouble_ vxEditStringDouble5;
		public VxEditRecord_ vxEditRecord4;
		/// <summary>
		/// Capital amount of point 4. vxEditCase4_ValueChanged sets its visibility and required
		/// state, and vxEditRecord4_ValidateCSR rejects a filled value for most codes.
		/// </summary>
		public VxEditCapitalSize_ vxEditCapitalSize4;
		public VxEditBase_ vxEditBase4_2;
		public VxEditCase_ vxEditCase4;
		public VxEditRecord_ vxEditRecord3;
		public VxEditCase_ vxEditCase3_2;
		public VxEditCase_ vxEditCase3_1;
		public VxEditRecord_ vxEditRecord2;
		/// <summary>
		/// Charter number of point 2. The checks below compare its AsInt with 0.
		/// </summary>
		public VxEditTypedCharter_ vxEditTypedCharter2;
		public VxEditCase_ vxEditCase2_2;
		public VxEditBase_ vxEditBase2_1;
		/// <summary>
		/// Code of point 2 (field IdVidReg). Its value drives vxEditCase2_1_ValueChanged and is
		/// also tested in the point 5 check and the charter check.
		/// </summary>
		public VxEditCase_ vxEditCase2_1;
		public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1;
		/// <summary>
		/// Sheets that are single objects: this one, vxListAddress1, vxEditSvedCapitalSelf,
		/// vxEditListOKVED1, vxListObjection1, vxListTextZaim1 and vxComment1. They go straight
		/// into the form's Controls without a TableListValidator wrapper.
		/// </summary>
		public VxEditListULNameData_ vxEditListULNameData1;
		public VxListAddress_ vxListAddress1;
		/// <summary>
		/// Each table sheet is a pair: a TableListValidator, whose name ends in M, and the typed
		/// list declared after it. Only the wrapper is added to Controls; the typed list is reached
		/// through the wrapper's MainValidator.
		/// </summary>
		public TableListValidator vxListUchrUL140011M;
		public VxListUchrUL14001_ vxListUchrUL140011;
		public TableListValidator vxListUchrFL140011M;
		public VxListUchrFL14001_ vxListUchrFL140011;
		public TableListValidator vxListUchrRF140011M;
		public vxListUchrRF14001_ vxListUchrRF140011;
		public TableListValidator vxListPIF140011M;
		public vxListPIF14001_ vxListPIF140011;
		public TableListValidator vxListInvestTov140011M;
		public vxListInvestTov14001_ vxListInvestTov140011;
		public VxEditListSvedCapitalSelfDegr_ vxEditSvedCapitalSelf;
		public TableListValidator vxListDolgn140011M;
		public vxListDolgn14001_ vxListDolgn140011;
		public VxEditListOKVED_ vxEditListOKVED1;
		public TableListValidator vxListFil130141M;
		public VxListFil13014_ vxListFil130141;
		/// <summary>
		/// Sheet М. Its only custom rule is vxListObjection1_ValidateCSR, which ties it to the
		/// ClosedSved statuses.
		/// </summary>
		public vxListObjection_ vxListObjection1;
		/// <summary>
		/// The vxEditCase4 handler changes the wrapper's CanBeEmpty, not the typed list's, so the
		/// required state of sheet Н lives on this object.
		/// </summary>
		public TableListValidator vxListZaim1M;
		public vxListZaim_ vxListZaim1;
		/// <summary>
		/// Sheet О. It has no wrapper, its CanBeEmpty is set in case 5 of vxEditCase4_ValueChanged,
		/// and vxListTextZaim1_ValidateCSR checks when it may be filled.
		/// </summary>
		public vxListTextZaim_ vxListTextZaim1;
		public TableListValidator vxListZayav130141M;
		public vxListZayav13014_ vxListZayav130141;
		public TableListValidator vxEditListDoc1M;
		public VxEditListDoc_ vxEditListDoc1;
		/// <summary>
		/// Comment block, added to the form last.
		/// </summary>
		public VxComment_ vxComment1;

		#region  "Constructors"

		/// <summary>
		/// Builds the tree top-down. A parent must exist before its children, because each child
		/// receives its parent in the constructor and is then added to that parent's Controls under
		/// its Name. With control null, every validator gets null as its control. Otherwise each
		/// lookup searches by name with FindControl(name, true). Nested points call FindControl on
		/// the result of the container lookup, so the container control with that name must exist
		/// in control.
		/// </summary>
		public R13014_(IValidator control, Validator parent) : base(control, parent)
		{

			// Only settings are assigned here; the vxEditMainList object itself is not created in
			// this class. CanBeEmpty false and CSRRecordType CSRObjectUL are the values that
			// matter for the title sheet as a whole.
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaptionPoint = "";
			vxEditMainList.CSRCaption = "";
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
			vxEditMainList.VxForm = "Форма Р13014";
			vxEditMainList.VxList = "";
			vxEditMainList.CaptionPointStart = 0;
			// Points are created from 10 down to 1, and each is added right after it is built, so
			// vxEditMainList.Controls receives them in that descending order. This case edits
			// IdStatus of a ClosedSved record filtered on IdVidObj with value 100999. That is the
			// same record name and field whose value 1 is counted in vxListObjection1_ValidateCSR.
			vxEditCase10 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase10", true), this.vxEditMainList)
			{
				CSRControlName = "10 Доступ к сведениям  о правопреемстве",
				CSRCaptionPoint = "10",
				CSRCaption = "Доступ к сведениям \r\nо правопреемстве",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdVidObj",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 100999,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "ClosedSved",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditCase10",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = false
			};
			// The key given to Controls.Add is the same string as the Name set in the initializer,
			// and the same pattern holds for every Add in the constructor.
			this.vxEditMainList.Controls.Add("vxEditCase10", this.vxEditCase10);


			// Differs from vxEditCase10 only in its captions, point number and
			// CSRRecordFilterValue1 (1001 instead of 100999) under the same filter field IdVidObj.
			vxEditCase9 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase9", true), this.vxEditMainList)
			{
				CSRControlName = "9 Доступ к сведениям о лицензиях,  полученных юридическим лицом",
				CSRCaptionPoint = "9",
				CSRCaption = "Доступ к сведениям о лицензиях, \r\nполученных юридическим лицом",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdVidObj",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 1001,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "ClosedSved",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditCase9",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = false
			};
			this.vxEditMainList.Controls.Add("vxEditCase9", this.vxEditCase9);




			// Point 8 container bound to ContactObj with two filters: IdVidObj with the number
			// 703, and Num with the string "1". Its two children are created next and hang under
			// it rather than under vxEditMainList.
			vxEditRecord8 = new VxEditRecord_((control == null) ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord8", true), this.vxEditMainList)
			{
				CSRControlName = "8 Адрес электронной почты юридического лица",
				CSRCaptionPoint = "8",
				CSRCaption = "Адрес электронной почты юридического лица",
				CSRRecordType = "",

				CSRRecordFilterByParent = false,

				CSRRecordFilterByParent2 = false,

				CSRRecordFilterField = "IdVidObj",

				CSRRecordFilterField2 = "Num",

				CSRRecordFilterValue = 0,

				CSRRecordFilterValue1 = 703,

				CSRRecordFilterValue2 = "1",

				CSRRecordName = "ContactObj",

				CSRScipGVxod = false,

				IsVisible = true,

				CSRSkipValidate = false,

				CanBeEmpty = true,

				Enabled = true,

				Name = "vxEditRecord8",

				Colapsable = false,

				Colapsed = false,

				CSRCaptionPointSkip = false,

				CSRCaptionPointStart = 0,

				CSRCaptionInvisible = false
			};
			// The container is added to the title sheet before its children are built; the
			// children only need the container object itself.
			this.vxEditMainList.Controls.Add("vxEditRecord8", this.vxEditRecord8);


			// The lookup goes through vxEditRecord8 because the text box belongs to point 8.
			// CanBeEmpty true is only the starting value; vxEditCase8_ValueChanged overwrites it
			// once that case has a field.
			Mail8 = new VxEditText_((control == null) ? null : control.FindControl("vxEditRecord8", true).FindControl("Mail8", true), this.vxEditRecord8)
			{
				CSRControlName = "    Для значения 1 указать адрес электронной почты",
				CSRCaptionPoint = " ",
				CSRCaption = "  Для значения 1 указать адрес электронной почты",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "Contact",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "Mail8",
				CSRRecordFieldName = "EMail",

				CSRCaptionInvisible = false
			};
			this.vxEditRecord8.Controls.Add("Mail8", this.Mail8);


			// Selector of point 8, bound to IdStatus with its caption hidden. It is required even
			// though the point 8 record itself may be empty.
			vxEditCase8 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditRecord8", true).FindControl("vxEditCase8", true), this.vxEditRecord8)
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
				Enabled = true,
				Name = "vxEditCase8",
				CSRRecordFieldName = "IdStatus",

				CSRCaptionInvisible = true
			};
			this.vxEditRecord8.Controls.Add("vxEditCase8", this.vxEditCase8);


			// Point 7 has no record name of its own; each of its two cases binds to CharterCorp on
			// its own.
			vxEditRecord7 = new VxEditRecord_((control == null) ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord7", true), this.vxEditMainList)
			{
				CSRControlName = "7 Сведения о наличии корпоративного договора",
				CSRCaptionPoint = "7",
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

				Enabled = true,

				Name = "vxEditRecord7",

				Colapsable = false,

				Colapsed = false,

				CSRCaptionPointSkip = false,

				CSRCaptionPointStart = 0,

				CSRCaptionInvisible = false
			};
			this.vxEditMainList.Controls.Add("vxEditRecord7", this.vxEditRecord7);


			// Edits IdStatus of the CharterCorp entry filtered by IdType 2, while vxEditCase7_1
			// uses IdType 1. No handler in this class links the two.
			vxEditCase7_2 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditRecord7", true).FindControl("vxEditCase7_2", true), this.vxEditRecord7)
			{
				CSRControlName = "  предусматривающего ограничения  и условия отчуждения долей (акций) ",
				CSRCaptionPoint = " ",
				CSRCaption = "предусматривающего ограничения \r\nи условия отчуждения долей (акций) ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdType",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 2,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "CharterCorp",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditCase7_2",
				CSRRecordFieldName = "IdStatus",

				CSRCaptionInvisible = false
			};
			this.vxEditRecord7.Controls.Add("vxEditCase7_2", this.vxEditCase7_2);


			vxEditCase7_1 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditRecord7", true).FindControl("vxEditCase7_1", true), this.vxEditRecord7)
			{
				CSRControlName = "  определяющего объем правомочий участников хозяйственного общества непропорционально размерам  принадлежащих им долей в уставном капитале хозяйственного общества ",
				CSRCaptionPoint = " ",
				CSRCaption = "определяющего объем правомочий\r\nучастников хозяйственного общества\r\nнепропорционально размерам \r\nпринадлежащих им долей в уставном\r\nкапитале хозяйственного общества ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdType",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 1,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "CharterCorp",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditCase7_1",
				CSRRecordFieldName = "IdStatus",

				CSRCaptionInvisible = false
			};
			this.vxEditRecord7.Controls.Add("vxEditCase7_1", this.vxEditCase7_1);


			// Point 6 binds to AdrMN, and its one case edits PrzMNCh. AfterValidate reads the
			// PrzMNCh value of the address sheet's record.
			vxEditRecord6 = new VxEditRecord_((control == null) ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord6", true), this.vxEditMainList)
			{
				CSRControlName = "6 Юридическим лицом",
				CSRCaptionPoint = "6",
				CSRCaption = "Юридическим лицом",
				CSRRecordType = "",

				CSRRecordFilterByParent = false,

				CSRRecordFilterByParent2 = false,

				CSRRecordFilterField = "",

				CSRRecordFilterField2 = "",

				CSRRecordFilterValue = 0,

				CSRRecordFilterValue1 = 0,

				CSRRecordFilterValue2 = "",

				CSRRecordName = "AdrMN",

				CSRScipGVxod = false,

				IsVisible = true,

				CSRSkipValidate = false,

				CanBeEmpty = true,

				Enabled = true,

				Name = "vxEditRecord6",

				Colapsable = false,

				Colapsed = false,

				CSRCaptionPointSkip = false,

				CSRCaptionPointStart = 0,

				CSRCaptionInvisible = false
			};
			this.vxEditMainList.Controls.Add("vxEditRecord6", this.vxEditRecord6);


			// Required PrzMNCh selector with blank captions.
			vxEditCase6 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditRecord6", true).FindControl("vxEditCase6", true), this.vxEditRecord6)
			{
				CSRControlName = "   ",
				CSRCaptionPoint = " ",
				CSRCaption = " ",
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
				Enabled = true,
				Name = "vxEditCase6",
				CSRRecordFieldName = "PrzMNCh",

				CSRCaptionInvisible = false
			};
			this.vxEditRecord6.Controls.Add("vxEditCase6", this.vxEditCase6);


			// Point 5 binds to RDA filtered on IdVidObj 202. vxEditRecord5_ValidateCSR turns any
			// content here into an error when point 2 holds 121071.
			vxEditRecord5 = new VxEditRecord_((control == null) ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord5", true), this.vxEditMainList)
			{
				CSRControlName = "5 Сведения о держателе реестра акционеров акционерного общества",
				CSRCaptionPoint = "5",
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
				Enabled = true,
				Name = "vxEditRecord5",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			this.vxEditMainList.Controls.Add("vxEditRecord5", this.vxEditRecord5);




			//начало ввода для vxEditCase5

			vxEditCase5 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditRecord5", true).FindControl("vxEditCase5", true), this.vxEditRecord5)
			{
				CSRControlName = "  Доступ к сведениям",
				CSRCaptionPoint = " ",
				CSRCaption = "Доступ к сведениям",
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
				Enabled = true,
				Name = "vxEditCase5",
				CSRRecordFieldName = "IdStatus",

				CSRCaptionInvisible = false
			};
			// Unlike points 9 and 10, this ClosedSved case has no filter field.
			this.vxEditRecord5.Controls.Add("vxEditCase5", this.vxEditCase5);
			//конец ввода для vxEditCase5

			//начало ввода для vxEditStringDouble5

			vxEditStringDouble5 = new VxEditStringDouble_((control == null) ? null : control.FindControl("vxEditRecord5", true).FindControl("vxEditStringDouble5", true), this.vxEditRecord5)
			{
				CSRControlName = "  ОГРН",
				CSRCaptionPoint = " ",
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
				Enabled = true,
				Name = "vxEditStringDouble5",
				CSRRecordField2Name = "INN",
				FirstLen = 13,
				SecondLen = 10,
				CanBeEmpty1 = false,
				CanBeEmpty2 = false,
				CSRCaption2 = "ИНН",
				CSRRecordFieldName = "OGRN",

				CSRCaptionInvisible = false
			};
			// Bound to RULObj.RUL. The OGRN part allows 13 characters and the INN part 10, which
			// are the digit counts of those registry numbers for a legal entity. CanBeEmpty1 and
			// CanBeEmpty2 false make both parts required whenever the point is filled.
			this.vxEditRecord5.Controls.Add("vxEditStringDouble5", this.vxEditStringDouble5);
			//конец ввода для vxEditStringDouble5
			vxEditRecord4 = new VxEditRecord_((control == null) ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord4", true), this.vxEditMainList)
			{
				CSRControlName = "4 Размер уставного/складочного капитала, уставного/паевого фонда коммерческой организации",
				CSRCaptionPoint = "4",
				CSRCaption = "Размер уставного/складочного капитала, уставного/паевого фонда коммерческой организации",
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
				Enabled = true,
				Name = "vxEditRecord4",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			// Point 4 binds to the Capital record; its children are the amount, a caption line and
			// the Idvidizm selector.
			this.vxEditMainList.Controls.Add("vxEditRecord4", this.vxEditRecord4);


			// The mask has five groups of three digit places before the point (15 digits) and four
			// after it. The value goes to Summa.
			vxEditCapitalSize4 = new VxEditCapitalSize_((control == null) ? null : control.FindControl("vxEditRecord4", true).FindControl("vxEditCapitalSize4", true), this.vxEditRecord4)
			{
				CSRControlName = "  Размер (рублей)",
				CSRCaptionPoint = " ",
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
				Enabled = true,
				Name = "vxEditCapitalSize4",
				Mask = "nnn,nnn,nnn,nnn,nnn.nnnn",
				CSRRecordFieldName = "Summa",

				CSRCaptionInvisible = false
			};
			this.vxEditRecord4.Controls.Add("vxEditCapitalSize4", this.vxEditCapitalSize4);


			// Entry with no record name or field; it only carries a caption line inside point 4.
			vxEditBase4_2 = new VxEditBase_((control == null) ? null : control.FindControl("vxEditRecord4", true).FindControl("vxEditBase4_2", true), this.vxEditRecord4)
			{
				CSRControlName = "  Для значений 3 и 4 указать размер уставного/складочного капитала, уставного/паевого фонда",
				CSRCaptionPoint = " ",
				CSRCaption = "Для значений 3 и 4 указать размер уставного/складочного капитала, уставного/паевого фонда",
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
				Enabled = true,
				Name = "vxEditBase4_2",

				CSRCaptionInvisible = false
			};
			this.vxEditRecord4.Controls.Add("vxEditBase4_2", this.vxEditBase4_2);


			// Selector of point 4, bound to Idvidizm. Its AsInt is what vxEditCase4_ValueChanged,
			// vxEditRecord4_ValidateCSR and vxListTextZaim1_ValidateCSR switch on.
			vxEditCase4 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditRecord4", true).FindControl("vxEditCase4", true), this.vxEditRecord4)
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
				Enabled = true,
				Name = "vxEditCase4",
				CSRRecordFieldName = "Idvidizm",

				CSRCaptionInvisible = true
			};
			this.vxEditRecord4.Controls.Add("vxEditCase4", this.vxEditCase4);


			// Point 3 binds to CharterDolgnType. Like point 1, it sets CSRCaptionPointSkip true.
			// vxEditCase2_1_ValueChanged may collapse and clear it.
			vxEditRecord3 = new VxEditRecord_((control == null) ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord3", true), this.vxEditMainList)
			{
				CSRControlName = "3  Изменениями, внесенными в учредительный документ юридического лица, положение о том, что полномочия \r\nвыступать от имени ЮЛ предоставлены нескольким лицам, действующим совместно или независимо друг от друга \r\n(может указываться для значений 1 и 3 пункта 2 настоящего заявления)",
				CSRCaptionPoint = "3",
				CSRCaption = " Изменениями, внесенными в учредительный документ юридического лица, положение о том, что полномочия \r\nвыступать от имени ЮЛ предоставлены нескольким лицам, действующим совместно или независимо друг от друга \r\n(может указываться для значений 1 и 3 пункта 2 настоящего заявления)",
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

				Enabled = true,

				Name = "vxEditRecord3",

				Colapsable = false,

				Colapsed = false,

				CSRCaptionPointSkip = true,

				CSRCaptionPointStart = 0,

				CSRCaptionInvisible = false
			};
			this.vxEditMainList.Controls.Add("vxEditRecord3", this.vxEditRecord3);


			// Edits DolgnType. The vxEditCase3_1 handler controls its visibility, and its own
			// handler makes vxEditCase3_1 required for values 1 and 3.
			vxEditCase3_2 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditCase3_2", true), this.vxEditRecord3)
			{
				CSRControlName = " Для значения 1 указать",
				CSRCaptionPoint = "",
				CSRCaption = "Для значения 1 указать",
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
				Enabled = true,
				Name = "vxEditCase3_2",
				CSRRecordFieldName = "DolgnType",

				CSRCaptionInvisible = false
			};
			this.vxEditRecord3.Controls.Add("vxEditCase3_2", this.vxEditCase3_2);


			// IdStatus selector of point 3 with its caption hidden; it starts as optional.
			vxEditCase3_1 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditCase3_1", true), this.vxEditRecord3)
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
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditCase3_1",
				CSRRecordFieldName = "IdStatus",

				CSRCaptionInvisible = true
			};
			this.vxEditRecord3.Controls.Add("vxEditCase3_1", this.vxEditCase3_1);


			// Point 2 is required. Its children take their data from CSRObjectGVxod through
			// CSRRecordType rather than through a record name.
			vxEditRecord2 = new VxEditRecord_((control == null) ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord2", true), this.vxEditMainList)
			{
				CSRControlName = "2 Причина представления заявления",
				CSRCaptionPoint = "2",
				CSRCaption = "Причина представления заявления",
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
				Enabled = true,
				Name = "vxEditRecord2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			this.vxEditMainList.Controls.Add("vxEditRecord2", this.vxEditRecord2);


			// Bound to CharterNum of the Charter record. A value of 0 with code 121071 can raise a
			// warning, and a non-zero value forbids content in point 3.
			vxEditTypedCharter2 = new VxEditTypedCharter_((control == null) ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditTypedCharter2", true), this.vxEditRecord2)
			{
				CSRControlName = "  Для значения 3 в случае, если общество c ограниченной ответственностью будет действовать  на основании типового устава (другого типового устава), указать ",
				CSRCaptionPoint = " ",
				CSRCaption = "Для значения 3 в случае, если общество c ограниченной ответственностью будет действовать\r\n на основании типового устава (другого типового устава), указать ",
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
				Enabled = true,
				Name = "vxEditTypedCharter2",
				CSRRecordFieldName = "CharterNum",

				CSRCaptionInvisible = false
			};
			// Added before vxEditCase2_2 and vxEditCase2_1, so the code selector comes last among
			// point 2's children.
			this.vxEditRecord2.Controls.Add("vxEditTypedCharter2", this.vxEditTypedCharter2);



			// VidCharter selector with a hidden caption. It becomes required only for codes 121011
			// and 121041.
			vxEditCase2_2 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditCase2_2", true), this.vxEditRecord2)
			{
				CSRControlName = " Изм. в уч. док",
				CSRCaptionPoint = "",
				CSRCaption = "Изм. в уч. док",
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
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditCase2_2",
				CSRRecordFieldName = "VidCharter",

				CSRCaptionInvisible = true
			};
			this.vxEditRecord2.Controls.Add("vxEditCase2_2", this.vxEditCase2_2);


			// Caption line with no data, shown and hidden together with vxEditCase2_2.
			vxEditBase2_1 = new VxEditBase_((control == null) ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditBase2_1", true), this.vxEditRecord2)
			{
				CSRControlName = "       Для значения 1 указать, в какой форме внесены изменения в учредительный документ",
				CSRCaptionPoint = " ",
				CSRCaption = "     Для значения 1 указать, в какой форме внесены изменения в учредительный документ",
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
				Enabled = true,
				Name = "vxEditBase2_1",

				CSRCaptionInvisible = false
			};
			this.vxEditRecord2.Controls.Add("vxEditBase2_1", this.vxEditBase2_1);


			// Required IdVidReg selector with a hidden caption; its value is switched on in
			// vxEditCase2_1_ValueChanged.
			vxEditCase2_1 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditCase2_1", true), this.vxEditRecord2)
			{
				CSRControlName = " Вид рег.",
				CSRCaptionPoint = "",
				CSRCaption = "Вид рег.",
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
				Enabled = true,
				Name = "vxEditCase2_1",
				CSRRecordFieldName = "IdVidReg",

				CSRCaptionInvisible = true
			};
			this.vxEditRecord2.Controls.Add("vxEditCase2_1", this.vxEditCase2_1);


			// Point 1 is required and is the last point added to the title sheet.
			vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_((control == null) ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL1", true), this.vxEditMainList)
			{
				CSRControlName = "1 Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц",
				CSRCaptionPoint = "1",
				CSRCaption = "Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц",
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

				Enabled = true,

				Name = "vxEditSvedULEGRUL1",

				Colapsable = false,

				Colapsed = false,

				CSRCaptionPointSkip = true,

				CSRCaptionPointStart = 0,

				CSRCaptionInvisible = false
			};
			// From here on, sheets are added to the form's own Controls and found with a single
			// FindControl on control, because they sit beside vxEditMainList and not inside it.
			this.vxEditMainList.Controls.Add("vxEditSvedULEGRUL1", this.vxEditSvedULEGRUL1);


			//начало ввода для vxEditListULNameData1
			vxEditListULNameData1 = new VxEditListULNameData_((control == null) ? null : control.FindControl("vxEditListULNameData1", true), this)
			{
				CSRControlName = "Лист А",
				CSRCaptionPoint = "",
				CSRCaption = "Наименование юридического лица",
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
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditListULNameData1",
				VxInfo = "",
				VxForm = "Форма Р13014",
				VxList = "Лист А",
				CaptionPointStart = 0
			};
			// Sheet А, bound to NameUL and optional.
			this.Controls.Add("vxEditListULNameData1", this.vxEditListULNameData1);

			//конец ввода для vxEditListULNameData1

			//начало ввода для vxListAddress1
			vxListAddress1 = new VxListAddress_((control == null) ? null : control.FindControl("vxListAddress1", true), this)
			{
				CSRControlName = "Лист Б",
				CSRCaptionPoint = "",
				CSRCaption = "Место нахождения и адрес юридического лица",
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
				Enabled = true,
				Name = "vxListAddress1",
				VxInfo = "",
				VxForm = "Форма Р13014",
				VxList = "Лист Б",
				CaptionPointStart = 0
			};
			// Sheet Б. AfterValidate reaches into its vxEditAdrFiasMN1 member, so that member must
			// exist on VxListAddress_.
			this.Controls.Add("vxListAddress1", this.vxListAddress1);

			//конец ввода для vxListAddress1

			//начало ввода для vxListUchrUL140011
			vxListUchrUL140011M = new TableListValidator((control == null) ? null : control.FindControl("vxListUchrUL140011", true), this)
			{
				CSRControlName = "Лист В",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об участнике/учредителе – юридическом лице",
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
				Name = "vxListUchrUL140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист В",
				CaptionPointStart = 0
			};
			// Sheet В, record Uchr, second filter IdVidObj with the pipe-separated list "1|2".
			this.Controls.Add("vxListUchrUL140011", vxListUchrUL140011M);
			// Same lookup name and the same settings as the wrapper. A change to one, such as a
			// new filter list, has to be copied to the other, or the pair would be configured
			// differently.
			vxListUchrUL140011 = new VxListUchrUL14001_((control == null) ? null : control.FindControl("vxListUchrUL140011", true), this)
			{
				CSRControlName = "Лист В",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об участнике/учредителе – юридическом лице",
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
				Name = "vxListUchrUL140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист В",
				CaptionPointStart = 0
			};
			// Links the pair. Code elsewhere in the class addresses the wrapper when it changes
			// table state, for example vxListZaim1M in the vxEditCase4 handler.
			vxListUchrUL140011M.MainValidator = vxListUchrUL140011;
			//конец ввода для vxListUchrUL140011

			//начало ввода для vxListUchrFL140011
			vxListUchrFL140011M = new TableListValidator((control == null) ? null : control.FindControl("vxListUchrFL140011", true), this)
			{
				CSRControlName = "Лист Г",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об участнике/учредителе – физическом лице",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "IdVidObj",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "3",
				CSRRecordName = "Uchr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListUchrFL140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Г",
				CaptionPointStart = 0
			};
			// Sheet Г also uses record Uchr and differs from sheet В in its filter list, "3".
			this.Controls.Add("vxListUchrFL140011", vxListUchrFL140011M);
			// Must mirror the wrapper above it field for field.
			vxListUchrFL140011 = new VxListUchrFL14001_((control == null) ? null : control.FindControl("vxListUchrFL140011", true), this)
			{
				CSRControlName = "Лист Г",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об участнике/учредителе – физическом лице",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "IdVidObj",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "3",
				CSRRecordName = "Uchr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListUchrFL140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Г",
				CaptionPointStart = 0
			};
			// Links sheet Г's wrapper and typed list.
			vxListUchrFL140011M.MainValidator = vxListUchrFL140011;
			//конец ввода для vxListUchrFL140011

			//начало ввода для vxListUchrRF140011
			vxListUchrRF140011M = new TableListValidator((control == null) ? null : control.FindControl("vxListUchrRF140011", true), this)
			{
				CSRControlName = "Лист Д",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Федерации, муниципальном образовании",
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
				Name = "vxListUchrRF140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Д",
				CaptionPointStart = 0
			};
			// Sheet Д uses UchrRF with the list "4|5|6".
			this.Controls.Add("vxListUchrRF140011", vxListUchrRF140011M);
			// Mirrors the sheet Д wrapper.
			vxListUchrRF140011 = new vxListUchrRF14001_((control == null) ? null : control.FindControl("vxListUchrRF140011", true), this)
			{
				CSRControlName = "Лист Д",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Федерации, муниципальном образовании",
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
				Name = "vxListUchrRF140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Д",
				CaptionPointStart = 0
			};
			// Links sheet Д's pair.
			vxListUchrRF140011M.MainValidator = vxListUchrRF140011;
			//конец ввода для vxListUchrRF140011

			//начало ввода для vxListPIF140011
			vxListPIF140011M = new TableListValidator((control == null) ? null : control.FindControl("vxListPIF140011", true), this)
			{
				CSRControlName = "Лист Е",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о паевом инвестиционном фонде, в состав имущества которого \r\nвключена доля в уставном капитале юридического лица \r\n",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdVidObj",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 7,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "UchrRF",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListPIF140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Е",
				CaptionPointStart = 0
			};
			// Sheet Е also uses UchrRF, but it filters through the first filter field (IdVidObj
			// with the number 7) instead of the second one with a string list.
			this.Controls.Add("vxListPIF140011", vxListPIF140011M);
			// Mirrors the sheet Е wrapper, including the use of the first filter field.
			vxListPIF140011 = new vxListPIF14001_((control == null) ? null : control.FindControl("vxListPIF140011", true), this)
			{
				CSRControlName = "Лист Е",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о паевом инвестиционном фонде, в состав имущества которого \r\nвключена доля в уставном капитале юридического лица \r\n",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdVidObj",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 7,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "UchrRF",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListPIF140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Е",
				CaptionPointStart = 0
			};
			// Links sheet Е's pair.
			vxListPIF140011M.MainValidator = vxListPIF140011;
			//конец ввода для vxListPIF140011

			//начало ввода для vxListInvestTov140011
			vxListInvestTov140011M = new TableListValidator((control == null) ? null : control.FindControl("vxListInvestTov140011", true), this)
			{
				CSRControlName = "Лист Ж",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о включении доли в уставном/складочном капитале юридического лица \r\nв состав общего имущества участников договора инвестиционного товарищества \r\n",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "IdVidObj",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "8",
				CSRRecordName = "UchrRF",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListInvestTov140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Ж",
				CaptionPointStart = 0
			};
			// Sheet Ж uses UchrRF with the list "8", so sheets Д, Е and Ж share one record name
			// and differ only by IdVidObj.
			this.Controls.Add("vxListInvestTov140011", vxListInvestTov140011M);
			// Mirrors the sheet Ж wrapper.
			vxListInvestTov140011 = new vxListInvestTov14001_((control == null) ? null : control.FindControl("vxListInvestTov140011", true), this)
			{
				CSRControlName = "Лист Ж",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о включении доли в уставном/складочном капитале юридического лица \r\nв состав общего имущества участников договора инвестиционного товарищества \r\n",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "IdVidObj",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "8",
				CSRRecordName = "UchrRF",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListInvestTov140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Ж",
				CaptionPointStart = 0
			};
			// Links sheet Ж's pair.
			vxListInvestTov140011M.MainValidator = vxListInvestTov140011;
			//конец ввода для vxListInvestTov140011
			vxEditSvedCapitalSelf = new VxEditListSvedCapitalSelfDegr_((control == null) ? null : control.FindControl("vxEditSvedCapitalSelf", true), this)
			{
				CSRControlName = "Лист З",
				CSRCaptionPoint = "",
				CSRCaption = " Сведения о доле в уставном капитале\r\n общества с ограниченной ответственностью, принадлежащей обществу",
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
				Enabled = true,
				Name = "vxEditSvedCapitalSelf",
				VxInfo = "",
				VxForm = "Форма Р13014",
				VxList = "Лист З",
				CaptionPointStart = 0
			};
			// Sheet З is a single object with no record name and no wrapper.
			this.Controls.Add("vxEditSvedCapitalSelf", this.vxEditSvedCapitalSelf);

			//конец ввода для vxEditSvedCapitalSelf

			//начало ввода для vxListDolgn140011
			vxListDolgn140011M = new TableListValidator((control == null) ? null : control.FindControl("vxListDolgn140011", true), this)
			{
				CSRControlName = "Лист И",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о лице, имеющем право без доверенности\r\nдействовать от имени юридического лица ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "IdVidObj",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "103|101|102|113",
				CSRRecordName = "Dolgn",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListDolgn140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист И",
				CaptionPointStart = 0
			};
			// Sheet И, record Dolgn, list "103|101|102|113". Unlike the other tables, its
			// CSRRecordType is empty.
			this.Controls.Add("vxListDolgn140011", vxListDolgn140011M);
			// Mirrors the sheet И wrapper.
			vxListDolgn140011 = new vxListDolgn14001_((control == null) ? null : control.FindControl("vxListDolgn140011", true), this)
			{
				CSRControlName = "Лист И",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о лице, имеющем право без доверенности\r\nдействовать от имени юридического лица ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "IdVidObj",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "103|101|102|113",
				CSRRecordName = "Dolgn",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListDolgn140011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист И",
				CaptionPointStart = 0
			};
			// Links sheet И's pair.
			vxListDolgn140011M.MainValidator = vxListDolgn140011;
			//конец ввода для vxListDolgn140011
			//начало ввода для vxEditListOKVED1
			vxEditListOKVED1 = new VxEditListOKVED_((control == null) ? null : control.FindControl("vxEditListOKVED1", true), this)
			{
				CSRControlName = "Лист К",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о кодах по Общероссийскому\r\nклассификатору видов экономической деятельности",
				CSRRecordType = "",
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
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditListOKVED1",
				IsOKVED2 = true,
				CSRCapInv11 = false,
				LabelsInv = true,
				CSRCapPoint11 = "1",
				CSRCap11First = "Код основного вида деятельности",
				CSRCap11Second = "Коды дополнительных видов деятельности",
				CSRIsOKVEDIskl = true,
				VxInfo = "",
				VxForm = "Форма Р13014",
				VxList = "Лист К",
				CaptionPointStart = 0
			};
			// Sheet К, bound to OKVED, with IsOKVED2 and CSRIsOKVEDIskl set and two caption texts
			// for its parts.
			this.Controls.Add("vxEditListOKVED1", vxEditListOKVED1);

			//конец ввода для vxEditListOKVED1

			//начало ввода для vxListFil130141
			vxListFil130141M = new TableListValidator((control == null) ? null : control.FindControl("vxListFil130141", true), this)
			{
				CSRControlName = "Лист Л",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о филиале/представительстве",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "IdVidObj",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "100080|100081",
				CSRRecordName = "Fil",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListFil130141",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Л",
				CaptionPointStart = 0
			};
			// Sheet Л, record Fil, list "100080|100081".
			this.Controls.Add("vxListFil130141", vxListFil130141M);
			// Mirrors the sheet Л wrapper.
			vxListFil130141 = new VxListFil13014_((control == null) ? null : control.FindControl("vxListFil130141", true), this)
			{
				CSRControlName = "Лист Л",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о филиале/представительстве",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "IdVidObj",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "100080|100081",
				CSRRecordName = "Fil",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListFil130141",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Л",
				CaptionPointStart = 0
			};
			// Links sheet Л's pair.
			vxListFil130141M.MainValidator = vxListFil130141;
			//конец ввода для vxListFil130141
			vxListObjection1 = new vxListObjection_((control == null) ? null : control.FindControl("vxListObjection1", true), this)
			{
				CSRControlName = "Лист М",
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
				Enabled = true,
				Name = "vxListObjection1",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист М",
				CaptionPointStart = 0
			};
			// Sheet М starts optional; vxListObjection1_ValidateCSR can demand it or reject it
			// depending on the ClosedSved statuses.
			this.Controls.Add("vxListObjection1", this.vxListObjection1);



			//начало ввода для vxListZaim1
			vxListZaim1M = new TableListValidator((control == null) ? null : control.FindControl("vxListZaim1", true), this)
			{
				CSRControlName = "Лист Н",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о договоре конвертируемого займа \r\n",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdVidObj",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 580,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "UchrZalogDolya",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListZaim1",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Н",
				CaptionPointStart = 0
			};
			// Sheet Н, record UchrZalogDolya, first filter IdVidObj with 580. Its CanBeEmpty is
			// changed later through this wrapper.
			this.Controls.Add("vxListZaim1", vxListZaim1M);
			// Mirrors the sheet Н wrapper.
			vxListZaim1 = new vxListZaim_((control == null) ? null : control.FindControl("vxListZaim1", true), this)
			{
				CSRControlName = "Лист Н",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о договоре конвертируемого займа \r\n",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdVidObj",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 580,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "UchrZalogDolya",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxListZaim1",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист Н",
				CaptionPointStart = 0
			};
			// Links sheet Н's pair.
			vxListZaim1M.MainValidator = vxListZaim1;
			//конец ввода для vxListZaim1
			//начало ввода для vxListTextZaim1
			vxListTextZaim1 = new vxListTextZaim_((control == null) ? null : control.FindControl("vxListTextZaim1", true), this)
			{
				CSRControlName = "Лист О",
				CSRCaptionPoint = "",
				CSRCaption = "Изменения, вносимые в учредительный документ юридического лица",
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
				Enabled = true,
				Name = "vxListTextZaim1",
				CSRAutoIncrementField = "",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист О",
				CaptionPointStart = 0
			};
			// Sheet О has no auto-increment field and no record name.
			this.Controls.Add("vxListTextZaim1", vxListTextZaim1);

			//конец ввода для vxListTextZaim1
			//начало ввода для vxListZayav130141
			vxListZayav130141M = new TableListValidator((control == null) ? null : control.FindControl("vxListZayav130141", true), this)
			{
				CSRControlName = "Лист П",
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
				Name = "vxListZayav130141",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист П",
				CaptionPointStart = 0
			};
			// Sheet П, record GOtpr, is required. BeforeSetGVxod sets ShowNotary on the typed list
			// created next, not on this wrapper.
			this.Controls.Add("vxListZayav130141", vxListZayav130141M);
			// Mirrors the sheet П wrapper.
			vxListZayav130141 = new vxListZayav13014_((control == null) ? null : control.FindControl("vxListZayav130141", true), this)
			{
				CSRControlName = "Лист П",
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
				Name = "vxListZayav130141",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р13014",
				VxList = "Лист П",
				CaptionPointStart = 0
			};
			// Links sheet П's pair.
			vxListZayav130141M.MainValidator = vxListZayav130141;
			//конец ввода для vxListZayav130141
			//начало ввода для vxEditListDoc1
			vxEditListDoc1M = new TableListValidator((control == null) ? null : control.FindControl("vxEditListDoc1", true), this)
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
				CSRRecordFilterValue2 = "1|2|3|4",
				CSRRecordName = "GDok",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditListDoc1",
				VxInfo = "",
				VxForm = "Форма Р13014",
				VxList = "Документы",
				CaptionPointStart = 0
			};
			// Documents table: required, bound to GDok on CSRObjectGVxod, filtered by VidPost with
			// "1|2|3|4".
			this.Controls.Add("vxEditListDoc1", vxEditListDoc1M);
			// Mirrors the documents wrapper.
			vxEditListDoc1 = new VxEditListDoc_((control == null) ? null : control.FindControl("vxEditListDoc1", true), this)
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
				CSRRecordFilterValue2 = "1|2|3|4",
				CSRRecordName = "GDok",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditListDoc1",
				VxInfo = "",
				VxForm = "Форма Р13014",
				VxList = "Документы",
				CaptionPointStart = 0
			};
			// Links the documents pair.
			vxEditListDoc1M.MainValidator = vxEditListDoc1;
			//конец ввода для vxEditListDoc1

			//начало ввода для vxComment1
			vxComment1 = new VxComment_((control == null) ? null : control.FindControl("vxComment1", true), this)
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
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxComment1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			// The comment block goes in after every sheet, so it is the last child of the form.
			this.Controls.Add("vxComment1", this.vxComment1);

			// The form's own settings are assigned after all children exist. The form binds to
			// record UL of CSRObjectGVxod and is required.
			CSRControlName = "Форма Р13014";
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
			CSRRecordName = "UL";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "R13014";

			// Turns off automatic caption setting for the form.
			CsrCaptionAutoSet = false;
		}
		#endregion

		#region "View Members"
		/// <summary>
		/// Runs after a GVxod record is set. If the base step fails, it returns false without
		/// attaching any checks.
		/// </summary>
		public override bool AfterSetGVxod()
		{

			if (!base.AfterSetGVxod()) return false;
			// Plain assignment, not +=, so calling this again replaces each check instead of
			// stacking copies. stopValidate is false in all six checks.
			vxEditRecord3.ValidateCSR = new CsrValidate.Validator.EventValidateCSR(this.vxEditRecord3_ValidateCSR);
			vxEditRecord4.ValidateCSR = new CsrValidate.Validator.EventValidateCSR(this.vxEditRecord4_ValidateCSR);
			vxEditRecord5.ValidateCSR = new CsrValidate.Validator.EventValidateCSR(this.vxEditRecord5_ValidateCSR);
			vxEditTypedCharter2.ValidateCSR = new CsrValidate.Validator.EventValidateCSR(this.vxEditTypedCharter2_ValidateCSR);
			vxListObjection1.ValidateCSR = new CsrValidate.Validator.EventValidateCSR(this.vxListObjection1_ValidateCSR);
			vxListTextZaim1.ValidateCSR = new CsrValidate.Validator.EventValidateCSR(this.vxListTextZaim1_ValidateCSR);
			return true;
		}
		/// <summary>
		/// The base result is stored first and returned unchanged, whatever the handlers do
		/// afterwards.
		/// </summary>
		public override bool SetChildGVxod()
		{
			var Result = base.SetChildGVxod();
			vxEditCase2_1.ValueChanged = new CsrValidate.ValueChangedHandler(vxEditCase2_1_ValueChanged);
			// Each handler is called once with null right after it is attached, so the fields take
			// the state that matches the current values; no handler reads sender.
			vxEditCase2_1_ValueChanged(null);
			vxEditCase3_1.ValueChanged = new CsrValidate.ValueChangedHandler(vxEditCase3_1_ValueChanged);
			// Runs after the vxEditCase2_1 handler, which may already have collapsed and cleared
			// vxEditRecord3.
			vxEditCase3_1_ValueChanged(null);
			vxEditCase3_2.ValueChanged = new CsrValidate.ValueChangedHandler(vxEditCase3_2_ValueChanged);
			// Each point 3 handler changes the other point 3 selector, so their order decides
			// which settings the other sees first.
			vxEditCase3_2_ValueChanged(null);
			vxEditCase4.ValueChanged = new CsrValidate.ValueChangedHandler(vxEditCase4_ValueChanged);
			// Sets the capital amount and the sheet Н and О requirements.
			vxEditCase4_ValueChanged(null);
			vxEditCase8.ValueChanged = new CsrValidate.ValueChangedHandler(vxEditCase8_ValueChanged);
			// Sets the state of the email field.
			vxEditCase8_ValueChanged(null);
			return Result;
		}
		/// <summary>
		/// Applies the IdVidReg code to point 2's children and to point 3. For example, 122011 with
		/// PrzPPDGR true hides vxEditTypedCharter2, vxEditCase2_2 and vxEditBase2_1 and collapses
		/// and clears point 3; with PrzPPDGR false, point 3 stays open and keeps its data.
		/// </summary>
		private void vxEditCase2_1_ValueChanged(object sender)
		{
			// A null field returns early and leaves the state from the previous call unchanged.
			if (this.vxEditCase2_1.Field == null) return;

			switch (vxEditCase2_1.Field.AsInt)
			{
				// For 121011 and 121041, the charter number is hidden and cleared, the VidCharter
				// selector is shown and required, and point 3 is open.
				case 121011:
				case 121041:
					vxEditTypedCharter2.IsVisible = false;
					vxEditTypedCharter2.Clear();
					vxEditCase2_2.IsVisible = true;
					vxEditCase2_2.CanBeEmpty = false;
					vxEditBase2_1.IsVisible = true;
					vxEditRecord3.Colapsed = false;
					break;
				// Point 3 collapses only when GVxod.PrzPPDGR is set, and it is cleared only in
				// that case.
				case 122011:
					vxEditTypedCharter2.IsVisible = false;
					vxEditTypedCharter2.Clear();
					vxEditCase2_2.IsVisible = false;
					vxEditCase2_2.CanBeEmpty = true;
					vxEditBase2_1.IsVisible = false;
					vxEditRecord3.Colapsed = GVxod.PrzPPDGR;
					if (vxEditRecord3.Colapsed)
						vxEditRecord3.Clear();
					break;
				// For 121071, the charter number is shown and keeps its value. The charter and
				// point 5 checks also test this code.
				case 121071:
					vxEditTypedCharter2.IsVisible = true;
					vxEditCase2_2.IsVisible = false;
					vxEditCase2_2.CanBeEmpty = true;
					vxEditBase2_1.IsVisible = false;
					vxEditRecord3.Colapsed = false;
					break;
				// For 122040, point 3 is always collapsed and cleared, whatever the flag.
				case 122040:
					vxEditTypedCharter2.IsVisible = false;
					vxEditTypedCharter2.Clear();
					vxEditCase2_2.IsVisible = false;
					vxEditCase2_2.CanBeEmpty = true;
					vxEditBase2_1.IsVisible = false;
					vxEditRecord3.Colapsed = true;
					vxEditRecord3.Clear();
					break;
				// Any other code, including 0, shows every child of point 2 and leaves VidCharter
				// optional.
				default:
					vxEditTypedCharter2.IsVisible = true;
					vxEditCase2_2.IsVisible = true;
					vxEditCase2_2.CanBeEmpty = true;
					vxEditBase2_1.IsVisible = true;
					vxEditRecord3.Colapsed = false;
					break;
			}

		}

		/// <summary>
		/// Sets the visibility and required state of vxEditCase3_2 from the IdStatus value of point
		/// 3.
		/// </summary>
		private void vxEditCase3_1_ValueChanged(object sender)
		{
			if (this.vxEditCase3_1.Field == null) return;

			switch (vxEditCase3_1.Field.AsInt)
			{
				// For value 1, the DolgnType selector is shown and required.
				case 1:
					vxEditCase3_2.IsVisible = true;
					vxEditCase3_2.CanBeEmpty = false;
					break;
				// For value 3, it is hidden, made optional and cleared.
				case 3:
					vxEditCase3_2.IsVisible = false;
					vxEditCase3_2.CanBeEmpty = true;
					vxEditCase3_2.Clear();
					break;
				// For other values, it is hidden and cleared only when PrzPPDGR is set. Example:
				// value 0 with the flag false shows it as optional.
				default:
					vxEditCase3_2.IsVisible = !GVxod.PrzPPDGR;
					if (GVxod.PrzPPDGR)
						vxEditCase3_2.Clear();
					vxEditCase3_2.CanBeEmpty = true;
					break;
			}

		}

		/// <summary>
		/// The reverse link: a DolgnType of 1 or 3 makes vxEditCase3_1 required and sets its
		/// caption to a single space.
		/// </summary>
		private void vxEditCase3_2_ValueChanged(object sender)
		{
			if (this.vxEditCase3_2.Field == null) return;

			switch (vxEditCase3_2.Field.AsInt)
			{
				case 1:
					vxEditCase3_1.CSRCaption = " ";
					vxEditCase3_1.CanBeEmpty = false;
					break;
				case 3:
					vxEditCase3_1.CSRCaption = " ";
					vxEditCase3_1.CanBeEmpty = false;
					break;
				// Any other value only makes vxEditCase3_1 optional again; the caption set by the
				// cases above is left as it is.
				default:
					vxEditCase3_1.CanBeEmpty = true;
					break;
			}

		}
		/// <summary>
		/// Applies the Idvidizm code to the capital amount and to sheets Н and О.
		/// </summary>
		private void vxEditCase4_ValueChanged(object sender)
		{
			if (this.vxEditCase4.Field == null) return;

			switch (vxEditCase4.Field.AsInt)
			{
				// For 2 and 3, the amount is hidden and cleared only when PrzPPDGR is set; without
				// the flag, its visibility stays as before. In both cases the amount and both
				// sheets become optional.
				case 2:
				case 3:
					if (GVxod.PrzPPDGR)
					{
						vxEditCapitalSize4.IsVisible = false;
						vxEditCapitalSize4.Clear();
					}
					vxEditCapitalSize4.CanBeEmpty = true;
					vxListTextZaim1.CanBeEmpty = true;
					vxListZaim1M.CanBeEmpty = true;
					break;
				// For 4, the amount is shown and required, and both sheets are optional.
				case 4:
					vxEditCapitalSize4.IsVisible = true;
					vxEditCapitalSize4.CanBeEmpty = false;
					vxListTextZaim1.CanBeEmpty = true;
					vxListZaim1M.CanBeEmpty = true;
					break;
				// For 5, the amount is shown and required and sheet Н is required. Sheet О becomes
				// required only with PrzPPDGR; without it, sheet О keeps its previous CanBeEmpty.
				case 5:
					vxEditCapitalSize4.IsVisible = true;
					vxEditCapitalSize4.CanBeEmpty = false;
					if (GVxod.PrzPPDGR)
						vxListTextZaim1.CanBeEmpty = false;
					vxListZaim1M.CanBeEmpty = false;
					break;
				// Other codes show the amount and leave everything optional.
				default:
					vxEditCapitalSize4.IsVisible = true;
					vxEditCapitalSize4.CanBeEmpty = true;
					vxListTextZaim1.CanBeEmpty = true;
					vxListZaim1M.CanBeEmpty = true;
					break;
			}

		}
		/// <summary>
		/// Drives Mail8 from the point 8 selector. Example: 2 hides and clears the address, and a
		/// later 1 shows it again empty and required.
		/// </summary>
		private void vxEditCase8_ValueChanged(object sender)
		{
			if (this.vxEditCase8.Field == null) return;

			switch (vxEditCase8.Field.AsInt)
			{
				case 1:
					Mail8.IsVisible = true;
					Mail8.CanBeEmpty = false;
					break;
				case 2:
					Mail8.IsVisible = false;
					Mail8.CanBeEmpty = true;
					Mail8.Clear();
					break;
				default:
					Mail8.IsVisible = true;
					Mail8.CanBeEmpty = true;
					break;
			}

		}

		/// <summary>
		/// Runs before a GVxod record is applied, and receives that record as gVxod instead of
		/// reading GVxod.
		/// </summary>
		protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
		{
			// A failed base step returns false before ShowNotary is touched.
			if (!base.BeforeSetGVxod(gVxod)) return false;

			// The notary part of the applicant sheet is turned off only when PrzPPDGR is set.
			// For a record without the flag it is turned back on.
			if (gVxod.PrzPPDGR)
				vxListZayav130141.ShowNotary = false;
			else
				vxListZayav130141.ShowNotary = true;
			return true;
		}

		/// <summary>
		/// Warns only when the charter number is 0, point 2 holds 121071 and PrzPPDGR is set. It
		/// reads Field directly, with no null test. Example: number 0 and code 121041 gives Ok.
		/// </summary>
		private ValidateRes vxEditTypedCharter2_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes Result = ValidateRes.Ok;
			if (vxEditTypedCharter2.Field.AsInt == 0 && vxEditCase2_1.Field.AsInt == 121071 && GVxod.PrzPPDGR)
			{
				mes += "Предупреждение: Обратите внимание, что если ООО не будет действовать на основании типового устава, в составе документов наряду с заявлением должен быть предоставлен учредительный документ юридического лица (устав); ";
				Result = ValidateRes.Warning;
			}
			return Result;
		}

		/// <summary>
		/// Rejects a filled amount for any code other than 4 or 5. Example: code 2 with an amount
		/// gives Error, code 4 gives Ok. A null selector field gives Ok.
		/// </summary>
		private ValidateRes vxEditRecord4_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes Result = ValidateRes.Ok;
			if (vxEditCase4.Field == null) return Result;
			if (vxEditCase4.Field.AsInt != 4 && vxEditCase4.Field.AsInt != 5)
				if (!vxEditCapitalSize4.IsEmpty())
				{
					mes += "Размер уставного/складочного капитала, уставного/паевого фонда указывается только при выборе «3» или «4» в причинах ; ";
					Result = ValidateRes.Error;
				}

			return Result;
		}

		/// <summary>
		/// A non-zero charter number together with any content in point 3 gives a warning, not an
		/// error.
		/// </summary>
		private ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes Result = ValidateRes.Ok;
			if (vxEditTypedCharter2.Field.AsInt != 0)
				if (!vxEditRecord3.IsEmpty())
				{
					mes += "При указании номера типового устава, пункт не заполняется ; ";
					Result = ValidateRes.Warning;
				}

			return Result;
		}

		/// <summary>
		/// Code 121071 in point 2 together with any content in point 5 gives an error.
		/// </summary>
		private ValidateRes vxEditRecord5_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes Result = ValidateRes.Ok;
			if (vxEditCase2_1.Field.AsInt == 121071)
				if (!vxEditRecord5.IsEmpty())
				{
					mes += "Если выбрана Причина представления заявления с цифрой «3», пункт не заполняется ; ";
					Result = ValidateRes.Error;
				}

			return Result;
		}
		/// <summary>
		/// Compares sheet М with the ClosedSved entries whose IdStatus value is 1. The check runs
		/// only when GetUL returns an object and PrzPPDGR is set; otherwise the result is Ok.
		/// </summary>
		private ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes Result = ValidateRes.Ok;
			CSRObjectUL UL = GetUL();
			if (UL != null && GVxod.PrzPPDGR)
			{
				if (!vxListObjection1.IsEmpty())
				{
					// A filled sheet with no such entry is an error, and so is an empty sheet with
					// at least one entry. Example: two entries with status 1 and an empty sheet
					// gives Error. The message is assigned with =, not appended.
					if (UL.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() == 0)
					{
						mes = "Может заполняться только в случае, если хотя бы где-то на форме проставлен признак Ограничение доступа к сведениям";
						Result = ValidateRes.Error;
					}
				}
				else
				if (UL.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() > 0)
				{
					mes = "Лист должен быть заполнен, т.к. где-то на форме проставлен признак Ограничение доступа к сведениям";
					Result = ValidateRes.Error;
				}
			}
			
			return Result;
		}

		/// <summary>
		/// Rejects a filled sheet О unless the point 4 code is 5. It runs only when GetUL returns
		/// an object and PrzPPDGR is set.
		/// </summary>
		private ValidateRes vxListTextZaim1_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes Result = ValidateRes.Ok;
			if (GetUL() != null && GVxod.PrzPPDGR)
			{
				// A null selector field gives Ok, even if sheet О is filled.
				if (vxEditCase4.Field == null) return Result;
				if (!vxListTextZaim1.IsEmpty() && vxEditCase4.Field.AsInt != 5)
				{
					mes = "Может заполняться только в случае, если на листе Форма в п.4 выбрано значение «4» ";
					Result = ValidateRes.Error;
				}
			}
			return Result;
		}

		/// <summary>
		/// Adds one check after the base validation. It starts from the base result and message and
		/// only ever raises the result to Error.
		/// </summary>
		public override ValidateRes AfterValidate()
		{
			var r = base.AfterValidate();
			var msg = ValidateMessage;
			// Errors when the address entry is empty but its record's PrzMNCh value is 1. The cast
			// needs the entry's Record to be a RecordULAdrMN; any other type throws an
			// InvalidCastException.
			if (vxListAddress1.vxEditAdrFiasMN1.IsEmpty() && ((RecordULAdrMN)vxListAddress1.vxEditAdrFiasMN1.Record).PrzMNCh.Value == 1)
			{
				msg += "При указании в п.6 Листа Форма значения «1», в Листе Б должен быть заполнен п.1";
				r = ValidateRes.Error;
			}
			// Called on every path, so the form's result and message are set again even when
			// nothing was added.
			SetValidateRes(r, msg);
			return r;
		}

		#endregion
	}
}
