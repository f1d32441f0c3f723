/*
 * Defines one row of the item-2 table on sheet R12016_16_: a record made of an access-restriction
 * block, an optional nested record holding the registration-entry number, and a required OGRN/INN
 * pair. The constructor only builds children and sets attributes; the class adds no validation
 * logic, so the rules come from the base VxEditRecord_ and from the checks the sheet attaches to
 * the table. Lookups start from the control node passed in, which the sheet resolves inside the
 * table's node.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// A record rather than a table, so a single instance serves as the template for every row of
	/// the table.
	/// </summary>
	public class R12016_16_preem2_ : VxEditRecord_
	{
		public vxEditClosedSved_ vxEditClosedSved4;
		public VxEditRecord_ vxEditRecord5;
		public VxEditStringMask_ vxEditStringMask4;
		public VxEditStringDouble_ vxEditStringDouble4;
		public R12016_16_preem2_(IValidator control, Validator parent) : base(control, parent)
		{
			// Unlike the sheet's item-1 block, this access-restriction block has no IdVidObj or
			// Num filter.
			vxEditClosedSved4 = new vxEditClosedSved_((control == null ? null : control.FindControl("vxEditClosedSved4", true)), this)
			{
				CSRControlName = "Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического лица ", CSRCaptionPoint = "", CSRCaption = "Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического лица ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditClosedSved4", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
			};
			Controls.Add("vxEditClosedSved4", vxEditClosedSved4);
			vxEditRecord5 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord5", true)), this)
			{
				CSRControlName = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, \r\nчто юридическое лицо находится в процессе реорганизации ", CSRCaptionPoint = "", CSRCaption = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, \r\nчто юридическое лицо находится в процессе реорганизации ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord5", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecord5", vxEditRecord5);
			// The number lives inside vxEditRecord5 and is therefore found through that node. The
			// mask allows 13 'n' positions, and CanBeEmpty is false while the enclosing record may
			// be empty.
			vxEditStringMask4 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditRecord5", true).FindControl("vxEditStringMask4", true)), vxEditRecord5)
			{
				CSRControlName = " Государственный регистрационный номер записи (ГРН)  ", CSRCaptionPoint = "", CSRCaption = "Государственный регистрационный номер записи (ГРН) \r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringMask4", Mask = "nnnnnnnnnnnnn", CSRRecordFieldName = "Grn12003", CSRCaptionInvisible = false
			};
			vxEditRecord5.Controls.Add("vxEditStringMask4", vxEditStringMask4);
			// Attached directly to the row, not to vxEditRecord5. CSRRecordName is the dotted path
			// "RULObj.RUL", from which OGRN (length 13) and INN (length 10) are read, and both
			// parts are required.
			vxEditStringDouble4 = new VxEditStringDouble_((control == null ? null : control.FindControl("vxEditStringDouble4", true)), this)
			{
				CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "RULObj.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringDouble4", CSRRecordField2Name = "INN", FirstLen = 13, SecondLen = 10, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "ИНН", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false
			};
			Controls.Add("vxEditStringDouble4", vxEditStringDouble4);
			// These self-settings are provisional: the object initializer in R12016_16_ runs after
			// this constructor and replaces Name, CSRCaption and CSRCaptionInvisible with its own
			// values.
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
			Name = "R12016_16_preem2";
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}
	}
}
