// Written from its generated validator (VxEditLeng_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditLeng : VxEditRecord
    {
        public VxEditLeng()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both lists read NameI records filtered by IdType 2. They differ only in the IdStatus
        /// filter value: "1" for item 1.1 and "3" for item 1.2. Both may be left empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditOKINList2 = new VxEditOKINList();
            this.vxEditOKINList1 = new VxEditOKINList();
            this.SuspendLayout();
            this.vxEditOKINList2.CSRCaptionPoint = "1.2";
            this.vxEditOKINList2.CSRCaption = "исключить из Единого \r\nгосударственного реестра \r\nюридических лиц";
            this.vxEditOKINList2.CSRRecordFilterField = "IdType";
            this.vxEditOKINList2.CSRRecordFilterField2 = "IdStatus";
            this.vxEditOKINList2.CSRRecordFilterValue1 = 2;
            this.vxEditOKINList2.CSRRecordFilterValue2 = "3";
            this.vxEditOKINList2.CSRRecordName = "NameI";
            this.vxEditOKINList2.CanBeEmpty = true;
            this.vxEditOKINList2.Name = "vxEditOKINList2";
            this.vxEditOKINList2.Dock = DockStyle.Top;
            this.vxEditOKINList1.CSRCaptionPoint = "1.1";
            this.vxEditOKINList1.CSRCaption = "внести в Единый \r\nгосударственный реестр \r\nюридических лиц";
            this.vxEditOKINList1.CSRRecordFilterField = "IdType";
            this.vxEditOKINList1.CSRRecordFilterField2 = "IdStatus";
            this.vxEditOKINList1.CSRRecordFilterValue1 = 2;
            this.vxEditOKINList1.CSRRecordFilterValue2 = "1";
            this.vxEditOKINList1.CSRRecordName = "NameI";
            this.vxEditOKINList1.CanBeEmpty = true;
            this.vxEditOKINList1.Name = "vxEditOKINList1";
            this.vxEditOKINList1.Dock = DockStyle.Top;
            this.Controls.Add(this.vxEditOKINList2);
            this.Controls.Add(this.vxEditOKINList1);
            this.CSRCaptionPoint = "1";
            this.CSRCaption = "Сведения о наличии у юридического лица наименований на языках народов Российской Федерации и\r\n(или) на иностранных языках\r\n";
            this.CSRRecordType = "CSRObjectUL";
            this.CanBeEmpty = false;
            this.Name = "VxEditLeng";
            this.ResumeLayout(false);
        }

        public VxEditOKINList vxEditOKINList2;
        public VxEditOKINList vxEditOKINList1;
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public bool ShowIscl { get; set; }
    }
}
