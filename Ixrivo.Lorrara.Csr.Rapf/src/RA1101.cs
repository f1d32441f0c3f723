/*
 * Edit form with one VxEditIUL block docked to the top of the main list as point 1. Only the
 * caption and the name set it apart from RA1100.
 */
namespace Ixrivo.Lorrara.Csr.Rapf
{
    using Ixrivo.Lorrara.Csr.Rapf.UserControls;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    /// <summary>
    /// Аккредитация филиала, представительства иностранного юридического лица (виды 11010, 11020): наименования иностранного юридического лица.
    /// </summary>
    public class RA1101 : VxEditForm
    {
        private VxEditIUL vxEditIUL1;

        public RA1101()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.vxEditIUL1 = new VxEditIUL();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.SuspendLayout();
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.CSRCaption = "Аккредитация филиала, представительства\r\nиностранного юридического лица";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditIUL1);
            this.vxEditMainList.VxForm = "";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // vxEditIUL1
            // 
            this.vxEditIUL1.CSRCaptionPoint = "1";
            this.vxEditIUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditIUL1.Name = "vxEditIUL1";
            this.vxEditIUL1.TabIndex = 0;
            // 
            // RA1101
            // 
            this.Name = "RA1101";
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
