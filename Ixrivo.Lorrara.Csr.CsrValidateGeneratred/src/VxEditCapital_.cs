/*
 * Declares the capital section as a record validator bound to the "Capital" record of a
 * CSRObjectUL. It has two children, both on RecordCapital records. One is a selector for the
 * capital kind (IdVidKap, item 5.1), the other a masked amount (Summa, item 5.2). All behaviour is
 * set in the constructor; validation and binding come from VxEditRecord_.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditCapital_ : VxEditRecord_
	{
		public VxEditCapital_(IValidator control, Validator parent)
			: base(control, parent)
		{
			// The amount child is created and added before the kind selector, though its caption
			// point 5.2 comes after 5.1.
			this.vxEditStringMask1 = new VxEditStringMask_((control == null) ? null : control.FindControl("vxEditStringMask1", true), this)
			{
				CSRControlName = "5.2 Размер",
				CSRCaptionPoint = "5.2",
				CSRCaption = "Размер",
				CSRRecordType = "RecordCapital",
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
				Name = "vxEditStringMask1",
				Mask = "nnn,nnn,nnn,nnn,nnn.nnnn",
				CSRRecordFieldName = "Summa",
				CSRCaptionInvisible = false
			};
			this.Controls.Add("vxEditStringMask1", this.vxEditStringMask1);
			// Kind selector on field IdVidKap; its caption is only whitespace, so the text shown
			// comes from the caption point.
			this.vxEditCase1 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditCase1", true), this)
			{
				CSRControlName = "5.1    ",
				CSRCaptionPoint = "5.1",
				CSRCaption = "   ",
				CSRRecordType = "RecordCapital",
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
				CSRRecordFieldName = "IdVidKap",
				CSRCaptionInvisible = false
			};
			this.Controls.Add("vxEditCase1", this.vxEditCase1);
			this.CSRControlName = "5 Сведения о размере указанного в учредительных документах\r\nкоммерческой организации:";
			this.CSRCaptionPoint = "5";
			base.CSRCaption = "Сведения о размере указанного в учредительных документах\r\nкоммерческой организации:";
			base.CSRRecordType = "CSRObjectUL";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "";
			base.CSRRecordFilterField2 = "";
			base.CSRRecordFilterValue = 0L;
			base.CSRRecordFilterValue1 = 0L;
			base.CSRRecordFilterValue2 = "";
			// Both children read their fields from this Capital record.
			base.CSRRecordName = "Capital";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "VxEditCapital";
			this.Colapsable = false;
			this.Colapsed = false;
			base.CSRCaptionPointSkip = false;
			this.CSRCaptionPointStart = 0;
			base.CSRCaptionInvisible = false;
		}
		
		/// <summary>
		/// Masked editor for the amount field Summa.
		/// </summary>
		public VxEditStringMask_ vxEditStringMask1;
		
		/// <summary>
		/// Selector for the capital-kind field IdVidKap.
		/// </summary>
		public VxEditCase_ vxEditCase1;
	}
}
