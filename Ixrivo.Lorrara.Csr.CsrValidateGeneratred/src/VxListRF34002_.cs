/*
 * Builds the validation tree for one repeated entry of sheet В. It has a record block that holds
 * the municipal name, two controls bound to the region field, and the type selector. The list
 * binds UchrRF records and filters them on IdVidObj. After the list is bound, SetChildGVxod hooks
 * the type selector and runs its handler at once. The handler defaults an empty type to 4, then
 * enables, requires or clears the region code and the municipal name according to that type.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Множественный блок Лист В заявления<br/>
	/// Раздел реквизитного контроля: Сведения об участнике/учредителе – Российской Федерации, <br/> субъекте Российской Федерации, муниципальном образовании
	/// </summary>
	public class VxListRF34002_ : VxEditListTable_
	{
		///<summary>Блок контроля: ][Сведения в отношении учредителя (участника) ][ ]</summary>
		public VxEditRecord_ vxEditRecord2;
		///<summary>Строка: [ наименование муниципального образования //SobstvName]</summary>
		public VxEditText_ vxEditText2_2;
		///<summary>Строка: [ Для значения 3 указать/|vxEditRecord2]</summary>
		public VxEditBase_ vxEditBase2;
		///<summary>Строка: [ Субъект РФ //SobstvRegion]</summary>
		public VxEditStringMask_ vxEditStringMask2;
		///<summary>Строка: [ Для значений 2 и 3 указать \r\nкод субъекта  \r\nРоссийской Федерации //SobstvRegion]</summary>
		public VxEditStringSprKode_ eAdrRg2;
		///<summary>Поле: [ /|vxEditRecord2] //IdVidObj</summary>
		public VxEditCase_ vxEditCase2_1;
///<summary>
/// Конструктор
///</summary>
///<param name="control">Атрибут Control разбираемого XML-документа</param>
///<param name="parent">родительский тэг</param>
///<returns></returns>
		public VxListRF34002_(IValidator control, Validator parent) : base(control,parent)
		{
				// When control is null, every child is built with a null node. Otherwise each
				// child looks up its own node by name beneath the node of its parent block, so the
				// names passed to FindControl must match those in the parsed document.
				vxEditRecord2 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord2", true)), this);
				vxEditRecord2.CSRControlName = "Сведения в отношении учредителя (участника) ";
				vxEditRecord2.CSRCaptionPoint = " ";
				vxEditRecord2.CSRCaption = "Сведения в отношении учредителя (участника) ";
				vxEditRecord2.CSRRecordType = "";
				vxEditRecord2.CSRRecordFilterByParent = false;
				vxEditRecord2.CSRRecordFilterByParent2 = false;
				vxEditRecord2.CSRRecordFilterField = "";
				vxEditRecord2.CSRRecordFilterField2 = "";
				vxEditRecord2.CSRRecordFilterValue = 0;
				vxEditRecord2.CSRRecordFilterValue1 = 0;
				vxEditRecord2.CSRRecordFilterValue2 = "";
				vxEditRecord2.CSRRecordName = "";
				vxEditRecord2.CSRScipGVxod = false;
				vxEditRecord2.IsVisible = true;
				vxEditRecord2.CSRSkipValidate = false;
				vxEditRecord2.CanBeEmpty = true;
				vxEditRecord2.Enabled = true;
				vxEditRecord2.Name = "vxEditRecord2";
				vxEditRecord2.Colapsable = false;
				vxEditRecord2.Colapsed = false;
				vxEditRecord2.CSRCaptionPointSkip = true;
				vxEditRecord2.CSRCaptionPointStart = 0;
				vxEditRecord2.CSRCaptionInvisible = false;
				// Each child is registered under the same key as its Name. The nested fields below
				// go into vxEditRecord2.Controls, not into the list's own collection.
				Controls.Add("vxEditRecord2",vxEditRecord2);
					vxEditText2_2 = new VxEditText_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditText2_2", true)), vxEditRecord2);
					vxEditText2_2.CSRControlName = " наименование муниципального образования";
					vxEditText2_2.CSRCaptionPoint = "";
					vxEditText2_2.CSRCaption = "наименование муниципального образования";
					vxEditText2_2.CSRRecordType = "";
					vxEditText2_2.CSRRecordFilterByParent = false;
					vxEditText2_2.CSRRecordFilterByParent2 = false;
					vxEditText2_2.CSRRecordFilterField = "";
					vxEditText2_2.CSRRecordFilterField2 = "";
					vxEditText2_2.CSRRecordFilterValue = 0;
					vxEditText2_2.CSRRecordFilterValue1 = 0;
					vxEditText2_2.CSRRecordFilterValue2 = "";
					vxEditText2_2.CSRRecordName = "";
					vxEditText2_2.CSRScipGVxod = false;
					vxEditText2_2.IsVisible = true;
					vxEditText2_2.CSRSkipValidate = false;
					vxEditText2_2.CanBeEmpty = true;
					vxEditText2_2.Enabled = true;
					vxEditText2_2.Name = "vxEditText2_2";
					vxEditText2_2.CSRRecordFieldName = "SobstvName";
					vxEditText2_2.CSRCaptionInvisible = false;
					vxEditRecord2.Controls.Add("vxEditText2_2",vxEditText2_2);
					vxEditBase2 = new VxEditBase_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditBase2", true)), vxEditRecord2);
					vxEditBase2.CSRControlName = " Для значения 3 указать";
					vxEditBase2.CSRCaptionPoint = "";
					vxEditBase2.CSRCaption = "Для значения 3 указать";
					vxEditBase2.CSRRecordType = "";
					vxEditBase2.CSRRecordFilterByParent = false;
					vxEditBase2.CSRRecordFilterByParent2 = false;
					vxEditBase2.CSRRecordFilterField = "";
					vxEditBase2.CSRRecordFilterField2 = "";
					vxEditBase2.CSRRecordFilterValue = 0;
					vxEditBase2.CSRRecordFilterValue1 = 0;
					vxEditBase2.CSRRecordFilterValue2 = "";
					vxEditBase2.CSRRecordName = "";
					vxEditBase2.CSRScipGVxod = false;
					vxEditBase2.IsVisible = true;
					vxEditBase2.CSRSkipValidate = false;
					vxEditBase2.CanBeEmpty = true;
					vxEditBase2.Enabled = true;
					vxEditBase2.Name = "vxEditBase2";
					vxEditBase2.CSRCaptionInvisible = false;
					vxEditRecord2.Controls.Add("vxEditBase2",vxEditBase2);
					// This control is bound to SobstvRegion, as eAdrRg2 is, but it stays hidden
					// and carries the two-position mask nn.
					vxEditStringMask2 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditStringMask2", true)), vxEditRecord2);
					vxEditStringMask2.CSRControlName = " Субъект РФ";
					vxEditStringMask2.CSRCaptionPoint = "";
					vxEditStringMask2.CSRCaption = "Субъект РФ";
					vxEditStringMask2.CSRRecordType = "";
					vxEditStringMask2.CSRRecordFilterByParent = false;
					vxEditStringMask2.CSRRecordFilterByParent2 = false;
					vxEditStringMask2.CSRRecordFilterField = "";
					vxEditStringMask2.CSRRecordFilterField2 = "";
					vxEditStringMask2.CSRRecordFilterValue = 0;
					vxEditStringMask2.CSRRecordFilterValue1 = 0;
					vxEditStringMask2.CSRRecordFilterValue2 = "";
					vxEditStringMask2.CSRRecordName = "";
					vxEditStringMask2.CSRScipGVxod = false;
					vxEditStringMask2.IsVisible = false;
					vxEditStringMask2.CSRSkipValidate = false;
					vxEditStringMask2.CanBeEmpty = true;
					vxEditStringMask2.Enabled = true;
					vxEditStringMask2.Name = "vxEditStringMask2";
					vxEditStringMask2.Mask = @"nn";
					vxEditStringMask2.CSRRecordFieldName = "SobstvRegion";
					vxEditStringMask2.CSRCaptionInvisible = false;
					vxEditRecord2.Controls.Add("vxEditStringMask2",vxEditStringMask2);
					// The region code is taken from a dictionary by its Code field. Its required
					// and enabled state set here is only a starting point: the type handler
					// rewrites it for types 0, 4, 5 and 6.
					eAdrRg2 = new VxEditStringSprKode_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("eAdrRg2", true)), vxEditRecord2);
					eAdrRg2.CSRControlName = " Для значений 2 и 3 указать  код субъекта Российской Федерации";
					eAdrRg2.CSRCaptionPoint = "";
					eAdrRg2.CSRCaption = "Для значений 2 и 3 указать \r\nкод субъекта  \r\nРоссийской Федерации";
					eAdrRg2.CSRRecordType = "";
					eAdrRg2.CSRRecordFilterByParent = false;
					eAdrRg2.CSRRecordFilterByParent2 = false;
					eAdrRg2.CSRRecordFilterField = "";
					eAdrRg2.CSRRecordFilterField2 = "";
					eAdrRg2.CSRRecordFilterValue = 0;
					eAdrRg2.CSRRecordFilterValue1 = 0;
					eAdrRg2.CSRRecordFilterValue2 = "";
					eAdrRg2.CSRRecordName = "";
					eAdrRg2.CSRScipGVxod = false;
					eAdrRg2.IsVisible = true;
					eAdrRg2.CSRSkipValidate = false;
					eAdrRg2.CanBeEmpty = true;
					eAdrRg2.Enabled = true;
					eAdrRg2.Name = "eAdrRg2";
					eAdrRg2.CSRDictKodeField = "Code";
					eAdrRg2.CSRDictNoAutoLoad = false;
					eAdrRg2.CSRRecordFieldName = "SobstvRegion";
					eAdrRg2.CSRCaptionInvisible = false;
					vxEditRecord2.Controls.Add("eAdrRg2",eAdrRg2);
					// The type selector is bound to IdVidObj. It is the only child of this block
					// that cannot be empty, and vxEditCase5_ValueChanged reads its value to decide
					// the state of the other fields.
					vxEditCase2_1 = new VxEditCase_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditCase2_1", true)), vxEditRecord2);
					vxEditCase2_1.CSRControlName = "   ";
					vxEditCase2_1.CSRCaptionPoint = "";
					vxEditCase2_1.CSRCaption = "  ";
					vxEditCase2_1.CSRRecordType = "";
					vxEditCase2_1.CSRRecordFilterByParent = false;
					vxEditCase2_1.CSRRecordFilterByParent2 = false;
					vxEditCase2_1.CSRRecordFilterField = "";
					vxEditCase2_1.CSRRecordFilterField2 = "";
					vxEditCase2_1.CSRRecordFilterValue = 0;
					vxEditCase2_1.CSRRecordFilterValue1 = 0;
					vxEditCase2_1.CSRRecordFilterValue2 = "";
					vxEditCase2_1.CSRRecordName = "";
					vxEditCase2_1.CSRScipGVxod = false;
					vxEditCase2_1.IsVisible = true;
					vxEditCase2_1.CSRSkipValidate = false;
					vxEditCase2_1.CanBeEmpty = false;
					vxEditCase2_1.Enabled = true;
					vxEditCase2_1.Name = "vxEditCase2_1";
					vxEditCase2_1.CSRRecordFieldName = "IdVidObj";
					vxEditCase2_1.CSRCaptionInvisible = false;
					vxEditRecord2.Controls.Add("vxEditCase2_1",vxEditCase2_1);
			CSRControlName = "Лист В заявления";
			CSRCaptionPoint = "";
			CSRCaption = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Федерации, муниципальном образовании";
			// The list reads UchrRF records of type CSRObjectUL. Its second filter is on IdVidObj
			// with the value string 4|5|6, which matches the non-zero codes the handler below
			// switches on.
			base.CSRRecordType = "CSRObjectUL";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "";
			base.CSRRecordFilterField2 = "IdVidObj";
			base.CSRRecordFilterValue = 0;
			base.CSRRecordFilterValue1 = 0;
			base.CSRRecordFilterValue2 = "4|5|6";
			base.CSRRecordName = "UchrRF";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "VxListRF34002";
			// Rows in the list are numbered through the Num field.
			base.CSRAutoIncrementField = @"Num";
			base.VxInfo = @"";
			base.VxForm = @" Форма Р34002";
			base.VxList = @"Лист В заявления";
			base.CaptionPointStart = 0;
		}

		/// <summary>
		/// The handler is attached before the base call, so later value changes reach it. It is
		/// then called once with a null sender after the base has run, so the enabled and required
		/// flags match the type already stored in the record rather than the constructor defaults.
		/// </summary>
		public override bool SetChildGVxod()
		{
			vxEditCase2_1.ValueChanged = vxEditCase5_ValueChanged;
			var rec = Record;

			var res = base.SetChildGVxod();
			vxEditCase5_ValueChanged(null);
			return res;
		}
		
		/// <summary>
		/// The handler works from the record, not from the sender, so it can be called with null.
		/// It returns without change when the current record is not a RecordUchrRF. Type values
		/// other than 0, 4, 5 and 6 leave every flag as it was.
		/// </summary>
		void vxEditCase5_ValueChanged(object sender)
		{
			RecordUchrRF rec = Record as RecordUchrRF;
			if (rec == null)
				return;

			//Для полей Тип (IdVidObj) по умолчанию задаем Российская Федерация
			if (rec.IdVidObj.IsEmpty())
				rec.IdVidObj.Value = 4;
			// Example: a record with IdVidObj 5 gets an enabled, required region code while the
			// municipal name is cleared and disabled. Switching the same record to 6 makes both
			// fields enabled and required.
			switch(rec.IdVidObj.Value)
			{
				case 0:
					//Тип не выбран - заполнения полей не требуется
					eAdrRg2.CanBeEmpty = true;
					eAdrRg2.Enabled = false;
					eAdrRg2.Clear();
					vxEditText2_2.CanBeEmpty = true;
					vxEditText2_2.Clear();
					vxEditText2_2.Enabled = false;
					break;
				case 4:
					//Российская ФЕдерация  - Кода региона не требуется
					eAdrRg2.CanBeEmpty = true;
					eAdrRg2.Enabled = false;
					eAdrRg2.Clear();
					vxEditText2_2.CanBeEmpty = true;
					vxEditText2_2.Clear();
					vxEditText2_2.Enabled = false;
					break;
				case 5:
					//Субъект Федерации - код региона обязателен
					eAdrRg2.Enabled = true;
					eAdrRg2.CanBeEmpty = false;
					vxEditText2_2.CanBeEmpty = true;
					vxEditText2_2.Clear();
					vxEditText2_2.Enabled = false;
					break;
				case 6:
					//Муниципальное образование - код региона и имя обязательно
					eAdrRg2.Enabled = true;
					eAdrRg2.CanBeEmpty = false;
					vxEditText2_2.Enabled = true;
					vxEditText2_2.CanBeEmpty = false;
					break;
			}
		}
 	}
}
