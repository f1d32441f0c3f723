/*
 * Builds the validator for a legal entity's Russian-language name record from three child editors:
 * short name, full name and an OPF code field. Each child is registered in Controls under its
 * Name. Once the base AfterSetGVxod succeeds, custom checks are attached to the full-name and
 * short-name editors. Both checks do nothing unless Is18002 is true and the OPF code is filled.
 * When they run, BasicChecks predicates on the code decide which phrases or abbreviations the
 * names must contain, giving warnings, or an error when a required short name is blank. Two proxy
 * properties route record field names to the child editors.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditNameULRus_ : VxEditRecord_
	{
		public VxEditText_ vEsSortName;

		public VxEditText_ EditNameUL;

		public VxEditOPFField_ vxEditOPFField1;

		/// <summary>
		/// Backing store for Is18002. Unlike the OPF field's own Is18002, this setter does not call
		/// SetControlProperty. The two flags are independent, so vxEditOPFField1.Is18002 being
		/// false has no effect on the checks here.
		/// </summary>
		bool _Is18002;


		void vxEditOPFField1_ValueChanged(object sender)
		{
		}



 		// Validator - parent
		public VxEditNameULRus_(IValidator control, Validator parent) : 
				base(control, parent)
		{
			// Each child gets its UI counterpart through a recursive FindControl when a control is
			// supplied, and null otherwise. The short name may be blank (CanBeEmpty) and maps to
			// record field NameC.
			vEsSortName = new VxEditText_(control==null? null: control.FindControl("vEsSortName", true), this) { CSRControlName= "1.2 Сокращенное (при наличии)", CSRCaptionPoint = "1.2", CSRCaption= "Сокращенное (при наличии)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vEsSortName", CSRRecordFieldName= "NameC", CSRCaptionInvisible = false };
			// The Controls keys repeat each child's Name, so renaming a child means changing both
			// strings.
			Controls.Add("vEsSortName", vEsSortName);
			// The full name must not be blank and maps to NameP.
			EditNameUL = new VxEditText_(control==null? null: control.FindControl("EditNameUL", true), this) { CSRControlName= "1.1 Полное", CSRCaptionPoint = "1.1", CSRCaption= "Полное", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "EditNameUL", CSRRecordFieldName= "NameP", CSRCaptionInvisible = false };
			Controls.Add("EditNameUL", EditNameUL);
			// The OPF code is looked up by the dictionary's Kod field without auto-loading and
			// maps to OKOPF12. Both name checks read its value through Field.AsInt.
			vxEditOPFField1 = new VxEditOPFField_(control==null? null: control.FindControl("vxEditOPFField1", true), this) { CSRControlName= "  ОПФ", CSRCaptionPoint = " ", CSRCaption= "ОПФ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditOPFField1", Is18002 = false, CSRDictKodeField= "Kod", CSRDictNoAutoLoad = true, CSRRecordFieldName= "OKOPF12", CSRCaptionInvisible = false };
			Controls.Add("vxEditOPFField1", vxEditOPFField1);
			vxEditOPFField1.ValueChanged = vxEditOPFField1_ValueChanged;


			CSRControlName = "1 Наименование юридического лица на русском языке";
			CSRCaptionPoint = "1";
			CSRCaption = "Наименование юридического лица на русском языке";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "NameUL";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditNameULRus";
			// This setter writes through to vEsSortName, so it must stay after vEsSortName is
			// created above; otherwise it would dereference a null field.
			CSRRecordFieldShortName = "NameC";
			// With the flag false, both custom checks return Ok without examining any text.
			Is18002 = false;
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = false;
			CSRCaptionPointStart = 0;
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
				_Is18002 = value;
			}
		}


		public override bool AfterSetGVxod()
		{
			// The custom checks are attached only after the base step succeeds. When it returns
			// false, neither name editor gets its delegate.
			if (!base.AfterSetGVxod())
			return false;
			EditNameUL.ValidateCSR = EditNameUL_ValidateCSR;
			vEsSortName.ValidateCSR = vEsSortName_ValidateCSR;
		

			return true;
		}

		/// <summary>
		/// Proxy for the full-name editor's record field name; setting it also forwards the value
		/// via SetControlProperty.
		/// </summary>
		[ValidatorProperty()]
		public string CSRRecordFieldFullName
		{
			get
			{
				return EditNameUL.CSRRecordFieldName;
			}
			set
			{
				EditNameUL.CSRRecordFieldName = value;
				SetControlProperty("CSRRecordFieldFullName", value);
			}
		}

		[ValidatorProperty()]
		public string CSRRecordFieldShortName
		{
			get
			{
				return vEsSortName.CSRRecordFieldName;
			}
			set
			{
				vEsSortName.CSRRecordFieldName = value;
				SetControlProperty("CSRRecordFieldShortName", value);
			}
		}

		public override ValidateRes AfterValidate()
		{
			ValidateRes res = base.AfterValidate();
			return res;
		}



	
		/// <summary>
		/// Each BasicChecks predicate is tested independently, so a code matching several of them
		/// appends several "; "-terminated messages. The result is at most Warning, and
		/// stopValidate is always false. Example: a code passing IsOOO with a full name lacking
		/// МЕЖДУНАРОДНАЯ КОМПАНИЯ gives Warning with one message.
		/// </summary>
		private ValidateRes EditNameUL_ValidateCSR(out string mes, out bool stopValidate)
		{


			stopValidate = false;
			mes = "";

			ValidateRes r = ValidateRes.Ok;

			if (Is18002 && !EditNameUL.IsEmpty() && !vxEditOPFField1.IsEmpty())
			{
				long c = vxEditOPFField1.Field.AsInt;
				if (BasicChecks.IsGeneralFond(c) && !EditNameUL.Field.AsString.Contains("МЕЖДУНАРОДНЫЙ ФОНД"))
				{
					mes = mes + "Наименование должно содержать словосочетание МЕЖДУНАРОДНЫЙ ФОНД; ";
					r = ValidateRes.Warning;
				}
				if (BasicChecks.IsOOO(c))
				{
					// Both phrases must be present, and missing either one triggers the warning.
					// string.Contains here is ordinal and case-sensitive, so lower-case text
					// fails.
					if (!(EditNameUL.Field.AsString.Contains("ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ") && EditNameUL.Field.AsString.Contains("МЕЖДУНАРОДНАЯ КОМПАНИЯ")))
					{
						mes = mes + "Наименование должно содержать словосочетания ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ и МЕЖДУНАРОДНАЯ КОМПАНИЯ; ";
						r = ValidateRes.Warning;
					}
				}
				if (BasicChecks.IsGeneralOrNonPublicAO(c))
				{
					if (!(EditNameUL.Field.AsString.Contains("АКЦИОНЕРНОЕ ОБЩЕСТВО") && EditNameUL.Field.AsString.Contains("МЕЖДУНАРОДНАЯ КОМПАНИЯ")))
					{
						mes = mes + "Наименование должно содержать словосочетания АКЦИОНЕРНОЕ ОБЩЕСТВО и МЕЖДУНАРОДНАЯ КОМПАНИЯ; ";
						r = ValidateRes.Warning;
					}
				}
				if (BasicChecks.IsPublicAO(c))
				{
					if (!(EditNameUL.Field.AsString.Contains("ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО") && EditNameUL.Field.AsString.Contains("МЕЖДУНАРОДНАЯ КОМПАНИЯ")))
					{
						mes = mes + "Наименование должно содержать словосочетания ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО и МЕЖДУНАРОДНАЯ КОМПАНИЯ; ";
						r = ValidateRes.Warning;
					}
				}
			}
			return r;

		}
		



		/// <summary>
		/// The two branches are exclusive. A blank short name is an Error only for codes passing
		/// IsOOO or IsAO and stays Ok for other codes. A filled short name is checked for
		/// abbreviations and can yield only Warnings.
		/// </summary>
		private ValidateRes vEsSortName_ValidateCSR(out string mes, out bool stopValidate)
		{

			stopValidate = false;
			mes = "";

			ValidateRes r = ValidateRes.Ok;

			if (Is18002 && vEsSortName.IsEmpty() && !vxEditOPFField1.IsEmpty())
			{
				long c = vxEditOPFField1.Field.AsInt;
				if(BasicChecks.IsOOO(c) || BasicChecks.IsAO(c))
				{
					mes = mes + "Не заполнено";
					r = ValidateRes.Error;
				}
			}
			else if (Is18002 && !vEsSortName.IsEmpty() && !vxEditOPFField1.IsEmpty())
			{
				long c = vxEditOPFField1.Field.AsInt;
				// Either the full phrase or the abbreviation satisfies the fund check.
				if (BasicChecks.IsGeneralFond(c) && !vEsSortName.Field.AsString.Contains("МЕЖДУНАРОДНЫЙ ФОНД") && !vEsSortName.Field.AsString.Contains("МФ"))
				{
					mes = mes + "Наименование должно содержать словосочетание МЕЖДУНАРОДНЫЙ ФОНД или аббревиатуру МФ; ";
					r = ValidateRes.Warning;
				}
				// Either the spaced or the unspaced form of the abbreviation is enough to pass.
				if (BasicChecks.IsOOO(c) && !vEsSortName.Field.AsString.Contains("МК ООО") && !vEsSortName.Field.AsString.Contains("МКООО"))
				{
					mes = mes + "Наименование должно содержать аббревиатуру МК ООО и МКООО; ";
					r = ValidateRes.Warning;
				}
				if (BasicChecks.IsGeneralOrNonPublicAO(c) && !vEsSortName.Field.AsString.Contains("МК АО") && !vEsSortName.Field.AsString.Contains("МКАО"))
				{
					mes = mes + "Наименование должно содержать аббревиатуру МК АО и МКАО; ";
					r = ValidateRes.Warning;
				}
				if (BasicChecks.IsPublicAO(c) && !vEsSortName.Field.AsString.Contains("МК ПАО") && !vEsSortName.Field.AsString.Contains("МКПАО"))
				{
					mes = mes + "Наименование должно содержать аббревиатуру МК ПАО и МКПАО; ";
					r = ValidateRes.Warning;
				}
			}
			return r;
		}

	}	
	
}
