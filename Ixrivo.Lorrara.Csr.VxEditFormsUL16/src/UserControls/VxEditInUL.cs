// Written from its generated validator (VxEditInUL_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditInUL : VxEditRecord
    {
        public VxEditInUL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// vxEditStringMask1 (NZA, eleven-character mask) is added to vxEditRecord1 rather than to
        /// this control, so it sits inside that nested IUL block. vxEditINN1 reaches IUL through
        /// its own CSRRecordName instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditStringMask1 = new VxEditStringMask();
            this.vxEditINN1 = new VxEditINN();
            this.SuspendLayout();
            this.vxEditRecord1.CSRCaption = "Сведения об аккредитованном представительстве, через которое осуществляется деятельность в Российской Федерации";
            this.vxEditRecord1.CSRRecordName = "IUL";
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Dock = DockStyle.Top;
            this.vxEditStringMask1.CSRCaption = "Номер записи об аккредитации \r\n(НЗА) в государственном реестре \r\nаккредитованных филиалов, \r\nпредставительств иностранных ЮЛ";
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.Mask = "nnnnnnnnnnn";
            this.vxEditStringMask1.CSRRecordFieldName = "NZA";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Dock = DockStyle.Top;
            this.vxEditINN1.CSRCaption = "ИНН";
            this.vxEditINN1.CSRRecordName = "IUL";
            this.vxEditINN1.CanBeEmpty = false;
            this.vxEditINN1.Mask = "nnnnnnnnnn";
            this.vxEditINN1.CSRRecordFieldName = "INN";
            this.vxEditINN1.Name = "vxEditINN1";
            this.vxEditINN1.Dock = DockStyle.Top;
            this.Controls.Add(this.vxEditRecord1);
            this.vxEditRecord1.Controls.Add(this.vxEditStringMask1);
            this.Controls.Add(this.vxEditINN1);
            this.CSRCaptionPoint = "1";
            this.CSRCaption = "Сведения об  иностранном юридическом лице";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordName = "Uchr.IULObj";
            this.CanBeEmpty = false;
            this.CSRCaptionPointSkip = true;
            this.Name = "VxEditInUL";
            this.ResumeLayout(false);
        }

        public VxEditRecord vxEditRecord1;
        public VxEditStringMask vxEditStringMask1;
        public VxEditINN vxEditINN1;
        /// <summary>
        /// Reads and writes the heading of the nested vxEditRecord1 block, not this control's own
        /// caption.
        /// </summary>
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public string Capt2 { get { return vxEditRecord1.CSRCaption; } set { vxEditRecord1.CSRCaption = value; } }
    }
}
