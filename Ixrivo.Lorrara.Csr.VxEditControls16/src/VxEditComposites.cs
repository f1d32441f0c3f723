using System.Drawing;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>Base of the composite blocks built in code: adds a docked child field.</summary>
    public class VxEditRecordBlock : VxEditRecord
    {
        protected T Child<T>(T c, string name, string point, string caption, string field, bool canBeEmpty = false) where T : VxEditField
        {
            c.Name = name;
            c.CSRCaption = caption;
            c.CSRCaptionPoint = point;
            c.CSRRecordFieldName = field;
            c.CanBeEmpty = canBeEmpty;
            c.Dock = DockStyle.Top;
            c.BackColor = Color.FromArgb(235, 243, 253);
            Controls.Add(c);
            return c;
        }
    }

    /// <summary>
    /// Identity document of a person: kind (dictionary with code), series and number, date,
    /// issuer and issuer's code.
    /// </summary>
    public class VxEditFLDoc : VxEditRecordBlock
    {
        public VxEditStringMask vxEditStringMask1;
        public VxEditString vxEditString3;
        public VxEditDate vxEditDate1;
        public VxEditStringMask vxEditNumPasp;
        public VxEditStringSprKode eVidDok;

        public VxEditFLDoc()
        {
            SuspendLayout();
            vxEditStringMask1 = Child(new VxEditStringMask(), "vxEditStringMask1", "1.5", "Код подразделения", "KodOrg", true);
            vxEditString3 = Child(new VxEditString(), "vxEditString3", "1.4", "Кем выдан", "NameOrg");
            vxEditDate1 = Child(new VxEditDate(), "vxEditDate1", "1.3", "Дата выдачи", "DtDok");
            vxEditNumPasp = Child(new VxEditStringMask(), "vxEditNumPasp", "1.2", "Серия и номер док.", "NumDok");
            eVidDok = Child(new VxEditStringSprKode(), "eVidDok", "1.1", "Вид документа", "IdDokFL");
            vxEditStringMask1.Mask = "###-###";
            vxEditStringMask1.IncludeLiterals = false; // KodOrg holds the code's 6 digits, as the importers write it and the exports read it
            vxEditNumPasp.Mask = "nn nn nnnnnn";
            eVidDok.CSRDictKodeField = "Kod";
            eVidDok.CSRDictNoAutoLoad = true;
            CSRCaption = "Документ, удостоверяющий личность";
            Name = "VxEditFLDoc";
            ResumeLayout(false);
        }
    }

    /// <summary>How the registration papers are issued: on paper (kind) or to an e-mail address.</summary>
    public class VxEditIss16 : VxEditRecordBlock
    {
        public VxEditVidIssue vxEditVidIssue1;
        public VxEditString vxEditString1;

        public VxEditIss16()
        {
            SuspendLayout();
            vxEditVidIssue1 = Child(new VxEditVidIssue(), "vxEditVidIssue1", "", "выдать на бумажном носителе", "IdVidIssue", true);
            vxEditString1 = Child(new VxEditString(), "vxEditString1", "", "направить по указанному \r\nадресу электронной почты ", "EMail");
            vxEditVidIssue1.Mask = "n";
            vxEditVidIssue1.CSRRecordType = vxEditString1.CSRRecordType = "CSRObjectGVxod";
            Name = "VxEditIss16";
            ResumeLayout(false);
        }
    }
}
