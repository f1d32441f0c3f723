/*
 * Builds a composite editor for a natural person's details. The constructor creates six child
 * editors, each bound to the matching control found by name, or to null when no control is given,
 * then configures each one and registers it in Controls. After that it sets this editor's own
 * record binding and its Need and Show flags. Each Need setter turns "required" into the inverse
 * CanBeEmpty on one child, so the values set in the property block override the CanBeEmpty values
 * set while the children were built. Every flag setter also passes its value to SetControlProperty
 * before storing it.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Composite record editor; its children are public fields, so code outside the class can reach
	/// them directly.
	/// </summary>
	public class VxEditFLRmo_ : VxEditRecord_
	{
		public VxEditFLDoc_ vxEditFLDoc1;
		public VxEditCitizen16_ vxEditCitizen161;
		public VxEditBirtday_ vxEditBirtday1;
		public VxEditSex16_ vxEditSex161;
		public VxEditStringMask_ vxEditINN;
		public VxEditFIO16RL_ vxEditFIO16RL1;
		//-- Это поля класса --
		private bool _NeedCitizen;
		private bool _NeedSex;
		private bool _NeedINN;
		private string _InnCaption;
		private bool _NeedBirthday;
		private bool _NeedFIO;
		private bool _NeedDUL;
		private bool _ShowSex;
		private bool _ShowBirtday;
		private bool _ShowINN;




		//---------------------------------------------------------------------
		// --- Ctor
		//---------------------------------------------------------------------
		public VxEditFLRmo_(IValidator control, Validator parent) : base(control,parent)
		{
			// ---------------
			// --- Элементы ---
			// ---------------
			vxEditFLDoc1 = new VxEditFLDoc_(control == null ? null : control.FindControl("vxEditFLDoc1", true),this);
				vxEditFLDoc1.CSRControlName = "Сведения о документе, удостоверяющем личность";
				vxEditFLDoc1.CSRCaptionPoint = "";
				vxEditFLDoc1.CSRCaption = "Сведения о документе, удостоверяющем личность";
				vxEditFLDoc1.CSRRecordType = "";
				vxEditFLDoc1.CSRRecordFilterByParent = false;
				vxEditFLDoc1.CSRRecordFilterByParent2 = false;
				vxEditFLDoc1.CSRRecordFilterField = "";
				vxEditFLDoc1.CSRRecordFilterField2 = "";
				vxEditFLDoc1.CSRRecordFilterValue = 0L;
				vxEditFLDoc1.CSRRecordFilterValue1 = 0L;
				vxEditFLDoc1.CSRRecordFilterValue2 = "";
				vxEditFLDoc1.CSRRecordName = "";
				vxEditFLDoc1.CSRScipGVxod = false;
				vxEditFLDoc1.IsVisible = true;
				vxEditFLDoc1.CSRSkipValidate = false;
				// Overwritten later by the NeedDUL setter; because NeedDUL is set to true, this
				// stays false.
				vxEditFLDoc1.CanBeEmpty = false;
				vxEditFLDoc1.Enabled = true;
				vxEditFLDoc1.Name = "vxEditFLDoc1";
				vxEditFLDoc1.Colapsable = false;
				vxEditFLDoc1.Colapsed = false;
				vxEditFLDoc1.CSRCaptionPointSkip = true;
				vxEditFLDoc1.CSRCaptionPointStart = 0;
				vxEditFLDoc1.CSRCaptionInvisible = false;
			Controls.Add("vxEditFLDoc1", vxEditFLDoc1);
			
			vxEditCitizen161 = new VxEditCitizen16_(control == null ? null : control.FindControl("vxEditCitizen161", true),this);
				vxEditCitizen161.CSRControlName = "Гражданство";
				vxEditCitizen161.CSRCaptionPoint = "";
				vxEditCitizen161.CSRCaption = "Гражданство";
				vxEditCitizen161.CSRRecordType = "";
				vxEditCitizen161.CSRRecordFilterByParent = false;
				vxEditCitizen161.CSRRecordFilterByParent2 = false;
				vxEditCitizen161.CSRRecordFilterField = "";
				vxEditCitizen161.CSRRecordFilterField2 = "";
				vxEditCitizen161.CSRRecordFilterValue = 0L;
				vxEditCitizen161.CSRRecordFilterValue1 = 0L;
				vxEditCitizen161.CSRRecordFilterValue2 = "";
				vxEditCitizen161.CSRRecordName = "";
				vxEditCitizen161.CSRScipGVxod = false;
				vxEditCitizen161.IsVisible = true;
				vxEditCitizen161.CSRSkipValidate = false;
				vxEditCitizen161.CanBeEmpty = false;
				vxEditCitizen161.Enabled = true;
				vxEditCitizen161.Name = "vxEditCitizen161";
				vxEditCitizen161.Colapsable = false;
				vxEditCitizen161.Colapsed = false;
				vxEditCitizen161.CSRCaptionPointSkip = true;
				vxEditCitizen161.CSRCaptionPointStart = 0;
				vxEditCitizen161.CSRCaptionInvisible = false;
			Controls.Add("vxEditCitizen161", vxEditCitizen161);
			
			vxEditBirtday1 = new VxEditBirtday_(control == null ? null : control.FindControl("vxEditBirtday1", true),this);
				vxEditBirtday1.CSRControlName = "Сведения о рождении";
				vxEditBirtday1.CSRCaptionPoint = "";
				vxEditBirtday1.CSRCaption = "Сведения о рождении";
				vxEditBirtday1.CSRRecordType = "";
				vxEditBirtday1.CSRRecordFilterByParent = false;
				vxEditBirtday1.CSRRecordFilterByParent2 = false;
				vxEditBirtday1.CSRRecordFilterField = "";
				vxEditBirtday1.CSRRecordFilterField2 = "";
				vxEditBirtday1.CSRRecordFilterValue = 0L;
				vxEditBirtday1.CSRRecordFilterValue1 = 0L;
				vxEditBirtday1.CSRRecordFilterValue2 = "";
				vxEditBirtday1.CSRRecordName = "";
				vxEditBirtday1.CSRScipGVxod = false;
				vxEditBirtday1.IsVisible = true;
				vxEditBirtday1.CSRSkipValidate = false;
				// Replaced by true when the constructor later sets NeedBirthday to false, so the
				// birth details end up optional.
				vxEditBirtday1.CanBeEmpty = false;
				vxEditBirtday1.Enabled = true;
				vxEditBirtday1.Name = "vxEditBirtday1";
				vxEditBirtday1.Colapsable = false;
				vxEditBirtday1.Colapsed = false;
				vxEditBirtday1.CSRCaptionPointSkip = true;
				vxEditBirtday1.CSRCaptionPointStart = 0;
				vxEditBirtday1.CSRCaptionInvisible = false;
			Controls.Add("vxEditBirtday1", vxEditBirtday1);
			
			vxEditSex161 = new VxEditSex16_(control == null ? null : control.FindControl("vxEditSex161", true),this);
				vxEditSex161.CSRControlName = " Пол";
				vxEditSex161.CSRCaptionPoint = "";
				vxEditSex161.CSRCaption = "Пол";
				vxEditSex161.CSRRecordType = "";
				vxEditSex161.CSRRecordFilterByParent = false;
				vxEditSex161.CSRRecordFilterByParent2 = false;
				vxEditSex161.CSRRecordFilterField = "";
				vxEditSex161.CSRRecordFilterField2 = "";
				vxEditSex161.CSRRecordFilterValue = 0L;
				vxEditSex161.CSRRecordFilterValue1 = 0L;
				vxEditSex161.CSRRecordFilterValue2 = "";
				vxEditSex161.CSRRecordName = "";
				vxEditSex161.CSRScipGVxod = false;
				vxEditSex161.IsVisible = true;
				vxEditSex161.CSRSkipValidate = false;
				// Stays false because NeedSex is later set to true; setting ShowSex to false does
				// not touch this child in this class.
				vxEditSex161.CanBeEmpty = false;
				vxEditSex161.Enabled = true;
				vxEditSex161.Name = "vxEditSex161";
				// The sex and INN children get a record field name instead of the collapse and
				// caption-point settings given to the other four children.
				vxEditSex161.CSRRecordFieldName = "IdSex";
				vxEditSex161.CSRCaptionInvisible = false;
			Controls.Add("vxEditSex161", vxEditSex161);
			
			vxEditINN = new VxEditStringMask_(control == null ? null : control.FindControl("vxEditINN", true),this);
				vxEditINN.CSRControlName = " ИНН (при наличии)";
				vxEditINN.CSRCaptionPoint = "";
				vxEditINN.CSRCaption = "ИНН (при наличии)";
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
				// Already optional; setting NeedINN to false later assigns the same value again.
				vxEditINN.CanBeEmpty = true;
				vxEditINN.Enabled = true;
				vxEditINN.Name = "vxEditINN";
				// Twelve-position mask, compared with the ten positions of VxEditINNRmo_; the
				// value goes to the INNFL field.
				vxEditINN.Mask = "nnnnnnnnnnnn";
				vxEditINN.CSRRecordFieldName = "INNFL";
				vxEditINN.CSRCaptionInvisible = false;
			Controls.Add("vxEditINN", vxEditINN);
			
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
			// Each child is stored in Controls under the same string as the Name set just above
			// it.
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
			// Record name for the record this composite edits; its CSRRecordType matches that of
			// the address editor.
			CSRRecordName = @"FL";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditFLRmo";

			// --- Свойства  --- 
			
			NeedCitizen = true; 	
			NeedSex = true; 	
			NeedINN = false; 	
			InnCaption = "ИНН (при наличии)"; 	
			NeedBirthday = false; 	
			NeedFIO = true; 	
			NeedDUL = true; 	
			ShowSex = false; 	
			ShowBirtday = false; 	
			ShowINN = true; 	

			// --- Свойства значений --- 
 
            Colapsable = true;
            Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}


		/// <summary>
		/// Setting this forwards the value with SetControlProperty, keeps it in _NeedCitizen and
		/// drives the citizenship child's CanBeEmpty.
		/// </summary>
		[ValidatorProperty]
 		public bool NeedCitizen
		{
 			get{
 				return _NeedCitizen;

			}
			set{
				SetControlProperty("NeedCitizen", value);
				_NeedCitizen = value;
				
							// Inverse mapping: NeedCitizen true gives CanBeEmpty false, so an
							// empty citizenship fails; false makes it optional.
							vxEditCitizen161.CanBeEmpty = !value;
						
 			}
		}


		[ValidatorProperty]
 		public bool NeedSex
		{
 			get{
 				return _NeedSex;

			}
			set{
				SetControlProperty("NeedSex", value);
				_NeedSex = value;
				
							// NeedSex true makes an empty sex value unacceptable.
							vxEditSex161.CanBeEmpty = !value;
						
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
				
							// With NeedINN false, as set in the constructor, the INN child may
							// stay empty.
							vxEditINN.CanBeEmpty = !value;
						
 			}
		}


		[ValidatorProperty]
 		public string InnCaption
		{
 			get{
 				return _InnCaption;

			}
			set{
				// Only stores and forwards the text; it does not change vxEditINN's CSRCaption,
				// which keeps the value set when the child was built.
				SetControlProperty("InnCaption", value);
				_InnCaption = value;
				
 			}
		}


		[ValidatorProperty]
 		public bool NeedBirthday
		{
 			get{
 				return _NeedBirthday;

			}
			set{
				SetControlProperty("NeedBirthday", value);
				_NeedBirthday = value;
				
							// NeedBirthday false, as set in the constructor, makes the birth
							// details optional.
							vxEditBirtday1.CanBeEmpty = !value;
						
 			}
		}


		[ValidatorProperty]
 		public bool NeedFIO
		{
 			get{
 				return _NeedFIO;

			}
			set{
				SetControlProperty("NeedFIO", value);
				_NeedFIO = value;
				
							// NeedFIO true requires the name child to be filled.
							vxEditFIO16RL1.CanBeEmpty = !value;
						
 			}
		}


		[ValidatorProperty]
 		public bool NeedDUL
		{
 			get{
 				return _NeedDUL;

			}
			set{
				SetControlProperty("NeedDUL", value);
				_NeedDUL = value;
				
							// NeedDUL true requires the identity document child to be filled.
							vxEditFLDoc1.CanBeEmpty = !value;
						
 			}
		}


		[ValidatorProperty]
 		public bool ShowSex
		{
 			get{
 				return _ShowSex;

			}
			set{
				// The Show flags only store and forward their value; nothing in this class reads
				// them or changes the visibility of the sex, birth or INN child.
				SetControlProperty("ShowSex", value);
				_ShowSex = value;
				
 			}
		}


		[ValidatorProperty]
 		public bool ShowBirtday
		{
 			get{
 				return _ShowBirtday;

			}
			set{
				SetControlProperty("ShowBirtday", value);
				_ShowBirtday = value;
				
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
				
 			}
		}

   	}
}
