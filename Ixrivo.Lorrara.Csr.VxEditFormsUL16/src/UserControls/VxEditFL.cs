// Written from its users (the v11 forms and lists: R38002, VxEditFormsUL11's F83FZWoOGRN and person lists): the person
// block of VxEditFL16 with the person's OGRNIP as a plain field, the address in the Russian Federation,
// the address abroad, a phone and the contact block (VxEditContact, as its generated validator describes it).
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    /// <summary>
    /// Сведения о физическом лице (FLObj): FL, its address (AdrObj) and contacts (ContactObj).
    /// </summary>
    public class VxEditFL : VxEditFL16
    {
        public VxEditStringMask eOGRNIP1;
        private VxEditAdrRus vxEditAdrRus1;
        private VxEditAdrForeign vxEditAdrForeign1;
        private VxEditString ePhone;
        private VxEditContact vxEditContact1;
        private bool _needAdr, _showAnyAdr = true, _showInAdr, _showOGRNIP1, _showPhone, _showContact;
        private string _adrCaption = "Адрес";

        public VxEditFL()
        {
            SuspendLayout();
            eOGRNIP1 = Child(new VxEditStringMask { CSRRecordFieldName = "OGRNIP", InputMask = "nnnnnnnnnnnnnnn", Mask = "nnnnnnnnnnnnnnn" }, "eOGRNIP1", "ОГРНИП", "FL");
            vxEditAdrRus1 = Child(new VxEditAdrRus(), "vxEditAdrRus1", _adrCaption, "AdrObj.Adr");
            vxEditAdrForeign1 = Child(new VxEditAdrForeign(), "vxEditAdrForeign1", "За пределами территории Российской Федерации", "AdrObj");
            ePhone = Child(new VxEditString { CSRRecordFieldName = "Telefon", MaxLen = 20 }, "ePhone", "Номер контактного телефона", "ContactObj.Contact");
            vxEditContact1 = Child(new VxEditContact(), "vxEditContact1", "Контактные данные", "ContactObj.Contact");
            ResumeLayout(false);
            UpdateVisible();
            // a validator made while the base block was built lacks these children: it is made again on first use
            _validator = null;
        }

        /// <summary>Adds a hidden child docked below the others, bound to a record of FLObj.</summary>
        private T Child<T>(T c, string name, string caption, string recordName) where T : VxEditBase
        {
            c.Name = name;
            c.CSRCaption = caption;
            c.CSRCaptionPoint = "9";
            if (c is VxEditRecord r) r.CSRCaptionPointSkip = true;
            c.CSRRecordName = recordName;
            c.CSRRecordType = "";
            c.CanBeEmpty = true;
            c.BackColor = Color.FromArgb(230, 255, 230);
            c.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            c.Dock = DockStyle.Top;
            c.Visible = false;
            Controls.Add(c);
            Controls.SetChildIndex(c, 0);
            return c;
        }

        private void UpdateVisible()
        {
            eOGRNIP1.Visible = _showOGRNIP1;
            vxEditAdrRus1.Visible = _showAnyAdr;
            vxEditAdrForeign1.Visible = _showAnyAdr && _showInAdr;
            ePhone.Visible = _showPhone;
            vxEditContact1.Visible = _showContact;
            OnResize(null);
        }

        /// <summary>Caption of the address in the Russian Federation.</summary>
        [ValidatorProperty]
        public string AdrCaption
        {
            get { return _adrCaption; }
            set
            {
                _adrCaption = value;
                vxEditAdrRus1.CSRCaption = value;
            }
        }

        /// <summary>The address in the Russian Federation must be filled.</summary>
        [ValidatorProperty]
        public bool NeedAdr
        {
            get { return _needAdr; }
            set
            {
                vxEditAdrRus1.CanBeEmpty = !value;
                _needAdr = value;
            }
        }

        /// <summary>Shows the address blocks at all (the address abroad also needs ShowInAdr).</summary>
        [ValidatorProperty]
        public bool ShowAnyAdr
        {
            get { return _showAnyAdr; }
            set { _showAnyAdr = value; UpdateVisible(); }
        }

        /// <summary>Shows the address outside the Russian Federation.</summary>
        [ValidatorProperty]
        public bool ShowInAdr
        {
            get { return _showInAdr; }
            set { _showInAdr = value; UpdateVisible(); }
        }

        /// <summary>Shows the person's OGRNIP as one field (eOGRNIP1), without the OGRNIP block of ShowOGRNIP.</summary>
        [ValidatorProperty]
        public bool ShowOGRNIP1
        {
            get { return _showOGRNIP1; }
            set { _showOGRNIP1 = value; UpdateVisible(); }
        }

        /// <summary>Shows the contact phone.</summary>
        [ValidatorProperty]
        public bool ShowPhone
        {
            get { return _showPhone; }
            set { _showPhone = value; UpdateVisible(); }
        }

        /// <summary>Shows the contact block (phone and e-mail).</summary>
        [ValidatorProperty]
        public bool ShowContact
        {
            get { return _showContact; }
            set { _showContact = value; UpdateVisible(); }
        }
    }

    /// <summary>
    /// Contact block: phone and e-mail of the record it is bound to (RecordContact); both may be empty.
    /// Its generated validator is VxEditContact_.
    /// </summary>
    public class VxEditContact : VxEditRecord
    {
        public VxEditString vxEditString1;
        public VxEditString vxEditString2;

        public VxEditContact()
        {
            SuspendLayout();
            vxEditString1 = Field("vxEditString1", "0.1", "Телефон (код и номер)", "Telefon", 20);
            vxEditString2 = Field("vxEditString2", "0.2", "E-mail", "EMail", 45);
            CSRCaption = "Контактные данные";
            CSRRecordName = "";
            Name = "VxEditContact";
            ResumeLayout(false);
        }

        private VxEditString Field(string name, string point, string caption, string fieldName, int maxLen)
        {
            var c = new VxEditString
            {
                Name = name,
                CSRCaptionPoint = point,
                CSRCaption = caption,
                CSRRecordName = "",
                CSRRecordType = "",
                CSRRecordFieldName = fieldName,
                CanBeEmpty = true,
                MaxLen = maxLen,
                Dock = DockStyle.Top
            };
            Controls.Add(c);
            Controls.SetChildIndex(c, 0);
            return c;
        }
    }
}
