// Written from its generated validator (VxListUchrFL11001_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public partial class VxListUchrFL11001 : VxEditListTable
    {
        public VxListUchrFL11001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the four sections in reverse order, so with top docking the last one added
        /// (vxEditRecord1, point 1) is at the top and vxEditClosedSved1 (point 4) is at the bottom.
        /// vxEditFL161 sits inside vxEditRecord1, and only that record and the person block may not
        /// be empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditClosedSved1 = new vxEditClosedSved();
            this.vxEditText3 = new VxEditText();
            this.vxCapitalPartUL1 = new VxCapitalPartUL();
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditFL161 = new VxEditFL16();
            this.SuspendLayout();
            this.vxEditClosedSved1.CSRCaptionPoint = "4";
            this.vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об учредителе";
            this.vxEditClosedSved1.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved1.CanBeEmpty = true;
            this.vxEditClosedSved1.CSRCaptionPointSkip = true;
            this.vxEditClosedSved1.Name = "vxEditClosedSved1";
            this.vxEditClosedSved1.Dock = DockStyle.Top;
            this.vxEditText3.CSRCaptionPoint = "3";
            this.vxEditText3.CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной \r\nответственностью";
            this.vxEditText3.CSRRecordName = "UchrDolyaPrav";
            this.vxEditText3.CanBeEmpty = true;
            this.vxEditText3.CSRRecordFieldName = "PravDescr";
            this.vxEditText3.Name = "vxEditText3";
            this.vxEditText3.Dock = DockStyle.Top;
            this.vxCapitalPartUL1.CSRCaptionPoint = "2";
            this.vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном/паевом фонде";
            this.vxCapitalPartUL1.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL1.CanBeEmpty = true;
            this.vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";
            this.vxCapitalPartUL1.CSRCaptionPointSkip = true;
            this.vxCapitalPartUL1.Name = "vxCapitalPartUL1";
            this.vxCapitalPartUL1.Dock = DockStyle.Top;
            this.vxEditRecord1.CSRCaptionPoint = "1";
            this.vxEditRecord1.CSRCaption = "Сведения об учредителе - физическом лице";
            this.vxEditRecord1.CSRRecordName = "FLObj";
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Dock = DockStyle.Top;
            this.vxEditFL161.CanBeEmpty = false;
            this.vxEditFL161.OGRNIPSubCaption = "(для участника полного товарищества или товарищества на вере)";
            this.vxEditFL161.InnCaption = "ИНН (при наличии)";
            this.vxEditFL161.NeedBirthday = true;
            this.vxEditFL161.NeedFIO = true;
            this.vxEditFL161.NeedDUL = true;
            this.vxEditFL161.ShowINN = true;
            this.vxEditFL161.CSRCaptionPointSkip = true;
            this.vxEditFL161.CSRCaptionInvisible = true;
            this.vxEditFL161.Name = "vxEditFL161";
            this.vxEditFL161.Dock = DockStyle.Top;
            this.Panel.ClientArea.Controls.Add(this.vxEditClosedSved1);
            this.Panel.ClientArea.Controls.Add(this.vxEditText3);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.vxEditRecord1.Controls.Add(this.vxEditFL161);
            this.CSRCaption = "Сведения об учредителе - физическом лице";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 3;
            this.CSRRecordName = "Uchr";
            this.CSRAutoIncrementField = "Num";
            this.VxForm = " Форма Р11001";
            this.VxList = "Лист Б";
            this.Name = "VxListUchrFL11001";
            this.ResumeLayout(false);
        }

        public vxEditClosedSved vxEditClosedSved1;
        public VxEditText vxEditText3;
        public VxCapitalPartUL vxCapitalPartUL1;
        public VxEditRecord vxEditRecord1;
        public VxEditFL16 vxEditFL161;
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public int WhatForm { get; set; }
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public bool ShowOGRNP { get; set; }
    }
}
