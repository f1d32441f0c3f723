/*
 * List page bound to the FLObj record of a RafpObjectFP. It shows a name block that reads record
 * FL as point 1, then optional phone and e-mail strings as points 2 and 3.
 */
namespace Ixrivo.Lorrara.Csr.Rapf
{
    using System.Windows.Forms;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    /// <summary>
    /// Лист "Руководитель" формы VO_Sved: руководитель филиала/представительства, запись FLObj объекта FP
    /// (RecordFLObjFP) - фамилия, имя, отчество (запись FL), телефон и адрес электронной почты.
    /// </summary>
    public class VxEditListDolgn : VxEditControls16.VxEditList
    {
        private VxEditFIO vxEditFIO1;
        private VxEditString eTelefon;
        private VxEditString eEMail;

        public VxEditListDolgn()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.vxEditFIO1 = new VxEditFIO();
            this.eTelefon = new VxEditString();
            this.eEMail = new VxEditString();
            this.Panel.ClientArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // vxEditFIO1
            // 
            this.vxEditFIO1.CSRCaption = "Фамилия, имя, отчество";
            this.vxEditFIO1.CSRCaptionPoint = "1";
            this.vxEditFIO1.CSRRecordName = "FL";
            this.vxEditFIO1.Dock = DockStyle.Top;
            this.vxEditFIO1.Name = "vxEditFIO1";
            this.vxEditFIO1.TabIndex = 0;
            // 
            // eTelefon
            // 
            this.eTelefon.CanBeEmpty = true;
            this.eTelefon.CSRCaption = "Телефон";
            this.eTelefon.CSRCaptionPoint = "2";
            this.eTelefon.CSRRecordFieldName = "Telefon";
            this.eTelefon.Dock = DockStyle.Top;
            this.eTelefon.Name = "eTelefon";
            this.eTelefon.TabIndex = 1;
            // 
            // eEMail
            // 
            this.eEMail.CanBeEmpty = true;
            this.eEMail.CSRCaption = "Адрес электронной почты";
            this.eEMail.CSRCaptionPoint = "3";
            this.eEMail.CSRRecordFieldName = "EMail";
            this.eEMail.Dock = DockStyle.Top;
            this.eEMail.Name = "eEMail";
            this.eEMail.TabIndex = 2;
            // 
            // VxEditListDolgn
            // 
            this.Panel.ClientArea.Controls.Add(this.eEMail);
            this.Panel.ClientArea.Controls.Add(this.eTelefon);
            this.Panel.ClientArea.Controls.Add(this.vxEditFIO1);
            this.CSRRecordName = "FLObj";
            this.CSRRecordType = "RafpObjectFP";
            this.Name = "VxEditListDolgn";
            this.VxList = "Руководитель";
            this.Panel.ClientArea.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
