/*
 * Builds the validator tree for the accreditation-decision form. The constructor creates each
 * child validator, ties it to the child of the incoming control with the same name, and registers
 * it under that name in its parent's Controls. The inherited title sheet holds the deciding body
 * and the decision record: its number, its date and an optional end of accreditation. Separate
 * top-level sheets hold the foreign legal entity with its bank, the branch with its NZA, the OKVED
 * codes, the head and the headcount. Parents are always created before their children, because
 * each child's constructor receives its parent validator and is then added to that parent's
 * collection. When control is null, every lookup chain short-circuits to null.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// VO_Sved (Rapf) - сведения об аккредитации, внесении изменений, прекращении аккредитации (виды 31000-33011).
	/// </summary>
	public class VO_Sved_ : VxEditForm_
	{
		/// <summary>
		/// Every child the constructor creates is kept in a public field. Each one is also
		/// registered in its parent's Controls under a key equal to its Name, which is the same as
		/// the field name.
		/// </summary>
		public VxEditOtpr_ vxEditOtpr1;
		/// <summary>
		/// Record container for the decision. The three editors for number, date and term attach to
		/// it rather than to the title sheet, and it carries CSRRecordName Status of type
		/// RafpObjectFP.
		/// </summary>
		public VxEditRecord_ recResh;
		public VxEditString_ eNumResh;
		public VxEditDate_ eDateResh;
		/// <summary>
		/// Of the three editors under recResh, this is the only one with CanBeEmpty true. It maps
		/// to DtEndAkr.
		/// </summary>
		public VxEditDate_ eEndAkr;
		public VxEditList_ vxEditList1;
		/// <summary>
		/// A RafpVxEditSvedUL_ inside vxEditList1, configured below with its own Show and
		/// CanBeEmpty flags.
		/// </summary>
		public RafpVxEditSvedUL_ vxEditSvedUL1;
		public VxEditSvedBnk_ vxEditSvedBnk1;
		public VxEditList_ vxEditList2;
		/// <summary>
		/// Block inside the branch sheet, vxEditList2. It is the validator parent of editNZA.
		/// </summary>
		public VxEditSvedFUL_ vxEditSvedFUL1;
		/// <summary>
		/// Its validator parent is vxEditSvedFUL1, not the branch sheet directly.
		/// </summary>
		public VxEditStringMask_ editNZA;
		public VxEditListOKVED_ vxEditListOKVED1;
		public VxEditListDolgn_ vxEditListDolgn1;
		public VxEditList_ vxEditList3;
		/// <summary>
		/// Headcount editor inside vxEditList3. It writes the Count field and carries CSRRecordName
		/// WorkCount.
		/// </summary>
		public VxEditStringMask_ vxEditStringMask1;

		/// <summary>
		/// The base constructor must run first because it supplies the inherited vxEditMainList.
		/// The title-sheet settings below and the first two children depend on it.
		/// </summary>
		public VO_Sved_(IValidator control, Validator parent) : base(control, parent)
		{

			#region Титульный лист (vxEditMainList)
			// The inherited title sheet only gets its captions here. Its record type, record name
			// and the three Vx* strings are set empty, whereas each top-level list added later
			// sets VxList to a sheet label.
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaption = "Сведения об аккредитации";
			vxEditMainList.CSRRecordType = "";
			vxEditMainList.CSRRecordName = "";
			vxEditMainList.VxInfo = "";
			vxEditMainList.VxForm = "";
			vxEditMainList.VxList = "";
			#endregion

			#region Реквизиты формы
			// Form-level settings. The form maps to record type CSRObjectGVxod with both filter
			// flags off and its filter values at zero or empty. It is visible, enabled, not
			// skipped in validation, and may not be empty.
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
			// The form's Name is the class name without its trailing underscore, just as every
			// child's Name equals its field name.
			Name = "VO_Sved";
			#endregion

			#region 0 Орган, осуществивший принятие решения (vxEditOtpr1)
			// The control lookup follows the same path as the validator nesting: first the title
			// sheet, then this child by name. The incoming control therefore has to mirror this
			// structure. The editor is bound to GOtpr, and it is the only child here given a
			// CSRAutoIncrementField, set to Num.
			vxEditOtpr1 = new VxEditOtpr_(control?.FindControl("vxEditMainList", true).FindControl("vxEditOtpr1", true), vxEditMainList)
			{
				CSRControlName = @"0 Орган, осуществивший принятие решения",
				CSRCaptionPoint = @"0",
				CSRCaption = @"Орган, осуществивший принятие решения",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"GOtpr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditOtpr1",
				CSRAutoIncrementField = "Num",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			// The key passed to Controls.Add and the Name in the initializer are kept identical
			// for every child.
			vxEditMainList.Controls.Add("vxEditOtpr1", vxEditOtpr1);
			#endregion

			#region 0 Сведения о принятом решении (recResh)
			// Must exist before eNumResh, eDateResh and eEndAkr, since each of them takes recResh
			// as its parent and is added to recResh.Controls.
			recResh = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("recResh", true), vxEditMainList)
			{
				CSRControlName = @"0 Сведения о принятом решении",
				CSRCaptionPoint = @"0",
				CSRCaption = @"Сведения о принятом решении",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"Status",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "recResh",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("recResh", recResh);
			#endregion

			#region 0.1 Номер решения (eNumResh)
			// The lookup goes three levels deep (title sheet, recResh, field) to match the
			// validator nesting. This editor sets no record type or record name of its own; it
			// only names the field NumResh.
			eNumResh = new VxEditString_(control?.FindControl("vxEditMainList", true).FindControl("recResh", true).FindControl("eNumResh", true), recResh)
			{
				CSRControlName = @"0.1 Номер решения",
				CSRCaptionPoint = @"0.1",
				CSRCaption = @"Номер решения",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "eNumResh",
				CSRRecordFieldName = "NumResh",
				CSRCaptionInvisible = false
			};
			recResh.Controls.Add("eNumResh", eNumResh);
			#endregion

			#region 0.2 Дата решения (eDateResh)
			// Required decision date mapped to DtResh. Caption points 0.1 to 0.3 number the three
			// editors inside recResh, which itself carries point 0.
			eDateResh = new VxEditDate_(control?.FindControl("vxEditMainList", true).FindControl("recResh", true).FindControl("eDateResh", true), recResh)
			{
				CSRControlName = @"0.2 Дата решения",
				CSRCaptionPoint = @"0.2",
				CSRCaption = @"Дата решения",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "eDateResh",
				CSRRecordFieldName = "DtResh",
				CSRCaptionInvisible = false
			};
			recResh.Controls.Add("eDateResh", eDateResh);
			#endregion

			#region 0.3 Срок действия аккредитации (eEndAkr)
			// CanBeEmpty is true here, while the decision number and decision date above are both
			// required.
			eEndAkr = new VxEditDate_(control?.FindControl("vxEditMainList", true).FindControl("recResh", true).FindControl("eEndAkr", true), recResh)
			{
				CSRControlName = @"0.3 Срок действия аккредитации",
				CSRCaptionPoint = @"0.3",
				CSRCaption = @"Срок действия аккредитации",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "eEndAkr",
				CSRRecordFieldName = "DtEndAkr",
				CSRCaptionInvisible = false
			};
			recResh.Controls.Add("eEndAkr", eEndAkr);
			#endregion

			#region Сведения об иностранном юридическом лице (vxEditList1)
			// The first top-level sheet. Top-level sheets go into the form's own Controls, not
			// vxEditMainList, and their controls are looked up from the root. VxList carries the
			// sheet label, here Ин.ЮЛ.
			vxEditList1 = new VxEditList_(control?.FindControl("vxEditList1", true), this)
			{
				CSRControlName = @"Сведения об иностранном юридическом лице",
				CSRCaptionPoint = @"",
				CSRCaption = @"Сведения об иностранном юридическом лице",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditList1",
				VxInfo = "",
				VxForm = "",
				VxList = @"Ин.ЮЛ",
				CaptionPointStart = 0
			};
			Controls.Add("vxEditList1", vxEditList1);
			#endregion

			#region vxEditSvedUL1 (vxEditSvedUL1)
			// Entity block with CSRRecordName IUL. ShowKPP is the only Show flag left false,
			// INNCanBeEmpty is true and KPPCanBeEmpty is false.
			vxEditSvedUL1 = new RafpVxEditSvedUL_(control?.FindControl("vxEditList1", true).FindControl("vxEditSvedUL1", true), vxEditList1)
			{
				CSRControlName = @"",
				CSRCaptionPoint = @"",
				CSRCaption = @"",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"IUL",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditSvedUL1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false,
				ShowNameP = true,
				ShowINN = true,
				ShowKPP = false,
				ShowCapital = true,
				INNCanBeEmpty = true,
				KPPCanBeEmpty = false
			};
			vxEditList1.Controls.Add("vxEditSvedUL1", vxEditSvedUL1);
			#endregion

			#region 1 Сведения об обслуживающем банке в стране регистрации (инкорпорации) (vxEditSvedBnk1)
			// Second child of vxEditList1, bound to Bank and numbered 1. The entity block before
			// it has no caption point.
			vxEditSvedBnk1 = new VxEditSvedBnk_(control?.FindControl("vxEditList1", true).FindControl("vxEditSvedBnk1", true), vxEditList1)
			{
				CSRControlName = @"1 Сведения об обслуживающем банке в стране регистрации (инкорпорации)",
				CSRCaptionPoint = @"1",
				CSRCaption = @"Сведения об обслуживающем банке в стране регистрации (инкорпорации)",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"Bank",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditSvedBnk1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			vxEditList1.Controls.Add("vxEditSvedBnk1", vxEditSvedBnk1);
			#endregion

			#region Сведения о представительстве иностранного юридического лица (vxEditList2)
			// Branch sheet. Its only direct child is vxEditSvedFUL1, which in turn owns the NZA
			// editor.
			vxEditList2 = new VxEditList_(control?.FindControl("vxEditList2", true), this)
			{
				CSRControlName = @"Сведения о представительстве иностранного юридического лица",
				CSRCaptionPoint = @"",
				CSRCaption = @"Сведения о представительстве иностранного юридического лица",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditList2",
				VxInfo = "",
				VxForm = "",
				VxList = @"Филиал",
				CaptionPointStart = 0
			};
			Controls.Add("vxEditList2", vxEditList2);
			#endregion

			#region vxEditSvedFUL1 (vxEditSvedFUL1)
			// The record type is RafpObjectFP but the record name is empty, and the block may be
			// empty. AdrCanBeEmpty and ShowDateResh are both set true.
			vxEditSvedFUL1 = new VxEditSvedFUL_(control?.FindControl("vxEditList2", true).FindControl("vxEditSvedFUL1", true), vxEditList2)
			{
				CSRControlName = @"",
				CSRCaptionPoint = @"",
				CSRCaption = @"",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditSvedFUL1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false,
				AdrCanBeEmpty = true,
				ShowDateResh = true
			};
			vxEditList2.Controls.Add("vxEditSvedFUL1", vxEditSvedFUL1);
			#endregion

			#region 1 НЗА (editNZA)
			// Unlike the other nested editors, its control is looked up directly on the form's
			// control rather than through vxEditList2 and vxEditSvedFUL1. Its validator parent is
			// still vxEditSvedFUL1. The NZA field uses an eleven-character mask and may be empty.
			editNZA = new VxEditStringMask_(control?.FindControl("editNZA", true), vxEditSvedFUL1)
			{
				CSRControlName = @"1 НЗА",
				CSRCaptionPoint = @"1",
				CSRCaption = @"НЗА",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "editNZA",
				CSRRecordFieldName = "NZA",
				Mask = "nnnnnnnnnnn",
				CSRCaptionInvisible = false
			};
			// Registered in vxEditSvedFUL1.Controls, so the validator tree reaches it through that
			// block and not through the branch sheet.
			vxEditSvedFUL1.Controls.Add("editNZA", editNZA);
			#endregion

			#region vxEditListOKVED1 (vxEditListOKVED1)
			// VxEditListOKVED_ builds its own inner code blocks in its constructor, so nothing is
			// added to it here. It carries CSRRecordName OKVED.
			vxEditListOKVED1 = new VxEditListOKVED_(control?.FindControl("vxEditListOKVED1", true), this)
			{
				CSRControlName = @"",
				CSRCaptionPoint = @"",
				CSRCaption = @"",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"OKVED",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditListOKVED1",
				VxInfo = "",
				VxForm = "",
				VxList = @"ОКВЭД",
				CaptionPointStart = 0
			};
			Controls.Add("vxEditListOKVED1", vxEditListOKVED1);
			#endregion

			#region Сведения о руководителе филиала/представительства иностранного юридического лица (vxEditListDolgn1)
			// VxEditListDolgn_ creates its own name, phone and e-mail editors. This call only
			// binds the sheet to FLObj and labels it Руководитель.
			vxEditListDolgn1 = new VxEditListDolgn_(control?.FindControl("vxEditListDolgn1", true), this)
			{
				CSRControlName = @"Сведения о руководителе филиала/представительства иностранного юридического лица",
				CSRCaptionPoint = @"",
				CSRCaption = @"Сведения о руководителе филиала/представительства иностранного юридического лица",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"FLObj",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditListDolgn1",
				VxInfo = "",
				VxForm = "",
				VxList = @"Руководитель",
				CaptionPointStart = 0
			};
			Controls.Add("vxEditListDolgn1", vxEditListDolgn1);
			#endregion

			#region Сведения о численности (vxEditList3)
			// Headcount sheet with no record name of its own. Its single child carries WorkCount.
			vxEditList3 = new VxEditList_(control?.FindControl("vxEditList3", true), this)
			{
				CSRControlName = @"Сведения о численности",
				CSRCaptionPoint = @"",
				CSRCaption = @"Сведения о численности",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditList3",
				VxInfo = "",
				VxForm = "",
				VxList = @"Численность",
				CaptionPointStart = 0
			};
			Controls.Add("vxEditList3", vxEditList3);
			#endregion

			#region 0 Численность иностранных граждан, являющихся работниками филиала/представительства иностранного юридического лица (vxEditStringMask1)
			// Required headcount, stored in field Count under a ten-character mask. It carries
			// caption point 0 inside this sheet.
			vxEditStringMask1 = new VxEditStringMask_(control?.FindControl("vxEditList3", true).FindControl("vxEditStringMask1", true), vxEditList3)
			{
				CSRControlName = @"0 Численность иностранных граждан, являющихся работниками филиала/представительства иностранного юридического лица",
				CSRCaptionPoint = @"0",
				CSRCaption = @"Численность иностранных граждан, являющихся работниками филиала/представительства иностранного юридического лица",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"WorkCount",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditStringMask1",
				CSRRecordFieldName = "Count",
				Mask = "nnnnnnnnnn",
				CSRCaptionInvisible = false
			};
			// Five sheets have now been added to the form's own Controls: vxEditList1,
			// vxEditList2, vxEditListOKVED1, vxEditListDolgn1 and vxEditList3.
			vxEditList3.Controls.Add("vxEditStringMask1", vxEditStringMask1);
			#endregion
		}
	}
}
