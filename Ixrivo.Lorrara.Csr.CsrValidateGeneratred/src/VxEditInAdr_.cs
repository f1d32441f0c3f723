/*
 * Builds a record editor for registration details in the country of origin, numbered 1.1 to 1.5
 * under point 1: the address, the registering body, the registration number, the registration date
 * and the country. The constructor creates each child editor and binds it to a field through
 * CSRRecordFieldName. It then registers each child in Controls under the child's own Name. Last,
 * it configures the record itself with the type CSRObjectUL and the record name IULObj.IUL. The
 * children are also kept in public fields, so owners can reach them directly after construction.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	[Validator(@"1 Сведения о регистрации в стране происхождения", TableCap = "", VxCaption = "", Grp = "InAdr", Main = 1, CaptionPointStart = 1)]
	public class VxEditInAdr_ : VxEditRecord_
	{
		/// <summary>
		/// The children are built before the record's own properties are set, so the record's
		/// settings are applied last. The base constructor has already run with the same control
		/// and parent.
		/// </summary>
		public VxEditInAdr_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
		{
			// When control is null, each child is built with a null control as well. Otherwise its
			// control is looked up with FindControl(name, true), using the same string that later
			// serves as its Controls key and Name.
			vxEditString3 = new VxEditString_((control == null) ? null : control.FindControl("vxEditString3", true), this);
			// CSRControlName repeats the caption point and the caption, with the caption's \r\n
			// shown as a space.
			vxEditString3.CSRControlName = "1.1 Адрес (место нахождения)  в стране происхождения";
			vxEditString3.CSRCaptionPoint = "1.1";
			vxEditString3.CSRCaption = "Адрес (место нахождения) \r\nв стране происхождения";
			vxEditString3.CSRRecordType = "";
			vxEditString3.CSRRecordFilterByParent = false;
			vxEditString3.CSRRecordFilterByParent2 = false;
			vxEditString3.CSRRecordFilterField = "";
			vxEditString3.CSRRecordFilterField2 = "";
			vxEditString3.CSRRecordFilterValue = 0;
			vxEditString3.CSRRecordFilterValue1 = 0;
			vxEditString3.CSRRecordFilterValue2 = "";
			vxEditString3.CSRRecordName = "";
			vxEditString3.CSRScipGVxod = false;
			vxEditString3.IsVisible = true;
			vxEditString3.CSRSkipValidate = false;
			vxEditString3.CanBeEmpty = false;
			vxEditString3.Enabled = true;
			vxEditString3.Name = "vxEditString3";
			// The value is stored in the InAdr field of the record this editor is bound to.
			vxEditString3.CSRRecordFieldName = "InAdr";
			vxEditString3.CSRCaptionInvisible = false;
			// Registration order in Controls follows construction order: 1.1, 1.2, 1.3, 1.4, 1.5.
			this.Controls.Add("vxEditString3", vxEditString3);
			vxEditString2 = new VxEditString_((control == null) ? null : control.FindControl("vxEditString2", true), this);
			vxEditString2.CSRControlName = "1.2 Наименование  регистрирующего органа";
			vxEditString2.CSRCaptionPoint = "1.2";
			vxEditString2.CSRCaption = "Наименование \r\nрегистрирующего органа";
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
			// Bound to the RegOrg field. CanBeEmpty is false for all five children, so this one is
			// required like the rest.
			vxEditString2.CSRRecordFieldName = "RegOrg";
			vxEditString2.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditString2", vxEditString2);
			vxEditString1 = new VxEditString_((control == null) ? null : control.FindControl("vxEditString1", true), this);
			vxEditString1.CSRControlName = "1.3 Регистрационный номер";
			vxEditString1.CSRCaptionPoint = "1.3";
			vxEditString1.CSRCaption = "Регистрационный номер";
			vxEditString1.CSRRecordType = "";
			vxEditString1.CSRRecordFilterByParent = false;
			vxEditString1.CSRRecordFilterByParent2 = false;
			vxEditString1.CSRRecordFilterField = "";
			vxEditString1.CSRRecordFilterField2 = "";
			vxEditString1.CSRRecordFilterValue = 0;
			vxEditString1.CSRRecordFilterValue1 = 0;
			vxEditString1.CSRRecordFilterValue2 = "";
			vxEditString1.CSRRecordName = "";
			vxEditString1.CSRScipGVxod = false;
			vxEditString1.IsVisible = true;
			vxEditString1.CSRSkipValidate = false;
			vxEditString1.CanBeEmpty = false;
			vxEditString1.Enabled = true;
			vxEditString1.Name = "vxEditString1";
			// Bound to RegNum. This is a plain VxEditString_, so no mask is set for the
			// registration number.
			vxEditString1.CSRRecordFieldName = "RegNum";
			vxEditString1.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditString1", vxEditString1);
			// This child is a date editor rather than a string editor, and it is bound to DtReg.
			vxEditDate1 = new VxEditDate_((control == null) ? null : control.FindControl("vxEditDate1", true), this);
			vxEditDate1.CSRControlName = "1.4 Дата регистрации";
			vxEditDate1.CSRCaptionPoint = "1.4";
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
			vxEditDate1.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditDate1", vxEditDate1);
			// VxEditStringSprKode_ takes two settings the other children lack: CSRDictKodeField,
			// set to Kod, and CSRDictNoAutoLoad, set to false. Its value goes to the IdOKSM field.
			vxEditStringSprKode1 = new VxEditStringSprKode_((control == null) ? null : control.FindControl("vxEditStringSprKode1", true), this);
			vxEditStringSprKode1.CSRControlName = "1.5 Страна происхождения";
			vxEditStringSprKode1.CSRCaptionPoint = "1.5";
			vxEditStringSprKode1.CSRCaption = "Страна происхождения";
			vxEditStringSprKode1.CSRRecordType = "";
			vxEditStringSprKode1.CSRRecordFilterByParent = false;
			vxEditStringSprKode1.CSRRecordFilterByParent2 = false;
			vxEditStringSprKode1.CSRRecordFilterField = "";
			vxEditStringSprKode1.CSRRecordFilterField2 = "";
			vxEditStringSprKode1.CSRRecordFilterValue = 0;
			vxEditStringSprKode1.CSRRecordFilterValue1 = 0;
			vxEditStringSprKode1.CSRRecordFilterValue2 = "";
			vxEditStringSprKode1.CSRRecordName = "";
			vxEditStringSprKode1.CSRScipGVxod = false;
			vxEditStringSprKode1.IsVisible = true;
			vxEditStringSprKode1.CSRSkipValidate = false;
			vxEditStringSprKode1.CanBeEmpty = false;
			vxEditStringSprKode1.Enabled = true;
			vxEditStringSprKode1.Name = "vxEditStringSprKode1";
			vxEditStringSprKode1.CSRDictKodeField = "Kod";
			vxEditStringSprKode1.CSRDictNoAutoLoad = false;
			vxEditStringSprKode1.CSRRecordFieldName = "IdOKSM";
			vxEditStringSprKode1.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditStringSprKode1", vxEditStringSprKode1);

			// CSRRecordType (CSRObjectUL) and CSRRecordName (IULObj.IUL) are the only non-empty
			// record settings here. Every child leaves both of these empty.
			CSRControlName = "1 Сведения о регистрации в стране происхождения";
			CSRCaptionPoint = "1";
			CSRCaption = "Сведения о регистрации в стране происхождения";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "IULObj.IUL";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditInAdr";
			Colapsable = false;
			Colapsed = false;
			// Caption points are not skipped here. VxEditInUL_ and VxEditIss_ differ: they set
			// CSRCaptionPointSkip to true.
			CSRCaptionPointSkip = false;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}

		/// <summary>
		/// Public handles to the five children. They are assigned once in the constructor and are
		/// the same objects stored in Controls.
		/// </summary>
		public VxEditString_ vxEditString3;
		public VxEditString_ vxEditString2;
		public VxEditString_ vxEditString1;
		public VxEditDate_ vxEditDate1;
		public VxEditStringSprKode_ vxEditStringSprKode1;
	}
}
