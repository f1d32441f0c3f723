/*
 * A Windows Forms panel derived from VxEditRecord, captioned as point "5", that adds two required
 * editors for the "RecordCapital" record type. A four-item selector writes field "IdVidKap" and a
 * masked editor writes "Summa", at sub-points "5.1" and "5.2". InitializeComponent, run from the
 * constructor, lays out these editors beside the inherited check box and labels.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;

#endregion

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    /// <summary>
    /// Panel for the kind and size of a company's founding capital; both child editors bind to
    /// fields of the "RecordCapital" record and must be filled in.
    /// </summary>
    public class VxEditCapital : VxEditRecord
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Its fourth item stores "5" while displaying "4", so the stored value is not the list
        /// position.
        /// </summary>
        private VxEditCase vxEditCase1;
        /// <summary>
        /// Bound to field "Summa"; its mask has fifteen positions before the point, in groups of
        /// three, and four after it.
        /// </summary>
        private VxEditStringMask vxEditStringMask1;

        /// <summary>
        /// The inherited checkBox1, lCaption and lPoint already exist here, since the base
        /// constructor runs first.
        /// </summary>
        public VxEditCapital()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point( 17, 12 );
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point( 32, 4 );
            this.lCaption.Size = new System.Drawing.Size( 309, 32 );
            this.lCaption.Text =
                "Сведения о размере указанного в учредительных документах\r\nкоммерческой организации:";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point( 2, 11 );
            this.lPoint.Text = "5";
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.LightPink;
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "   ";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "5.1";
            this.vxEditCase1.CSRRecordFieldName = "IdVidKap";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0L;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "RecordCapital";
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 - уставного капитала";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "2 - складочного капитала";
            valueListItem3.DataValue = "3";
            valueListItem3.DisplayText = "3 - уставного фонда";
            valueListItem4.DataValue = "5";
            valueListItem4.DisplayText = "4 - паевого фонда";
            this.vxEditCase1.Items.AddRange( new Infragistics.Win.ValueListItem[]
                                             { valueListItem1, valueListItem2, valueListItem3, valueListItem4 } );
            this.vxEditCase1.Location = new System.Drawing.Point( 14, 39 );
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding( 4 );
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size( 0, 81 );
            this.vxEditCase1.TabIndex = 5;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.LightPink;
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.CSRCaption = "Размер";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "5.2";
            this.vxEditStringMask1.CSRRecordFieldName = "Summa";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRRecordType = "RecordCapital";
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditStringMask1.Location = new System.Drawing.Point( 14, 120 );
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding( 4 );
            this.vxEditStringMask1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size( 0, 29 );
            this.vxEditStringMask1.TabIndex = 6;
            // 
            // VxEditCapital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.vxEditStringMask1 );
            this.Controls.Add( this.vxEditCase1 );
            this.CSRCaption = "Сведения о размере указанного в учредительных документах\r\nкоммерческой организации:";
            this.CSRCaptionPoint = "5";
            this.CSRRecordType = "RecordCapital";
            this.Name = "VxEditCapital";
            this.Size = new System.Drawing.Size( 0, 152 );
            this.Controls.SetChildIndex( this.checkBox1, 0 );
            this.Controls.SetChildIndex( this.vxEditCase1, 0 );
            this.Controls.SetChildIndex( this.vxEditStringMask1, 0 );
            this.Controls.SetChildIndex( this.lCaption, 0 );
            this.Controls.SetChildIndex( this.lPoint, 0 );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion
    }
}
