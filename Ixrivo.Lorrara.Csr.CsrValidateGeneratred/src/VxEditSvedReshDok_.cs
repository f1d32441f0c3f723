/*
 * Builds a composite record editor from three child editors: a required string bound to
 * NumReshDok, a required date bound to DtReshDok, and a base editor that may be blank and has no
 * record field. Each child is found in the supplied control by name when a control exists, and is
 * registered in Controls under that name. The editor's own settings follow. They include three
 * caption strings, Capt, Capt1 and Capt2, each forwarded via SetControlProperty before it is
 * stored.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditSvedReshDok_ : VxEditRecord_
	{
		public VxEditString_ vxEditString1;

		public VxEditDate_ vxEditDate1;

		/// <summary>
		/// Unlike the other two children, this one is given no CSRRecordFieldName in its
		/// initializer.
		/// </summary>
		public VxEditBase_ vxEditBase1;

		/// <summary>
		/// These backing fields are written only through the Capt properties, so the control always
		/// receives a value before it is stored here.
		/// </summary>
		string _Capt;
		string _Capt1;
		string _Capt2;


 		// Validator - parent
		public VxEditSvedReshDok_(IValidator control, Validator parent) : 
				base(control, parent)
		{
			vxEditString1 = new VxEditString_(control==null? null: control.FindControl("vxEditString1", true), this) { CSRControlName= " ", CSRCaptionPoint = "", CSRCaption= "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1", CSRRecordFieldName= "NumReshDok", CSRCaptionInvisible = false };
			Controls.Add("vxEditString1", vxEditString1);
			vxEditDate1 = new VxEditDate_(control==null? null: control.FindControl("vxEditDate1", true), this) { CSRControlName= " lCaption", CSRCaptionPoint = "", CSRCaption= "lCaption", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditDate1", CSRRecordFieldName= "DtReshDok", CSRCaptionInvisible = false };
			Controls.Add("vxEditDate1", vxEditDate1);
			vxEditBase1 = new VxEditBase_(control==null? null: control.FindControl("vxEditBase1", true), this) { CSRControlName= " lCaption", CSRCaptionPoint = "", CSRCaption= "lCaption", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditBase1", CSRCaptionInvisible = false };
			Controls.Add("vxEditBase1", vxEditBase1);


			CSRControlName = "1 ";
			CSRCaptionPoint = "1";
			CSRCaption = "";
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
			Name = "VxEditSvedReshDok";
			// Assigning through the properties rather than the fields pushes these initial
			// captions to the control during construction.
			Capt = "Поменять!";
			Capt1 = "Поменять!";
			Capt2 = "Поменять!";
			Colapsable = false;
			Colapsed = false;
			// This editor sets CSRCaptionPointSkip to true, while the other editors shown set it
			// to false.
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;

		}

		[ValidatorProperty()]
		public string Capt
		{
			get
			{
				return _Capt;
			}
			set
			{
				// The control is updated first, so if SetControlProperty throws, _Capt keeps its
				// old value.
				SetControlProperty("Capt", value);
				_Capt = value;
			}
		}

		[ValidatorProperty()]
		public string Capt1
		{
			get
			{
				return _Capt1;
			}
			set
			{
				SetControlProperty("Capt1", value);
				_Capt1 = value;
			}
		}

		[ValidatorProperty()]
		public string Capt2
		{
			get
			{
				return _Capt2;
			}
			set
			{
				SetControlProperty("Capt2", value);
				_Capt2 = value;
			}
		}
	}
}
