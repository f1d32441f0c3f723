/*
 * Edit form holding the branch block (point 1) and the tax-registration block (point 2). Its
 * validator is resolved through RafpValidator.
 */
namespace Ixrivo.Lorrara.Csr.Rapf
{
    using Ixrivo.Lorrara.Csr.Rapf.UserControls;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    /// <summary>
    /// Сведения об учете филиала, представительства в налоговом органе (вид 42010). VxEditFormsIP16 has an IP form of this name, so the validator is built by name (RafpUchetNO_).
    /// </summary>
    public class UchetNO : VxEditForm
    {
        private VxEditFP vxEditFP1;
        private VxEditUchetNO vxEditUchetNO1;

        public UchetNO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The validator is created on first read and cached in _validator, so every later read
        /// returns the same instance.
        /// </summary>
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = RafpValidator.Create(this));

        private void InitializeComponent()
        {
            this.vxEditFP1 = new VxEditFP();
            this.vxEditUchetNO1 = new VxEditUchetNO();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.SuspendLayout();
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.CSRCaption = "Сведения об учете в налоговом органе";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditUchetNO1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditFP1);
            this.vxEditMainList.VxForm = "";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // vxEditFP1
            // 
            this.vxEditFP1.CSRCaptionPoint = "1";
            this.vxEditFP1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFP1.Name = "vxEditFP1";
            this.vxEditFP1.TabIndex = 0;
            // 
            // vxEditUchetNO1
            // 
            this.vxEditUchetNO1.CSRCaptionPoint = "2";
            this.vxEditUchetNO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditUchetNO1.Name = "vxEditUchetNO1";
            this.vxEditUchetNO1.TabIndex = 1;
            // 
            // UchetNO
            // 
            this.Name = "UchetNO";
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
