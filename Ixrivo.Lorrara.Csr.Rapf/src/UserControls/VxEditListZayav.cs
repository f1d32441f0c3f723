/*
 * List page bound to the GOtpr record of a RafpObjectFP. It holds a required applicant-kind field
 * (IdVidOtpr) as point 1 and the organisation block, with empty record settings, as point 2.
 */
namespace Ixrivo.Lorrara.Csr.Rapf.UserControls
{
    using System.Windows.Forms;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    /// <summary>
    /// Лист "Заявитель": запись GOtpr объекта FP (RecordGOtprFP) - вид заявителя и организация, от имени которой
    /// подано заявление (VxEditOtpr). ShowVidOtpr показывает вид заявителя; его применяет проверка (VxEditListZayav_).
    /// </summary>
    public class VxEditListZayav : VxEditControls16.VxEditList
    {
        private VxEditStringSpr vxEditVidOtpr;
        private VxEditOtpr vxEditOtpr1;

        /// <summary>
        /// Defaults to true, so the applicant kind stays shown unless a form turns it off.
        /// </summary>
        [ValidatorProperty] public bool ShowVidOtpr { get; set; } = true;

        public VxEditListZayav()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.vxEditVidOtpr = new VxEditStringSpr();
            this.vxEditOtpr1 = new VxEditOtpr();
            this.Panel.ClientArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // vxEditVidOtpr
            // 
            this.vxEditVidOtpr.CanBeEmpty = false;
            this.vxEditVidOtpr.CSRCaption = "Вид заявителя";
            this.vxEditVidOtpr.CSRCaptionPoint = "1";
            this.vxEditVidOtpr.CSRRecordFieldName = "IdVidOtpr";
            this.vxEditVidOtpr.Dock = DockStyle.Top;
            this.vxEditVidOtpr.Name = "vxEditVidOtpr";
            this.vxEditVidOtpr.TabIndex = 0;
            // 
            // vxEditOtpr1: the organisation, in this list's record
            // 
            this.vxEditOtpr1.CSRCaption = "Сведения о заявителе";
            this.vxEditOtpr1.CSRCaptionPoint = "2";
            this.vxEditOtpr1.CSRRecordName = "";
            this.vxEditOtpr1.CSRRecordType = "";
            this.vxEditOtpr1.Dock = DockStyle.Top;
            this.vxEditOtpr1.Name = "vxEditOtpr1";
            this.vxEditOtpr1.TabIndex = 1;
            // 
            // VxEditListZayav
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditOtpr1);
            this.Panel.ClientArea.Controls.Add(this.vxEditVidOtpr);
            this.CSRRecordName = "GOtpr";
            this.CSRRecordType = "RafpObjectFP";
            this.Name = "VxEditListZayav";
            this.VxList = "Заявитель";
            this.Panel.ClientArea.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
