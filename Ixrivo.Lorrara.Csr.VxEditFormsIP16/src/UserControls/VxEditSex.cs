// Written from its generated validator (VxEditSex_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls
{
    public partial class VxEditSex : VxEditSex16
    {
        public VxEditSex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds IdSex of the IPFL record on CSRObjectIP and must be filled; having no child
        /// controls, it applies all its settings to itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.CSRCaptionPoint = "0";
            this.CSRCaption = "Пол";
            this.CSRRecordType = "CSRObjectIP";
            this.CSRRecordName = "IPFL";
            this.CanBeEmpty = false;
            this.CSRRecordFieldName = "IdSex";
            this.Name = "VxEditSex";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Validator-marked auto-properties that stay false and null until a caller sets them.
        /// </summary>
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public bool ShowFH { get; set; }
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public string Rec2Capt { get; set; }
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public bool ShowRec1 { get; set; }
    }
}
