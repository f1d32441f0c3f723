/*
 * Builds a list-level editor, sheet В of form Р11001, for the share in a limited liability
 * company's charter capital that belongs to the company itself. It holds two children. One is a
 * pledge editor for that share, over UchrZalogDolya records, with Num as its auto-increment field.
 * The other is a capital-part editor over CapitalSelf records. The constructor repeats the
 * attribute's VxInfo and VxList text, and SetChildGVxod passes straight to the base.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	[Validator(@" Сведения о доле в уставном капитале\r\n общества с ограниченной ответственностью, принадлежащей обществу", TableCap = "", VxCaption = "Форма Р11001", Grp = "", Main = 1, AutoInc = "", VxList = "lVxList Лист В", Entity = "CSRObjectUL", EntityChild = "CSRChildUL", CaptionPointStart = 0, VxInfo = "Вх № 2104")]
	public class VxEditListSvedCapitalSelfDegr_ : VxEditList_
	{
		public VxEditListSvedCapitalSelfDegr_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
		{
			// Pledge editor at point 2. It reads CSRObjectUL records named UchrZalogDolya,
			// filtered on IdVidObj with CSRRecordFilterValue1 set to 401.
			vxZalogNew2 = new VxZalogNew_((control == null) ? null : control.FindControl("vxZalogNew2", true), this);
			vxZalogNew2.CSRControlName = "2 Сведения о залоге доли или части доли, принадлежащей обществу";
			vxZalogNew2.CSRCaptionPoint = "2";
			vxZalogNew2.CSRCaption = "Сведения о залоге доли или части доли, принадлежащей обществу";
			vxZalogNew2.CSRRecordType = "CSRObjectUL";
			vxZalogNew2.CSRRecordFilterByParent = false;
			vxZalogNew2.CSRRecordFilterByParent2 = false;
			vxZalogNew2.CSRRecordFilterField = "IdVidObj";
			vxZalogNew2.CSRRecordFilterField2 = "";
			vxZalogNew2.CSRRecordFilterValue = 0;
			vxZalogNew2.CSRRecordFilterValue1 = 401;
			vxZalogNew2.CSRRecordFilterValue2 = "";
			vxZalogNew2.CSRRecordName = "UchrZalogDolya";
			vxZalogNew2.CSRScipGVxod = false;
			vxZalogNew2.IsVisible = true;
			vxZalogNew2.CSRSkipValidate = false;
			// Optional, like the capital-part child. Only the list itself has CanBeEmpty false.
			vxZalogNew2.CanBeEmpty = true;
			vxZalogNew2.Enabled = true;
			vxZalogNew2.Name = "vxZalogNew2";
			vxZalogNew2.Colapsable = false;
			vxZalogNew2.Colapsed = false;
			vxZalogNew2.CSRCaptionPointSkip = false;
			vxZalogNew2.CSRCaptionPointStart = 0;
			vxZalogNew2.CSRAutoIncrementField = "Num";
			vxZalogNew2.CSRCaptionInvisible = false;
			this.Controls.Add("vxZalogNew2", vxZalogNew2);
			// Capital-part editor over CapitalSelf, filtered on IDDDUL with CSRRecordFilterValue1
			// set to 90. Its point is set to 1, but CSRCaptionPointSkip is true.
			vxCapitalPartUL1 = new VxCapitalPartUL_((control == null) ? null : control.FindControl("vxCapitalPartUL1", true), this);
			vxCapitalPartUL1.CSRControlName = "1 Доля, принадлежащая обществу после приобретения и/или распределения,\r\n и/или продажи, и/или погашения доли (части доли) ";
			vxCapitalPartUL1.CSRCaptionPoint = "1";
			vxCapitalPartUL1.CSRCaption = "Доля, принадлежащая обществу после приобретения и/или распределения,\r\n и/или продажи, и/или погашения доли (части доли) ";
			vxCapitalPartUL1.CSRRecordType = "";
			vxCapitalPartUL1.CSRRecordFilterByParent = false;
			vxCapitalPartUL1.CSRRecordFilterByParent2 = false;
			vxCapitalPartUL1.CSRRecordFilterField = "IDDDUL";
			vxCapitalPartUL1.CSRRecordFilterField2 = "";
			vxCapitalPartUL1.CSRRecordFilterValue = 0;
			vxCapitalPartUL1.CSRRecordFilterValue1 = 90;
			vxCapitalPartUL1.CSRRecordFilterValue2 = "";
			vxCapitalPartUL1.CSRRecordName = "CapitalSelf";
			vxCapitalPartUL1.CSRScipGVxod = false;
			vxCapitalPartUL1.IsVisible = true;
			vxCapitalPartUL1.CSRSkipValidate = false;
			vxCapitalPartUL1.CanBeEmpty = true;
			vxCapitalPartUL1.Enabled = true;
			vxCapitalPartUL1.Name = "vxCapitalPartUL1";
			// CsrStrSubCaption sets the sub-caption to Размер (size).
			vxCapitalPartUL1.CsrStrSubCaption = "Размер";
			vxCapitalPartUL1.Colapsable = false;
			vxCapitalPartUL1.Colapsed = false;
			vxCapitalPartUL1.CSRCaptionPointSkip = true;
			vxCapitalPartUL1.CSRCaptionPointStart = 0;
			vxCapitalPartUL1.CSRCaptionInvisible = false;
			this.Controls.Add("vxCapitalPartUL1", vxCapitalPartUL1);

			// CSRControlName holds the list label rather than a point and caption, and the caption
			// point is empty.
			CSRControlName = "lVxList Лист В";
			CSRCaptionPoint = "";
			CSRCaption = " Сведения о доле в уставном капитале\r\n общества с ограниченной ответственностью, принадлежащей обществу";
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
			Name = "VxEditListSvedCapitalSelfDegr";
			// The list's own CSRAutoIncrementField is empty, while the pledge child uses Num.
			CSRAutoIncrementField = "";
			VxInfo = "Вх № 2104";
			VxForm = " Форма Р11001";
			VxList = "lVxList Лист В";
			CaptionPointStart = 0;
		}
		/// <summary>
		/// Only delegates to VxEditList_.SetChildGVxod and returns its result.
		/// </summary>
		public override bool SetChildGVxod()
		{
			return base.SetChildGVxod();
		}
		/// <summary>
		/// Public handles to the two children, which are also registered in Controls under their
		/// Names.
		/// </summary>
		public VxZalogNew_ vxZalogNew2;
		public VxCapitalPartUL_ vxCapitalPartUL1;
	}
}
