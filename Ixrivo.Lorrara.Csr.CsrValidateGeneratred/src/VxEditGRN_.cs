/*
 * Presets a required masked string editor with a thirteen-position mask, caption point 0 and
 * caption text lCaption. It sets no record field name or record name of its own.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrValidateGeneratred;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditGRN_ : VxEditStringMask_
    {
        public VxEditGRN_(IValidator control, Validator parent) : base(control, parent)
        {
            CSRControlName = @"0 lCaption";
            CSRCaptionPoint = @"0";
            CSRCaption = @"lCaption";
            CSRRecordType = @"";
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
            // The value is required unless whoever creates this editor changes CanBeEmpty
            // afterwards.
            CanBeEmpty = false;
            Enabled = true;
            Name = "VxEditGRN";
            Mask = "nnnnnnnnnnnnn";
            CSRCaptionInvisible = false;
        }
    }
}
