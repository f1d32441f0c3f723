/*
 * Builds the validator tree for one sheet of form Р34002. The sheet is a table-style list bound to
 * UchrRF records of type CSRObjectUL, filtered on IdVidObj. It holds one record group with three
 * editors, bound to DateDogovor, SobstvName and NameDogovor. The constructor first creates the
 * group, then nests the three editors inside it, then sets the list's own properties. Each editor
 * is matched to its UI control by name through FindControl and is registered under that same name.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class vxListInvestTov34002_ : VxEditListTable_
    {

        public VxEditRecord_ vxEditRecord1;
        public VxEditDate_ vxEditDate1;
        public VxEditString_ vxEditString1;
        public VxEditText_ vxEditText1;

        public vxListInvestTov34002_(IValidator control, Validator parent) :
          base(control, parent)
        {
            // When control is null, the ?. short-circuits the whole call chain and the editor gets
            // a null control. CSRControlName follows a pattern used throughout these files: the
            // caption point, one space, then the caption with each line break turned into a space.
            // Here "1" plus the caption gives "1 Индивидуальные ...".
            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this) { CSRControlName = "1 Индивидуальные признаки договора инвестиционного товарищества", CSRCaptionPoint = "1", CSRCaption = "Индивидуальные признаки договора инвестиционного товарищества", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord1", Colapsable =false, Colapsed =false, CSRCaptionPointSkip =true, CSRCaptionPointStart = 0, CSRCaptionInvisible =false };
            Controls.Add("vxEditRecord1", vxEditRecord1);
            // The lookup goes through vxEditRecord1 first, and the editor's parent is the record
            // group, not the list. With an empty point, the name starts with a single space. The
            // caption's trailing space before "\r\n" becomes a double space, giving " Дата
            // нотариального  удостоверения договора ".
            vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditDate1", true), vxEditRecord1) { CSRControlName = " Дата нотариального  удостоверения договора ", CSRCaptionPoint = "", CSRCaption = "Дата нотариального \r\nудостоверения договора ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditDate1", CSRRecordFieldName = "DateDogovor", CSRCaptionInvisible =false };
            // Child editors go into the record group's own Controls. The list therefore holds only
            // vxEditRecord1, and the three editors sit one level down.
            vxEditRecord1.Controls.Add("vxEditDate1", vxEditDate1);
            vxEditString1 = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditString1", true), vxEditRecord1) { CSRControlName = " Регистрационный номер  договора в реестре  нотариальных действий ", CSRCaptionPoint = "", CSRCaption = "Регистрационный номер \r\nдоговора в реестре \r\nнотариальных действий ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1", CSRRecordFieldName = "SobstvName", CSRCaptionInvisible =false };
            vxEditRecord1.Controls.Add("vxEditString1", vxEditString1);
            vxEditText1 = new VxEditText_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditText1", true), vxEditRecord1) { CSRControlName = " Наименование договора инвестиционного товарищества", CSRCaptionPoint = "", CSRCaption = "Наименование договора инвестиционного товарищества", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditText1", CSRRecordFieldName = "NameDogovor", CSRCaptionInvisible =false };
            vxEditRecord1.Controls.Add("vxEditText1", vxEditText1);

            // List-level settings come after the children are built. They name the records this
            // list edits: type CSRObjectUL and record UchrRF, filtered on field IdVidObj, with
            // CSRRecordFilterValue1 set to 8.
            CSRControlName = "Лист Д заявления";
            CSRCaptionPoint = "";
            base.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения об инвестиционном \r\nтовариществе, в состав имущества которого включена доля в уставном капитале юридического лица, \r\nкоторые являются недостоверными ";
            base.CSRRecordType = "CSRObjectUL";
            base.CSRRecordFilterByParent = false;
            base.CSRRecordFilterByParent2 = false;
            base.CSRRecordFilterField = "IdVidObj";
            base.CSRRecordFilterField2 = "";
            base.CSRRecordFilterValue = 0;
            base.CSRRecordFilterValue1 = 8;
            base.CSRRecordFilterValue2 = "";
            base.CSRRecordName = "UchrRF";
            base.CSRScipGVxod = false;
            base.IsVisible = true;
            base.CSRSkipValidate = false;
            base.CanBeEmpty = false;
            base.Enabled = true;
            base.Name = "vxListInvestTov34002";
            // Num is the auto-increment field for the rows. The leading space in VxForm is part of
            // the stored text.
            CSRAutoIncrementField = "Num";
            VxInfo = "";
            VxForm = " Форма Р34002";
            VxList = "Лист Д заявления";
            CaptionPointStart = 0;

        }
    }
}
