// InitializeComponent written from the form's generated validator (VxDeathIP_): the main list's
// blocks on the first page, docked top; every sheet list on its own tab page.
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    public class VxDeathIP : VxEditForm
    {
        public VxDeathIP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The date block reads DtStartTaby from the Taby record filtered on IdVidTaby = 2102010.
        /// Blocks go in from point 3 down to point 1 because top-docked controls stack from the
        /// last one added, so they show as 1, 2, 3 from the top.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditDate5 = new VxEditDate();
            this.vxEditStringMask1 = new VxEditStringMask();
            this.vxEditFIO1 = new VxEditFIO();
            this.vxEditListDoc1 = new VxEditListDoc();
            this.vxComment2 = new VxComment();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.TabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.SuspendLayout();
            this.vxEditMainList.CSRCaption = "Внесение в ЕГРИП сведений о смерти ИП/КФХ";
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.VxInfo = "lVxInfo Вх № 2104 от 22.04.2003";
            this.vxEditMainList.VxList = " ";
            this.vxEditDate5.CSRCaptionPoint = "3";
            this.vxEditDate5.CSRCaption = "Дата смерти";
            this.vxEditDate5.CSRRecordFilterField = "IdVidTaby";
            this.vxEditDate5.CSRRecordFilterValue1 = 2102010;
            this.vxEditDate5.CSRRecordName = "Taby";
            this.vxEditDate5.CanBeEmpty = false;
            this.vxEditDate5.CSRRecordFieldName = "DtStartTaby";
            this.vxEditDate5.Name = "vxEditDate5";
            this.vxEditDate5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditDate5);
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
            this.Name = "VxDeathIP";
            this.ResumeLayout(false);
        }

        private VxEditDate vxEditDate5;
        private VxEditStringMask vxEditStringMask1;
        private VxEditFIO vxEditFIO1;
        private VxEditListDoc vxEditListDoc1;
        private VxComment vxComment2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
    }
}
