using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    partial class VxEditSounAdr
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Определить = new System.Windows.Forms.Button();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox)).BeginInit();
            this.Menu1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.InputMask = "nnnn";
            this.textBox.Location = new System.Drawing.Point(183, 5);
            this.textBox.Size = new System.Drawing.Size(44, 22);
            // 
            // comboBox
            // 
            this.comboBox.Location = new System.Drawing.Point(231, 4);
            this.comboBox.Size = new System.Drawing.Size(1303, 24);
            this.comboBox.SortStyle = Infragistics.Win.ValueListSortStyle.None;
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(34, 8);
            this.lCaption.Size = new System.Drawing.Size(93, 16);
            this.lCaption.Text = "ИФНС учёта в НО";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point(1, 8);
            // 
            // Определить
            // 
            this.Определить.Location = new System.Drawing.Point(862, 5);
            this.Определить.Name = "Определить";
            this.Определить.Size = new System.Drawing.Size(70, 23);
            this.Определить.TabIndex = 7;
            this.Определить.Text = "дома...";
            this.Определить.UseVisualStyleBackColor = true;
            this.Определить.Click += new System.EventHandler(this.Определить_Click);
            // 
            // Menu1
            // 
            this.Menu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem1,
            this.toolStripMenuItem3,
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem,
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem1,
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem2,
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem3});
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(293, 136);
            // 
            // MenuItem1
            // 
            this.MenuItem1.Name = "MenuItem1";
            this.MenuItem1.Size = new System.Drawing.Size(292, 22);
            this.MenuItem1.Text = "7756 jrrdgkjdshfkgksdfjhhkjfdsgkhd";
            this.MenuItem1.Click += new System.EventHandler(this.MenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(292, 22);
            this.toolStripMenuItem3.Text = "2..3варав  аврап апв равр варапвра а пр";
            // 
            // варавАврапАпвРаврВарапвраАПрToolStripMenuItem
            // 
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem.Name = "варавАврапАпвРаврВарапвраАПрToolStripMenuItem";
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem.Text = "2..3варав  аврап апв равр варапвра а пр";
            // 
            // варавАврапАпвРаврВарапвраАПрToolStripMenuItem1
            // 
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem1.Name = "варавАврапАпвРаврВарапвраАПрToolStripMenuItem1";
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem1.Size = new System.Drawing.Size(292, 22);
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem1.Text = "2..3варав  аврап апв равр варапвра а пр";
            // 
            // варавАврапАпвРаврВарапвраАПрToolStripMenuItem2
            // 
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem2.Name = "варавАврапАпвРаврВарапвраАПрToolStripMenuItem2";
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem2.Size = new System.Drawing.Size(292, 22);
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem2.Text = "2..3варав  аврап апв равр варапвра а пр";
            // 
            // варавАврапАпвРаврВарапвраАПрToolStripMenuItem3
            // 
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem3.Name = "варавАврапАпвРаврВарапвраАПрToolStripMenuItem3";
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem3.Size = new System.Drawing.Size(292, 22);
            this.варавАврапАпвРаврВарапвраАПрToolStripMenuItem3.Text = "2..3варав  аврап апв равр варапвра а пр";
            // 
            // VxEditSounAdr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.Определить);
            this.CSRCaption = "ИФНС учёта в НО";
            this.CSRDictKodeField = "Kod";
            this.CSRDictNoAutoLoad = true;
            this.CSRRecordFieldName = "IdSOUNUNO";
            this.CSRRecordType = "CSRObjectGVxod";
            this.InputMask = "nnnn";
            this.Mask = "nnnn";
            this.Name = "VxEditSounAdr";
            this.Size = new System.Drawing.Size(1536, 33);
            this.Controls.SetChildIndex(this.comboBox, 0);
            this.Controls.SetChildIndex(this.textBox, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.Определить, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox)).EndInit();
            this.Menu1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Определить;
        private System.Windows.Forms.ContextMenuStrip Menu1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem варавАврапАпвРаврВарапвраАПрToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem варавАврапАпвРаврВарапвраАПрToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem варавАврапАпвРаврВарапвраАПрToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem варавАврапАпвРаврВарапвраАПрToolStripMenuItem3;

    }
}
