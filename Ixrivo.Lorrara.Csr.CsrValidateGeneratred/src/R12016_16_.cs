/*
 * Builds and validates the tree of input controls for one sheet ("Раздел II") of a form, and
 * checks it against the registration kind in GVxod. The constructor creates each child control and
 * hands it its parent, then registers it in that parent's Controls under the same key as its Name.
 * When a non-null control is passed in, each child is bound to the matching node found by name
 * inside it. AfterSetGVxod must run before validation, because it attaches the per-table checks
 * that read GVxod.IdVidReg. AfterValidate then adds a cross-item rule: at least one of the two
 * record tables must be filled.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Root of the sheet; it derives from VxEditList_, and the sheet-level attributes it sets at
	/// the end of the constructor include the form and sheet names.
	/// </summary>
	public class R12016_16_ : VxEditList_
	{
		/// <summary>
		/// The fields keep references to children that are also registered in Controls, so the
		/// validation methods below can reach the two tables directly; table 1 carries item "2" and
		/// table 2 carries item "3".
		/// </summary>
		public VxEditRecordTable_ vxEditRecordTable2;
		public R12016_16_preem3_ r12016_16_preem31;
		public VxEditRecordTable_ vxEditRecordTable1;
		public R12016_16_preem2_ r12016_16_preem21;
		public VxEditRecord_ vxEditRecord1;
		public vxEditClosedSved_ vxEditClosedSved1;
		public VxEditRecord_ vxEditRecord1_2;
		public VxEditStringMask_ vxEditStringMask3;
		public VxEditStringDouble_ vxEditStringDouble1;
		/// <summary>
		/// Backing store for the CSRControlName override; the constructor gives it "Раздел II".
		/// </summary>
		private string _CSRControlName;
		/// <summary>
		/// If control is null, every child is given a null control and built standalone; otherwise
		/// each child is located by name, and nested children are looked up through their parent's
		/// name, mirroring the tree built here.
		/// </summary>
		public R12016_16_(IValidator control, Validator parent) : base(control, parent)
		{
			// Table for item 3, filtered on the IdVidObj field with CSRRecordFilterValue1 and
			// numbered through the Num field. CanBeEmpty is true, so whether it may be empty is
			// decided by vxEditRecordTable2_ValidateCSR and AfterValidate.
			vxEditRecordTable2 = new VxEditRecordTable_((control == null ? null : control.FindControl("vxEditRecordTable2", true)), this)
			{
				CSRControlName = "3 Сведения о юридическом лице, создаваемом путем реорганизации в форме разделения или выделении и одновременно \r\nпрекращающемся при реорганизации в форме присоединения (при реорганизации с сочетанием различных ее форм) \r\n", CSRCaptionPoint = "3", CSRCaption = "Сведения о юридическом лице, создаваемом путем реорганизации в форме разделения или выделении и одновременно \r\nпрекращающемся при реорганизации в форме присоединения (при реорганизации с сочетанием различных ее форм) \r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 100121L, CSRRecordFilterValue2 = "", CSRRecordName = "Preem", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecordTable2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRAutoIncrementField = "Num", CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecordTable2", vxEditRecordTable2);
			// Row template for table 2; its lookup goes through the table's own node, and caption
			// point and caption are hidden so rows carry no numbering of their own.
			r12016_16_preem31 = new R12016_16_preem3_((control == null ? null : control.FindControl("vxEditRecordTable2", true).FindControl("r12016_16_preem31", true)), vxEditRecordTable2)
			{
				CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "lCaption", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "r12016_16_preem31", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true
			};
			vxEditRecordTable2.Controls.Add("r12016_16_preem31", r12016_16_preem31);
			// Table for item 2, built like table 2 but with a different IdVidObj filter value. Its
			// emptiness is checked by vxEditRecordTable1_ValidateCSR and AfterValidate.
			vxEditRecordTable1 = new VxEditRecordTable_((control == null ? null : control.FindControl("vxEditRecordTable1", true)), this)
			{
				CSRControlName = "2 Сведения о юридическом лице, реорганизуемом в форме присоединения к другому юридическому лицу, содержащиеся  в ЕГРЮЛ\r\n", CSRCaptionPoint = "2", CSRCaption = "Сведения о юридическом лице, реорганизуемом в форме присоединения к другому юридическому лицу, содержащиеся  в ЕГРЮЛ\r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 100046L, CSRRecordFilterValue2 = "", CSRRecordName = "Preem", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecordTable1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRAutoIncrementField = "Num", CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecordTable1", vxEditRecordTable1);
			// Row template for table 1. The values in this initializer are applied after
			// R12016_16_preem2_'s constructor, so they replace the Name, caption and visibility
			// that constructor sets.
			r12016_16_preem21 = new R12016_16_preem2_((control == null ? null : control.FindControl("vxEditRecordTable1", true).FindControl("r12016_16_preem21", true)), vxEditRecordTable1)
			{
				CSRControlName = "", CSRCaptionPoint = "", CSRCaption = " ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "r12016_16_preem21", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true
			};
			vxEditRecordTable1.Controls.Add("r12016_16_preem21", r12016_16_preem21);
			// Item 1 is a single required record rather than a table. It has no filter and no
			// auto-increment field.
			vxEditRecord1 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord1", true)), this)
			{
				CSRControlName = "1 Сведения о юридическом лице, реорганизуемом в форме присоединения к нему другого юридического лица, \r\nсодержащиеся в Едином государственном реестре юридических лиц ", CSRCaptionPoint = "1", CSRCaption = "Сведения о юридическом лице, реорганизуемом в форме присоединения к нему другого юридического лица, \r\nсодержащиеся в Едином государственном реестре юридических лиц ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "0", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRAutoIncrementField = "", CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecord1", vxEditRecord1);
			// Access-restriction block of item 1, filtered by IdVidObj and additionally by the Num
			// field, with "0" as its second filter value.
			vxEditClosedSved1 = new vxEditClosedSved_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditClosedSved1", true)), vxEditRecord1)
			{
				CSRControlName = "Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического лица ", CSRCaptionPoint = "", CSRCaption = "Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического лица ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "Num", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 100469L, CSRRecordFilterValue2 = "0", CSRRecordName = "ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditClosedSved1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditClosedSved1", vxEditClosedSved1);
			// Nested record, optional as a whole, that holds the registration-entry number of item
			// 1.
			vxEditRecord1_2 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditRecord1_2", true)), vxEditRecord1)
			{
				CSRControlName = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, \r\nчто юридическое лицо находится в процессе реорганизации ", CSRCaptionPoint = "", CSRCaption = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, \r\nчто юридическое лицо находится в процессе реорганизации ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord1_2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditRecord1_2", vxEditRecord1_2);
			// Unlike its siblings, this node is looked up by its direct parent's name,
			// vxEditRecord1_2, not through vxEditRecord1. The mask allows 13 'n' positions, and
			// the value goes to field Grn12003 of record Status.
			vxEditStringMask3 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditRecord1_2", true).FindControl("vxEditStringMask3", true)), vxEditRecord1_2)
			{
				CSRControlName = " Государственный регистрационный номер записи (ГРН)  ", CSRCaptionPoint = "", CSRCaption = "Государственный регистрационный номер записи (ГРН) \r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "Status", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringMask3", Mask = "nnnnnnnnnnnnn", CSRRecordFieldName = "Grn12003", CSRCaptionInvisible = false
			};
			vxEditRecord1_2.Controls.Add("vxEditStringMask3", vxEditStringMask3);
			// Paired field that is required in both parts: OGRN with a length of 13 in
			// CSRRecordFieldName, and INN with a length of 10 in CSRRecordField2Name.
			vxEditStringDouble1 = new VxEditStringDouble_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditStringDouble1", true)), vxEditRecord1)
			{
				CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringDouble1", CSRRecordField2Name = "INN", FirstLen = 13, SecondLen = 10, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "ИНН", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditStringDouble1", vxEditStringDouble1);
			// Sheet-level attributes are assigned after all children exist. CSRRecordType
			// "CSRObjectUL" names the object this sheet is bound to.
			CSRControlName = "Раздел II";
			CSRCaptionPoint = "";
			CSRCaption = "Сведения о реорганизации в форме присоединения";
			CSRRecordType = "CSRObjectUL";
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
			Name = "R12016_16";
			VxInfo = "";
			// VxForm and VxList name the form and sheet, so messages from this tree can be
			// attributed to them.
			VxForm = "Форма Р12016";
			VxList = "Раздел II";
			CaptionPointStart = 0;
		}
		/// <summary>
		/// Stores and returns the value unchanged, with no side effects on set.
		/// </summary>
		public override string CSRControlName {
			get {
				return _CSRControlName;
			}
			set {
				_CSRControlName = value;
			}
		}
		/// <summary>
		/// Returns false without attaching the checks if the base step fails; otherwise the checks
		/// are attached and it returns true. The checks read GVxod, so this hook must have
		/// succeeded before tables are validated.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			if (!(base.AfterSetGVxod()))
			{
				return false;
			}
			// Uses plain assignment, not +=, so calling this again replaces the delegate instead
			// of stacking a second copy.
			vxEditRecordTable2.ValidateCSR = vxEditRecordTable2_ValidateCSR;
			vxEditRecordTable1.ValidateCSR = vxEditRecordTable1_ValidateCSR;
			return true;
		}
		/// <summary>
		/// Passes whenever table 1 has rows, and fails only when it is empty and IdVidReg is one of
		/// the five listed codes. For example, an empty table with 100048 gives Error with the
		/// message that the item must be filled, and an empty table with 113121 gives Ok. It never
		/// sets stopValidate.
		/// </summary>
		private ValidateRes vxEditRecordTable1_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
			if (vxEditRecordTable1 != null)
			{
				if (vxEditRecordTable1.IsEmpty())
				{
					if (GVxod.IdVidReg.Value == 100048 || GVxod.IdVidReg.Value == 122031 || GVxod.IdVidReg.Value == 122035 || GVxod.IdVidReg.Value == 143041 || GVxod.IdVidReg.Value == 143045)
					{
						mes = "Пункт должен быть заполнен; ";
						result = ValidateRes.Error;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// The reverse of the table-1 rule: an empty table 2 always passes, and a filled one passes
		/// only for the three listed IdVidReg codes. For example, rows present with 122131 give Ok,
		/// and rows present with 100048 give Error with the message that the item is not filled for
		/// other reorganisation forms.
		/// </summary>
		private ValidateRes vxEditRecordTable2_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
			if (vxEditRecordTable2 != null)
			{
				if (!vxEditRecordTable2.IsEmpty() && GVxod.IdVidReg.Value != 113121 && GVxod.IdVidReg.Value != 113125 && GVxod.IdVidReg.Value != 122131)
				{
					mes = "При отличном от 6-ки значении Формы реорганизации пункт не заполняется; ";
					result = ValidateRes.Error;
				}
			}
			return result;
		}
		/// <summary>
		/// Starts from the base result and forces Error when both tables are empty, whatever the
		/// base returned. SetValidateRes is called on every path, with an empty message unless that
		/// rule fired.
		/// </summary>
		public override ValidateRes AfterValidate()
		{
			ValidateRes validateRes = base.AfterValidate();
			string emes = "";
			if (vxEditRecordTable1 != null)
			{
				// If table 2 is null, the rule is skipped, so an empty table 1 alone produces no
				// error here.
				if (vxEditRecordTable1.IsEmpty() && vxEditRecordTable2 != null)
				{
					if (vxEditRecordTable2.IsEmpty())
					{
						emes = "Должен быть заполнен по крайней мере один из п.2 или п.3; ";
						validateRes = ValidateRes.Error;
					}
				}
			}
			SetValidateRes(validateRes, emes);
			return validateRes;
		}
	}
}
