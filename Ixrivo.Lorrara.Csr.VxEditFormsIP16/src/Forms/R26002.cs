// InitializeComponent written from the form's generated validator (R26002_): the main list's
// blocks on the first page, docked top; every sheet list on its own tab page.
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    public class R26002 : VxEditForm
    {
        public R26002()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The applicant block, numbered from 1 through CSRCaptionPointStart, is added first and so
        /// sits below the head-of-farm block. That block's caption is a verbatim string split
        /// across two source lines, so its break is the source file's own line ending, not "\r\n".
        /// The Documents tab comes before Comments.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditZayavitel1 = new VxEditZayavitel();
            this.vxEditOgrnipFIOInn1 = new VxEditOgrnipFIOInn();
            this.vxEditListDoc1 = new VxEditListDoc();
            this.vxComment2 = new VxComment();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.TabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.SuspendLayout();
            this.vxEditMainList.CSRCaption = "Заявление о государственной\r\nрегистрации прекращения крестьянского (фермерского) хозяйства";
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.VxForm = @"Форма Р26002";
            this.vxEditZayavitel1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditZayavitel1.CanBeEmpty = true;
            this.vxEditZayavitel1.Rec2Capt = "Документы, связанные с предоставлением государственной услуги по государственной регистрации крестьянского   (фермерского) хозяйства, ";
            this.vxEditZayavitel1.CSRCaptionPointStart = 1;
            this.vxEditZayavitel1.Name = "vxEditZayavitel1";
            this.vxEditZayavitel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditZayavitel1);
            this.vxEditOgrnipFIOInn1.CSRCaptionPoint = @"1";
            this.vxEditOgrnipFIOInn1.CSRCaption = @"Сведения о главе крестьянского (фермерского) хозяйства, содержащиеся в Едином государственном реестре
индивидуальных предпринимателей";
            this.vxEditOgrnipFIOInn1.CanBeEmpty = false;
            this.vxEditOgrnipFIOInn1.ShowFH = true;
            this.vxEditOgrnipFIOInn1.CSRCaptionPointSkip = true;
            this.vxEditOgrnipFIOInn1.Name = "vxEditOgrnipFIOInn1";
            this.vxEditOgrnipFIOInn1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditOgrnipFIOInn1);
            this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.CSRAutoIncrementField = "Num";
            this.vxEditListDoc1.VxForm = @"Форма Р26002";
            this.vxEditListDoc1.VxList = "Документы";
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl2.Controls.Add(this.vxEditListDoc1);
            this.vxComment2.CSRCaptionPoint = @"1";
            this.vxComment2.CSRCaption = "Комментарии к входящему";
            this.vxComment2.CSRRecordType = "CSRObjectGVxod";
            this.vxComment2.CanBeEmpty = false;
            this.vxComment2.CSRCaptionInvisible = true;
            this.vxComment2.Name = "vxComment2";
            this.vxComment2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabComment.Controls.Add(this.vxComment2);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Tabs.Add(new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.ultraTabPageControl2, Text = "Документы" });
            this.TabComment.Name = "TabComment";
            this.tabControl.Controls.Add(this.TabComment);
            this.tabControl.Tabs.Add(new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.TabComment, Text = "Комментарии" });
            this.CSRRecordType = "CSRObjectGVxod";
            this.CSRRecordName = "IP";
            this.CanBeEmpty = false;
            this.Name = "R26002";
            this.ResumeLayout(false);
        }

        private VxEditZayavitel vxEditZayavitel1;
        private VxEditOgrnipFIOInn vxEditOgrnipFIOInn1;
        private VxEditListDoc vxEditListDoc1;
        private VxComment vxComment2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
    }
}
