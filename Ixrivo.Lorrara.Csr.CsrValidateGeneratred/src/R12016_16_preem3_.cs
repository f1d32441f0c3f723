/*
 * Defines one row of the item-3 table on sheet R12016_16_. A row holds an access-restriction
 * block, an optional record with the registration-entry number, a required record with the
 * OGRN/INN pair, a reorganisation-form choice stored in VidReorg, and the full name stored in
 * NamePreemAO. The constructor only builds children and sets attributes; validation comes from the
 * base VxEditRecord_ and from the check the sheet attaches to this table. Each child is bound by
 * name under the control node passed in, and nested children are bound through their parent
 * record's node.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Used as the per-row template of vxEditRecordTable2. Its attributes, except those the sheet's
	/// initializer overrides, apply to every row.
	/// </summary>
	public class R12016_16_preem3_ : VxEditRecord_
	{
		public vxEditClosedSved_ vxEditClosedSved3;
		public VxEditRecord_ vxEditRecord3_2;
		public VxEditStringMask_ vxEditStringMask2;
		public VxEditRecord_ vxEditRecord3_1;
		public VxEditStringDouble_ vxEditStringDouble3;
		public VxEditCase_ vxEditCase3;
		public VxEditText_ vxEditText3;
		/// <summary>
		/// Children are added to Controls in the order they are created, with the same key as their
		/// Name.
		/// </summary>
		public R12016_16_preem3_(IValidator control, Validator parent) : base(control, parent)
		{
			// Access-restriction block with no filter, stored in the ClosedSved record. It may be
			// left empty.
			vxEditClosedSved3 = new vxEditClosedSved_((control == null ? null : control.FindControl("vxEditClosedSved3", true)), this)
			{
				CSRControlName = "Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического лица ", CSRCaptionPoint = "", CSRCaption = "Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического лица ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditClosedSved3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
			};
			Controls.Add("vxEditClosedSved3", vxEditClosedSved3);
			// Optional record; it groups the entry number so that the number can be required only
			// within it.
			vxEditRecord3_2 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord3_2", true)), this)
			{
				CSRControlName = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, \r\nчто юридическое лицо находится в процессе реорганизации ", CSRCaptionPoint = "", CSRCaption = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, \r\nчто юридическое лицо находится в процессе реорганизации ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord3_2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecord3_2", vxEditRecord3_2);
			// Resolved through vxEditRecord3_2's node. The 13-position mask feeds the Grn12003
			// field, and CanBeEmpty is false inside an optional parent.
			vxEditStringMask2 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditRecord3_2", true).FindControl("vxEditStringMask2", true)), vxEditRecord3_2)
			{
				CSRControlName = " Государственный регистрационный номер записи (ГРН)  ", CSRCaptionPoint = "", CSRCaption = "Государственный регистрационный номер записи (ГРН) \r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringMask2", Mask = "nnnnnnnnnnnnn", CSRRecordFieldName = "Grn12003", CSRCaptionInvisible = false
			};
			vxEditRecord3_2.Controls.Add("vxEditStringMask2", vxEditStringMask2);
			// Required record for the registration data. CSRAutoIncrementField is set to empty
			// here, so no row numbering is driven from it.
			vxEditRecord3_1 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord3_1", true)), this)
			{
				CSRControlName = "Сведения о реорганизуемом в форме разделения или выделения юридическом лице, \r\nсодержащиеся в Едином государственном реестре юридических лиц ", CSRCaptionPoint = "", CSRCaption = "Сведения о реорганизуемом в форме разделения или выделения юридическом лице, \r\nсодержащиеся в Едином государственном реестре юридических лиц ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord3_1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRAutoIncrementField = "", CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecord3_1", vxEditRecord3_1);
			// Both parts are required, with lengths 13 and 10. Unlike the item-2 row, it writes to
			// OGRNPreemAO and INNPreemAO rather than OGRN and INN, and it sits inside
			// vxEditRecord3_1 rather than directly on the row.
			vxEditStringDouble3 = new VxEditStringDouble_((control == null ? null : control.FindControl("vxEditRecord3_1", true).FindControl("vxEditStringDouble3", true)), vxEditRecord3_1)
			{
				CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringDouble3", CSRRecordField2Name = "INNPreemAO", FirstLen = 13, SecondLen = 10, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "ИНН", CSRRecordFieldName = "OGRNPreemAO", CSRCaptionInvisible = false
			};
			vxEditRecord3_1.Controls.Add("vxEditStringDouble3", vxEditStringDouble3);
			// Required choice stored in VidReorg. The sheet's table-2 check reads GVxod.IdVidReg,
			// not this field, so changing this value does not affect that check.
			vxEditCase3 = new VxEditCase_((control == null ? null : control.FindControl("vxEditCase3", true)), this)
			{
				CSRControlName = " Форма реорганизации,  в результате которой  создается юридическое лицо ", CSRCaptionPoint = "", CSRCaption = "Форма реорганизации, \r\nв результате которой \r\nсоздается юридическое лицо ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase3", CSRRecordFieldName = "VidReorg", CSRCaptionInvisible = false
			};
			Controls.Add("vxEditCase3", vxEditCase3);
			// Required free-text field that writes to NamePreemAO.
			vxEditText3 = new VxEditText_((control == null ? null : control.FindControl("vxEditText3", true)), this)
			{
				CSRControlName = " Полное наименование на русском", CSRCaptionPoint = "", CSRCaption = "Полное наименование на русском", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditText3", CSRRecordFieldName = "NamePreemAO", CSRCaptionInvisible = false
			};
			Controls.Add("vxEditText3", vxEditText3);
			// As with the item-2 row, the initializer in R12016_16_ runs after this constructor
			// and overrides these values, including Name, which becomes "r12016_16_preem31", and
			// CSRCaptionInvisible, which becomes true.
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
			Name = "R12016_16_preem3";
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}
	}
}
