// InitializeComponent written from the form's generated validator (vxCloseIP_): the main list's
// blocks on the first page, docked top; every sheet list on its own tab page.
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    public class vxCloseIP : VxEditForm
    {
        public vxCloseIP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main-list blocks are added from point 6 down to point 1, and inside the Taby record 6.2
        /// before 6.1, so top docking shows each group in ascending order. INN (point 3) is the
        /// only block that may be empty, and its mask has twelve positions against fifteen for the
        /// OGRNIP.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabyVxEditRecord = new VxEditRecord();
            this.vxEditDate3 = new VxEditDate();
            this.vxEditDate4 = new VxEditDate();
            this.vxEditDate2 = new VxEditDate();
            this.vxEditDate1 = new VxEditDate();
            this.vxEditStringMask2 = new VxEditStringMask();
            this.vxEditStringMask1 = new VxEditStringMask();
            this.vxEditFIO1 = new VxEditFIO();
            this.vxEditListDoc1 = new VxEditListDoc();
            this.vxComment2 = new VxComment();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.TabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.SuspendLayout();
            this.vxEditMainList.CSRCaption = "Прекращение деятельности ИП ";
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.VxList = " ";
            this.tabyVxEditRecord.CSRCaptionPoint = "6";
            this.tabyVxEditRecord.CSRCaption = "Срок запрета на занятие предпринимательской деятельностью";
            this.tabyVxEditRecord.CSRRecordName = "Taby";
            this.tabyVxEditRecord.CanBeEmpty = false;
            this.tabyVxEditRecord.Name = "tabyVxEditRecord";
            this.tabyVxEditRecord.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.tabyVxEditRecord);
            this.vxEditDate3.CSRCaptionPoint = "6.2";
            this.vxEditDate3.CSRCaption = "Дата окончания";
            this.vxEditDate3.CanBeEmpty = false;
            this.vxEditDate3.CSRRecordFieldName = "DtTaby";
            this.vxEditDate3.Name = "vxEditDate3";
            this.vxEditDate3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabyVxEditRecord.Controls.Add(this.vxEditDate3);
            this.vxEditDate4.CSRCaptionPoint = "6.1";
            this.vxEditDate4.CSRCaption = "Дата начала";
            this.vxEditDate4.CanBeEmpty = false;
            this.vxEditDate4.CSRRecordFieldName = "DtStartTaby";
            this.vxEditDate4.Name = "vxEditDate4";
            this.vxEditDate4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabyVxEditRecord.Controls.Add(this.vxEditDate4);
            this.vxEditDate2.CSRCaptionPoint = "5";
            this.vxEditDate2.CSRCaption = "Дата решения";
            this.vxEditDate2.CSRRecordName = "Taby";
            this.vxEditDate2.CanBeEmpty = false;
            this.vxEditDate2.CSRRecordFieldName = "DtOsn";
            this.vxEditDate2.Name = "vxEditDate2";
            this.vxEditDate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditDate2);
            this.vxEditDate1.CSRCaptionPoint = "4";
            this.vxEditDate1.CSRCaption = "Дата регистрации";
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRRecordFieldName = "DtOGRNIP";
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditDate1);
            this.vxEditStringMask2.CSRCaptionPoint = "3";
            this.vxEditStringMask2.CSRCaption = "ИНН";
            this.vxEditStringMask2.CanBeEmpty = true;
            this.vxEditStringMask2.Mask = "nnnnnnnnnnnn";
            this.vxEditStringMask2.CSRRecordFieldName = "INN";
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditStringMask2);
            this.vxEditStringMask1.CSRCaptionPoint = "2";
            this.vxEditStringMask1.CSRCaption = "ОГРНИП";
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask1.CSRRecordFieldName = "OGRNIP";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditStringMask1);
            this.vxEditFIO1.CSRCaptionPoint = "1";
            this.vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество физического лица";
            this.vxEditFIO1.CanBeEmpty = false;
            this.vxEditFIO1.Name = "vxEditFIO1";
            this.vxEditFIO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditFIO1);
            this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.VxList = "Документы";
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl2.Controls.Add(this.vxEditListDoc1);
            this.vxComment2.CSRCaption = "Комментарии к входящему";
            this.vxComment2.CSRRecordType = "CSRObjectGVxod";
            this.vxComment2.CanBeEmpty = false;
            this.vxComment2.Name = "vxComment2";
            this.vxComment2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabComment.Controls.Add(this.vxComment2);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Tabs.Add(new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.ultraTabPageControl2, Text = "Документы" });
            this.TabComment.Name = "TabComment";
            this.tabControl.Controls.Add(this.TabComment);
            this.tabControl.Tabs.Add(new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.TabComment, Text = "Комментарии" });
            this.CSRRecordType = "CSRObjectIP";
            this.CanBeEmpty = false;
            this.Name = "vxCloseIP";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container that groups the two Taby dates under point 6.
        /// </summary>
        private VxEditRecord tabyVxEditRecord;
        private VxEditDate vxEditDate3;
        private VxEditDate vxEditDate4;
        private VxEditDate vxEditDate2;
        private VxEditDate vxEditDate1;
        private VxEditStringMask vxEditStringMask2;
        private VxEditStringMask vxEditStringMask1;
        private VxEditFIO vxEditFIO1;
        private VxEditListDoc vxEditListDoc1;
        private VxComment vxComment2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
    }
}
