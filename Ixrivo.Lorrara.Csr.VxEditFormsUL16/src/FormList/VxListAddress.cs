/*
 * Shows a legal entity's location and address as two docked edit blocks, one bound to record
 * "AdrMN" and one to "Adr". Entering the address block seeds its object id from the location
 * block.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxEditControls16;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class VxListAddress : VxEditList    
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Address block, bound to record "Adr"; its Enter event is wired to vxEditAdrFias2_Enter
        /// in InitializeComponent.
        /// </summary>
        private VxEditAdrFias2 vxEditAdrFias2;
        /// <summary>
        /// Location block, bound to record "AdrMN"; the address handler reads its object id when
        /// filled.
        /// </summary>
        private VxEditAdrFias2MN vxEditAdrFiasMN1;

        public VxListAddress()
        {
            // Creates both blocks and hooks the Enter handler, so neither field is null once
            // construction finishes.
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs each time focus enters the address block.
        /// </summary>
        private void vxEditAdrFias2_Enter(object sender, EventArgs e)
        {
            // Copies only while the address block is empty and the location block is filled, so
            // re-entering never overwrites an address already entered.
            if (vxEditAdrFias2.Record.IsEmptyOrDefault()
                && !vxEditAdrFiasMN1.Record.IsEmptyOrDefault())
            {
                ((RecordULAdr)(object)vxEditAdrFias2.Record).Adr.IdObject.Value = ((RecordULAdrMN)(object)vxEditAdrFiasMN1.Record).Adr.IdObject.Value;
                // Refreshes the block so it shows the object just copied into its record.
                vxEditAdrFias2.UpdateControl();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this check skips
            // it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditAdrFiasMN1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2MN();
            this.vxEditAdrFias2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.pCaption.SuspendLayout();
            base.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(633, 34);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(0, 14);
            this.lVxInfo.Text = "";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(210, 0);
            this.lCaption.Size = new System.Drawing.Size(265, 16);
            this.lCaption.Text = "Место нахождения и адрес юридического лица";
            // 
            // ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditAdrFias2);
            this.Panel.ClientArea.Controls.Add(this.vxEditAdrFiasMN1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 38);
            this.pBlock.Size = new System.Drawing.Size(633, 424);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(441, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(516, 0);
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new System.Drawing.Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 34);
            this.splitter1.Size = new System.Drawing.Size(633, 4);
            // 
            // vxEditAdrFiasMN1
            // 
            this.vxEditAdrFiasMN1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFiasMN1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditAdrFiasMN1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFiasMN1.BoldChild = false;
            this.vxEditAdrFiasMN1.CanBeEmpty = true;
            this.vxEditAdrFiasMN1.CausesValidation = false;
            this.vxEditAdrFiasMN1.Colapsable = false;
            this.vxEditAdrFiasMN1.Colapsed = false;
            this.vxEditAdrFiasMN1.CSRAutoIncrementField = null;
            this.vxEditAdrFiasMN1.CSRCaption = "Место нахождения юридического лица";
            this.vxEditAdrFiasMN1.CSRCaptionInvisible = false;
            this.vxEditAdrFiasMN1.CSRCaptionPoint = "1";
            this.vxEditAdrFiasMN1.CSRCaptionPointSkip = false;
            this.vxEditAdrFiasMN1.CSRCaptionPointStart = 0;
            this.vxEditAdrFiasMN1.CSRReadOnly = false;
            this.vxEditAdrFiasMN1.CSRRecordFilterByParent = false;
            this.vxEditAdrFiasMN1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFiasMN1.CSRRecordFilterField = "";
            this.vxEditAdrFiasMN1.CSRRecordFilterField2 = "";
            this.vxEditAdrFiasMN1.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFiasMN1.CSRRecordFilterValue2 = null;
            this.vxEditAdrFiasMN1.CSRRecordName = "AdrMN";
            this.vxEditAdrFiasMN1.CSRRecordType = "";
            this.vxEditAdrFiasMN1.CSRScipGVxod = false;
            this.vxEditAdrFiasMN1.CSRSkipValidate = false;
            this.vxEditAdrFiasMN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFiasMN1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditAdrFiasMN1.Location = new System.Drawing.Point(0, 0);
            this.vxEditAdrFiasMN1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFiasMN1.Name = "vxEditAdrFiasMN1";
            this.vxEditAdrFiasMN1.Size = new System.Drawing.Size(616, 161);
            this.vxEditAdrFiasMN1.TabIndex = 2;
            // 
            // vxEditAdrFias2
            // 
            this.vxEditAdrFias2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditAdrFias2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias2.BoldChild = false;
            this.vxEditAdrFias2.CanBeEmpty = true;
            this.vxEditAdrFias2.CausesValidation = false;
            this.vxEditAdrFias2.Colapsable = false;
            this.vxEditAdrFias2.Colapsed = false;
            this.vxEditAdrFias2.CSRAutoIncrementField = null;
            this.vxEditAdrFias2.CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица";
            this.vxEditAdrFias2.CSRCaptionInvisible = false;
            this.vxEditAdrFias2.CSRCaptionPoint = "2";
            this.vxEditAdrFias2.CSRCaptionPointSkip = false;
            this.vxEditAdrFias2.CSRCaptionPointStart = 0;
            this.vxEditAdrFias2.CSRReadOnly = false;
            this.vxEditAdrFias2.CSRRecordFilterByParent = false;
            this.vxEditAdrFias2.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias2.CSRRecordFilterField = "";
            this.vxEditAdrFias2.CSRRecordFilterField2 = "";
            this.vxEditAdrFias2.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFias2.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias2.CSRRecordName = "Adr";
            this.vxEditAdrFias2.CSRRecordType = "";
            this.vxEditAdrFias2.CSRScipGVxod = false;
            this.vxEditAdrFias2.CSRSkipValidate = false;
            this.vxEditAdrFias2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditAdrFias2.Location = new System.Drawing.Point(0, 161);
            this.vxEditAdrFias2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias2.Name = "vxEditAdrFias2";
            this.vxEditAdrFias2.ShowSounAdr = true;
            this.vxEditAdrFias2.Size = new System.Drawing.Size(616, 348);
            this.vxEditAdrFias2.TabIndex = 3;
            this.vxEditAdrFias2.Enter += new System.EventHandler(this.vxEditAdrFias2_Enter);
            // 
            // VxListAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRCaption = "Место нахождения и адрес юридического лица";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListAddress";
            this.Size = new System.Drawing.Size(633, 462);
            this.VxInfo = "";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
