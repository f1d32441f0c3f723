/*
 * Edit sheet with two top-docked blocks. The share block reads CapitalSelf records filtered by
 * IDDDUL 90. The pledge block below it reads CSRObjectUL records named UchrZalogDolya, filtered by
 * IdVidObj 401 and numbered through Num.
 */
using System.ComponentModel;
using System.Drawing;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Основной лист оператора по вводу актуального состояния в справочнике Сведения о доле в уставном капитале общества с ограниченной ответственностью, принадлежащей обществу
    /// </summary>
    public class VxEditListSvedCapitalSelfDegr : VxEditList
    {
        private IContainer components;
        /// <summary>
        /// Share block, 208 high, shown as caption point 1; it may be left empty.
        /// </summary>
        private VxCapitalPartUL vxCapitalPartUL1;
        /// <summary>
        /// Pledge block, shown as caption point 2; it may also stay empty.
        /// </summary>
        private VxZalogNew vxZalogNew2;

        public VxEditListSvedCapitalSelfDegr()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Top-docked controls stack in reverse order of adding, so the share block added last sits
        /// at the top and the pledge block below it, at 208.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxZalogNew2 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxZalogNew();
            this.vxCapitalPartUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(689, 35);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(196, 0);
            this.lCaption.Size = new System.Drawing.Size(404, 32);
            this.lCaption.Text = " Сведения о доле в уставном капитале\r\n общества с ограниченной ответственностью," +
    " принадлежащей обществу";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxZalogNew2);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 38);
            this.pBlock.Size = new System.Drawing.Size(689, 549);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(497, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(572, 0);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 35);
            this.splitter1.Size = new System.Drawing.Size(689, 3);
            // 
            // vxZalogNew2
            // 
            this.vxZalogNew2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxZalogNew2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxZalogNew2.BoldChild = false;
            this.vxZalogNew2.CanBeEmpty = true;
            this.vxZalogNew2.Colapsable = false;
            this.vxZalogNew2.Colapsed = false;
            this.vxZalogNew2.CSRAutoIncrementField = "Num";
            this.vxZalogNew2.CSRCaption = "Сведения о залоге доли или части доли, принадлежащей обществу";
            this.vxZalogNew2.CSRCaptionInvisible = false;
            this.vxZalogNew2.CSRCaptionPoint = "2";
            this.vxZalogNew2.CSRCaptionPointSkip = false;
            this.vxZalogNew2.CSRCaptionPointStart = 0;
            this.vxZalogNew2.CSRReadOnly = false;
            this.vxZalogNew2.CSRRecordFilterByParent = false;
            this.vxZalogNew2.CSRRecordFilterByParent2 = false;
            this.vxZalogNew2.CSRRecordFilterField = "IdVidObj";
            this.vxZalogNew2.CSRRecordFilterField2 = "";
            this.vxZalogNew2.CSRRecordFilterValue1 = 401;
            this.vxZalogNew2.CSRRecordFilterValue2 = "";
            this.vxZalogNew2.CSRRecordName = "UchrZalogDolya";
            this.vxZalogNew2.CSRRecordType = "CSRObjectUL";
            this.vxZalogNew2.CSRScipGVxod = false;
            this.vxZalogNew2.CSRSkipValidate = false;
            this.vxZalogNew2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxZalogNew2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxZalogNew2.Location = new System.Drawing.Point(0, 208);
            this.vxZalogNew2.Margin = new System.Windows.Forms.Padding(4);
            this.vxZalogNew2.Name = "vxZalogNew2";
            this.vxZalogNew2.Size = new System.Drawing.Size(689, 43);
            this.vxZalogNew2.TabIndex = 6;
            // 
            // vxCapitalPartUL1
            // 
            this.vxCapitalPartUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL1.BackColor = System.Drawing.Color.DarkGray;
            this.vxCapitalPartUL1.BoldChild = false;
            this.vxCapitalPartUL1.CanBeEmpty = true;
            this.vxCapitalPartUL1.Colapsable = false;
            this.vxCapitalPartUL1.Colapsed = false;
            this.vxCapitalPartUL1.CSRAutoIncrementField = null;
            this.vxCapitalPartUL1.CSRCaption = "Доля, принадлежащая обществу после приобретения и/или распределения,\r\n и/или пр" +
    "одажи, и/или погашения доли (части доли) ";
            this.vxCapitalPartUL1.CSRCaptionInvisible = false;
            this.vxCapitalPartUL1.CSRCaptionPoint = "1";
            this.vxCapitalPartUL1.CSRCaptionPointSkip = true;
            this.vxCapitalPartUL1.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL1.CSRReadOnly = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent2 = false;
            this.vxCapitalPartUL1.CSRRecordFilterField = "IDDDUL";
            this.vxCapitalPartUL1.CSRRecordFilterField2 = "";
            this.vxCapitalPartUL1.CSRRecordFilterValue1 = 90;
            this.vxCapitalPartUL1.CSRRecordFilterValue2 = "";
            this.vxCapitalPartUL1.CSRRecordName = "CapitalSelf";
            this.vxCapitalPartUL1.CSRRecordType = "";
            this.vxCapitalPartUL1.CSRScipGVxod = false;
            this.vxCapitalPartUL1.CSRSkipValidate = false;
            this.vxCapitalPartUL1.CsrStrSubCaption = "Размер";
            this.vxCapitalPartUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxCapitalPartUL1.Location = new System.Drawing.Point(0, 0);
            this.vxCapitalPartUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL1.Name = "vxCapitalPartUL1";
            this.vxCapitalPartUL1.Size = new System.Drawing.Size(689, 208);
            this.vxCapitalPartUL1.TabIndex = 7;
            // 
            // VxEditListSvedCapitalSelfDegr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRAutoIncrementField = "";
            this.CSRCaption = " Сведения о доле в уставном капитале\r\n общества с ограниченной ответственностью, " +
    "принадлежащей обществу";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditListSvedCapitalSelfDegr";
            this.Size = new System.Drawing.Size(689, 587);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
