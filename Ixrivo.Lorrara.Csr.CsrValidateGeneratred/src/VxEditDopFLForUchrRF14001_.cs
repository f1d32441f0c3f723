/*
 * Builds a founder record group in which a case selector (vxEditCase3, field IdStatus) decides
 * which of two person blocks is open and required: vxEditFIOINN1, which reads FLBef, and
 * vxEditFL16Short1, which reads FLObj. The constructor only creates the children and the group
 * settings. SetChildGVxod then wires the selector's ValueChanged to SetForm and applies the layout
 * once without clearing. Each later change of the selector runs SetForm with clearing, so a block
 * that becomes collapsed loses the data entered in it.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditDopFLForUchrRF14001_ : VxEditRecord_
	{
		#region fields

		#region controls
		public VxEditFL16Short_ vxEditFL16Short1;
		public VxEditFIOINN_ vxEditFIOINN1;
		public VxEditCase_ vxEditCase3;
		#endregion //controls

		#endregion //fields

		#region methods
		public VxEditDopFLForUchrRF14001_(IValidator control, Validator parent) : base(control, parent) 
		{
			vxEditFL16Short1 = new VxEditFL16Short_(control == null ? null : control.FindControl("vxEditFL16Short1",true), this) {CSRControlName = "2 Сведения, подлежащие внесению в Единый государственный реестр юридических лиц \r\n(для значений 1 и 3 подпункта 3.2. листа Д настоящего заявления) ", CSRCaptionPoint = "2", CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц \r\n(для значений 1 и 3 подпункта 3.2. листа Д настоящего заявления) ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "FLObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFL16Short1", NeedINN = false, InnCaption = "ИНН (при наличии)", NeedBirthday = true, NeedFIO = true, NeedDUL = true, ShowINN = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditFL16Short1",vxEditFL16Short1);
			vxEditFIOINN1 = new VxEditFIOINN_(control == null ? null : control.FindControl("vxEditFIOINN1",true), this) {CSRControlName = "1 Сведения о физическом лице, содержащиеся в Едином государственном реестре юридических лиц \r\n(для значений 2 и 3 подпункта 3.2. листа Д настоящего заявления) ", CSRCaptionPoint = "1", CSRCaption = "Сведения о физическом лице, содержащиеся в Едином государственном реестре юридических лиц \r\n(для значений 2 и 3 подпункта 3.2. листа Д настоящего заявления) ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "FLBef", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFIOINN1", CSRIsINN = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditFIOINN1",vxEditFIOINN1);
			// The selector has no visible caption and is required; its integer value is what
			// SetForm switches on.
			vxEditCase3 = new VxEditCase_(control == null ? null : control.FindControl("vxEditCase3",true), this) {CSRControlName = " ", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase3", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = true};
			Controls.Add("vxEditCase3",vxEditCase3);
			CSRControlName = "";
			CSRCaptionPoint = "";
			CSRCaption = "";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "IdVidObj";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 23L;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "Uchr"; //Uchr
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditDopFLForUchrRF14001";
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = false;
			CSRCaptionPointStart = 0;
			CSRAutoIncrementField = "Num";
			CSRCaptionInvisible = false;
		}

		/// <summary>
		/// Runs the base wiring first, then hooks the selector and calls SetForm(false): the first
		/// layout must match the loaded value but must not wipe data already loaded into either
		/// person block.
		/// </summary>
		public override bool SetChildGVxod()
		{
			bool res = base.SetChildGVxod();
			this.vxEditCase3.ValueChanged = new ValueChangedHandler(vxEditCase3_ValueChanged);
			this.SetForm(false);
			return res;
		}
		/// <summary>
		/// Reacts to a change of the selector value; passing true clears whichever blocks the new
		/// value collapses.
		/// </summary>
		void vxEditCase3_ValueChanged(object sender)
		{
			this.SetForm(true);
		}

		/// <summary>
		/// Maps the selector value to the state of both blocks: a collapsed block is also marked
		/// CanBeEmpty true, and an open block false. A value outside 0 to 3 matches no case and
		/// leaves both blocks exactly as they were.
		/// </summary>
		private void SetForm(bool needClear)
		{
			long fieldValue = this.vxEditCase3.Field.AsInt;
			switch (fieldValue)
			{
				// 0: both blocks are collapsed and optional, and on a selector change both are
				// cleared.
				case 0:
				{
					this.vxEditFL16Short1.Colapsed = true;
					this.vxEditFL16Short1.CanBeEmpty = true;
					this.vxEditFIOINN1.Colapsed = true;
					this.vxEditFIOINN1.CanBeEmpty = true;
					if (needClear)
					{
						this.vxEditFIOINN1.Clear();
						this.vxEditFL16Short1.Clear();
					}
					break;
				}
				// 1: only vxEditFL16Short1 stays open and required; vxEditFIOINN1 is collapsed
				// and, on a selector change, cleared.
				case 1:
				{
					this.vxEditFIOINN1.Colapsed = true;
					this.vxEditFIOINN1.CanBeEmpty = true;
					this.vxEditFL16Short1.Colapsed = false;
					this.vxEditFL16Short1.CanBeEmpty = false;
					if (needClear)
					{
						this.vxEditFIOINN1.Clear();
					}
					break;
				}
				// 2: both blocks are open and required; nothing is cleared because no block is
				// hidden.
				case 2:
				{
					this.vxEditFIOINN1.Colapsed = false;
					this.vxEditFIOINN1.CanBeEmpty = false;
					this.vxEditFL16Short1.Colapsed = false;
					this.vxEditFL16Short1.CanBeEmpty = false;
					break;
				}
				// 3: the reverse of 1, with vxEditFIOINN1 open and required and vxEditFL16Short1
				// collapsed. For example, switching from 2 to 3 clears vxEditFL16Short1 but keeps
				// what was typed into vxEditFIOINN1.
				case 3:
				{
					this.vxEditFL16Short1.Colapsed = true;
					this.vxEditFL16Short1.CanBeEmpty = true;
					this.vxEditFIOINN1.Colapsed = false;
					this.vxEditFIOINN1.CanBeEmpty = false;
					if (needClear)
					{
						this.vxEditFL16Short1.Clear();
					}
					break;
				}
			}
		}

		#endregion // methods
	}
}
