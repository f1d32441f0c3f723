using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Validation layout of VxEditFormsUL11's F83FZWoOGRN (entry into the register of a legal entity created before 01.07.2002,
    /// from the tax offices' data), as its designer lays it out: on the title sheet (a Dolgn record of the UL) the
    /// name, the main OKVED code, the address and the person acting for the entity.
    /// </summary>
    public class F83FZWoOGRN_ : VxEditForm_
    {
        public VxEditNameULRus_ vxEditNameULRus1;
        public VxEditStringMask_ vxEditStringMask1;
        public VxEditAdrRus_ vxEditAdrRus1;
        public VxEditFL_ vxEditFL1;

        public F83FZWoOGRN_(IValidator control, Validator parent) : base(control, parent)
        {
            vxEditMainList.CSRControlName = " ";
            vxEditMainList.CSRCaption = "Внесение в ЕГРЮЛ сведений о ЮЛ, созданном до 01.07.2002,\r\n по сведениям налоговых органов";
            vxEditMainList.CSRRecordType = "CSRObjectUL";
            vxEditMainList.CSRRecordName = "Dolgn";
            // the person acting for the entity without a power of attorney, as R17001_'s Dolgn sheet keeps it: the Dolgn
            // rows of kind 103, a new row keyed (Num), which its person rows (FLObj) are linked by
            vxEditMainList.CSRRecordFilterField = "IdVidObj";
            vxEditMainList.CSRRecordFilterValue1 = 103;
            vxEditMainList.CSRAutoIncrementField = "Num";
            vxEditMainList.VxInfo = "";
            vxEditMainList.VxForm = " ";
            vxEditMainList.VxList = " ";
            IValidator mainListControl = control?.FindControl("vxEditMainList", true);
            // added bottom first, as the designer's panel holds them (the validator numbers them from the last)
            vxEditFL1 = new VxEditFL_(mainListControl?.FindControl("vxEditFL1", true), vxEditMainList) {
                CSRControlName = "4 Сведения о лице имеющем право действовать без доверенности от имени ЮЛ", CSRCaptionPoint = "4",
                CSRCaption = "Сведения о лице имеющем право действовать без доверенности от имени ЮЛ",
                CSRRecordType = "", CSRRecordName = "FLObj", IsVisible = true, CanBeEmpty = false, Enabled = true, Name = "vxEditFL1",
                AdrCaption = "Адрес в Российской Федерации", InnCaption = "ИНН", NeedAdr = false, NeedBirthday = false, NeedDUL = false, NeedFIO = true,
                NeedINN = false, ShowContact = false, ShowDolgn = false, ShowInAdr = false, ShowOGRNIP = false, ShowOGRNIP1 = false, ShowPhone = false,
                Colapsable = false
            };
            vxEditMainList.Controls.Add("vxEditFL1", vxEditFL1);
            vxEditAdrRus1 = new VxEditAdrRus_(mainListControl?.FindControl("vxEditAdrRus1", true), vxEditMainList) {
                CSRControlName = "3 Адрес в Российской Федерации", CSRCaptionPoint = "3", CSRCaption = "Адрес в Российской Федерации",
                CSRRecordType = "CSRObjectUL", CSRRecordName = "Adr.Adr", IsVisible = true, CanBeEmpty = false, Enabled = true, Name = "vxEditAdrRus1"
            };
            vxEditMainList.Controls.Add("vxEditAdrRus1", vxEditAdrRus1);
            vxEditStringMask1 = new VxEditStringMask_(mainListControl?.FindControl("vxEditStringMask1", true), vxEditMainList) {
                CSRControlName = "2 Основной код ОКВЭД", CSRCaptionPoint = "2", CSRCaption = "Основной код ОКВЭД",
                CSRRecordType = "CSRObjectUL", CSRRecordName = "OKVED", IsVisible = true, CanBeEmpty = false, Enabled = true, Name = "vxEditStringMask1",
                Mask = "nn\\.nn\\.nn", CSRRecordFieldName = "OKVED"
            };
            vxEditMainList.Controls.Add("vxEditStringMask1", vxEditStringMask1);
            vxEditNameULRus1 = new VxEditNameULRus_(mainListControl?.FindControl("vxEditNameULRus1", true), vxEditMainList) {
                CSRControlName = "1 Наименование юридического лица на русском языке", CSRCaptionPoint = "1", CSRCaption = "Наименование юридического лица на русском языке",
                CSRRecordType = "CSRObjectUL", CSRRecordName = "", IsVisible = true, CanBeEmpty = false, Enabled = true, Name = "vxEditNameULRus1",
                CSRRecordFieldFullName = "NameP", CSRRecordFieldShortName = "NameC"
            };
            vxEditMainList.Controls.Add("vxEditNameULRus1", vxEditNameULRus1);
            CSRControlName = "F83FZWoOGRN";
            base.CSRRecordType = "CSRObjectUL";
            base.IsVisible = true;
            base.Enabled = true;
            base.Name = "F83FZWoOGRN";
        }
    }
}
