// InitializeComponent written from the form's generated validator (SvidRepeat_): the main list's
// blocks on the first page, docked top; every sheet list on its own tab page.
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    public class SvidRepeat : VxEditForm
    {
        public SvidRepeat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks are added in point order 3, 2, 1, so Dock Top leaves ОГРНИП uppermost and the
        /// reason choice lowest. That choice is bound to field IdSostSvid of record Svid and lists
        /// its three items in the order added.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditCase1 = new VxEditCase();
            this.vxEditFIO1 = new VxEditFIO();
            this.vxEditStringMask3 = new VxEditStringMask();
            this.vxEditListDoc1 = new VxEditListDoc();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.SuspendLayout();
            this.vxEditMainList.CSRCaption = "Повторная выдача свидетельства о регистрации ИП/КФХ ";
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.VxInfo = @"lVxInfo Вх № 2104 от 22.04.2003";
            this.vxEditCase1.CSRCaptionPoint = @"3";
            this.vxEditCase1.CSRCaption = @"Причина повторной выдачи";
            this.vxEditCase1.CSRRecordName = "Svid";
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CSRRecordFieldName = "IdSostSvid";
            this.vxEditCase1.Items.Add("100035", "1 - Свидетельство утрачено");
            this.vxEditCase1.Items.Add("100036", "2 - Свидетельство испорчено");
            this.vxEditCase1.Items.Add("100037", "3 - Свидетельство утратило силу, в связи с внесением в него ошибочных данных");
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase1);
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
            this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.VxForm = @"";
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
            this.Name = "SvidRepeat";
            this.ResumeLayout(false);
        }

        private VxEditCase vxEditCase1;
        private VxEditFIO vxEditFIO1;
        private VxEditStringMask vxEditStringMask3;
        private VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    }
}
