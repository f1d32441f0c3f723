/*
 * Builds the validator for a legal-entity record. The constructor creates seven child validators,
 * each bound to the same-named control and mapped to a record field through CSRRecordFieldName,
 * and then sets this record's own settings. Each of the five boolean properties forwards its value
 * through SetControlProperty, stores it, and pushes it to children. NeedINN and NeedOGRN decide
 * whether eInn and eOgrn may be empty; the Show properties switch IsVisibleEnabled on their
 * fields. Because the setters dereference child fields, the property assignments in the
 * constructor must come after the children exist.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditULFullRmo_ : VxEditRecord_
	{
		public VxEditString_ eURL;
		public VxEditString_ eDomen;
		public VxEditString_ eMail;
		public VxEditINNRmo_ eInn;
		public VxEditGRNRmo_ eOgrn;
		public VxEditText_ eNameC;
		public VxEditText_ eNamep;
        
		/// <summary>
		/// Backing fields for the five properties below. Only their getters read them.
		/// </summary>
		private bool _NeedOGRN;
		private bool _ShowSiteAndDomen;
		private bool _ShowName;
		private bool _ShowINN;
		private bool _NeedINN;


		/// <summary>
		/// When control is null, every FindControl call short-circuits to null and each child is
		/// built unbound.
		/// </summary>
		public VxEditULFullRmo_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
		{


			eURL = new VxEditString_(control?.FindControl("eURL", true), this){CSRControlName = " Страница сайта ", CSRCaptionPoint = "", CSRCaption = "Страница сайта ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eURL", CSRRecordFieldName = "Site", CSRCaptionInvisible = false};
			Controls.Add("eURL", eURL);
			eDomen = new VxEditString_(control?.FindControl("eDomen", true), this){CSRControlName = " Доменное имя", CSRCaptionPoint = "", CSRCaption = "Доменное имя", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eDomen", CSRRecordFieldName = "DomenName", CSRCaptionInvisible = false};
			Controls.Add("eDomen", eDomen);
			eMail = new VxEditString_(control?.FindControl("eMail", true), this){CSRControlName = " Адрес электронной почты", CSRCaptionPoint = "", CSRCaption = "Адрес электронной почты", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eMail", CSRRecordFieldName = "Email", CSRCaptionInvisible = false};
			Controls.Add("eMail", eMail);
			// The mask has ten n positions. CanBeEmpty false here agrees with the later NeedINN =
			// true.
			eInn = new VxEditINNRmo_(control?.FindControl("eInn", true), this){CSRControlName = " ИНН", CSRCaptionPoint = "", CSRCaption = "ИНН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "eInn", Mask = "nnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false};
			Controls.Add("eInn", eInn);
			// The mask has thirteen n positions. After construction, NeedOGRN decides its
			// CanBeEmpty.
			eOgrn = new VxEditGRNRmo_(control?.FindControl("eOgrn", true), this){CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "eOgrn", Mask = "nnnnnnnnnnnnn", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false};
			Controls.Add("eOgrn", eOgrn);
			eNameC = new VxEditText_(control?.FindControl("eNameC", true), this){CSRControlName = " Сокращенное наименование ЮЛ", CSRCaptionPoint = "", CSRCaption = "Сокращенное наименование ЮЛ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eNameC", CSRRecordFieldName = "NameC", CSRCaptionInvisible = false};
			Controls.Add("eNameC", eNameC);
			eNamep = new VxEditText_(control?.FindControl("eNamep", true), this){CSRControlName = " Полное наименование ЮЛ", CSRCaptionPoint = "", CSRCaption = "Полное наименование ЮЛ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eNamep", CSRRecordFieldName = "NameP", CSRCaptionInvisible = false};
			Controls.Add("eNamep", eNamep);


			// CSRCaptionPoint carries the same "2" that prefixes CSRControlName.
			CSRControlName = "2 Сведения о юридическом лице";
			CSRCaptionPoint = "2";
			CSRCaption = "Сведения о юридическом лице";
			CSRRecordType = "CSRObjectOperator";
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
			Name = "VxEditULFullRmo";
			// These assignments run the setters, so each one also calls SetControlProperty and
			// updates its children. With all five true, eInn and eOgrn are required and every
			// field is visible. An object initializer on this constructor runs after them and can
			// change any of them.
			NeedOGRN = true;
			ShowSiteAndDomen = true;
			ShowName = true;
			ShowINN = true;
			NeedINN = true;
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}
        
		[ValidatorProperty()]public bool NeedOGRN
		{
			get { return _NeedOGRN; } 
			// Written inverted to eOgrn.CanBeEmpty. For example, NeedOGRN = false sets CanBeEmpty
			// to true.
			set { SetControlProperty("NeedOGRN", value); _NeedOGRN = value; eOgrn.CanBeEmpty=!value; } 
		}
		[ValidatorProperty()]public bool ShowSiteAndDomen
		{
			get { return _ShowSiteAndDomen; } 
			// One flag drives both eDomen and eURL. eMail has no switch in this class.
			set { SetControlProperty("ShowSiteAndDomen", value); _ShowSiteAndDomen = value; eDomen.IsVisibleEnabled=value; eURL.IsVisibleEnabled=value; } 
		}
		[ValidatorProperty()]public bool ShowName
		{
			get { return _ShowName; } 
			// Both name fields are shown or hidden together.
			set { SetControlProperty("ShowName", value); _ShowName = value; eNameC.IsVisibleEnabled=value; eNamep.IsVisibleEnabled=value; } 
		}
		[ValidatorProperty()]public bool ShowINN
		{
			get { return _ShowINN; } 
			// ShowINN and NeedINN both act on eInn but through different properties. Hiding it
			// with ShowINN = false leaves its CanBeEmpty as NeedINN last set it.
			set { SetControlProperty("ShowINN", value); _ShowINN = value; eInn.IsVisibleEnabled=value; } 
		}
		[ValidatorProperty()]public bool NeedINN
		{
			get { return _NeedINN; } 
			// Written inverted to eInn.CanBeEmpty, the same way NeedOGRN works for eOgrn.
			set { SetControlProperty("NeedINN", value); _NeedINN = value; eInn.CanBeEmpty=!value; } 
		}
    }
}
