/*
 * Builds the validation tree for one repeated entry of sheet Г. It holds a required full fund name
 * bound to SobstvName and a required block with the registry details of the management company.
 * The list itself binds UchrRF records of type CSRObjectUL filtered on IdVidObj. The company block
 * reads Uchr.RULObj, filtered on the same field. All setup happens in the constructor, and no
 * handlers are attached.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	///<summary>
	/// Множественный блок Лист Г заявления<br/>
	/// Раздел реквизитного контроля: Содержащиеся в Едином государственном реестре юридических лиц сведения о паевом инвестиционном <br/> фонде, в состав имущества которого включена доля в уставном капитале юридического лица, которые являются недостоверными 
	///</summary>
	public class vxListPIF34002_ : VxEditListTable_
	{
		///<summary>Блок контроля: ][Сведения об управляющей компании паевого инвестиционного фонда][{/2}</summary>
		public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1;
		///<summary>Строка: [1 Полное название паевого инвестиционного фонда /1] //SobstvName</summary>
		public VxEditText_ vxEditText1;
///<summary>
/// Конструктор
///</summary>
///<param name="control">Атрибут Control разбираемого XML-документа</param>
///<param name="parent">родительский тэг</param>
///<returns></returns>
		public vxListPIF34002_(IValidator control, Validator parent) : base(control,parent)
		{
			// With a null control the block gets a null node; otherwise it looks up its node by
			// the name vxEditSvedULEGRUL1 in control.
			vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_((control == null ? null : control.FindControl("vxEditSvedULEGRUL1", true)), this);
			vxEditSvedULEGRUL1.CSRControlName = "2 Сведения об управляющей компании паевого инвестиционного фонда";
			vxEditSvedULEGRUL1.CSRCaptionPoint = "2";
			vxEditSvedULEGRUL1.CSRCaption = "Сведения об управляющей компании паевого инвестиционного фонда";
			vxEditSvedULEGRUL1.CSRRecordType = "";
			vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
			vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
			// The company block filters on IdVidObj with the numeric value 21, while the list uses
			// 7 for the same field, so each level applies its own filter value.
			vxEditSvedULEGRUL1.CSRRecordFilterField = "IdVidObj";
			vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
			vxEditSvedULEGRUL1.CSRRecordFilterValue = 0;
			vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 21;
			vxEditSvedULEGRUL1.CSRRecordFilterValue2 = "";
			vxEditSvedULEGRUL1.CSRRecordName = "Uchr.RULObj";
			vxEditSvedULEGRUL1.CSRScipGVxod = false;
			vxEditSvedULEGRUL1.IsVisible = true;
			vxEditSvedULEGRUL1.CSRSkipValidate = false;
			vxEditSvedULEGRUL1.CanBeEmpty = false;
			vxEditSvedULEGRUL1.Enabled = true;
			vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
			vxEditSvedULEGRUL1.Colapsable = false;
			vxEditSvedULEGRUL1.Colapsed = false;
			vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
			vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
			vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
			Controls.Add("vxEditSvedULEGRUL1",vxEditSvedULEGRUL1);
				// The fund name is added straight to the list's Controls, not to the company
				// block, and it cannot be empty.
				vxEditText1 = new VxEditText_((control == null ? null : control.FindControl("vxEditText1", true)), this);
				vxEditText1.CSRControlName = "1 Полное название паевого инвестиционного фонда";
				vxEditText1.CSRCaptionPoint = "1";
				vxEditText1.CSRCaption = "Полное название паевого инвестиционного фонда";
				vxEditText1.CSRRecordType = "";
				vxEditText1.CSRRecordFilterByParent = false;
				vxEditText1.CSRRecordFilterByParent2 = false;
				vxEditText1.CSRRecordFilterField = "";
				vxEditText1.CSRRecordFilterField2 = "";
				vxEditText1.CSRRecordFilterValue = 0;
				vxEditText1.CSRRecordFilterValue1 = 0;
				vxEditText1.CSRRecordFilterValue2 = "";
				vxEditText1.CSRRecordName = "";
				vxEditText1.CSRScipGVxod = false;
				vxEditText1.IsVisible = true;
				vxEditText1.CSRSkipValidate = false;
				vxEditText1.CanBeEmpty = false;
				vxEditText1.Enabled = true;
				vxEditText1.Name = "vxEditText1";
				vxEditText1.CSRRecordFieldName = "SobstvName";
				vxEditText1.CSRCaptionInvisible = false;
				Controls.Add("vxEditText1",vxEditText1);
			CSRControlName = "Лист Г заявления";
			CSRCaptionPoint = "";
			CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о паевом инвестиционном \r\nфонде, в состав имущества которого включена доля в уставном капитале юридического лица, которые\r\n являются недостоверными ";
			base.CSRRecordType = "CSRObjectUL";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "IdVidObj";
			base.CSRRecordFilterField2 = "";
			base.CSRRecordFilterValue = 0;
			// The list's own filter is IdVidObj with the numeric value 7, applied to UchrRF
			// records.
			base.CSRRecordFilterValue1 = 7;
			base.CSRRecordFilterValue2 = "";
			base.CSRRecordName = "UchrRF";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "vxListPIF34002";
			// Rows in the list are numbered through the Num field.
			base.CSRAutoIncrementField = @"Num";
			base.VxInfo = @"";
			base.VxForm = @" Форма Р34002";
			base.VxList = @"Лист Г заявления";
			base.CaptionPointStart = 0;
		}

	}
}
