/*
 * Edit form that stacks two blocks in the main list, each docked to the top: the branch block as
 * point 1 and the VxEditIUL names block as point 2.
 */
namespace Ixrivo.Lorrara.Csr.Rapf
{
    using Ixrivo.Lorrara.Csr.Rapf.UserControls;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    /// <summary>
    /// Внесение изменений в сведения о филиале, представительстве (вид 12010): филиал из РАФП и наименования иностранного юридического лица.
    /// </summary>
    public class RA1201 : VxEditForm
    {
        private VxEditFP vxEditFP1;
        private VxEditIUL vxEditIUL1;

        public RA1201()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.vxEditFP1 = new VxEditFP();
            this.vxEditIUL1 = new VxEditIUL();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.SuspendLayout();
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.CSRCaption = "Внесение изменений в сведения\r\nо филиале, представительстве";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditIUL1);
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
            // vxEditIUL1
            // 
            this.vxEditIUL1.CSRCaptionPoint = "2";
            this.vxEditIUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditIUL1.Name = "vxEditIUL1";
            this.vxEditIUL1.TabIndex = 1;
            // 
            // RA1201
            // 
            this.Name = "RA1201";
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
