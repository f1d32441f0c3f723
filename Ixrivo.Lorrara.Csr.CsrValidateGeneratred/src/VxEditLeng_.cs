/*
 * Builds a record editor for a legal entity's names in the languages of the peoples of Russia or
 * in foreign languages. It holds two VxEditOKINList_ lists over NameI records: list 1.1 is
 * captioned for adding names to the register, and list 1.2 for removing them. Both lists filter on
 * IdType and IdStatus and differ only in CSRRecordFilterValue2. The ShowIscl property switches the
 * removal list and the caption of the adding list together.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	[Validator(@"1 Сведения о наличии у юридического лица наименований на языках народов Российской Федерации и\r\n(или) на иностранных языках\r\n", TableCap = "", VxCaption = "", Grp = "", Main = 1)]
	public class VxEditLeng_ : VxEditRecord_
	{
		public VxEditLeng_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
		{
			// The removal list is built and added to Controls before the adding list, so Controls
			// holds point 1.2 ahead of point 1.1.
			vxEditOKINList2 = new VxEditOKINList_((control == null) ? null : control.FindControl("vxEditOKINList2", true), this);
			vxEditOKINList2.CSRControlName = "1.2 исключить из Единого  государственного реестра  юридических лиц";
			vxEditOKINList2.CSRCaptionPoint = "1.2";
			vxEditOKINList2.CSRCaption = "исключить из Единого \r\nгосударственного реестра \r\nюридических лиц";
			vxEditOKINList2.CSRRecordType = "";
			vxEditOKINList2.CSRRecordFilterByParent = false;
			vxEditOKINList2.CSRRecordFilterByParent2 = false;
			vxEditOKINList2.CSRRecordFilterField = "IdType";
			vxEditOKINList2.CSRRecordFilterField2 = "IdStatus";
			vxEditOKINList2.CSRRecordFilterValue = 0;
			// Both lists use the same IdType value. Only CSRRecordFilterValue2 tells them apart:
			// "3" here and "1" for vxEditOKINList1.
			vxEditOKINList2.CSRRecordFilterValue1 = 2;
			vxEditOKINList2.CSRRecordFilterValue2 = "3";
			vxEditOKINList2.CSRRecordName = "NameI";
			vxEditOKINList2.CSRScipGVxod = false;
			vxEditOKINList2.IsVisible = true;
			vxEditOKINList2.CSRSkipValidate = false;
			// Both lists may be empty, but the record itself may not (CanBeEmpty is false below).
			vxEditOKINList2.CanBeEmpty = true;
			vxEditOKINList2.Enabled = true;
			vxEditOKINList2.Name = "vxEditOKINList2";
			vxEditOKINList2.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditOKINList2", vxEditOKINList2);
			vxEditOKINList1 = new VxEditOKINList_((control == null) ? null : control.FindControl("vxEditOKINList1", true), this);
			vxEditOKINList1.CSRControlName = "1.1 внести в Единый  государственный реестр  юридических лиц";
			vxEditOKINList1.CSRCaptionPoint = "1.1";
			vxEditOKINList1.CSRCaption = "внести в Единый \r\nгосударственный реестр \r\nюридических лиц";
			vxEditOKINList1.CSRRecordType = "";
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
			vxEditOKINList1.CanBeEmpty = true;
			vxEditOKINList1.Enabled = true;
			vxEditOKINList1.Name = "vxEditOKINList1";
			vxEditOKINList1.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditOKINList1", vxEditOKINList1);

			CSRControlName = "1 Сведения о наличии у юридического лица наименований на языках народов Российской Федерации и\r\n(или) на иностранных языках\r\n";
			CSRCaptionPoint = "1";
			CSRCaption = "Сведения о наличии у юридического лица наименований на языках народов Российской Федерации и\r\n(или) на иностранных языках\r\n";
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
			Name = "VxEditLeng";
			// This assignment runs the ShowIscl setter, which dereferences both lists. It must
			// therefore stay after their construction; placed before them, it would throw a
			// NullReferenceException. With false, the removal list loses IsVisibleEnabled and the
			// adding list's caption is hidden.
			ShowIscl = false;
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = false;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}
		public override bool AfterSetGVxod()
		{
			if(!base.AfterSetGVxod()) return false;
			return true;
		}
		/// <summary>
		/// The setter passes the value through SetControlProperty, stores it, then pushes it to the
		/// children. The getter only reads the stored copy.
		/// </summary>
		[ValidatorProperty]
		public bool ShowIscl {
			get {
				return _showIscl;
			}
			set {
				SetControlProperty("ShowIscl",value);
				_showIscl = value;
				vxEditOKINList2.IsVisibleEnabled = value;
				// The value is inverted: true shows the adding list's caption, and false hides it.
				vxEditOKINList1.CSRCaptionInvisible = !value;
			}
		}
		public VxEditOKINList_ vxEditOKINList2;
		public VxEditOKINList_ vxEditOKINList1;
		private bool _showIscl;
	}
}
