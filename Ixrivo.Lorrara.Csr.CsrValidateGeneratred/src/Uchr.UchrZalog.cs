/*
 * Builds a tree of validator nodes for a section on the pledge of a share, or part of a share,
 * held by a member of a limited liability company, and attaches validation rules to it.
 * VxZalogNew_ is the top-level table, and its AfterCreate adds a hidden VxZalogDop_ row.
 * VxZalogDop_ holds a contract record, a pledge-holder table, a pledge-management table built on
 * VxZalogDopUpr_, and a status selector bound to IdStatus. Each constructor looks up every child's
 * counterpart by name in the supplied IValidator, or passes null when none is given, and registers
 * the child in its parent's Controls. SetChildGVxod links the status selector to a handler that
 * collapses, clears or requires the tables, and VxZalogDop_.AfterValidate adds a rule across
 * fields.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Row node for pledge-management data: a contract record (notary, date, number), a table of
	/// manager rows and a status selector that decides whether that table is shown and required.
	/// </summary>
	public class VxZalogDopUpr_ : VxEditRecord_
	{
		/// <summary>
		/// Each child is kept in a field as well as in Controls, so the status handler can reach it
		/// directly without a lookup by key.
		/// </summary>
		public VxEditRecordTable_ vxEditRecordTable1;
		public VxZalogDopUprDop_ VxZalogDopUprDop1;
		public VxEditRecord_ vxEditRecord1;
		public VxEditFLSmallNoInn_ vxEditFLSmall1;
		public VxEditDate_ vxEditDate1;
		public VxEditString_ vxEditString1;
		public VxEditCase_ vxEditCase2;

		public VxZalogDopUpr_(IValidator control,
			Validator parent)
			: base(control, parent)
		{
			// When control is null the child is built with a null control as well, so a template
			// built from scratch never calls FindControl; otherwise the child is found by its own
			// Name within the supplied control.
			vxEditRecordTable1 = new VxEditRecordTable_(control == null ? null : control.FindControl("vxEditRecordTable1", true), this)
			{
				CSRControlName = "1.2 Сведения об управляющем залогом",
				CSRCaptionPoint = "1.2",
				CSRCaption = "Сведения об управляющем залогом",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "ZalogoDerjatel",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditRecordTable1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = @"Num",
				CSRCaptionInvisible = false
			};
			// The key matches the child's Name, so lookups by name and lookups in Controls agree.
			Controls.Add("vxEditRecordTable1", vxEditRecordTable1);
			// The row template's parent is the table, not this record, and its control is searched
			// inside the table's control, so the validator tree has the same nesting as the
			// control tree.
			VxZalogDopUprDop1 = new VxZalogDopUprDop_(control == null ? null : control.FindControl("vxEditRecordTable1", true).FindControl("VxZalogDopUprDop1", true), vxEditRecordTable1)
			{
				CSRControlName = "",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об управляющем залогом",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "VxZalogDopUprDop1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = true
			};
			vxEditRecordTable1.Controls.Add("VxZalogDopUprDop1", VxZalogDopUprDop1);
			// Contract details are grouped in a record whose fields are bound to DtDogovor and
			// NomDogovor, plus a nested notary record bound to Notary.
			vxEditRecord1 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord1", true), this)
			{
				CSRControlName = "1.1 Сведения о договоре управления залогом",
				CSRCaptionPoint = "1.1",
				CSRCaption = "Сведения о договоре управления залогом",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditRecord1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecord1", vxEditRecord1);
			// The notary is a child of vxEditRecord1, not of this node, so it is validated as part
			// of the contract record.
			vxEditFLSmall1 = new VxEditFLSmallNoInn_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditFLSmall1", true), vxEditRecord1)
			{
				CSRControlName = "Сведения о нотариусе, удостоверившем договор",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о нотариусе, удостоверившем договор",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "Notary",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditFLSmall1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditFLSmall1", vxEditFLSmall1);
			vxEditDate1 = new VxEditDate_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditDate1", true), vxEditRecord1)
			{
				CSRControlName = " Дата договора",
				CSRCaptionPoint = "",
				CSRCaption = "Дата договора",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditDate1",
				CSRRecordFieldName = @"DtDogovor",
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditDate1", vxEditDate1);
			vxEditString1 = new VxEditString_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditString1", true), vxEditRecord1)
			{
				CSRControlName = " Номер договора",
				CSRCaptionPoint = "",
				CSRCaption = "Номер договора",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditString1",
				CSRRecordFieldName = @"NomDogovor",
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditString1", vxEditString1);
			// The selector is bound to IdStatus, and its integer value is read in
			// vxEditCase2_ValueChanged to switch the manager table on or off.
			vxEditCase2 = new VxEditCase_(control == null ? null : control.FindControl("vxEditCase2", true), this)
			{
				CSRControlName = "   ",
				CSRCaptionPoint = " ",
				CSRCaption = " ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditCase2",
				CSRRecordFieldName = @"IdStatus",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditCase2", vxEditCase2);
			// These settings are applied after the children are created, and any object
			// initializer on a new VxZalogDopUpr_ then overwrites them. For example, the
			// initializer in VxZalogDop_ resets CSRRecordType, CSRRecordName and the filter fields
			// to empty strings and sets Name to "vxZalogDopUpr1".
			CSRControlName = "1 Сведения о залоге доли или части доли участника общества с ограниченной ответственностью";
			CSRCaptionPoint = "1";
			CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответственностью";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "Num";
			CSRRecordFilterField2 = "IdVidObj";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 1;
			CSRRecordFilterValue2 = "1";
			CSRRecordName = "Uchr.UchrZalogDolya";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxZalogDopUpr";
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = false;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}

		/// <summary>
		/// Runs the base setup first, so the selector's field is bound before it is read. The
		/// handler is then attached and called once with a null sender, so the table's state
		/// matches the loaded status even if the user never changes it.
		/// </summary>
		public override bool SetChildGVxod()
		{
			bool result = base.SetChildGVxod();

			vxEditCase2.ValueChanged = vxEditCase2_ValueChanged;
			vxEditCase2_ValueChanged(null);
			return result;
		}

		/// <summary>
		/// Maps the status value to the manager table's state. Values 0 and 3 collapse the table,
		/// remove its rows and let it be empty; values 1 and 2 expand it and require at least one
		/// row. Any other value leaves the earlier state unchanged.
		/// </summary>
		private void vxEditCase2_ValueChanged(object sender)
		{
			// The value is read from the bound field on every call, so the sender argument is not
			// used and null is accepted.
			long val = vxEditCase2.Field.AsInt;
			switch (val)
			{
				// For example, switching the status from 1 to 0 discards every manager row that
				// was entered, not just hides it.
				case 0:
					vxEditRecordTable1.Colapsed = true;
					// Clear comes before CanBeEmpty is set, so the table is never left both empty
					// and required.
					vxEditRecordTable1.Clear();
					vxEditRecordTable1.CanBeEmpty = true;
					break;
				// Expanding does not restore rows removed by an earlier Clear.
				case 1:
					vxEditRecordTable1.Colapsed = false;
					vxEditRecordTable1.CanBeEmpty = false;
					break;
				// Status 3 is handled exactly like 0.
				case 3:
					vxEditRecordTable1.Colapsed = true;
					vxEditRecordTable1.Clear();
					vxEditRecordTable1.CanBeEmpty = true;
					break;
				// Status 2 is handled exactly like 1.
				case 2:
					vxEditRecordTable1.Colapsed = false;
					vxEditRecordTable1.CanBeEmpty = false;
					break;
			}
		}
	}

	/// <summary>
	/// Row node for one pledge: contract details, a table of pledge holders, a table of
	/// pledge-management entries and a status selector. Together they decide which tables are
	/// shown, which are required and when validation fails.
	/// </summary>
	public class VxZalogDop_ : VxEditRecord_
	{
		public VxEditRecordTable_ vxEditRecordTable2;
		public VxZalogDopUpr_ vxZalogDopUpr1;
		public VxEditRecordTable_ vxEditRecorderj;
		public VxZalogDerj_ vxZalogDerj1;
		public VxEditRecord_ vxEditRecord1;
		public VxEditFLSmallNoInn_ vxEditFLSmall1;
		public VxEditDate_ vxEditDate1;
		public VxEditString_ vxEditString1;
		public VxEditCase_ vxEditCase2;

		public VxZalogDop_(IValidator control,
			Validator parent)
			: base(control, parent)
		{
			// The management table is bound to ZalogUpr and numbers its rows through Num; each row
			// is a VxZalogDopUpr_.
			vxEditRecordTable2 = new VxEditRecordTable_(control == null ? null : control.FindControl("vxEditRecordTable2", true), this)
			{
				CSRControlName = "1.3 Сведения об управлении залогом",
				CSRCaptionPoint = "1.3",
				CSRCaption = "Сведения об управлении залогом",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "ZalogUpr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditRecordTable2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = @"Num",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecordTable2", vxEditRecordTable2);
			// This initializer runs after the VxZalogDopUpr_ constructor has set its own values,
			// so the caption, record type, record name, filters and Name given here replace them.
			// CSRCaptionInvisible = true hides the row's own caption inside the table.
			vxZalogDopUpr1 = new VxZalogDopUpr_(control == null ? null : control.FindControl("vxEditRecordTable2", true).FindControl("vxZalogDopUpr1", true), vxEditRecordTable2)
			{
				CSRControlName = "",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответственностью",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxZalogDopUpr1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = true
			};
			vxEditRecordTable2.Controls.Add("vxZalogDopUpr1", vxZalogDopUpr1);
			// The pledge-holder table uses the same record name, ZalogoDerjatel, as the manager
			// table inside VxZalogDopUpr_. Its rows are VxZalogDerj_.
			vxEditRecorderj = new VxEditRecordTable_(control == null ? null : control.FindControl("vxEditRecorderj", true), this)
			{
				CSRControlName = "1.2 Сведения о залогодержателе",
				CSRCaptionPoint = "1.2",
				CSRCaption = "Сведения о залогодержателе",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "ZalogoDerjatel",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditRecorderj",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = @"Num",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecorderj", vxEditRecorderj);
			// The row template also sets CSRAutoIncrementField to Num, like its table.
			vxZalogDerj1 = new VxZalogDerj_(control == null ? null : control.FindControl("vxEditRecorderj", true).FindControl("vxZalogDerj1", true), vxEditRecorderj)
			{
				CSRControlName = "",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о залогодержателе",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxZalogDerj1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = @"Num",
				CSRCaptionInvisible = true
			};
			vxEditRecorderj.Controls.Add("vxZalogDerj1", vxZalogDerj1);
			// The contract record here mirrors the one in VxZalogDopUpr_, but its notary and field
			// captions refer to the pledge contract.
			vxEditRecord1 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord1", true), this)
			{
				CSRControlName = "1.1 Сведения о договоре залога",
				CSRCaptionPoint = "1.1",
				CSRCaption = "Сведения о договоре залога",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditRecord1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecord1", vxEditRecord1);
			vxEditFLSmall1 = new VxEditFLSmallNoInn_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditFLSmall1", true), vxEditRecord1)
			{
				CSRControlName = "Сведения о нотариусе, удостоверившем договор залога",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о нотариусе, удостоверившем договор залога",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "Notary",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditFLSmall1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditFLSmall1", vxEditFLSmall1);
			vxEditDate1 = new VxEditDate_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditDate1", true), vxEditRecord1)
			{
				CSRControlName = " Дата договора залога",
				CSRCaptionPoint = "",
				CSRCaption = "Дата договора залога",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditDate1",
				CSRRecordFieldName = @"DtDogovor",
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditDate1", vxEditDate1);
			vxEditString1 = new VxEditString_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditString1", true), vxEditRecord1)
			{
				CSRControlName = " Номер договора залога",
				CSRCaptionPoint = "",
				CSRCaption = "Номер договора залога",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditString1",
				CSRRecordFieldName = @"NomDogovor",
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditString1", vxEditString1);
			// Bound to IdStatus; both vxEditCase2_ValueChanged and AfterValidate read this field.
			vxEditCase2 = new VxEditCase_(control == null ? null : control.FindControl("vxEditCase2", true), this)
			{
				CSRControlName = "   ",
				CSRCaptionPoint = " ",
				CSRCaption = " ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditCase2",
				CSRRecordFieldName = @"IdStatus",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditCase2", vxEditCase2);
			// The same section settings as VxZalogDopUpr_ apart from Name; the initializer in
			// VxZalogNew_.AfterCreate overrides most of them for the hidden template row.
			CSRControlName = "1 Сведения о залоге доли или части доли участника общества с ограниченной ответственностью";
			CSRCaptionPoint = "1";
			CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответственностью";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "Num";
			CSRRecordFilterField2 = "IdVidObj";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 1;
			CSRRecordFilterValue2 = "1";
			CSRRecordName = "Uchr.UchrZalogDolya";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxZalogDop";
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = false;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}

		/// <summary>
		/// The caption point is cleared before the base call, so base.SetChildGVxod sees an empty
		/// value. When the row comes from VxZalogNew_, the initializer has already set it to "".
		/// </summary>
		public override bool SetChildGVxod()
		{
			CSRCaptionPoint = "";
			bool result = base.SetChildGVxod();

			vxEditCase2.ValueChanged = vxEditCase2_ValueChanged;
			vxEditCase2_ValueChanged(null);
			return result;
		}

		/// <summary>
		/// Applies the status to both tables. Values 0 and 3 collapse and clear both and make both
		/// optional. Value 1 expands both and requires only pledge holders. Value 2 expands both
		/// and makes each optional, and AfterValidate then requires at least one of them.
		/// </summary>
		private void vxEditCase2_ValueChanged(object sender)
		{
			long val = vxEditCase2.Field.AsInt;
			switch (val)
			{
				// Both tables are cleared, so a later change back to status 1 or 2 starts with
				// empty tables.
				case 0:
					vxEditRecordTable2.Colapsed = true;
					vxEditRecordTable2.Clear();
					vxEditRecordTable2.CanBeEmpty = true;
					vxEditRecorderj.Colapsed = true;
					vxEditRecorderj.Clear();
					vxEditRecorderj.CanBeEmpty = true;
					break;
				// Management entries stay optional here; only the pledge-holder table must have a
				// row.
				case 1:
					vxEditRecordTable2.Colapsed = false;
					vxEditRecordTable2.CanBeEmpty = true;
					vxEditRecorderj.Colapsed = false;
					vxEditRecorderj.CanBeEmpty = false;
					break;
				case 3:
					vxEditRecordTable2.Colapsed = true;
					vxEditRecordTable2.Clear();
					vxEditRecordTable2.CanBeEmpty = true;
					vxEditRecorderj.Colapsed = true;
					vxEditRecorderj.Clear();
					vxEditRecorderj.CanBeEmpty = true;
					break;
				// Neither table is required on its own here; the either-or rule for status 2 lives
				// in AfterValidate, because CanBeEmpty applies to one table at a time.
				case 2:
					vxEditRecordTable2.Colapsed = false;
					vxEditRecordTable2.CanBeEmpty = true;
					vxEditRecorderj.Colapsed = false;
					vxEditRecorderj.CanBeEmpty = true;
					break;
			}
		}

		/// <summary>
		/// Takes the base result and replaces it with Error only when the status is 2 and both
		/// tables are empty. For example, status 2 with one pledge-holder row and no management
		/// rows keeps the base result, and so does status 1 with both tables empty.
		/// </summary>
		public override ValidateRes AfterValidate()
		{
			ValidateRes result = base.AfterValidate();
			// An empty message is passed when the rule does not fire, so SetValidateRes receives
			// the base result with no text from this rule.
			string msg = "";
			if (vxEditCase2.Field.AsInt == 2
				&& vxEditRecordTable2.IsEmpty()
				&& vxEditRecorderj.IsEmpty())
			{
				msg = "При изменениях данных о залоге нужно заполнить п.2 или п.3 (или оба)";
				result = ValidateRes.Error;
			}
			// Called in every case, so the stored result always matches the returned one,
			// including an Error inherited from the base.
			SetValidateRes(result, msg);
			return result;
		}

	}

	/// <summary>
	/// Top-level table of pledge records bound to UchrZalogDolya, with rows numbered through Num.
	/// It builds no controls from its IValidator; its single row template is created in
	/// AfterCreate.
	/// </summary>
	public class VxZalogNew_ : VxEditRecordTable_
	{
		public VxZalogDop_ vxZalogDop1;

		public VxZalogNew_(IValidator control,
			Validator parent)
			: base(control, parent)
		{
			CSRControlName = "1 Сведения о залоге доли или части доли участника общества с ограниченной ответственностью";
			CSRCaptionPoint = "1";
			CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответственностью";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "UchrZalogDolya";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxZalogNew";
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = false;
			CSRCaptionPointStart = 0;
			CSRAutoIncrementField = @"Num";
			CSRCaptionInvisible = false;
			// AfterCreate is called at the end of the constructor, after all properties are set,
			// so the row template is created under a fully configured parent.
			AfterCreate();
		}

		/// <summary>
		/// Builds the row template with a null control. The null reaches every VxZalogDop_ child
		/// and the nested VxZalogDopUpr_ tree, so none of them calls FindControl.
		/// </summary>
		public override void AfterCreate()
		{
			base.AfterCreate();
			// IsVisible = false keeps this template row hidden, and CSRCaptionInvisible = true
			// hides its caption. These initializer values replace what the VxZalogDop_ constructor
			// set, such as Name "VxZalogDop" and CSRRecordName "Uchr.UchrZalogDolya".
			vxZalogDop1 = new VxZalogDop_(null, this)
			{
				CSRControlName = "",
				CSRCaptionPoint = "",
				CSRCaption = "    Сведения о залоге доли или части доли участника общества с ограниченной ответственностью",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = false,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxZalogDop1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = true
			};
			// Registered under the same key as its Name, like every other child in these
			// constructors.
			Controls.Add("vxZalogDop1", vxZalogDop1);
		}

	}

	
}
