/*
 * Record block bound to the Bank record of a RafpObjectFP. It holds a required bank name (1.1), an
 * optional SWIFT code (1.2) and a required account number (1.3).
 */
namespace Ixrivo.Lorrara.Csr.Rafp.UserControls
{
    using System.Windows.Forms;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    /// <summary>
    /// Обслуживающий банк в стране регистрации (инкорпорации): запись Bank объекта FP (RecordBankFP) -
    /// наименование, SWIFT-код, номер счета.
    /// </summary>
    public class VxEditSvedBnk : VxEditRecord
    {
        private VxEditText eName;
        private VxEditString eSviftKod;
        private VxEditString eNomSchet;

        public VxEditSvedBnk()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.eName = new VxEditText();
            this.eSviftKod = new VxEditString();
            this.eNomSchet = new VxEditString();
            this.SuspendLayout();
            // 
            // eName
            // 
            this.eName.CanBeEmpty = false;
            this.eName.CSRCaption = "Наименование банка";
            this.eName.CSRCaptionPoint = "1.1";
            this.eName.CSRRecordFieldName = "Name";
            this.eName.Dock = DockStyle.Top;
            this.eName.Name = "eName";
            this.eName.TabIndex = 0;
            // 
            // eSviftKod
            // 
            this.eSviftKod.CanBeEmpty = true;
            this.eSviftKod.CSRCaption = "SWIFT-код";
            this.eSviftKod.CSRCaptionPoint = "1.2";
            this.eSviftKod.CSRRecordFieldName = "SviftKod";
            this.eSviftKod.Dock = DockStyle.Top;
            this.eSviftKod.Name = "eSviftKod";
            this.eSviftKod.TabIndex = 1;
            // 
            // eNomSchet
            // 
            this.eNomSchet.CanBeEmpty = false;
            this.eNomSchet.CSRCaption = "Номер счета";
            this.eNomSchet.CSRCaptionPoint = "1.3";
            this.eNomSchet.CSRRecordFieldName = "NomSchet";
            this.eNomSchet.Dock = DockStyle.Top;
            this.eNomSchet.Name = "eNomSchet";
            this.eNomSchet.TabIndex = 2;
            // 
            // VxEditSvedBnk
            // 
            this.Controls.Add(this.eNomSchet);
            this.Controls.Add(this.eSviftKod);
            this.Controls.Add(this.eName);
            this.CSRCaption = "Сведения об обслуживающем банке в стране регистрации (инкорпорации)";
            this.CSRRecordName = "Bank";
            this.CSRRecordType = "RafpObjectFP";
            this.Name = "VxEditSvedBnk";
            this.ResumeLayout(false);
        }
    }
}
