// InitializeComponent written from the form's generated validator (VxBancrotIP_): the main list's
// blocks on the first page, docked top; every sheet list on its own tab page.
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    public class VxBancrotIP : VxEditForm
    {
        public VxBancrotIP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Most record and filter properties are set to empty strings before each block is placed.
        /// Blocks go in from point 5 down to 1, so Dock Top puts ФИО first and the bankruptcy date
        /// last; that date is the only main-list block naming a record (Taby). The form uses
        /// CSRObjectIP, while the documents and comments use CSRObjectGVxod.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditDate5 = new VxEditDate();
            this.vxEditDate1 = new VxEditDate();
            this.vxEditStringMask2 = new VxEditStringMask();
            this.vxEditStringMask1 = new VxEditStringMask();
            this.vxEditFIO1 = new VxEditFIO();
            this.vxEditListDoc1 = new VxEditListDoc();
            this.vxComment2 = new VxComment();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.TabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.SuspendLayout();
            this.vxEditMainList.CSRCaptionPoint = @"";
            this.vxEditMainList.CSRCaption = "Прекращение деятельности ИП в следствии\r\nбанкротства";
            this.vxEditMainList.CSRRecordType = @"";
            this.vxEditMainList.CSRRecordFilterField = @"";
            this.vxEditMainList.CSRRecordFilterField2 = @"";
            this.vxEditMainList.CSRRecordFilterValue2 = @"";
            this.vxEditMainList.CSRRecordName = @"";
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.VxInfo = @"";
            this.vxEditMainList.VxForm = @"";
            this.vxEditMainList.VxList = @" ";
            this.vxEditDate5.CSRCaptionPoint = @"5";
            this.vxEditDate5.CSRCaption = "Дата признания ИП\r\nбанкротом";
            this.vxEditDate5.CSRRecordType = @"";
            this.vxEditDate5.CSRRecordFilterField = @"";
            this.vxEditDate5.CSRRecordFilterField2 = @"";
            this.vxEditDate5.CSRRecordFilterValue2 = @"";
            this.vxEditDate5.CSRRecordName = @"Taby";
            this.vxEditDate5.CanBeEmpty = false;
            this.vxEditDate5.CSRRecordFieldName = @"DtOsn";
            this.vxEditDate5.Name = "vxEditDate5";
            this.vxEditDate5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditDate5);
            this.vxEditDate1.CSRCaptionPoint = @"4";
            this.vxEditDate1.CSRCaption = @"Дата регистрации";
            this.vxEditDate1.CSRRecordType = @"";
            this.vxEditDate1.CSRRecordFilterField = @"";
            this.vxEditDate1.CSRRecordFilterField2 = @"";
            this.vxEditDate1.CSRRecordFilterValue2 = @"";
            this.vxEditDate1.CSRRecordName = @"";
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRRecordFieldName = @"DtOGRNIP";
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditDate1);
            this.vxEditStringMask2.CSRCaptionPoint = @"3";
            this.vxEditStringMask2.CSRCaption = @"ИНН";
            this.vxEditStringMask2.CSRRecordType = @"";
            this.vxEditStringMask2.CSRRecordFilterField = @"";
            this.vxEditStringMask2.CSRRecordFilterField2 = @"";
            this.vxEditStringMask2.CSRRecordFilterValue2 = @"";
            this.vxEditStringMask2.CSRRecordName = @"";
            this.vxEditStringMask2.CanBeEmpty = false;
            this.vxEditStringMask2.Mask = "nnnnnnnnnnnn";
            this.vxEditStringMask2.CSRRecordFieldName = @"INN";
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditStringMask2);
            this.vxEditStringMask1.CSRCaptionPoint = @"2";
            this.vxEditStringMask1.CSRCaption = @"ОГРНИП";
            this.vxEditStringMask1.CSRRecordType = @"";
            this.vxEditStringMask1.CSRRecordFilterField = @"";
            this.vxEditStringMask1.CSRRecordFilterField2 = @"";
            this.vxEditStringMask1.CSRRecordFilterValue2 = @"";
            this.vxEditStringMask1.CSRRecordName = @"";
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask1.CSRRecordFieldName = @"OGRNIP";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditStringMask1);
            this.vxEditFIO1.CSRCaptionPoint = @"1";
            this.vxEditFIO1.CSRCaption = @"Фамилия, Имя, Отчество физического лица";
            this.vxEditFIO1.CSRRecordType = @"";
            this.vxEditFIO1.CSRRecordFilterField = @"";
            this.vxEditFIO1.CSRRecordFilterField2 = @"";
            this.vxEditFIO1.CSRRecordFilterValue2 = @"";
            this.vxEditFIO1.CSRRecordName = @"";
            this.vxEditFIO1.CanBeEmpty = false;
            this.vxEditFIO1.Name = "vxEditFIO1";
            this.vxEditFIO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditFIO1);
            this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1.CSRRecordType = @"CSRObjectGVxod";
            this.vxEditListDoc1.CSRRecordFilterField = @"";
            this.vxEditListDoc1.CSRRecordFilterField2 = @"VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue2 = @"1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = @"GDok";
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.VxList = "Документы";
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl2.Controls.Add(this.vxEditListDoc1);
            this.vxComment2.CSRCaptionPoint = @"";
            this.vxComment2.CSRCaption = @"Комментарии к входящему";
            this.vxComment2.CSRRecordType = @"CSRObjectGVxod";
            this.vxComment2.CSRRecordFilterField = @"";
            this.vxComment2.CSRRecordFilterField2 = @"";
            this.vxComment2.CSRRecordFilterValue2 = @"";
            this.vxComment2.CSRRecordName = @"";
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
            this.CSRCaptionPoint = @"";
            this.CSRCaption = @"";
            this.CSRRecordType = @"CSRObjectIP";
            this.CSRRecordFilterField = @"";
            this.CSRRecordFilterField2 = @"";
            this.CSRRecordFilterValue2 = @"";
            this.CSRRecordName = @"";
            this.CanBeEmpty = false;
            this.Name = @"VxBancrotIP";
            this.ResumeLayout(false);
        }

        private VxEditDate vxEditDate5;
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
