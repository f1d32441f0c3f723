/*
 * Configures a dictionary-backed string editor for an OKOPF code stored in record field OKOPF12,
 * looked up by the dictionary's Kod field without auto-loading. Its Is18002 flag forwards each new
 * value via SetControlProperty before storing it, including the false assigned in the constructor.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditOPFField_ : VxEditStringSpr_
	{
		bool _Is18002;
 		// Validator - parent
		public VxEditOPFField_(IValidator control, Validator parent) : 
				base(control, parent)
		{


			CSRControlName = "0 Код по ОКОПФ";
			CSRCaptionPoint = "0";
			CSRCaption = "Код по ОКОПФ";
			CSRRecordType = "";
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
			Name = "VxEditOPFField";
			Is18002 = false;
			CSRDictKodeField = "Kod";
			CSRDictNoAutoLoad = true;
			CSRRecordFieldName = "OKOPF12";
			CSRCaptionInvisible = false;

		}
		[ValidatorProperty()]
		public bool Is18002
		{
			get
			{
				return _Is18002;
			}
			set
			{
				SetControlProperty("Is18002", value);
				_Is18002 = value;
			}
		}

	}
}
