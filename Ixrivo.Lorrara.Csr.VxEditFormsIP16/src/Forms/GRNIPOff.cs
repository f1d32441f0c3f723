// InitializeComponent written from the form's generated validator (GRNIPOff_): the main list's
// blocks on the first page, docked top; every sheet list on its own tab page.
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    public class GRNIPOff : VxEditForm
    {
        public GRNIPOff()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks go onto the main list in descending point order (3, 2, 1), because with Dock Top
        /// each later control stacks above the earlier ones, which leaves ОГРНИП first. The GRN
        /// selector sits inside the record table rather than on the main list.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditRecordTable1 = new VxEditRecordTable();
            this.vxSelectGRN1 = new VxSelectGRN();
            this.vxEditFIO1 = new VxEditFIO();
            this.vxEditStringMask3 = new VxEditStringMask();
            this.vxEditListDoc1 = new VxEditListDoc();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.SuspendLayout();
            this.vxEditMainList.CSRCaption = "Признание ошибкой\r\nвнесение записи (ГРН)";
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditRecordTable1.CSRCaptionPoint = "3";
            this.vxEditRecordTable1.CSRCaption = "Список недействительных ГРНИП";
            this.vxEditRecordTable1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditRecordTable1.CSRRecordName = "GKorr";
            this.vxEditRecordTable1.CanBeEmpty = true;
            this.vxEditRecordTable1.Name = "vxEditRecordTable1";
            this.vxEditRecordTable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecordTable1);
            this.vxSelectGRN1.CSRCaptionPoint = "3.1";
            this.vxSelectGRN1.CSRCaption = "ГРН";
            this.vxSelectGRN1.CanBeEmpty = false;
            this.vxSelectGRN1.CSRRecordFieldName = "IdReg";
            this.vxSelectGRN1.Name = "vxSelectGRN1";
            this.vxSelectGRN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordTable1.Controls.Add(this.vxSelectGRN1);
            this.vxEditFIO1.CSRCaptionPoint = "2";
            this.vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество физического лица";
            this.vxEditFIO1.CanBeEmpty = false;
            this.vxEditFIO1.Name = "vxEditFIO1";
            this.vxEditFIO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditFIO1);
            this.vxEditStringMask3.CSRCaptionPoint = "1";
            this.vxEditStringMask3.CSRCaption = "ОГРНИП";
            this.vxEditStringMask3.CanBeEmpty = false;
            this.vxEditStringMask3.Mask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask3.CSRRecordFieldName = "OGRNIP";
            this.vxEditStringMask3.Name = "vxEditStringMask3";
            this.vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditStringMask3);
            this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.VxList = "Документы";
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl2.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Tabs.Add(new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.ultraTabPageControl2, Text = "Документы" });
            this.CSRRecordType = "CSRObjectGVxod";
            this.CSRRecordName = "IP";
            this.CanBeEmpty = false;
            this.Name = "GRNIPOff";
            this.ResumeLayout(false);
        }

        private VxEditRecordTable vxEditRecordTable1;
        private VxSelectGRN vxSelectGRN1;
        private VxEditFIO vxEditFIO1;
        private VxEditStringMask vxEditStringMask3;
        private VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    }
}
