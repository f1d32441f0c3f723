/*
 * Defines a compact person record editor, bound through record type RecordFL, that holds four
 * child string editors: surname (1.1), first name (1.2), patronymic (1.3) and INN (1.4). The
 * constructor creates each child from the like-named control and registers it in Controls under
 * that name. It then configures the record itself. The class adds no validator hooks, so required
 * checks rest on each child's CanBeEmpty flag.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrValidateGeneratred;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    // Сведения о физическом лице
    public class VxEditFLSmall_ : VxEditRecord_
    {

        /// <summary>
        /// The caption points show what each numbered field holds: vxEditStringMask3 is INN,
        /// vxEditString3 the patronymic, vxEditString2 the first name and vxEditString1 the
        /// surname.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask3;
        public VxEditString_ vxEditString3;
        public VxEditString_ vxEditString2;
        public VxEditString_ vxEditString1;
        /// <summary>
        /// control may be null; the null-conditional lookups then pass null to every child.
        /// Children are created from 1.4 down to 1.1 and added to Controls in that order.
        /// </summary>
        public VxEditFLSmall_(IValidator control, Validator parent) : base(control, parent)
        {
            // INN is required here and limited by a twelve-position mask, unlike the optional INN
            // of the full person editor. It binds to field INN with an empty record name.
            vxEditStringMask3 = new VxEditStringMask_(control?.FindControl("vxEditStringMask3"), this)
            {
                CSRControlName = @"1.4 ИНН",
                CSRCaptionPoint = @"1.4",
                CSRCaption = @"ИНН",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditStringMask3",
                Mask = "nnnnnnnnnnnn",
                CSRRecordFieldName = "INN",
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditStringMask3", vxEditStringMask3);
            // The patronymic is the only child allowed to stay empty; it binds to field OtchFL.
            vxEditString3 = new VxEditString_(control?.FindControl("vxEditString3"), this)
            {
                CSRControlName = @"1.3 Отчество",
                CSRCaptionPoint = @"1.3",
                CSRCaption = @"Отчество",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditString3",
                CSRRecordFieldName = "OtchFL",
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditString3", vxEditString3);
            // The first name is required and binds to field NameFL. Its caption keeps a trailing
            // space, which also appears in CSRControlName.
            vxEditString2 = new VxEditString_(control?.FindControl("vxEditString2"), this)
            {
                CSRControlName = @"1.2 Имя ",
                CSRCaptionPoint = @"1.2",
                CSRCaption = @"Имя ",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditString2",
                CSRRecordFieldName = "NameFL",
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditString2", vxEditString2);
            // The surname is required and binds to field FamFL.
            vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1"), this)
            {
                CSRControlName = @"1.1 Фамилия",
                CSRCaptionPoint = @"1.1",
                CSRCaption = @"Фамилия",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditString1",
                CSRRecordFieldName = "FamFL",
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditString1", vxEditString1);
            // The record's own settings follow the children. It binds through record type RecordFL
            // with an empty record name, is required, has caption point 1, and cannot be
            // collapsed.
            CSRControlName = @"1 сведения о физическом лице";
            CSRCaptionPoint = @"1";
            CSRCaption = @"сведения о физическом лице";
            CSRRecordType = @"RecordFL";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField = @"";
            CSRRecordFilterField2 = @"";
            CSRRecordFilterValue = 0;
            CSRRecordFilterValue1 = 0;
            CSRRecordFilterValue2 = @"";
            CSRRecordName = @"";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            CanBeEmpty = false;
            Enabled = true;
            Name = "VxEditFLSmall";

            Colapsable = false;
            Colapsed = false;
            CSRCaptionPointSkip = false;
            CSRCaptionPointStart = 0;
            CSRCaptionInvisible = false;
        }
    }
}
