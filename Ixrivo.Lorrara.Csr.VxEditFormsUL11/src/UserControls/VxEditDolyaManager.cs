/*
 * Builds a collapsible record panel whose reason choice (1.2) is required and whose person block
 * (1.1) is bound to record name FLObj. After adding both, InitializeComponent moves the checkbox,
 * caption, point label, reason and person block to child index 0 in that order. The person block
 * ends frontmost and, docked top, sits below the reason.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Infragistics.Win;

#endregion

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    /// <summary>
    /// Panel for the person managing an inherited ownership share, limited by IdVidObj "601" to the
    /// "UchrUpr" records of the UL object.
    /// </summary>
    public class VxEditDolyaManager : VxEditRecord
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Its items store decimal 1 and 3 while displaying 1 and 2, so the stored value is not the
        /// list position.
        /// </summary>
        private VxEditCase vxEditCase2;
        /// <summary>
        /// Asks for address, identity document and name but not the INN, and shows the OGRNIP.
        /// </summary>
        private VxEditFL vxEditFL1;

        public VxEditDolyaManager()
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
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditFL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditFL();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point( 17, 12 );
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point( 32, 4 );
            this.lCaption.Size = new System.Drawing.Size( 279, 32 );
            this.lCaption.Text =
                "Сведения о лице, осуществляющем управление долей,\r\nпереходящей в порядке наследования";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point( 2, 11 );
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((byte)(235)),
                ((byte)(243)), ((byte)(253)));
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CSRCaption = "Причина внесения\r\n сведений ";
            this.vxEditCase2.CSRCaptionPoint = "1.2";
            this.vxEditCase2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0L;
            this.vxEditCase2.CSRRecordFilterValue2 = "";
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = null;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
            valueListItem1.DisplayText = "1- возложение полномочий";
            valueListItem2.DataValue = new decimal(new int[] { 3, 0, 0, 0 });
            valueListItem2.DisplayText = "2- прекращение полномочий";
            this.vxEditCase2.Items.AddRange( new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2} );
            this.vxEditCase2.Location = new System.Drawing.Point( 14, 39 );
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding( 4 );
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size( 897, 42 );
            this.vxEditCase2.TabIndex = 24;
            // 
            // vxEditFL1
            // 
            this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)),
                ((byte)(243)), ((byte)(253)));
            this.vxEditFL1.BoldChild = true;
            this.vxEditFL1.CanBeEmpty = false;
            this.vxEditFL1.Colapsable = false;
            this.vxEditFL1.Colapsed = false;
            this.vxEditFL1.CSRAutoIncrementField = null;
            this.vxEditFL1.CSRCaption = "Сведения о физическом лице";
            this.vxEditFL1.CSRCaptionPoint = "1.1";
            this.vxEditFL1.CSRCaptionPointStart = 0;
            this.vxEditFL1.CSRRecordFilterByParent = false;
            this.vxEditFL1.CSRRecordFilterByParent2 = false;
            this.vxEditFL1.CSRRecordFilterField = "";
            this.vxEditFL1.CSRRecordFilterField2 = "";
            this.vxEditFL1.CSRRecordFilterValue1 = 0L;
            this.vxEditFL1.CSRRecordFilterValue2 = "";
            this.vxEditFL1.CSRRecordName = "FLObj";
            this.vxEditFL1.CSRRecordType = "";
            this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFL1.Location = new System.Drawing.Point( 14, 81 );
            this.vxEditFL1.Margin = new System.Windows.Forms.Padding( 4 );
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedAdr = true;
            this.vxEditFL1.NeedDUL = true;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.ShowContact = false;
            this.vxEditFL1.ShowDolgn = false;
            this.vxEditFL1.ShowInAdr = false;
            this.vxEditFL1.ShowOGRNIP = true;
            this.vxEditFL1.ShowOGRNIP1 = false;
            this.vxEditFL1.ShowPhone = false;
            this.vxEditFL1.Size = new System.Drawing.Size( 897, 721 );
            this.vxEditFL1.TabIndex = 25;
            // 
            // VxEditDolyaManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
            this.Colapsable = true;
            this.Controls.Add( this.vxEditFL1 );
            this.Controls.Add( this.vxEditCase2 );
            this.CSRCaption = "Сведения о лице, осуществляющем управление долей,\r\nпереходящей в порядке наследования";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue2 = "601";
            this.CSRRecordName = "UchrUpr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditDolyaManager";
            this.Size = new System.Drawing.Size( 911, 805 );
            this.Controls.SetChildIndex( this.checkBox1, 0 );
            this.Controls.SetChildIndex( this.lCaption, 0 );
            this.Controls.SetChildIndex( this.lPoint, 0 );
            this.Controls.SetChildIndex( this.vxEditCase2, 0 );
            this.Controls.SetChildIndex( this.vxEditFL1, 0 );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion
    }
}
