/*
 * Configures masked code fields, a direction button, a record panel, menu and timer, then resumes
 * layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
	public partial class VxEditListOKVED : VxEditListMultiList
	{
		/// <summary>
		/// Ends by resuming and performing layout, so it must run as the last setup step.
		/// </summary>
		private void InitializeComponentPart5()
		{
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            this.ultraMaskedEdit265.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit265.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit265.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit265.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit265.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit215
            // 
            this.ultraMaskedEdit215.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit215.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit215.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit215.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit215.Location = new System.Drawing.Point(50, 432);
            this.ultraMaskedEdit215.Name = "ultraMaskedEdit215";
            this.ultraMaskedEdit215.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit215.TabIndex = 64;
            this.ultraMaskedEdit215.Text = "..";
            this.ultraMaskedEdit215.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit215.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit215.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit215.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit215.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit232
            // 
            this.ultraMaskedEdit232.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit232.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit232.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit232.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit232.Location = new System.Drawing.Point(121, 432);
            this.ultraMaskedEdit232.Name = "ultraMaskedEdit232";
            this.ultraMaskedEdit232.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit232.TabIndex = 65;
            this.ultraMaskedEdit232.Text = "..";
            this.ultraMaskedEdit232.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit232.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit232.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit232.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit232.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit249
            // 
            this.ultraMaskedEdit249.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit249.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit249.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit249.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit249.Location = new System.Drawing.Point(192, 432);
            this.ultraMaskedEdit249.Name = "ultraMaskedEdit249";
            this.ultraMaskedEdit249.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit249.TabIndex = 66;
            this.ultraMaskedEdit249.Text = "..";
            this.ultraMaskedEdit249.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit249.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit249.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit249.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit249.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit266
            // 
            this.ultraMaskedEdit266.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit266.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit266.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit266.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit266.Location = new System.Drawing.Point(264, 432);
            this.ultraMaskedEdit266.Name = "ultraMaskedEdit266";
            this.ultraMaskedEdit266.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit266.TabIndex = 67;
            this.ultraMaskedEdit266.Text = "..";
            this.ultraMaskedEdit266.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit266.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit266.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit266.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit266.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit216
            // 
            this.ultraMaskedEdit216.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit216.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit216.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit216.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit216.Location = new System.Drawing.Point(50, 460);
            this.ultraMaskedEdit216.Name = "ultraMaskedEdit216";
            this.ultraMaskedEdit216.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit216.TabIndex = 68;
            this.ultraMaskedEdit216.Text = "..";
            this.ultraMaskedEdit216.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit216.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit216.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit216.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit216.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit233
            // 
            this.ultraMaskedEdit233.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit233.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit233.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit233.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit233.Location = new System.Drawing.Point(121, 460);
            this.ultraMaskedEdit233.Name = "ultraMaskedEdit233";
            this.ultraMaskedEdit233.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit233.TabIndex = 69;
            this.ultraMaskedEdit233.Text = "..";
            this.ultraMaskedEdit233.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit233.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit233.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit233.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit233.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit250
            // 
            this.ultraMaskedEdit250.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit250.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit250.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit250.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit250.Location = new System.Drawing.Point(192, 460);
            this.ultraMaskedEdit250.Name = "ultraMaskedEdit250";
            this.ultraMaskedEdit250.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit250.TabIndex = 70;
            this.ultraMaskedEdit250.Text = "..";
            this.ultraMaskedEdit250.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit250.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit250.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit250.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit250.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit267
            // 
            this.ultraMaskedEdit267.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit267.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit267.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit267.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit267.Location = new System.Drawing.Point(264, 460);
            this.ultraMaskedEdit267.Name = "ultraMaskedEdit267";
            this.ultraMaskedEdit267.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit267.TabIndex = 71;
            this.ultraMaskedEdit267.Text = "..";
            this.ultraMaskedEdit267.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit267.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit267.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit267.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit267.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit217
            // 
            this.ultraMaskedEdit217.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit217.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit217.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit217.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit217.Location = new System.Drawing.Point(50, 488);
            this.ultraMaskedEdit217.Name = "ultraMaskedEdit217";
            this.ultraMaskedEdit217.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit217.TabIndex = 72;
            this.ultraMaskedEdit217.Text = "..";
            this.ultraMaskedEdit217.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit217.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit217.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit217.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit217.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit234
            // 
            this.ultraMaskedEdit234.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit234.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit234.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit234.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit234.Location = new System.Drawing.Point(121, 488);
            this.ultraMaskedEdit234.Name = "ultraMaskedEdit234";
            this.ultraMaskedEdit234.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit234.TabIndex = 73;
            this.ultraMaskedEdit234.Text = "..";
            this.ultraMaskedEdit234.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit234.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit234.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit234.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit234.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit251
            // 
            this.ultraMaskedEdit251.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit251.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit251.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit251.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit251.Location = new System.Drawing.Point(192, 488);
            this.ultraMaskedEdit251.Name = "ultraMaskedEdit251";
            this.ultraMaskedEdit251.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit251.TabIndex = 74;
            this.ultraMaskedEdit251.Text = "..";
            this.ultraMaskedEdit251.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit251.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit251.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit251.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit251.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit268
            // 
            this.ultraMaskedEdit268.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit268.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit268.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit268.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit268.Location = new System.Drawing.Point(264, 488);
            this.ultraMaskedEdit268.Name = "ultraMaskedEdit268";
            this.ultraMaskedEdit268.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit268.TabIndex = 75;
            this.ultraMaskedEdit268.Text = "..";
            this.ultraMaskedEdit268.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit268.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit268.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit268.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit268.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // lineultraButtonIskl
            // 
            this.lineultraButtonIskl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            appearance78.Image = "400-right.ico";
            this.lineultraButtonIskl.Appearance = appearance78;
            this.lineultraButtonIskl.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.lineultraButtonIskl.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.lineultraButtonIskl.ImageList = this.imageList1;
            this.lineultraButtonIskl.ImageTransparentColor = System.Drawing.Color.Yellow;
            this.lineultraButtonIskl.Location = new System.Drawing.Point(565, 4);
            this.lineultraButtonIskl.MaximumSize = new System.Drawing.Size(105, 42);
            this.lineultraButtonIskl.MinimumSize = new System.Drawing.Size(105, 42);
            this.lineultraButtonIskl.Name = "lineultraButtonIskl";
            appearance81.Image = "402-down.ico";
            this.lineultraButtonIskl.PressedAppearance = appearance81;
            this.lineultraButtonIskl.Size = new System.Drawing.Size(105, 42);
            this.lineultraButtonIskl.TabIndex = 0;
            this.lineultraButtonIskl.Text = "Направление ввода";
            this.lineultraButtonIskl.UseAppStyling = false;
            this.lineultraButtonIskl.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.lineultraButtonIskl.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lineultraButtonIskl.Click += new System.EventHandler(this.lineultraButtonIskl_Click);
            // 
            // vxEditRecord6
            // 
            this.vxEditRecord6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord6.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord6.BoldChild = false;
            this.vxEditRecord6.CanBeEmpty = true;
            this.vxEditRecord6.Colapsable = false;
            this.vxEditRecord6.Colapsed = false;
            this.vxEditRecord6.Controls.Add(this.ultraMaskedEdit70);
            this.vxEditRecord6.CSRAutoIncrementField = null;
            this.vxEditRecord6.CSRCaption = "Код основного вида деятельности";
            this.vxEditRecord6.CSRCaptionInvisible = false;
            this.vxEditRecord6.CSRCaptionPoint = "";
            this.vxEditRecord6.CSRCaptionPointSkip = false;
            this.vxEditRecord6.CSRCaptionPointStart = 0;
            this.vxEditRecord6.CSRReadOnly = false;
            this.vxEditRecord6.CSRRecordFilterByParent = false;
            this.vxEditRecord6.CSRRecordFilterByParent2 = false;
            this.vxEditRecord6.CSRRecordFilterField = "";
            this.vxEditRecord6.CSRRecordFilterField2 = "";
            this.vxEditRecord6.CSRRecordFilterValue1 = 0;
            this.vxEditRecord6.CSRRecordFilterValue2 = "";
            this.vxEditRecord6.CSRRecordName = "";
            this.vxEditRecord6.CSRRecordType = "";
            this.vxEditRecord6.CSRScipGVxod = false;
            this.vxEditRecord6.CSRSkipValidate = false;
            this.vxEditRecord6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord6.Location = new System.Drawing.Point(13, 23);
            this.vxEditRecord6.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord6.Name = "vxEditRecord6";
            this.vxEditRecord6.Size = new System.Drawing.Size(656, 48);
            this.vxEditRecord6.TabIndex = 5;
            // 
            // ultraMaskedEdit70
            // 
            appearance110.BackColor = Color.White;
            this.ultraMaskedEdit70.Appearance = appearance110;
            this.ultraMaskedEdit70.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit70.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit70.ImageTransparentColor = Color.Turquoise;
            this.ultraMaskedEdit70.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit70.Location = new System.Drawing.Point(192, 23);
            this.ultraMaskedEdit70.Name = "ultraMaskedEdit70";
            this.ultraMaskedEdit70.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit70.TabIndex = 53;
            this.ultraMaskedEdit70.Text = "..";
            this.ultraMaskedEdit70.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit70.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit70.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit70.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // Menu1
            // 
            this.Menu1.AutoClose = false;
            this.Menu1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // VxEditListOKVED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRCaption = "";
            this.CSRRecordName = "OKVED";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditListOKVED";
            this.Size = new System.Drawing.Size(686, 630);
            this.VxForm = "";
            this.VxList = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.Leave += new System.EventHandler(this.VxEditListOKVED_Leave);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord4.ResumeLayout(false);
            this.vxEditRecord4.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditRecord5.ResumeLayout(false);
            this.vxEditRecord5.PerformLayout();
            this.vxEditRecord6.ResumeLayout(false);
            this.vxEditRecord6.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
