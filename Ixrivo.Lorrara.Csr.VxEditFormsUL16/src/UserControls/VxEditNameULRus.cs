// Written from its generated validator (VxEditNameULRus_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditNameULRus : VxEditRecord
    {
        public VxEditNameULRus()
        {
            // This call must come before the subscription below, because vxEditOPFField1 is null
            // until InitializeComponent creates it.
            InitializeComponent();
            // the forms follow the legal form (OPF) through the block's own ValueChanged
            vxEditOPFField1.ValueChanged += (s, e) => OnValueChanged(e);
        }

        /// <summary>Code of the chosen legal form (OKOPF), as text; "" while unbound.</summary>
        public string OPF { get { return vxEditOPFField1.Field == null ? "" : vxEditOPFField1.Field.AsString; } }

        /// <summary>
        /// The closing CSRRecordFieldShortName assignment goes through the forwarding property to
        /// vEsSortName, so it only works once vEsSortName exists; it repeats the NameC already set
        /// on that child.
        /// </summary>
        private void InitializeComponent()
        {
            this.vEsSortName = new VxEditText();
            this.EditNameUL = new VxEditText();
            this.vxEditOPFField1 = new VxEditOPFField();
            this.SuspendLayout();
            this.vEsSortName.CSRCaptionPoint = "1.2";
            this.vEsSortName.CSRCaption = "Сокращенное (при наличии)";
            this.vEsSortName.CanBeEmpty = true;
            this.vEsSortName.CSRRecordFieldName = "NameC";
            this.vEsSortName.Name = "vEsSortName";
            this.vEsSortName.Dock = DockStyle.Top;
            this.EditNameUL.CSRCaptionPoint = "1.1";
            this.EditNameUL.CSRCaption = "Полное";
            this.EditNameUL.CanBeEmpty = false;
            this.EditNameUL.CSRRecordFieldName = "NameP";
            this.EditNameUL.Name = "EditNameUL";
            this.EditNameUL.Dock = DockStyle.Top;
            this.vxEditOPFField1.CSRCaptionPoint = " ";
            this.vxEditOPFField1.CSRCaption = "ОПФ";
            this.vxEditOPFField1.CanBeEmpty = false;
            this.vxEditOPFField1.CSRDictKodeField = "Kod";
            this.vxEditOPFField1.CSRDictNoAutoLoad = true;
            this.vxEditOPFField1.CSRRecordFieldName = "OKOPF12";
            this.vxEditOPFField1.Name = "vxEditOPFField1";
            this.vxEditOPFField1.Dock = DockStyle.Top;
            this.Controls.Add(this.vEsSortName);
            this.Controls.Add(this.EditNameUL);
            this.Controls.Add(this.vxEditOPFField1);
            this.CSRCaptionPoint = "1";
            this.CSRCaption = "Наименование юридического лица на русском языке";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordName = "NameUL";
            this.CanBeEmpty = false;
            this.CSRRecordFieldShortName = "NameC";
            this.Name = "VxEditNameULRus";
            this.ResumeLayout(false);
        }

        public VxEditText vEsSortName;
        public VxEditText EditNameUL;
        public VxEditOPFField vxEditOPFField1;
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public bool Is18002 { get; set; }
        /// <summary>
        /// These two properties forward to the children, so the full and short names can be rebound
        /// to other record fields from outside this block.
        /// </summary>
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public string CSRRecordFieldFullName { get { return EditNameUL.CSRRecordFieldName; } set { EditNameUL.CSRRecordFieldName = value; } }
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public string CSRRecordFieldShortName { get { return vEsSortName.CSRRecordFieldName; } set { vEsSortName.CSRRecordFieldName = value; } }
    }
}
