/*
 * Extends the person block from VxEditFL16_ with five editors: OGRNIP, a Russian address, a
 * foreign address, a phone and a contact block. The constructor empties the inherited Controls,
 * adds the five new editors through Add, then re-adds the inherited entries after them. Properties
 * then drive requirement and visibility. NeedAdr decides whether the Russian address may be empty,
 * ShowAnyAdr and ShowInAdr together set both address blocks through ShowAdr, and each of the other
 * Show flags toggles one editor. With the defaults, the Russian address is the only one of the
 * five that is visible, and it is optional.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Validator of the v11 person block VxEditFL (VxEditFormsUL16): the tree of VxEditFL16_ plus the person's OGRNIP field,
    /// the address in the Russian Federation (AdrObj.Adr), the address abroad (AdrObj), the phone and the contact
    /// block (ContactObj.Contact), each shown and required as the control's flags say; a hidden block is neither
    /// bound nor checked (so it adds no address or contact row).
    /// </summary>
    public class VxEditFL_ : VxEditFL16_
    {
        public VxEditStringMask_ eOGRNIP1;
        public VxEditAdrRus_ vxEditAdrRus1;
        public VxEditAdrForeign_ vxEditAdrForeign1;
        public VxEditString_ ePhone;
        public VxEditContact_ vxEditContact1;
        private bool _needAdr, _showAnyAdr, _showInAdr, _showOGRNIP1, _showPhone, _showContact;

        public VxEditFL_(IValidator control, Validator parent) : base(control, parent)
        {
            // the new children sit below the person's (numbering runs from the last added): they go in first
            var person = Controls.ToList();
            Controls.Clear();
            // The phone and contact editors both map to ContactObj.Contact.
            vxEditContact1 = Add(new VxEditContact_(control?.FindControl("vxEditContact1"), this), "vxEditContact1", "Контактные данные", "ContactObj.Contact");
            // Add never touches CSRRecordFieldName, so the Telefon set in this initializer
            // survives the call.
            ePhone = Add(new VxEditString_(control?.FindControl("ePhone"), this) { CSRRecordFieldName = "Telefon" }, "ePhone", "Номер контактного телефона", "ContactObj.Contact");
            vxEditAdrForeign1 = Add(new VxEditAdrForeign_(control?.FindControl("vxEditAdrForeign1"), this), "vxEditAdrForeign1", "За пределами территории Российской Федерации", "AdrObj");
            vxEditAdrRus1 = Add(new VxEditAdrRus_(control?.FindControl("vxEditAdrRus1"), this), "vxEditAdrRus1", "Адрес", "AdrObj.Adr");
            // The fifteen-character mask and the OGRNIP field name set in the initializer likewise
            // survive Add. This editor maps to record name FL.
            eOGRNIP1 = Add(new VxEditStringMask_(control?.FindControl("eOGRNIP1"), this) { Mask = "nnnnnnnnnnnnnnn", CSRRecordFieldName = "OGRNIP" }, "eOGRNIP1", "ОГРНИП", "FL");
            // Re-adds the inherited entries under their original keys, after the five new editors.
            foreach (var c in person) Controls.Add(c.Key, c.Value);
            Name = "VxEditFL";
            // These setters run only after every editor exists, because each one writes straight
            // into an editor. ShowAnyAdr and ShowInAdr each call ShowAdr, so the final address
            // visibility reflects both flags.
            NeedAdr = false;
            ShowAnyAdr = true;
            ShowInAdr = false;
            ShowOGRNIP1 = false;
            ShowPhone = false;
            ShowContact = false;
        }

        /// <summary>
        /// Shared setup for the five editors: caption point 9 with CSRCaptionPointSkip true, an
        /// empty record type, the given record name, optional, enabled and visible. The editor is
        /// then registered under name and returned with its own type, so the caller can keep it in
        /// a field.
        /// </summary>
        private T Add<T>(T v, string name, string caption, string recordName) where T : Validator
        {
            v.Name = name;
            v.CSRCaptionPoint = "9";
            v.CSRCaptionPointSkip = true;
            v.CSRCaption = caption;
            v.CSRRecordType = "";
            v.CSRRecordName = recordName;
            v.CanBeEmpty = true;
            v.Enabled = true;
            v.IsVisible = true;
            Controls.Add(name, v);
            return v;
        }

        [ValidatorProperty]
        public string AdrCaption
        {
            // Keeps no field of its own. It reads and writes the Russian address editor's caption,
            // and also records the value through SetControlProperty.
            get => vxEditAdrRus1.CSRCaption;
            set
            {
                SetControlProperty(nameof(AdrCaption), value);
                vxEditAdrRus1.CSRCaption = value;
            }
        }

        [ValidatorProperty]
        public bool NeedAdr
        {
            get => _needAdr;
            set
            {
                // Only the Russian address is affected: true makes it required, false optional.
                // The foreign address stays optional as Add set it.
                vxEditAdrRus1.CanBeEmpty = !value;
                _needAdr = value;
            }
        }

        [ValidatorProperty]
        public bool ShowAnyAdr
        {
            get => _showAnyAdr;
            set { _showAnyAdr = value; ShowAdr(); }
        }

        [ValidatorProperty]
        public bool ShowInAdr
        {
            get => _showInAdr;
            set { _showInAdr = value; ShowAdr(); }
        }

        private void ShowAdr()
        {
            // If ShowAnyAdr is false, both blocks are hidden whatever ShowInAdr is. If ShowAnyAdr
            // is true and ShowInAdr is false, only the Russian block shows. If both are true, both
            // show.
            vxEditAdrRus1.IsVisible = _showAnyAdr;
            vxEditAdrForeign1.IsVisible = _showAnyAdr && _showInAdr;
        }

        [ValidatorProperty]
        public bool ShowOGRNIP1
        {
            get => _showOGRNIP1;
            set
            {
                _showOGRNIP1 = value;
                // This setter and the phone and contact setters change visibility only, never
                // CanBeEmpty, so their editors stay optional as Add left them.
                eOGRNIP1.IsVisible = value;
            }
        }

        [ValidatorProperty]
        public bool ShowPhone
        {
            get => _showPhone;
            set
            {
                _showPhone = value;
                ePhone.IsVisible = value;
            }
        }

        [ValidatorProperty]
        public bool ShowContact
        {
            get => _showContact;
            set
            {
                _showContact = value;
                vxEditContact1.IsVisible = value;
            }
        }
    }
}
