// InitializeComponent written from the form's generated validator (CorrectZap_): the main list's
// blocks on the first page, docked top; every sheet list on its own tab page.
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    /// <summary>
    /// Form for an error correction: a main list of three required blocks, plus a documents tab.
    /// </summary>
    public class CorrectZap : VxEditForm
    {
        public CorrectZap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks are added in point order 3, 2, 1. Docked top, the last added sits highest, so
        /// point 1 shows first.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxSelectGRN1 = new VxSelectGRN();
            this.vxEditFIO1 = new VxEditFIO();
            this.vxEditStringMask3 = new VxEditStringMask();
            this.vxEditListDoc1 = new VxEditListDoc();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.SuspendLayout();
            this.vxEditMainList.CSRCaption = "Внесение изменений в ЕГРЮЛ \r\nв связи с ошибками";
            this.vxEditMainList.CSRRecordType = "CSRObjectIP";
            this.vxEditMainList.CanBeEmpty = false;
            this.vxSelectGRN1.CSRCaptionPoint = "3";
            this.vxSelectGRN1.CSRCaption = "Запись для исправления ";
            this.vxSelectGRN1.CSRRecordType = "CSRObjectGVxod";
            this.vxSelectGRN1.CSRRecordName = "GKorr";
            this.vxSelectGRN1.CanBeEmpty = false;
            this.vxSelectGRN1.CSRRecordFieldName = "IdReg";
            this.vxSelectGRN1.Name = "vxSelectGRN1";
            this.vxSelectGRN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxSelectGRN1);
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
            this.vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.CSRAutoIncrementField = "Num";
            this.vxEditListDoc1.VxList = "Документы";
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl2.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Tabs.Add(new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.ultraTabPageControl2, Text = "Документы" });
            this.CSRRecordType = "CSRObjectGVxod";
            this.CanBeEmpty = false;
            this.Name = "CorrectZap";
            this.ResumeLayout(false);
        }

        private VxSelectGRN vxSelectGRN1;
        private VxEditFIO vxEditFIO1;
        private VxEditStringMask vxEditStringMask3;
        private VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    }
}
