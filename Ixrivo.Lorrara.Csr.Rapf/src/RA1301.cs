/*
 * Edit form with the branch block as point 1 and a register-entry picker as point 2, which reads
 * field NZR of record FP.GosReg in a CSRObjectGVxod.
 */
namespace Ixrivo.Lorrara.Csr.Rapf
{
    using Ixrivo.Lorrara.Csr.Rapf.UserControls;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    /// <summary>
    /// Прекращение аккредитации филиала, представительства (виды 13010, 13011): филиал из РАФП и номер записи реестра (НЗР) филиала, к которой относится прекращение.
    /// </summary>
    public class RA1301 : VxEditForm
    {
        private VxEditFP vxEditFP1;
        private VxEditNZR vxEditNZR1;

        public RA1301()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.vxEditFP1 = new VxEditFP();
            this.vxEditNZR1 = new VxEditNZR();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.SuspendLayout();
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.CSRCaption = "Прекращение аккредитации\r\nфилиала, представительства";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditNZR1);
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
            // vxEditNZR1
            // 
            this.vxEditNZR1.CSRCaptionPoint = "2";
            this.vxEditNZR1.CSRCaption = "НЗР";
            this.vxEditNZR1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditNZR1.CSRRecordName = "FP.GosReg";
            this.vxEditNZR1.CSRRecordFieldName = "NZR";
            this.vxEditNZR1.SelectNZRType = VxEditNZR.NZRType.NZR;
            this.vxEditNZR1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNZR1.Name = "vxEditNZR1";
            this.vxEditNZR1.TabIndex = 1;
            // 
            // RA1301
            // 
            this.Name = "RA1301";
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
