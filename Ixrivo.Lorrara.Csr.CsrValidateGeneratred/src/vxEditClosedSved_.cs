/*
 * Declares a record validator whose only child is a vxEditClosedSved11_ editor bound to field
 * IdStatus. That editor takes a one-character mask and must not be empty. The record names no
 * record type or record name of its own and skips its caption point. All behaviour apart from
 * these settings comes from VxEditRecord_.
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
	public class vxEditClosedSved_ : VxEditRecord_
	{
		public vxEditClosedSved_(IValidator control, Validator parent)
			: base(control, parent)
		{
			// The child's caption and caption point are empty, so only its field binding and mask
			// set what it does.
			this.vxEditClosedSved111 = new vxEditClosedSved11_((control == null) ? null : control.FindControl("vxEditClosedSved111", true), this)
			{
				CSRControlName = " ",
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
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditClosedSved111",
				Mask = "n",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = false
			};
			this.Controls.Add("vxEditClosedSved111", this.vxEditClosedSved111);
			this.CSRControlName = "1 lCaption";
			this.CSRCaptionPoint = "1";
			base.CSRCaption = "lCaption";
			base.CSRRecordType = "";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "";
			base.CSRRecordFilterField2 = "";
			base.CSRRecordFilterValue = 0L;
			base.CSRRecordFilterValue1 = 0L;
			base.CSRRecordFilterValue2 = "";
			base.CSRRecordName = "";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "vxEditClosedSved";
			this.Colapsable = false;
			this.Colapsed = false;
			// The caption point of this record is skipped when captions are built.
			base.CSRCaptionPointSkip = true;
			this.CSRCaptionPointStart = 0;
			base.CSRCaptionInvisible = false;
		}
		
		/// <summary>
		/// The single child editor, bound to IdStatus.
		/// </summary>
		public vxEditClosedSved11_ vxEditClosedSved111;
	}
}
