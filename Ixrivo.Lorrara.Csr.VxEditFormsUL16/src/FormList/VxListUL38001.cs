/*
 * Lays out a WinForms input sheet: a register block sits above a record holding the incoming
 * number and date, inside panels and buttons inherited from the base list table.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Input sheet bound to records of type CSRObjectUL named "Uchr", filtered on IdVidObj; new
    /// rows are numbered through the Num field. It shows the entity register block and the incoming
    /// number and date.
    /// </summary>
    public class VxListUL38001 : VxEditListTable
    {
        private System.ComponentModel.IContainer components;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL161;
        private VxEditRecord vxEditRecord1;
        /// <summary>
        /// Bound to NumVx: required, upper-cased, at most 10 characters.
        /// </summary>
        private VxEditString vxEditString1;
        private VxEditDate vxEditDate1;

        /// <summary>
        /// Конструктор
        /// </summary>
        public VxListUL38001()
        {
            InitializeComponent();
        }
        protected override void Dispose( bool disposing )
        {
            // components may be null when the designer added no container-owned components.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Docked-Top controls stack in reverse order of being added, so the register block, added
        /// after the record, lands at y 0 and the record at y 87. Likewise the date field, added
        /// second, sits above the number field. Layout is suspended first so that all settings
        /// apply in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof ( VxListUL38001 ) );
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditString1 = new VxEditString();
            this.vxEditDate1 = new VxEditDate();
            this.vxEditSvedULEGRUL161 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size( 553, 84 );
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point( 565, 36 );
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point( 565, 73 );
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size( 689, 129 );
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point( 321, 0 );
            this.lCaption.Size = new System.Drawing.Size( 43, 16 );
            this.lCaption.Text = "Лист А";
            // 
            // pBlock
            // 
            this.pBlock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Panel.ClientArea.Controls.Add( this.vxEditRecord1 );
            this.Panel.ClientArea.Controls.Add( this.vxEditSvedULEGRUL161 );
            this.pBlock.Size = new System.Drawing.Size( 689, 508 );
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point( 497, 15 );
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point( 603, 0 );
            // 
            // splitter1
            // 
            this.splitter1.Size = new System.Drawing.Size( 689, 3 );
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add( this.vxEditString1 );
            this.vxEditRecord1.Controls.Add( this.vxEditDate1 );
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = resources.GetString( "vxEditRecord1.CSRCaption" );
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "2";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "Оbjection38001";
            this.vxEditRecord1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point( 0, 87 );
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding( 4 );
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size( 689, 112 );
            this.vxEditRecord1.TabIndex = 5;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Входящий номер";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "NumVx";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = null;
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point( 14, 82 );
            this.vxEditString1.Margin = new System.Windows.Forms.Padding( 4 );
            this.vxEditString1.MaxLen = 10;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size( 675, 27 );
            this.vxEditString1.TabIndex = 6;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата представления документов";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtVx";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0;
            this.vxEditDate1.CSRRecordFilterValue2 = null;
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = "";
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate1.Location = new System.Drawing.Point( 14, 55 );
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding( 4 );
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size( 675, 27 );
            this.vxEditDate1.TabIndex = 5;
            // 
            // vxEditSvedULEGRUL161
            // 
            this.vxEditSvedULEGRUL161.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL161.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditSvedULEGRUL161.BoldChild = false;
            this.vxEditSvedULEGRUL161.CanBeEmpty = true;
            this.vxEditSvedULEGRUL161.Colapsable = false;
            this.vxEditSvedULEGRUL161.Colapsed = false;
            this.vxEditSvedULEGRUL161.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL161.CSRCaption = resources.GetString( "vxEditSvedULEGRUL161.CSRCaption" );
            this.vxEditSvedULEGRUL161.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL161.CSRCaptionPoint = "1";
            this.vxEditSvedULEGRUL161.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL161.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL161.CSRReadOnly = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL161.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL161.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL161.CSRRecordType = "";
            this.vxEditSvedULEGRUL161.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL161.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL161.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL161.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL161.Location = new System.Drawing.Point( 0, 0 );
            this.vxEditSvedULEGRUL161.Margin = new System.Windows.Forms.Padding( 4 );
            this.vxEditSvedULEGRUL161.Name = "vxEditSvedULEGRUL161";
            this.vxEditSvedULEGRUL161.Size = new System.Drawing.Size( 689, 87 );
            this.vxEditSvedULEGRUL161.TabIndex = 2;
            // 
            // VxListUL38001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Лист А";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 1;
            this.CSRRecordFilterValue2 = "1|2";
            this.CSRRecordName = "Uchr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListUL38001";
            this.Size = new System.Drawing.Size( 689, 640 );
            this.pCaption.ResumeLayout( false );
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout( false );
            this.pBlock.ResumeLayout( false );
            this.vxEditRecord1.ResumeLayout( false );
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout( false );
        }
    }
}
