/*
 * Builds the block for the IUL record of RafpObjectFP, in which each row is bound to a record
 * field by name. The Field helper sets the shared row properties in one call. The Show and
 * CanBeEmpty flags are not read anywhere in this class.
 */
namespace Ixrivo.Lorrara.Csr.Rafp.UserControls
{
    using System.Windows.Forms;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    using Ixrivo.Lorrara.Csr.Rapf.UserControls;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    /// <summary>
    /// Иностранное юридическое лицо: запись IUL объекта FP (RecordIULFP) - наименования (VxEditIUL), наименование
    /// латинскими буквами, регистрационный номер, дата и орган регистрации в стране происхождения, адрес, ИНН и КПП,
    /// размер капитала. ShowNameP, ShowINN, ShowKPP, ShowCapital показывают части, INNCanBeEmpty и KPPCanBeEmpty
    /// разрешают не заполнять ИНН и КПП; их применяет проверка (RafpVxEditSvedUL_).
    /// </summary>
    public class VxEditSvedUL : VxEditRecord
    {
        private VxEditIUL vxEditIUL1;
        private VxEditText eNamePLat;
        private VxEditString eRegNum;
        private VxEditDate eDtReg;
        private VxEditText eRegOrg;
        private VxEditText eInAdr;
        private VxEditStringMask eINN;
        private VxEditStringMask eKPP;
        private VxEditString eSummaCapital;

        /// <summary>
        /// Every flag defaults to true, so a form that sets none shows all parts and allows INN and
        /// KPP to stay empty.
        /// </summary>
        [ValidatorProperty] public bool ShowNameP { get; set; } = true;
        [ValidatorProperty] public bool ShowINN { get; set; } = true;
        [ValidatorProperty] public bool ShowKPP { get; set; } = true;
        [ValidatorProperty] public bool ShowCapital { get; set; } = true;
        [ValidatorProperty] public bool INNCanBeEmpty { get; set; } = true;
        [ValidatorProperty] public bool KPPCanBeEmpty { get; set; } = true;

        public VxEditSvedUL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets name, caption point, caption, bound record field, emptiness rule, top docking and
        /// tab order; any other property, such as a mask, is set after the call.
        /// </summary>
        private static void Field(Ixrivo.Lorrara.Csr.VxEditControls16.VxEditField f, string name, string point, string caption, string field, bool canBeEmpty, int tab)
        {
            f.Name = name;
            f.CSRCaptionPoint = point;
            f.CSRCaption = caption;
            f.CSRRecordFieldName = field;
            f.CanBeEmpty = canBeEmpty;
            f.Dock = DockStyle.Top;
            f.TabIndex = tab;
        }

        /// <summary>
        /// Rows are added in reverse, and with top docking the last control added docks highest, so
        /// the names appear first and capital appears last, matching points 1 to 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditIUL1 = new VxEditIUL();
            this.eNamePLat = new VxEditText();
            this.eRegNum = new VxEditString();
            this.eDtReg = new VxEditDate();
            this.eRegOrg = new VxEditText();
            this.eInAdr = new VxEditText();
            this.eINN = new VxEditStringMask();
            this.eKPP = new VxEditStringMask();
            this.eSummaCapital = new VxEditString();
            this.SuspendLayout();
            // 
            // vxEditIUL1: the names, in this block's record
            // 
            this.vxEditIUL1.CSRCaptionPoint = "1";
            this.vxEditIUL1.CSRRecordName = "";
            this.vxEditIUL1.CSRRecordType = "";
            this.vxEditIUL1.Dock = DockStyle.Top;
            this.vxEditIUL1.Name = "vxEditIUL1";
            this.vxEditIUL1.TabIndex = 0;
            Field(this.eNamePLat, "eNamePLat", "2", "Наименование латинскими буквами", "NamePLat", true, 1);
            Field(this.eRegNum, "eRegNum", "3", "Регистрационный номер в стране происхождения", "RegNum", false, 2);
            Field(this.eDtReg, "eDtReg", "4", "Дата регистрации", "DtReg", false, 3);
            Field(this.eRegOrg, "eRegOrg", "5", "Наименование регистрирующего органа", "RegOrg", true, 4);
            Field(this.eInAdr, "eInAdr", "6", "Адрес в стране происхождения", "InAdr", true, 5);
            Field(this.eINN, "eINN", "7", "ИНН", "INN", true, 6);
            this.eINN.InputMask = this.eINN.Mask = "nnnnnnnnnn";
            Field(this.eKPP, "eKPP", "8", "КПП", "KPP", true, 7);
            this.eKPP.InputMask = this.eKPP.Mask = "nnnnnnnnn";
            Field(this.eSummaCapital, "eSummaCapital", "9", "Размер капитала", "SummaCapital", true, 8);
            // 
            // VxEditSvedUL
            // 
            this.Controls.Add(this.eSummaCapital);
            this.Controls.Add(this.eKPP);
            this.Controls.Add(this.eINN);
            this.Controls.Add(this.eInAdr);
            this.Controls.Add(this.eRegOrg);
            this.Controls.Add(this.eDtReg);
            this.Controls.Add(this.eRegNum);
            this.Controls.Add(this.eNamePLat);
            this.Controls.Add(this.vxEditIUL1);
            this.CSRCaption = "Сведения об иностранном юридическом лице";
            this.CSRRecordName = "IUL";
            this.CSRRecordType = "RafpObjectFP";
            this.Name = "VxEditSvedUL";
            this.ResumeLayout(false);
        }
    }
}
