/*
 * Builds a shorter legal-entity record holding only eInn, eOgrn and eNamep. Each is bound to the
 * same-named control and registered in Controls before this record's own settings are applied. The
 * four boolean properties only forward their values through SetControlProperty and store them.
 * Unlike the setters in VxEditULFullRmo_, they change no child, so eInn and eOgrn keep the
 * CanBeEmpty true from their initializers whatever NeedINN and NeedOGRN hold.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditULNameRmo_ : VxEditRecord_
	{
		public VxEditINNRmo_ eInn;
		public VxEditGRNRmo_ eOgrn;
		public VxEditText_ eNamep;
        
		/// <summary>
		/// Backing fields, read only by the property getters.
		/// </summary>
		private bool _NeedOGRN;
		private bool _ShowName;
		private bool _ShowINN;
		private bool _NeedINN;


		/// <summary>
		/// When control is null, the FindControl calls short-circuit and each child gets a null
		/// control.
		/// </summary>
		public VxEditULNameRmo_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
		{


			// The mask has ten n positions. CanBeEmpty is true here, and no code in this class
			// changes it.
			eInn = new VxEditINNRmo_(control?.FindControl("eInn", true), this){CSRControlName = " ИНН", CSRCaptionPoint = "", CSRCaption = "ИНН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eInn", Mask = "nnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false};
			Controls.Add("eInn", eInn);
			// The mask has thirteen n positions and CanBeEmpty is true. NeedOGRN does not change
			// it.
			eOgrn = new VxEditGRNRmo_(control?.FindControl("eOgrn", true), this){CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eOgrn", Mask = "nnnnnnnnnnnnn", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false};
			Controls.Add("eOgrn", eOgrn);
			eNamep = new VxEditText_(control?.FindControl("eNamep", true), this){CSRControlName = " Полное наименование ЮЛ", CSRCaptionPoint = "", CSRCaption = "Полное наименование ЮЛ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eNamep", CSRRecordFieldName = "NameP", CSRCaptionInvisible = false};
			Controls.Add("eNamep", eNamep);


			CSRControlName = "2 Сведения о юридическом лице";
			CSRCaptionPoint = "2";
			CSRCaption = "Сведения о юридическом лице";
			// VxEditULFullRmo_ uses CSRObjectOperator with the same CSRRecordName, ULObj.
			CSRRecordType = "CSRObjectMiner";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "ULObj";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditULNameRmo";
			// The setters run here, so SetControlProperty receives each value, but the children
			// stay as their initializers left them.
			NeedOGRN = true;
			ShowName = true;
			ShowINN = true;
			NeedINN = true;
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}
        
		/// <summary>
		/// Stores and forwards only; eOgrn is not touched.
		/// </summary>
		[ValidatorProperty()]public bool NeedOGRN
		{
			get { return _NeedOGRN; } 
			set { SetControlProperty("NeedOGRN", value); _NeedOGRN = value; } 
		}
		[ValidatorProperty()]public bool ShowName
		{
			get { return _ShowName; } 
			set { SetControlProperty("ShowName", value); _ShowName = value; } 
		}
		[ValidatorProperty()]public bool ShowINN
		{
			get { return _ShowINN; } 
			set { SetControlProperty("ShowINN", value); _ShowINN = value; } 
		}
		/// <summary>
		/// Stores and forwards only; eInn stays optional.
		/// </summary>
		[ValidatorProperty()]public bool NeedINN
		{
			get { return _NeedINN; } 
			set { SetControlProperty("NeedINN", value); _NeedINN = value; } 
		}
    }
}
