/*
 * Builds a multi-list validator on the "CSRObjectUL" record that holds three alternative "Dolgn"
 * sub-records, each filtered on "IdVidObj" by its own value ("101", "102" or "103"). Each
 * sub-record pairs an access-restriction editor on "ClosedSved"/"IdStatus" with one person or
 * entity editor (FLObj, IULObj or RULObj). The constructor builds the tree top-down: it attaches
 * each sub-record to this list and each inner editor to its sub-record. It then assigns the three
 * public flags, whose setters push their values into the children it has just created. ShowOGRNIP
 * and NeedDUL reach only the FLObj editor, while ShowClosedSved reaches all three restriction
 * editors.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class vxListDolgn11001_ : VxEditListMultiList_
	{
		/// <summary>
		/// Sub-record for Dolgn rows with IdVidObj "103", parent of vxEditClosedSved112 and
		/// vxEditFL161.
		/// </summary>
		public VxEditRecord_ vxEditRecord1;

		public vxEditClosedSved11_ vxEditClosedSved112;

		public VxEditFL16_ vxEditFL161;

		/// <summary>
		/// Sub-record for Dolgn rows with IdVidObj "102", parent of vxEditClosedSved111 and
		/// vxEditInUL1.
		/// </summary>
		public VxEditRecord_ vxEditRecord2;

		public vxEditClosedSved11_ vxEditClosedSved111;

		public VxEditInUL_ vxEditInUL1;

		/// <summary>
		/// Sub-record for Dolgn rows with IdVidObj "101", parent of vxEditClosedSvedRDA and
		/// vxEditSvedULEGRUL1.
		/// </summary>
		public VxEditRecord_ vxEditRecord3;

		public vxEditClosedSved11_ vxEditClosedSvedRDA;

		public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1;

		/// <summary>
		/// Starts false and becomes true only when the constructor assigns it through ShowOGRNIP.
		/// </summary>
		private bool _ShowOGRNIP;

		/// <summary>
		/// Starts true; the constructor still assigns it through NeedDUL so the value also reaches
		/// vxEditFL161.
		/// </summary>
		private bool _needDUL = true;

		private bool _showClosedSved = true;

		/// <summary>
		/// The setter sends the value three ways: through SetControlProperty under the name
		/// "ShowOGRNIP", to vxEditFL161, and to the backing field. vxEditFL161 must already exist,
		/// because it is null until the constructor creates it and the setter would then throw
		/// NullReferenceException.
		/// </summary>
		[ValidatorProperty]
		public bool ShowOGRNIP
		{
			get
			{
				return _ShowOGRNIP;
			}
			set
			{
				SetControlProperty("ShowOGRNIP", value);
				vxEditFL161.ShowOGRNIP = value;
				_ShowOGRNIP = value;
			}
		}

		/// <summary>
		/// Unlike ShowOGRNIP, this setter skips SetControlProperty and passes the value only to
		/// vxEditFL161 before storing it.
		/// </summary>
		[ValidatorProperty]
		public bool NeedDUL
		{
			get
			{
				return _needDUL;
			}
			set
			{
				vxEditFL161.NeedDUL = value;
				_needDUL = value;
			}
		}

		/// <summary>
		/// Applies the same visibility to the restriction editor in each of the three sub-records;
		/// it changes only IsVisible, not CanBeEmpty or CSRSkipValidate.
		/// </summary>
		[ValidatorProperty]
		public bool ShowClosedSved
		{
			get
			{
				return _showClosedSved;
			}
			set
			{
				vxEditClosedSvedRDA.IsVisible = value;
				vxEditClosedSved111.IsVisible = value;
				vxEditClosedSved112.IsVisible = value;
				_showClosedSved = value;
			}
		}

		public vxListDolgn11001_(IValidator control, CsrValidate.Validator parent) : base(control, parent)
		{
			// CanBeEmpty is true here and on the other two sub-records, while the list itself (set
			// below) is not allowed to be empty.
			vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this) {CSRControlName = "3 Сведения о физическом лице", CSRCaptionPoint = "3", CSRCaption = "Сведения о физическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "IdVidObj", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "103", CSRRecordName = "Dolgn", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditRecord1", vxEditRecord1);
			// The ?. on control short-circuits the whole chain, so a null control gives the child
			// a null counterpart; otherwise the child is looked up inside the vxEditRecord1
			// control rather than directly under control.
			vxEditClosedSved112 = new vxEditClosedSved11_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditClosedSved112", true), vxEditRecord1) {CSRControlName = " Ограничение доступа к сведениям ", CSRCaptionPoint = "", CSRCaption = "Ограничение доступа к сведениям\r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditClosedSved112", Mask = "n", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false};
			// The child is registered in the sub-record's Controls, not this list's, so it is
			// reached through vxEditRecord1.
			vxEditRecord1.Controls.Add("vxEditClosedSved112", vxEditClosedSved112);
			// NeedDUL and ShowOGRNIP already start true here and are set again by the property
			// assignments at the end of the constructor; NeedINN stays false.
			vxEditFL161 = new VxEditFL16_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditFL161", true), vxEditRecord1) {CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "Сведения о физическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "FLObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditFL161", NeedINN = false, OGRNIPSubCaption = "(для управляющего)", InnCaption = "ИНН", NeedBirthday = true, NeedFIO = true, NeedDUL = true, ShowOGRNIP = true, ShowINN = true, ShowDolgn = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true};
			vxEditRecord1.Controls.Add("vxEditFL161", vxEditFL161);
			vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true), this) {CSRControlName = "2 Сведения об иностранном юридическом лице", CSRCaptionPoint = "2", CSRCaption = "Сведения об иностранном юридическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "IdVidObj", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "102", CSRRecordName = "Dolgn", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditRecord2", vxEditRecord2);
			vxEditClosedSved111 = new vxEditClosedSved11_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditClosedSved111", true), vxEditRecord2) {CSRControlName = " Ограничение доступа к сведениям ", CSRCaptionPoint = "", CSRCaption = "Ограничение доступа к сведениям\r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditClosedSved111", Mask = "n", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false};
			vxEditRecord2.Controls.Add("vxEditClosedSved111", vxEditClosedSved111);
			// Unlike the sub-record that holds it, this editor has CanBeEmpty false.
			vxEditInUL1 = new VxEditInUL_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditInUL1", true), vxEditRecord2) {CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "Сведения об  иностранном юридическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "IULObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditInUL1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true};
			vxEditRecord2.Controls.Add("vxEditInUL1", vxEditInUL1);
			vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditRecord3", true), this) {CSRControlName = "1 Сведения о российском юридическом лице", CSRCaptionPoint = "1", CSRCaption = "Сведения о российском юридическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "IdVidObj", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "101", CSRRecordName = "Dolgn", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditRecord3", vxEditRecord3);
			vxEditClosedSvedRDA = new vxEditClosedSved11_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditClosedSvedRDA", true), vxEditRecord3) {CSRControlName = " Ограничение доступа к сведениям ", CSRCaptionPoint = "", CSRCaption = "Ограничение доступа к сведениям\r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditClosedSvedRDA", Mask = "n", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false};
			vxEditRecord3.Controls.Add("vxEditClosedSvedRDA", vxEditClosedSvedRDA);
			// Like vxEditInUL1, this editor has CanBeEmpty false inside an optional sub-record,
			// and it is the one entity editor with an empty caption.
			vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditSvedULEGRUL1", true), vxEditRecord3) {CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "RULObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditSvedULEGRUL1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true};
			vxEditRecord3.Controls.Add("vxEditSvedULEGRUL1", vxEditSvedULEGRUL1);
			CSRControlName = "lVxList Лист В";
			CSRCaptionPoint = "";
			base.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";
			base.CSRRecordType = "CSRObjectUL";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "";
			base.CSRRecordFilterField2 = "";
			base.CSRRecordFilterValue = 0;
			base.CSRRecordFilterValue1 = 0;
			base.CSRRecordFilterValue2 = "";
			base.CSRRecordName = "";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "vxListDolgn11001";
			// These three assignments must stay after every child is created, because each setter
			// writes into child fields that are null until then.
			NeedDUL = true;
			ShowClosedSved = true;
			ShowOGRNIP = true;
			// Unlike VxListAdr38001_, which leaves this empty, this list names "Num" as its
			// auto-increment field.
			CSRAutoIncrementField = "Num";
			VxInfo = "";
			VxForm = " Форма Р11001";
			VxList = "lVxList Лист В";
			CaptionPointStart = 0;
		}
	}
}
