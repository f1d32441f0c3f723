/*
 * Builds a group with two optional inputs for a founder that is a public authority without
 * legal-entity status: a full-name text and a paired OGRN/INN input, both bound to the RULObj.RUL
 * record. AfterValidate adds a cross-field rule on top of the base validation, under which the
 * name may be filled only while the OGRN/INN pair is empty.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditDopForUchrRF11001_ : VxEditRecord_
	{
		public VxEditText_ vxEditText51;
		public VxEditStringDouble_ vxEditStringDouble51;
		public VxEditDopForUchrRF11001_(IValidator control, Validator parent) : base(control, parent) 
		{
			vxEditText51 = new VxEditText_(control == null ? null : control.FindControl("vxEditText51",true), this) {CSRControlName = " Для органа государственной власти, органа местного самоуправления, не являющихся юридическими лицами,  указать полное наименование ", CSRCaptionPoint = "", CSRCaption = "Для органа государственной власти, органа местного самоуправления, не являющихся юридическими лицами, \r\nуказать полное наименование ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "RULObj.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditText51", CSRRecordFieldName = "NameP", CSRCaptionInvisible = false};
			Controls.Add("vxEditText51",vxEditText51);
			// The pair stores OGRN in its first part (FirstLen 13) and INN in its second
			// (SecondLen 10), under the record fields OGRN and INN.
			vxEditStringDouble51 = new VxEditStringDouble_(control == null ? null : control.FindControl("vxEditStringDouble51",true), this) {CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "RULObj.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringDouble51", CSRRecordField2Name = "INN", FirstLen = 13, SecondLen = 10, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "ИНН", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false};
			Controls.Add("vxEditStringDouble51",vxEditStringDouble51);
			CSRControlName = "1 lCaption";
			CSRCaptionPoint = "1";
			CSRCaption = "lCaption";
			CSRRecordType = "";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 0L;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditDopForUchrRF11001";
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}

		/// <summary>
		/// Starts from the base result and replaces it with Error only when both the pair and the
		/// name text are non-empty. For example, OGRN plus name gives Error, while a name alone or
		/// both empty leaves the base result unchanged, with an empty message.
		/// </summary>
		public override CsrObjects.ValidateRes AfterValidate()
		{						
			CsrObjects.ValidateRes res = base.AfterValidate();
			string msg="";
			if(!vxEditStringDouble51.IsEmpty()&&!vxEditText51.IsEmpty())
			{
				msg="Наименование заполняется только при отсутствии ОГРН и ИНН";
				res = CsrObjects.ValidateRes.Error;
			}
			// SetValidateRes is called on every path, including the one where msg stays empty.
			this.SetValidateRes(res, msg);
			return res;
		}
	}
}
