// InitializeComponent written from the form's generated validator (ChangeAdres_): the main list's
// blocks on the first page, docked top; every sheet list on its own tab page.
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    /// <summary>
    /// Form for entering an address change from the migration service for an individual
    /// entrepreneur bound to CSRObjectIP.
    /// </summary>
    public class ChangeAdres : VxEditForm
    {
        public ChangeAdres()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks are added in the order of points 3, 2, 1, so point 1 (the 15-position OGRNIP
        /// mask) docks topmost. The document list keeps only GDok records whose VidPost is one of 1
        /// to 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditAdrFias21 = new VxEditAdrFias2();
            this.vxEditFIO1 = new VxEditFIO();
            this.vxEditStringMask3 = new VxEditStringMask();
            this.vxEditListDoc1 = new VxEditListDoc();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.SuspendLayout();
            this.vxEditMainList.CSRCaption = "Внесение сведений об изменение адреса от ФМС";
            this.vxEditMainList.CSRRecordType = "CSRObjectIP";
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditAdrFias21.CSRCaptionPoint = "3";
            this.vxEditAdrFias21.CSRCaption = "Адрес по сведениям ФМС";
            this.vxEditAdrFias21.CSRRecordName = "Adr";
            this.vxEditAdrFias21.CanBeEmpty = false;
            this.vxEditAdrFias21.Name = "vxEditAdrFias21";
            this.vxEditAdrFias21.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditAdrFias21);
            this.vxEditFIO1.CSRCaptionPoint = "2";
            this.vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество физического лица";
            this.vxEditFIO1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditFIO1.CSRRecordName = "IP";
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
            this.vxEditListDoc1.VxForm = " Форма Р11001";
            this.vxEditListDoc1.VxList = "lVxList Лист В";
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl2.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Tabs.Add(new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.ultraTabPageControl2, Text = "lVxList Лист В" });
            this.CSRRecordType = "CSRObjectGVxod";
            this.CanBeEmpty = false;
            this.Name = "ChangeAdres";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Address block bound to the Adr record.
        /// </summary>
        private VxEditAdrFias2 vxEditAdrFias21;
        private VxEditFIO vxEditFIO1;
        private VxEditStringMask vxEditStringMask3;
        private VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    }
}
