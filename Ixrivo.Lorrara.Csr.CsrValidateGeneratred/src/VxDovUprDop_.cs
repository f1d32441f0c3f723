/*
 * Builds the validator tree for the trust-management section, bound to the "Uchr.UchrUpr" record
 * of a CSRObjectUL. The tree holds a table of manager records, an optional record with an
 * inheritance-opening date, and a status selector bound to IdStatus. Once child binding is done in
 * SetChildGVxod, the selector's handler is attached and run at once. From then on each status
 * value sets whether the table is expanded and required, and whether the date record is shown.
 * ListName is pushed down to the table's child editor whenever it is set and again in AfterCreate.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxDovUprDop_ : VxEditRecord_
	{
		/// <summary>
		/// Backing store for ListName; the setter keeps this value and vxDovUprDerj1.ListName
		/// equal.
		/// </summary>
		private string _ListName;
		
		public VxDovUprDop_(IValidator control, Validator parent)
			: base(control, parent)
		{
			// With a null control every child below is built without a bound UI control; otherwise
			// each is found by name, searching recursively.
			this.vxEditRecorderj = new VxEditRecordTable_((control == null) ? null : control.FindControl("vxEditRecorderj", true), this)
			{
				CSRControlName = "1.1 Сведения о доверительном управляющем",
				CSRCaptionPoint = "1.1",
				CSRCaption = "Сведения о доверительном управляющем",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "Derjatel",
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
				CSRAutoIncrementField = "Num",
				CSRCaptionInvisible = false
			};
			this.Controls.Add("vxEditRecorderj", this.vxEditRecorderj);
			// Looked up inside the table's control and given the table, not this validator, as
			// parent, so it is added to the table's Controls.
			this.vxDovUprDerj1 = new VxDovUprDerj_((control == null) ? null : control.FindControl("vxEditRecorderj", true).FindControl("vxDovUprDerj1", true), this.vxEditRecorderj)
			{
				CSRControlName = "",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о залогодержателе",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxDovUprDerj1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = "Num",
				CSRCaptionInvisible = true
			};
			this.vxEditRecorderj.Controls.Add("vxDovUprDerj1", this.vxDovUprDerj1);
			// Optional record whose only child is the date; the status handler hides and clears it
			// for every status except 1.
			this.vxEditRecord1 = new VxEditRecord_((control == null) ? null : control.FindControl("vxEditRecord1", true), this)
			{
				CSRControlName = "Для значения 1 в случае введения доверительного управления долей в обществе с ограниченной ответственностью, \r\nпереходящей в порядке наследования, указать дату открытия наследства ",
				CSRCaptionPoint = " ",
				CSRCaption = "Для значения 1 в случае введения доверительного управления долей в обществе с ограниченной ответственностью, \r\nпереходящей в порядке наследования, указать дату открытия наследства ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditRecord1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			this.Controls.Add("vxEditRecord1", this.vxEditRecord1);
			// Bound to field DtStartUpr and allowed to stay empty.
			this.vxEditDate1 = new VxEditDate_((control == null) ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditDate1", true), this.vxEditRecord1)
			{
				CSRControlName = " дата открытия наследства ",
				CSRCaptionPoint = "",
				CSRCaption = "дата открытия наследства ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditDate1",
				CSRRecordFieldName = "DtStartUpr",
				CSRCaptionInvisible = false
			};
			this.vxEditRecord1.Controls.Add("vxEditDate1", this.vxEditDate1);
			// Status selector on IdStatus; values 0 to 3 select a branch in
			// vxEditCase2_ValueChanged.
			this.vxEditCase2 = new VxEditCase_((control == null) ? null : control.FindControl("vxEditCase2", true), this)
			{
				CSRControlName = "   ",
				CSRCaptionPoint = " ",
				CSRCaption = " ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditCase2",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = false
			};
			this.Controls.Add("vxEditCase2", this.vxEditCase2);
			// Settings of this record itself: filter fields Num and IdVidObj with the filter
			// values set just below, and record name Uchr.UchrUpr.
			this.CSRControlName = "1 Сведения о доверительном управлении";
			this.CSRCaptionPoint = "1";
			base.CSRCaption = "Сведения о доверительном управлении";
			base.CSRRecordType = "CSRObjectUL";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "Num";
			base.CSRRecordFilterField2 = "IdVidObj";
			base.CSRRecordFilterValue = 0L;
			base.CSRRecordFilterValue1 = 1L;
			base.CSRRecordFilterValue2 = "1";
			base.CSRRecordName = "Uchr.UchrUpr";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "VxDovUprDop";
			// Must run after vxDovUprDerj1 is created, because the ListName setter writes through
			// to that child and would dereference null earlier.
			this.ListName = "Г";
			this.Colapsable = false;
			this.Colapsed = false;
			base.CSRCaptionPointSkip = false;
			this.CSRCaptionPointStart = 0;
			this.CSRAutoIncrementField = "";
			base.CSRCaptionInvisible = false;
		}
		
		[ValidatorProperty]
		public string ListName
		{
			
			get
			{
				return this._ListName;
			}
			set
			{
				// The value is first passed to SetControlProperty, then stored, then copied to the
				// table's child editor.
				this.SetControlProperty("ListName", value);
				this._ListName = value;
				this.vxDovUprDerj1.ListName = this._ListName;
			}
		}
		
		public override void AfterCreate()
		{
			// Copies the current ListName to the child again before the base step, so the child
			// carries it when base.AfterCreate runs.
			this.vxDovUprDerj1.ListName = this._ListName;
			base.AfterCreate();
		}
		
		public override bool SetChildGVxod()
		{
			// The caption point is cleared before the base binding step runs.
			this.CSRCaptionPoint = "";
			bool result = base.SetChildGVxod();
			// Attached only after base binding, and the handler reads vxEditCase2.Field, so the
			// field is set when it first runs.
			this.vxEditCase2.ValueChanged = new ValueChangedHandler(this.vxEditCase2_ValueChanged);
			// Runs the handler once with no sender so that visibility and emptiness rules match
			// the status already loaded.
			this.vxEditCase2_ValueChanged(null);
			return result;
		}
		
		private void vxEditCase2_ValueChanged(object sender)
		{
			long asInt = this.vxEditCase2.Field.AsInt;
			// The unsigned cast also rejects negatives: -1 becomes 18446744073709551615, which is
			// above 3, so the switch is skipped and no state changes.
			if ((ulong)asInt <= 3UL)
			{
				switch ((uint)asInt)
				{
				// Status 0: collapses the table, clears it and lets it be empty, then clears and
				// hides the date record.
				case 0U:
					this.vxEditRecorderj.Colapsed = true;
					this.vxEditRecorderj.Clear();
					this.vxEditRecorderj.CanBeEmpty = true;
					this.vxEditRecord1.Clear();
					this.vxEditRecord1.IsVisible = false;
					break;
				// Status 1: the table is required and expanded; the date record is shown only when
				// ListName equals "Г", and its data is kept.
				case 1U:
					this.vxEditRecorderj.Colapsed = false;
					this.vxEditRecorderj.CanBeEmpty = false;
					this.vxEditRecord1.IsVisible = (this.ListName == "Г");
					break;
				// Status 2: the table is required, while the date is cleared and hidden.
				case 2U:
					this.vxEditRecorderj.Colapsed = false;
					this.vxEditRecorderj.CanBeEmpty = false;
					this.vxEditRecord1.Clear();
					this.vxEditRecord1.IsVisible = false;
					break;
				// Status 3 applies the same settings as status 0.
				case 3U:
					this.vxEditRecorderj.Colapsed = true;
					this.vxEditRecorderj.Clear();
					this.vxEditRecorderj.CanBeEmpty = true;
					this.vxEditRecord1.Clear();
					this.vxEditRecord1.IsVisible = false;
					break;
				}
			}
			// Called for every value, including ones outside 0 to 3 that change nothing.
			base.UpdateControl();
		}
		
		public VxEditRecordTable_ vxEditRecorderj;
		
		public VxDovUprDerj_ vxDovUprDerj1;
		
		public VxEditRecord_ vxEditRecord1;
		
		public VxEditDate_ vxEditDate1;
		
		public VxEditCase_ vxEditCase2;
	}
}
