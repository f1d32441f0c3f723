/*
 * Record block bound to the FP record itself. It holds an upper-cased full name (2, required), an
 * upper-cased short name (3), an address (4) and a decision date (5), which is read from the Start
 * sub-record.
 */
namespace Ixrivo.Lorrara.Csr.Rafp.UserControls
{
    using System.Windows.Forms;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    /// <summary>
    /// Филиал/представительство: сама запись FP (RafpObjectFP) - полное и сокращенное наименование, адрес и
    /// дата решения о создании (запись Start). Форма кладет сюда еще свое поле НЗА. AdrCanBeEmpty разрешает не
    /// заполнять адрес, ShowDateResh показывает дату решения; их применяет проверка (VxEditSvedFUL_).
    /// </summary>
    public class VxEditSvedFUL : VxEditRecord
    {
        private VxEditText eNameP;
        private VxEditText eNameC;
        private VxEditText eAdresText;
        private VxEditDate eDtResh;

        [ValidatorProperty] public bool AdrCanBeEmpty { get; set; } = true;
        [ValidatorProperty] public bool ShowDateResh { get; set; } = true;

        public VxEditSvedFUL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields are added last-to-first because WinForms docks the last-added Top control first.
        /// As a result eNameP (point 2) ends up topmost and eDtResh at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.eNameP = new VxEditText();
            this.eNameC = new VxEditText();
            this.eAdresText = new VxEditText();
            this.eDtResh = new VxEditDate();
            this.SuspendLayout();
            // 
            // eNameP
            // 
            this.eNameP.CanBeEmpty = false;
            this.eNameP.CharacterCasing = CharacterCasing.Upper;
            this.eNameP.CSRCaption = "Полное наименование";
            this.eNameP.CSRCaptionPoint = "2";
            this.eNameP.CSRRecordFieldName = "NameP";
            this.eNameP.Dock = DockStyle.Top;
            this.eNameP.Name = "eNameP";
            this.eNameP.TabIndex = 0;
            // 
            // eNameC
            // 
            this.eNameC.CanBeEmpty = true;
            this.eNameC.CharacterCasing = CharacterCasing.Upper;
            this.eNameC.CSRCaption = "Сокращенное наименование";
            this.eNameC.CSRCaptionPoint = "3";
            this.eNameC.CSRRecordFieldName = "NameC";
            this.eNameC.Dock = DockStyle.Top;
            this.eNameC.Name = "eNameC";
            this.eNameC.TabIndex = 1;
            // 
            // eAdresText
            // 
            this.eAdresText.CanBeEmpty = true;
            this.eAdresText.CSRCaption = "Адрес (место нахождения) в Российской Федерации";
            this.eAdresText.CSRCaptionPoint = "4";
            this.eAdresText.CSRRecordFieldName = "AdresText";
            this.eAdresText.Dock = DockStyle.Top;
            this.eAdresText.Name = "eAdresText";
            this.eAdresText.TabIndex = 2;
            // 
            // eDtResh
            // 
            this.eDtResh.CanBeEmpty = true;
            this.eDtResh.CSRCaption = "Дата принятия решения о создании";
            this.eDtResh.CSRCaptionPoint = "5";
            this.eDtResh.CSRRecordName = "Start";
            this.eDtResh.CSRRecordFieldName = "DtResh";
            this.eDtResh.Dock = DockStyle.Top;
            this.eDtResh.Name = "eDtResh";
            this.eDtResh.TabIndex = 3;
            // 
            // VxEditSvedFUL
            // 
            this.Controls.Add(this.eDtResh);
            this.Controls.Add(this.eAdresText);
            this.Controls.Add(this.eNameC);
            this.Controls.Add(this.eNameP);
            this.CSRCaption = "Сведения о филиале/представительстве";
            this.CSRRecordType = "RafpObjectFP";
            this.Name = "VxEditSvedFUL";
            this.ResumeLayout(false);
        }
    }
}
