namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
   
    partial class VxEditListOKVED
    {

        private void InitializeComponentPart4()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            // 
            // ultraMaskedEdit239
            // 
            this.ultraMaskedEdit239.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit239.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit239.Location = new System.Drawing.Point(192, 152);
            this.ultraMaskedEdit239.Name = "ultraMaskedEdit239";
            this.ultraMaskedEdit239.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit239.TabIndex = 26;
            this.ultraMaskedEdit239.Text = "..";
            this.ultraMaskedEdit239.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit239.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit239.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit239.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit239.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit256
            // 
            this.ultraMaskedEdit256.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit256.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit256.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit256.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit256.Location = new System.Drawing.Point(263, 152);
            this.ultraMaskedEdit256.Name = "ultraMaskedEdit256";
            this.ultraMaskedEdit256.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit256.TabIndex = 27;
            this.ultraMaskedEdit256.Text = "..";
            this.ultraMaskedEdit256.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit256.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit256.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit256.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit256.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit206
            // 
            this.ultraMaskedEdit206.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit206.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit206.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit206.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit206.Location = new System.Drawing.Point(50, 180);
            this.ultraMaskedEdit206.Name = "ultraMaskedEdit206";
            this.ultraMaskedEdit206.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit206.TabIndex = 28;
            this.ultraMaskedEdit206.Text = "..";
            this.ultraMaskedEdit206.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit206.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit206.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit206.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit206.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit223
            // 
            this.ultraMaskedEdit223.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit223.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit223.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit223.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit223.Location = new System.Drawing.Point(121, 180);
            this.ultraMaskedEdit223.Name = "ultraMaskedEdit223";
            this.ultraMaskedEdit223.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit223.TabIndex = 29;
            this.ultraMaskedEdit223.Text = "..";
            this.ultraMaskedEdit223.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit223.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit223.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit223.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit223.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit240
            // 
            this.ultraMaskedEdit240.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit240.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit240.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit240.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit240.Location = new System.Drawing.Point(192, 180);
            this.ultraMaskedEdit240.Name = "ultraMaskedEdit240";
            this.ultraMaskedEdit240.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit240.TabIndex = 30;
            this.ultraMaskedEdit240.Text = "..";
            this.ultraMaskedEdit240.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit240.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit240.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit240.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit240.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit257
            // 
            this.ultraMaskedEdit257.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit257.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit257.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit257.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit257.Location = new System.Drawing.Point(264, 180);
            this.ultraMaskedEdit257.Name = "ultraMaskedEdit257";
            this.ultraMaskedEdit257.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit257.TabIndex = 31;
            this.ultraMaskedEdit257.Text = "..";
            this.ultraMaskedEdit257.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit257.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit257.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit257.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit257.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit207
            // 
            this.ultraMaskedEdit207.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit207.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit207.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit207.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit207.Location = new System.Drawing.Point(50, 208);
            this.ultraMaskedEdit207.Name = "ultraMaskedEdit207";
            this.ultraMaskedEdit207.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit207.TabIndex = 32;
            this.ultraMaskedEdit207.Text = "..";
            this.ultraMaskedEdit207.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit207.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit207.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit207.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit207.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit224
            // 
            this.ultraMaskedEdit224.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit224.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit224.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit224.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit224.Location = new System.Drawing.Point(121, 208);
            this.ultraMaskedEdit224.Name = "ultraMaskedEdit224";
            this.ultraMaskedEdit224.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit224.TabIndex = 33;
            this.ultraMaskedEdit224.Text = "..";
            this.ultraMaskedEdit224.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit224.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit224.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit224.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit224.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit241
            // 
            this.ultraMaskedEdit241.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit241.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit241.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit241.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit241.Location = new System.Drawing.Point(192, 208);
            this.ultraMaskedEdit241.Name = "ultraMaskedEdit241";
            this.ultraMaskedEdit241.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit241.TabIndex = 34;
            this.ultraMaskedEdit241.Text = "..";
            this.ultraMaskedEdit241.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit241.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit241.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit241.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit241.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit258
            // 
            this.ultraMaskedEdit258.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit258.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit258.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit258.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit258.Location = new System.Drawing.Point(264, 208);
            this.ultraMaskedEdit258.Name = "ultraMaskedEdit258";
            this.ultraMaskedEdit258.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit258.TabIndex = 35;
            this.ultraMaskedEdit258.Text = "..";
            this.ultraMaskedEdit258.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit258.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit258.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit258.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit258.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit208
            // 
            this.ultraMaskedEdit208.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit208.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit208.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit208.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit208.Location = new System.Drawing.Point(50, 236);
            this.ultraMaskedEdit208.Name = "ultraMaskedEdit208";
            this.ultraMaskedEdit208.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit208.TabIndex = 36;
            this.ultraMaskedEdit208.Text = "..";
            this.ultraMaskedEdit208.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit208.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit208.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit208.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit208.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit225
            // 
            this.ultraMaskedEdit225.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit225.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit225.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit225.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit225.Location = new System.Drawing.Point(121, 236);
            this.ultraMaskedEdit225.Name = "ultraMaskedEdit225";
            this.ultraMaskedEdit225.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit225.TabIndex = 37;
            this.ultraMaskedEdit225.Text = "..";
            this.ultraMaskedEdit225.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit225.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit225.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit225.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit225.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit242
            // 
            this.ultraMaskedEdit242.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit242.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit242.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit242.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit242.Location = new System.Drawing.Point(192, 236);
            this.ultraMaskedEdit242.Name = "ultraMaskedEdit242";
            this.ultraMaskedEdit242.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit242.TabIndex = 38;
            this.ultraMaskedEdit242.Text = "..";
            this.ultraMaskedEdit242.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit242.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit242.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit242.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit242.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit259
            // 
            this.ultraMaskedEdit259.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit259.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit259.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit259.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit259.Location = new System.Drawing.Point(264, 236);
            this.ultraMaskedEdit259.Name = "ultraMaskedEdit259";
            this.ultraMaskedEdit259.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit259.TabIndex = 39;
            this.ultraMaskedEdit259.Text = "..";
            this.ultraMaskedEdit259.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit259.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit259.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit259.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit259.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit209
            // 
            this.ultraMaskedEdit209.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit209.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit209.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit209.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit209.Location = new System.Drawing.Point(50, 264);
            this.ultraMaskedEdit209.Name = "ultraMaskedEdit209";
            this.ultraMaskedEdit209.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit209.TabIndex = 40;
            this.ultraMaskedEdit209.Text = "..";
            this.ultraMaskedEdit209.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit209.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit209.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit209.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit209.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit226
            // 
            this.ultraMaskedEdit226.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit226.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit226.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit226.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit226.Location = new System.Drawing.Point(121, 264);
            this.ultraMaskedEdit226.Name = "ultraMaskedEdit226";
            this.ultraMaskedEdit226.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit226.TabIndex = 41;
            this.ultraMaskedEdit226.Text = "..";
            this.ultraMaskedEdit226.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit226.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit226.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit226.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit226.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit243
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraMaskedEdit243.Appearance = appearance1;
            this.ultraMaskedEdit243.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit243.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit243.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit243.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit243.Location = new System.Drawing.Point(192, 264);
            this.ultraMaskedEdit243.Name = "ultraMaskedEdit243";
            this.ultraMaskedEdit243.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit243.TabIndex = 42;
            this.ultraMaskedEdit243.Text = "..";
            this.ultraMaskedEdit243.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit243.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit243.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit243.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit243.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit260
            // 
            this.ultraMaskedEdit260.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit260.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit260.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit260.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit260.Location = new System.Drawing.Point(264, 264);
            this.ultraMaskedEdit260.Name = "ultraMaskedEdit260";
            this.ultraMaskedEdit260.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit260.TabIndex = 43;
            this.ultraMaskedEdit260.Text = "..";
            this.ultraMaskedEdit260.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit260.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit260.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit260.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit260.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit210
            // 
            this.ultraMaskedEdit210.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit210.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit210.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit210.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit210.Location = new System.Drawing.Point(50, 292);
            this.ultraMaskedEdit210.Name = "ultraMaskedEdit210";
            this.ultraMaskedEdit210.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit210.TabIndex = 44;
            this.ultraMaskedEdit210.Text = "..";
            this.ultraMaskedEdit210.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit210.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit210.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit210.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit210.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit227
            // 
            this.ultraMaskedEdit227.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit227.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit227.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit227.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit227.Location = new System.Drawing.Point(121, 292);
            this.ultraMaskedEdit227.Name = "ultraMaskedEdit227";
            this.ultraMaskedEdit227.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit227.TabIndex = 45;
            this.ultraMaskedEdit227.Text = "..";
            this.ultraMaskedEdit227.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit227.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit227.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit227.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit227.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit244
            // 
            this.ultraMaskedEdit244.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit244.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit244.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit244.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit244.Location = new System.Drawing.Point(192, 292);
            this.ultraMaskedEdit244.Name = "ultraMaskedEdit244";
            this.ultraMaskedEdit244.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit244.TabIndex = 46;
            this.ultraMaskedEdit244.Text = "..";
            this.ultraMaskedEdit244.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit244.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit244.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit244.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit244.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit261
            // 
            this.ultraMaskedEdit261.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit261.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit261.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit261.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit261.Location = new System.Drawing.Point(264, 292);
            this.ultraMaskedEdit261.Name = "ultraMaskedEdit261";
            this.ultraMaskedEdit261.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit261.TabIndex = 47;
            this.ultraMaskedEdit261.Text = "..";
            this.ultraMaskedEdit261.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit261.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit261.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit261.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit261.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit211
            // 
            this.ultraMaskedEdit211.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit211.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit211.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit211.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit211.Location = new System.Drawing.Point(50, 320);
            this.ultraMaskedEdit211.Name = "ultraMaskedEdit211";
            this.ultraMaskedEdit211.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit211.TabIndex = 48;
            this.ultraMaskedEdit211.Text = "..";
            this.ultraMaskedEdit211.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit211.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit211.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit211.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit211.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit228
            // 
            this.ultraMaskedEdit228.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit228.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit228.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit228.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit228.Location = new System.Drawing.Point(121, 320);
            this.ultraMaskedEdit228.Name = "ultraMaskedEdit228";
            this.ultraMaskedEdit228.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit228.TabIndex = 49;
            this.ultraMaskedEdit228.Text = "..";
            this.ultraMaskedEdit228.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit228.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit228.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit228.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit228.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit245
            // 
            this.ultraMaskedEdit245.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit245.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit245.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit245.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit245.Location = new System.Drawing.Point(192, 320);
            this.ultraMaskedEdit245.Name = "ultraMaskedEdit245";
            this.ultraMaskedEdit245.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit245.TabIndex = 50;
            this.ultraMaskedEdit245.Text = "..";
            this.ultraMaskedEdit245.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit245.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit245.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit245.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit245.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit262
            // 
            this.ultraMaskedEdit262.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit262.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit262.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit262.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit262.Location = new System.Drawing.Point(264, 320);
            this.ultraMaskedEdit262.Name = "ultraMaskedEdit262";
            this.ultraMaskedEdit262.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit262.TabIndex = 51;
            this.ultraMaskedEdit262.Text = "..";
            this.ultraMaskedEdit262.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit262.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit262.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit262.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit262.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit212
            // 
            this.ultraMaskedEdit212.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit212.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit212.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit212.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit212.Location = new System.Drawing.Point(50, 348);
            this.ultraMaskedEdit212.Name = "ultraMaskedEdit212";
            this.ultraMaskedEdit212.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit212.TabIndex = 52;
            this.ultraMaskedEdit212.Text = "..";
            this.ultraMaskedEdit212.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit212.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit212.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit212.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit212.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit229
            // 
            this.ultraMaskedEdit229.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit229.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit229.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit229.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit229.Location = new System.Drawing.Point(121, 348);
            this.ultraMaskedEdit229.Name = "ultraMaskedEdit229";
            this.ultraMaskedEdit229.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit229.TabIndex = 53;
            this.ultraMaskedEdit229.Text = "..";
            this.ultraMaskedEdit229.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit229.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit229.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit229.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit229.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit246
            // 
            this.ultraMaskedEdit246.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit246.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit246.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit246.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit246.Location = new System.Drawing.Point(192, 348);
            this.ultraMaskedEdit246.Name = "ultraMaskedEdit246";
            this.ultraMaskedEdit246.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit246.TabIndex = 54;
            this.ultraMaskedEdit246.Text = "..";
            this.ultraMaskedEdit246.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit246.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit246.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit246.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit246.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit263
            // 
            this.ultraMaskedEdit263.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit263.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit263.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit263.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit263.Location = new System.Drawing.Point(264, 348);
            this.ultraMaskedEdit263.Name = "ultraMaskedEdit263";
            this.ultraMaskedEdit263.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit263.TabIndex = 55;
            this.ultraMaskedEdit263.Text = "..";
            this.ultraMaskedEdit263.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit263.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit263.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit263.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit263.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit213
            // 
            this.ultraMaskedEdit213.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit213.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit213.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit213.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit213.Location = new System.Drawing.Point(50, 376);
            this.ultraMaskedEdit213.Name = "ultraMaskedEdit213";
            this.ultraMaskedEdit213.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit213.TabIndex = 56;
            this.ultraMaskedEdit213.Text = "..";
            this.ultraMaskedEdit213.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit213.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit213.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit213.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit213.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit230
            // 
            this.ultraMaskedEdit230.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit230.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit230.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit230.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit230.Location = new System.Drawing.Point(121, 376);
            this.ultraMaskedEdit230.Name = "ultraMaskedEdit230";
            this.ultraMaskedEdit230.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit230.TabIndex = 57;
            this.ultraMaskedEdit230.Text = "..";
            this.ultraMaskedEdit230.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit230.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit230.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit230.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit230.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit247
            // 
            this.ultraMaskedEdit247.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit247.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit247.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit247.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit247.Location = new System.Drawing.Point(192, 376);
            this.ultraMaskedEdit247.Name = "ultraMaskedEdit247";
            this.ultraMaskedEdit247.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit247.TabIndex = 58;
            this.ultraMaskedEdit247.Text = "..";
            this.ultraMaskedEdit247.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit247.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit247.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit247.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit247.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit264
            // 
            this.ultraMaskedEdit264.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit264.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit264.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit264.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit264.Location = new System.Drawing.Point(264, 376);
            this.ultraMaskedEdit264.Name = "ultraMaskedEdit264";
            this.ultraMaskedEdit264.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit264.TabIndex = 59;
            this.ultraMaskedEdit264.Text = "..";
            this.ultraMaskedEdit264.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit264.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit264.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit264.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit264.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit214
            // 
            this.ultraMaskedEdit214.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit214.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit214.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit214.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit214.Location = new System.Drawing.Point(50, 404);
            this.ultraMaskedEdit214.Name = "ultraMaskedEdit214";
            this.ultraMaskedEdit214.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit214.TabIndex = 60;
            this.ultraMaskedEdit214.Text = "..";
            this.ultraMaskedEdit214.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit214.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit214.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit214.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit214.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit231
            // 
            this.ultraMaskedEdit231.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit231.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit231.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit231.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit231.Location = new System.Drawing.Point(121, 404);
            this.ultraMaskedEdit231.Name = "ultraMaskedEdit231";
            this.ultraMaskedEdit231.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit231.TabIndex = 61;
            this.ultraMaskedEdit231.Text = "..";
            this.ultraMaskedEdit231.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit231.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit231.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit231.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit231.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit248
            // 
            this.ultraMaskedEdit248.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit248.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit248.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit248.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit248.Location = new System.Drawing.Point(192, 404);
            this.ultraMaskedEdit248.Name = "ultraMaskedEdit248";
            this.ultraMaskedEdit248.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit248.TabIndex = 62;
            this.ultraMaskedEdit248.Text = "..";
            this.ultraMaskedEdit248.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit248.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit248.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit248.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit248.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit265
            // 
            this.ultraMaskedEdit265.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit265.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.ultraMaskedEdit265.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit265.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit265.Location = new System.Drawing.Point(264, 404);
            this.ultraMaskedEdit265.Name = "ultraMaskedEdit265";
            this.ultraMaskedEdit265.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit265.TabIndex = 63;
            this.ultraMaskedEdit265.Text = "..";
        }
        
    }
}
