/*
 * A panel bound to record type CSRObjectGVxod that shows three stacked label rows: registration
 * kind, a registration number and a name. SetGVxod hides the number row when its value is empty
 * and relabels rows by register type, then passes the record to the base binding. Validate always
 * accepts.
 */
using System;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    public class VxShowVxInfoSmall : VxEditRecord
    {


        public VxShowVxInfoSmall()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The last SetChildIndex calls decide the z-order, which sets how the Top-docked rows
        /// stack, so change those calls to reorder rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxShowDataLabel3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxShowDataLabel();
            this.vxShowDataOgrn = new Ixrivo.Lorrara.Csr.VxEditControls.VxShowDataLabel();
            this.vxShowDataNameFio = new Ixrivo.Lorrara.Csr.VxEditControls.VxShowDataLabel();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(3, 4);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(18, 4);
            this.lCaption.Size = new System.Drawing.Size(116, 16);
            this.lCaption.Text = "Сведения о входящем";
            // 
            // lPoint
            // 
            this.lPoint.Size = new System.Drawing.Size(11, 16);
            this.lPoint.Text = " ";
            // 
            // vxShowDataLabel3
            // 
            this.vxShowDataLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxShowDataLabel3.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxShowDataLabel3.CanBeEmpty = true;
            this.vxShowDataLabel3.CSRCaption = "Вид регистрации";
            this.vxShowDataLabel3.CSRCaptionInvisible = false;
            this.vxShowDataLabel3.CSRCaptionPoint = "";
            this.vxShowDataLabel3.CSRReadOnly = false;
            this.vxShowDataLabel3.CSRRecordFieldName = "IdVidReg";
            this.vxShowDataLabel3.CSRRecordFilterByParent = false;
            this.vxShowDataLabel3.CSRRecordFilterByParent2 = false;
            this.vxShowDataLabel3.CSRRecordFilterField = "";
            this.vxShowDataLabel3.CSRRecordFilterField2 = "";
            this.vxShowDataLabel3.CSRRecordFilterValue1 = 0L;
            this.vxShowDataLabel3.CSRRecordFilterValue2 = "";
            this.vxShowDataLabel3.CSRRecordName = "";
            this.vxShowDataLabel3.CSRRecordType = null;
            this.vxShowDataLabel3.CSRSkipValidate = false;
            this.vxShowDataLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxShowDataLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxShowDataLabel3.Location = new System.Drawing.Point(0, 23);
            this.vxShowDataLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.vxShowDataLabel3.Name = "vxShowDataLabel3";
            this.vxShowDataLabel3.Size = new System.Drawing.Size(1370, 34);
            this.vxShowDataLabel3.TabIndex = 6;
            // 
            // vxShowDataOgrn
            // 
            this.vxShowDataOgrn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxShowDataOgrn.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxShowDataOgrn.CanBeEmpty = true;
            this.vxShowDataOgrn.CSRCaption = "ОГРН";
            this.vxShowDataOgrn.CSRCaptionInvisible = false;
            this.vxShowDataOgrn.CSRCaptionPoint = "";
            this.vxShowDataOgrn.CSRReadOnly = false;
            this.vxShowDataOgrn.CSRRecordFieldName = "OGRN";
            this.vxShowDataOgrn.CSRRecordFilterByParent = false;
            this.vxShowDataOgrn.CSRRecordFilterByParent2 = false;
            this.vxShowDataOgrn.CSRRecordFilterField = "";
            this.vxShowDataOgrn.CSRRecordFilterField2 = "";
            this.vxShowDataOgrn.CSRRecordFilterValue1 = 0L;
            this.vxShowDataOgrn.CSRRecordFilterValue2 = "";
            this.vxShowDataOgrn.CSRRecordName = "";
            this.vxShowDataOgrn.CSRRecordType = null;
            this.vxShowDataOgrn.CSRSkipValidate = false;
            this.vxShowDataOgrn.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxShowDataOgrn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxShowDataOgrn.Location = new System.Drawing.Point(0, 57);
            this.vxShowDataOgrn.Margin = new System.Windows.Forms.Padding(4);
            this.vxShowDataOgrn.Name = "vxShowDataOgrn";
            this.vxShowDataOgrn.Size = new System.Drawing.Size(1370, 24);
            this.vxShowDataOgrn.TabIndex = 7;
            // 
            // vxShowDataNameFio
            // 
            this.vxShowDataNameFio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxShowDataNameFio.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxShowDataNameFio.CanBeEmpty = true;
            this.vxShowDataNameFio.CSRCaption = "Наименование";
            this.vxShowDataNameFio.CSRCaptionInvisible = false;
            this.vxShowDataNameFio.CSRCaptionPoint = "";
            this.vxShowDataNameFio.CSRReadOnly = false;
            this.vxShowDataNameFio.CSRRecordFieldName = "NameFIO";
            this.vxShowDataNameFio.CSRRecordFilterByParent = false;
            this.vxShowDataNameFio.CSRRecordFilterByParent2 = false;
            this.vxShowDataNameFio.CSRRecordFilterField = "";
            this.vxShowDataNameFio.CSRRecordFilterField2 = "";
            this.vxShowDataNameFio.CSRRecordFilterValue1 = 0L;
            this.vxShowDataNameFio.CSRRecordFilterValue2 = "";
            this.vxShowDataNameFio.CSRRecordName = "";
            this.vxShowDataNameFio.CSRRecordType = null;
            this.vxShowDataNameFio.CSRSkipValidate = false;
            this.vxShowDataNameFio.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxShowDataNameFio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxShowDataNameFio.Location = new System.Drawing.Point(0, 81);
            this.vxShowDataNameFio.Margin = new System.Windows.Forms.Padding(4);
            this.vxShowDataNameFio.Name = "vxShowDataNameFio";
            this.vxShowDataNameFio.Size = new System.Drawing.Size(1370, 38);
            this.vxShowDataNameFio.TabIndex = 8;
            // 
            // VxShowVxInfoSmall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.CanBeEmpty = true;
            this.Controls.Add(this.vxShowDataNameFio);
            this.Controls.Add(this.vxShowDataOgrn);
            this.Controls.Add(this.vxShowDataLabel3);
            this.CSRCaption = "Сведения о входящем";
            this.CSRCaptionPoint = " ";
            this.CSRRecordType = "CSRObjectGVxod";
            this.Name = "VxShowVxInfoSmall";
            this.Size = new System.Drawing.Size(1370, 122);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.vxShowDataLabel3, 0);
            this.Controls.SetChildIndex(this.vxShowDataOgrn, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxShowDataNameFio, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private VxShowDataLabel vxShowDataLabel3;
        private VxShowDataLabel vxShowDataOgrn;
        private VxShowDataLabel vxShowDataNameFio;

        public override bool SetGVxod(CSRObjectGVxod gVxod, Ixrivo.Lorrara.Csr.CommunicationContract.IVxInputService inputService, Record record)
        {
            // Only an exactly empty value hides the number row; it is never made visible again
            // here, so a control reused for a later record keeps it hidden.
            if (gVxod.OGRN.Value == "")
            {
                vxShowDataOgrn.Visible = false;
            }

            // Captions are set before base.SetGVxod so the relabelled text is in place when the
            // record is bound; register types other than 2 and 4 keep the designer captions.
            if (gVxod.vidReestr() == 2)
            {
                vxShowDataOgrn.CSRCaption = "ОГРНИП";
                vxShowDataNameFio.CSRCaption = "ФИО";
            }

            if (gVxod.vidReestr() == 4)
            {
                vxShowDataOgrn.CSRCaption = "НЗА";
            }

            // The base result is returned unchanged, so success depends only on the inherited
            // binding.
            return base.SetGVxod(gVxod, inputService, record);
        }

        /// <summary>
        /// Read-only panel: validation always succeeds with an empty message.
        /// </summary>
        public override ValidateRes Validate(out String mes)
        {
            mes = "";
            return ValidateRes.Ok;
        }





    }
}
