// InitializeComponent written from the form's generated validator (UchetNO_): the main list's
// blocks on the first page, docked top; every sheet list on its own tab page.
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    public class UchetNO : VxEditForm
    {
        public UchetNO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No tab pages are built, so every block sits on the main list. The record block's six
        /// children are added from 3.6 down to 3.1, so Dock Top shows ИНН (a 12-character mask)
        /// first. Among those children, only ИНН sets its own record type and name.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditStringSprKode2 = new VxEditStringSprKode();
            this.vxEditDate2 = new VxEditDate();
            this.vxEditStringSprKode1 = new VxEditStringSprKode();
            this.vxEditDate1 = new VxEditDate();
            this.vxEditTorm = new VxEditStringSprKode();
            this.vxEditINN1 = new VxEditINN();
            this.vxEditFIO1 = new VxEditFIO();
            this.vxEditStringMask3 = new VxEditStringMask();
            this.SuspendLayout();
            this.vxEditMainList.CSRCaption = "Заявление\r\nо государственной регистрации юридического лица при создании\r\n";
            this.vxEditMainList.CSRRecordType = "CSRObjectIP";
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditRecord1.CSRCaptionPoint = @"3";
            this.vxEditRecord1.CSRCaption = @"Сведения о постановке на учёт в налоговом органе";
            this.vxEditRecord1.CSRRecordName = @"UchetNO";
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.vxEditStringSprKode2.CSRCaptionPoint = @"3.6";
            this.vxEditStringSprKode2.CSRCaption = @"Причина снятия";
            this.vxEditStringSprKode2.CanBeEmpty = true;
            this.vxEditStringSprKode2.CSRDictKodeField = @"Kod";
            this.vxEditStringSprKode2.CSRDictNoAutoLoad = true;
            this.vxEditStringSprKode2.CSRRecordFieldName = "KodPrichSn";
            this.vxEditStringSprKode2.Name = "vxEditStringSprKode2";
            this.vxEditStringSprKode2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Controls.Add(this.vxEditStringSprKode2);
            this.vxEditDate2.CSRCaptionPoint = @"3.5";
            this.vxEditDate2.CSRCaption = @"Дата снятия";
            this.vxEditDate2.CanBeEmpty = true;
            this.vxEditDate2.CSRRecordFieldName = "DtSn";
            this.vxEditDate2.Name = "vxEditDate2";
            this.vxEditDate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Controls.Add(this.vxEditDate2);
            this.vxEditStringSprKode1.CSRCaptionPoint = @"3.4";
            this.vxEditStringSprKode1.CSRCaption = @"Причина постановки";
            this.vxEditStringSprKode1.CanBeEmpty = true;
            this.vxEditStringSprKode1.CSRDictKodeField = @"Kod";
            this.vxEditStringSprKode1.CSRDictNoAutoLoad = true;
            this.vxEditStringSprKode1.CSRRecordFieldName = "KodPrichPost";
            this.vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            this.vxEditStringSprKode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Controls.Add(this.vxEditStringSprKode1);
            this.vxEditDate1.CSRCaptionPoint = @"3.3";
            this.vxEditDate1.CSRCaption = @"Дата постановки";
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRRecordFieldName = "DtPost";
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Controls.Add(this.vxEditDate1);
            this.vxEditTorm.CSRCaptionPoint = @"3.2";
            this.vxEditTorm.CSRCaption = @"ИФНС";
            this.vxEditTorm.CanBeEmpty = true;
            this.vxEditTorm.CSRDictKodeField = @"Kod";
            this.vxEditTorm.CSRDictNoAutoLoad = true;
            this.vxEditTorm.CSRRecordFieldName = "IdSOUN";
            this.vxEditTorm.Name = "vxEditTorm";
            this.vxEditTorm.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Controls.Add(this.vxEditTorm);
            this.vxEditINN1.CSRCaptionPoint = @"3.1";
            this.vxEditINN1.CSRCaption = @"ИНН";
            this.vxEditINN1.CSRRecordType = "CSRObjectIP";
            this.vxEditINN1.CSRRecordName = @"UchetNO";
            this.vxEditINN1.CanBeEmpty = false;
            this.vxEditINN1.Mask = "nnnnnnnnnnnn";
            this.vxEditINN1.CSRRecordFieldName = "INN";
            this.vxEditINN1.Name = "vxEditINN1";
            this.vxEditINN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Controls.Add(this.vxEditINN1);
            this.vxEditFIO1.CSRCaptionPoint = @"2";
            this.vxEditFIO1.CSRCaption = @"Фамилия, Имя, Отчество физического лица";
            this.vxEditFIO1.CanBeEmpty = false;
            this.vxEditFIO1.Name = "vxEditFIO1";
            this.vxEditFIO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditFIO1);
            this.vxEditStringMask3.CSRCaptionPoint = @"1";
            this.vxEditStringMask3.CSRCaption = @"ОГРНИП";
            this.vxEditStringMask3.CanBeEmpty = false;
            this.vxEditStringMask3.Mask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask3.CSRRecordFieldName = "OGRNIP";
            this.vxEditStringMask3.Name = "vxEditStringMask3";
            this.vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditStringMask3);
            this.CSRRecordType = "CSRObjectGVxod";
            this.CanBeEmpty = false;
            this.Name = "UchetNO";
            this.ResumeLayout(false);
        }

        private VxEditRecord vxEditRecord1;
        private VxEditStringSprKode vxEditStringSprKode2;
        private VxEditDate vxEditDate2;
        private VxEditStringSprKode vxEditStringSprKode1;
        private VxEditDate vxEditDate1;
        private VxEditStringSprKode vxEditTorm;
        private VxEditINN vxEditINN1;
        private VxEditFIO vxEditFIO1;
        private VxEditStringMask vxEditStringMask3;
    }
}
