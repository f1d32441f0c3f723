/*
 * Builds a collapsible block bound to record "IPObj" from three child editors, each created
 * against the matching named control when one is given and registered in Controls under its own
 * name. The constructor must run in three stages: build the children, set the block's own
 * properties, then set the ValidatorProperty flags, whose setters write into the children. Each
 * flag setter forwards its value through SetControlProperty under the property's name and keeps a
 * copy in a backing field. Need flags set a child's CanBeEmpty, and ShowINN and ShowFIO set a
 * child's IsVisibleEnabled; InnCaption and ShowOGRNIP touch no child.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Short natural-person block bound to record "IPObj". It holds the entrepreneur's registration
	/// number, tax number and full name.
	/// </summary>
	public class VxEditFLShortRmo_ : VxEditRecord_
	{
		/// <summary>
		/// The children must exist before the property setters in the constructor run, because
		/// those setters write to them.
		/// </summary>
		public VxEditStringMask_ vxEditStringMaskOGRNIP;
		/// <summary>
		/// The tax-number editor is optional from its own setup, and NeedINN and ShowINN in the
		/// constructor decide again whether it is required and shown.
		/// </summary>
		public VxEditStringMask_ vxEditINN;
		/// <summary>
		/// The nested name block is mandatory and, unlike this parent block, is not collapsible.
		/// </summary>
		public VxEditFIO16RL_ vxEditFIO16RL1;

		//-- Это поля класса --
		private string _InnCaption;
		/// <summary>
		/// Backing fields for the flag properties below, and each getter returns the value its
		/// setter last stored.
		/// </summary>
		private bool _ShowOGRNIP;
		/// <summary>
		/// The constructor never assigns ShowFIO, so this reads false until it is set from outside,
		/// and the name editor keeps the visibility from its own setup until then.
		/// </summary>
		private bool _ShowFIO;
		private bool _ShowINN;
		private bool _NeedOGRNIP;
		private bool _NeedINN;




		//---------------------------------------------------------------------
		// --- Ctor
		//---------------------------------------------------------------------
		public VxEditFLShortRmo_(IValidator control, Validator parent) : base(control,parent)
		{
			// ---------------
			// --- Элементы ---
			// ---------------
			
			vxEditStringMaskOGRNIP = new VxEditStringMask_(control == null ? null : control.FindControl("vxEditStringMaskOGRNIP", true),this);
				vxEditStringMaskOGRNIP.CSRControlName = " ОГРНИП";
				vxEditStringMaskOGRNIP.CSRCaptionPoint = "";
				vxEditStringMaskOGRNIP.CSRCaption = "ОГРНИП";
				vxEditStringMaskOGRNIP.CSRRecordType = "";
				vxEditStringMaskOGRNIP.CSRRecordFilterByParent = false;
				vxEditStringMaskOGRNIP.CSRRecordFilterByParent2 = false;
				vxEditStringMaskOGRNIP.CSRRecordFilterField = "";
				vxEditStringMaskOGRNIP.CSRRecordFilterField2 = "";
				vxEditStringMaskOGRNIP.CSRRecordFilterValue = 0L;
				vxEditStringMaskOGRNIP.CSRRecordFilterValue1 = 0L;
				vxEditStringMaskOGRNIP.CSRRecordFilterValue2 = "";
				vxEditStringMaskOGRNIP.CSRRecordName = "";
				vxEditStringMaskOGRNIP.CSRScipGVxod = false;
				vxEditStringMaskOGRNIP.IsVisible = true;
				vxEditStringMaskOGRNIP.CSRSkipValidate = false;
				// The registration number starts as mandatory, but NeedOGRNIP = false later in the
				// constructor makes it optional.
				vxEditStringMaskOGRNIP.CanBeEmpty = false;
				vxEditStringMaskOGRNIP.Enabled = true;
				vxEditStringMaskOGRNIP.Name = "vxEditStringMaskOGRNIP";
				// The mask takes 15 digits, the length of an entrepreneur's registration number.
				vxEditStringMaskOGRNIP.Mask = "nnnnnnnnnnnnnnn";
				vxEditStringMaskOGRNIP.CSRRecordFieldName = "OGRNIP";
				vxEditStringMaskOGRNIP.CSRCaptionInvisible = false;
			Controls.Add("vxEditStringMaskOGRNIP", vxEditStringMaskOGRNIP);
			
			// FindControl is called only when control is not null; otherwise every child here is
			// built with a null control.
			vxEditINN = new VxEditStringMask_(control == null ? null : control.FindControl("vxEditINN", true),this);
				vxEditINN.CSRControlName = " ИНН";
				vxEditINN.CSRCaptionPoint = "";
				vxEditINN.CSRCaption = "ИНН";
				vxEditINN.CSRRecordType = "";
				vxEditINN.CSRRecordFilterByParent = false;
				vxEditINN.CSRRecordFilterByParent2 = false;
				vxEditINN.CSRRecordFilterField = "";
				vxEditINN.CSRRecordFilterField2 = "";
				vxEditINN.CSRRecordFilterValue = 0L;
				vxEditINN.CSRRecordFilterValue1 = 0L;
				vxEditINN.CSRRecordFilterValue2 = "";
				vxEditINN.CSRRecordName = "";
				vxEditINN.CSRScipGVxod = false;
				vxEditINN.IsVisible = true;
				vxEditINN.CSRSkipValidate = false;
				vxEditINN.CanBeEmpty = true;
				vxEditINN.Enabled = true;
				vxEditINN.Name = "vxEditINN";
				// The mask takes 12 digits, the same as the personal tax number.
				vxEditINN.Mask = "nnnnnnnnnnnn";
				vxEditINN.CSRRecordFieldName = "INN";
				vxEditINN.CSRCaptionInvisible = false;
			Controls.Add("vxEditINN", vxEditINN);
			
			// The name block gets the same collapse and caption-numbering settings the parent
			// gives itself, except that Colapsable is false here.
			vxEditFIO16RL1 = new VxEditFIO16RL_(control == null ? null : control.FindControl("vxEditFIO16RL1", true),this);
				vxEditFIO16RL1.CSRControlName = "Фамилия, имя, отчество на русском языке";
				vxEditFIO16RL1.CSRCaptionPoint = "";
				vxEditFIO16RL1.CSRCaption = "Фамилия, имя, отчество на русском языке";
				vxEditFIO16RL1.CSRRecordType = "";
				vxEditFIO16RL1.CSRRecordFilterByParent = false;
				vxEditFIO16RL1.CSRRecordFilterByParent2 = false;
				vxEditFIO16RL1.CSRRecordFilterField = "";
				vxEditFIO16RL1.CSRRecordFilterField2 = "";
				vxEditFIO16RL1.CSRRecordFilterValue = 0L;
				vxEditFIO16RL1.CSRRecordFilterValue1 = 0L;
				vxEditFIO16RL1.CSRRecordFilterValue2 = "";
				vxEditFIO16RL1.CSRRecordName = "";
				vxEditFIO16RL1.CSRScipGVxod = false;
				vxEditFIO16RL1.IsVisible = true;
				vxEditFIO16RL1.CSRSkipValidate = false;
				vxEditFIO16RL1.CanBeEmpty = false;
				vxEditFIO16RL1.Enabled = true;
				vxEditFIO16RL1.Name = "vxEditFIO16RL1";
				vxEditFIO16RL1.Colapsable = false;
				vxEditFIO16RL1.Colapsed = false;
				vxEditFIO16RL1.CSRCaptionPointSkip = true;
				vxEditFIO16RL1.CSRCaptionPointStart = 0;
				vxEditFIO16RL1.CSRCaptionInvisible = false;
			Controls.Add("vxEditFIO16RL1", vxEditFIO16RL1);
			
			// --- Общие свойства --- 

			CSRControlName = @"Сведения о физическом лице";
			CSRCaptionPoint = @"";
			CSRCaption = "Сведения о физическом лице";
			CSRRecordType = "CSRObjectMiner";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 0L;
			CSRRecordFilterValue2 = "";
			CSRRecordName = @"IPObj";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditFLShortRmo";

			// --- Свойства  --- 
			
			NeedINN = false; 	
			// After the NeedINN line above this runs, and it overrides the CanBeEmpty = false set
			// on the registration-number editor, so both masked numbers end up optional.
			NeedOGRNIP = false; 	
			// The caption is only stored and forwarded, so vxEditINN keeps the CSRCaption set when
			// it was built.
			InnCaption = "ИНН";
			// ShowOGRNIP only stores the flag. The registration-number editor stays visible
			// whatever its value.
			ShowOGRNIP = false; 	
			// This makes the setter set vxEditINN.IsVisibleEnabled to true, so the tax-number
			// editor starts shown and enabled.
			ShowINN = true; 	

			// --- Свойства значений --- 
 
            Colapsable = true;
            // The block can be collapsed by the user but starts expanded.
            Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;

		}


		[ValidatorProperty]
 		public string InnCaption
		{
 			get{
 				return _InnCaption;

			}
			set{
				// Like every setter here, this forwards the value before it stores it in the
				// field.
				SetControlProperty("InnCaption", value);
				_InnCaption = value;
				
 			}
		}


		[ValidatorProperty]
 		public bool ShowOGRNIP
		{
 			get{
 				return _ShowOGRNIP;

			}
			set{
				SetControlProperty("ShowOGRNIP", value);
				_ShowOGRNIP = value;
				
 			}
		}


		[ValidatorProperty]
 		public bool ShowFIO
		{
 			get{
 				return _ShowFIO;

			}
			// This setter sends its value to the control under the key "ShowFIO".
			set{
				SetControlProperty("ShowFIO", value);
				_ShowFIO = value;
				
							// Visibility and enabled state are switched together through one
							// property.
							vxEditFIO16RL1.IsVisibleEnabled = value;
						
 			}
		}


		[ValidatorProperty]
 		public bool ShowINN
		{
 			get{
 				return _ShowINN;

			}
			set{
				SetControlProperty("ShowINN", value);
				_ShowINN = value;
				
							// For example, ShowINN = false hides and disables the tax-number
							// editor in one step, with no change to its CanBeEmpty.
							vxEditINN.IsVisibleEnabled = value;
						
 			}
		}


		[ValidatorProperty]
 		public bool NeedOGRNIP
		{
 			get{
 				return _NeedOGRNIP;

			}
			set{
				SetControlProperty("NeedOGRNIP", value);
				_NeedOGRNIP = value;
				
							// Required means not empty, so CanBeEmpty is always the negation of
							// the flag.
							vxEditStringMaskOGRNIP.CanBeEmpty = !value;
						
 			}
		}


		[ValidatorProperty]
 		public bool NeedINN
		{
 			get{
 				return _NeedINN;

			}
			set{
				SetControlProperty("NeedINN", value);
				_NeedINN = value;
				
							// For example, NeedINN = true sets vxEditINN.CanBeEmpty to false, so
							// an empty tax number is no longer accepted; NeedINN = false allows it
							// to be empty again.
							vxEditINN.CanBeEmpty = !value;
						
 			}
		}

   	}
}
