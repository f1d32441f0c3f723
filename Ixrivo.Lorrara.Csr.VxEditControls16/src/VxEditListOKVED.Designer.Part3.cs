namespace Ixrivo.Lorrara.Csr.VxEditControls16 {
    partial class VxEditListOKVED
    {

        /// <summary>
        /// Each mask takes three two-digit groups with literal dots, so an empty field shows "..".
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ultraMaskedEdit32.Name = "ultraMaskedEdit32";
            this.ultraMaskedEdit32.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit32.TabIndex = 65;
            this.ultraMaskedEdit32.Text = "..";
            this.ultraMaskedEdit32.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit32.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit32.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit32.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            this.ultraMaskedEdit49.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit49.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit49.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit49.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit49.Location = new System.Drawing.Point(192, 431);
            this.ultraMaskedEdit49.Name = "ultraMaskedEdit49";
            this.ultraMaskedEdit49.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit49.TabIndex = 66;
            this.ultraMaskedEdit49.Text = "..";
            this.ultraMaskedEdit49.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit49.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit49.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit49.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit49.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            this.ultraMaskedEdit66.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit66.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit66.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit66.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit66.Location = new System.Drawing.Point(264, 431);
            this.ultraMaskedEdit66.Name = "ultraMaskedEdit66";
            this.ultraMaskedEdit66.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit66.TabIndex = 67;
            this.ultraMaskedEdit66.Text = "..";
            this.ultraMaskedEdit66.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit66.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit66.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit66.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit66.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            this.ultraMaskedEdit16.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit16.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit16.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit16.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit16.Location = new System.Drawing.Point(50, 460);
            this.ultraMaskedEdit16.Name = "ultraMaskedEdit16";
            this.ultraMaskedEdit16.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit16.TabIndex = 68;
            this.ultraMaskedEdit16.Text = "..";
            this.ultraMaskedEdit16.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit16.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit16.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            this.ultraMaskedEdit33.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit33.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit33.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit33.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit33.Location = new System.Drawing.Point(121, 459);
            this.ultraMaskedEdit33.Name = "ultraMaskedEdit33";
            this.ultraMaskedEdit33.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit33.TabIndex = 69;
            this.ultraMaskedEdit33.Text = "..";
            this.ultraMaskedEdit33.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit33.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit33.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit33.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            this.ultraMaskedEdit50.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit50.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit50.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit50.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit50.Location = new System.Drawing.Point(192, 459);
            this.ultraMaskedEdit50.Name = "ultraMaskedEdit50";
            this.ultraMaskedEdit50.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit50.TabIndex = 70;
            this.ultraMaskedEdit50.Text = "..";
            this.ultraMaskedEdit50.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit50.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit50.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit50.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit50.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            this.ultraMaskedEdit67.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit67.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit67.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit67.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit67.Location = new System.Drawing.Point(264, 459);
            this.ultraMaskedEdit67.Name = "ultraMaskedEdit67";
            this.ultraMaskedEdit67.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit67.TabIndex = 71;
            this.ultraMaskedEdit67.Text = "..";
            this.ultraMaskedEdit67.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit67.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit67.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit67.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit67.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            this.ultraMaskedEdit17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit17.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit17.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit17.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit17.Location = new System.Drawing.Point(50, 488);
            this.ultraMaskedEdit17.Name = "ultraMaskedEdit17";
            this.ultraMaskedEdit17.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit17.TabIndex = 72;
            this.ultraMaskedEdit17.Text = "..";
            this.ultraMaskedEdit17.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit17.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit17.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            this.ultraMaskedEdit34.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit34.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit34.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit34.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit34.Location = new System.Drawing.Point(121, 488);
            this.ultraMaskedEdit34.Name = "ultraMaskedEdit34";
            this.ultraMaskedEdit34.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit34.TabIndex = 73;
            this.ultraMaskedEdit34.Text = "..";
            this.ultraMaskedEdit34.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit34.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit34.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit34.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit34.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            this.ultraMaskedEdit51.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit51.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit51.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit51.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit51.Location = new System.Drawing.Point(192, 488);
            this.ultraMaskedEdit51.Name = "ultraMaskedEdit51";
            this.ultraMaskedEdit51.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit51.TabIndex = 74;
            this.ultraMaskedEdit51.Text = "..";
            this.ultraMaskedEdit51.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit51.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit51.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit51.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit51.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            this.ultraMaskedEdit68.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit68.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit68.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit68.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit68.Location = new System.Drawing.Point(264, 488);
            this.ultraMaskedEdit68.Name = "ultraMaskedEdit68";
            this.ultraMaskedEdit68.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit68.TabIndex = 75;
            this.ultraMaskedEdit68.Text = "..";
            this.ultraMaskedEdit68.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit68.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit68.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit68.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit68.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.ultraMaskedEdit69);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Код основного вида деятельности";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "";
            this.vxEditRecord1.CSRCaptionPointSkip = false;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(13, 23);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(656, 54);
            this.vxEditRecord1.TabIndex = 5;
            // 
            // ultraMaskedEdit69
            // 
            appearance35.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraMaskedEdit69.Appearance = appearance35;
            this.ultraMaskedEdit69.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit69.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit69.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit69.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit69.Location = new System.Drawing.Point(192, 29);
            this.ultraMaskedEdit69.Name = "ultraMaskedEdit69";
            this.ultraMaskedEdit69.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit69.TabIndex = 51;
            this.ultraMaskedEdit69.Text = "..";
            this.ultraMaskedEdit69.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
            this.ultraMaskedEdit69.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit69.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
            this.ultraMaskedEdit69.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditRecord5);
            this.vxEditRecord3.Controls.Add(this.vxEditRecord6);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения, подлежащие исключению из Единого государственного реестра юридических " +
    "лиц";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "2";
            this.vxEditRecord3.CSRCaptionPointSkip = true;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3.CSRRecordFilterValue2 = "";
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 593);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(669, 587);
            this.vxEditRecord3.TabIndex = 4;
            // 
            // vxEditRecord5
            // 
            this.vxEditRecord5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord5.BoldChild = false;
            this.vxEditRecord5.CanBeEmpty = true;
            this.vxEditRecord5.Colapsable = false;
            this.vxEditRecord5.Colapsed = false;
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit201);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit218);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit235);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit252);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit202);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit219);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit236);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit253);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit203);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit220);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit237);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit254);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit204);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit221);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit238);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit255);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit205);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit222);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit239);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit256);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit206);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit223);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit240);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit257);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit207);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit224);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit241);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit258);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit208);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit225);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit242);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit259);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit209);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit226);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit243);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit260);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit210);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit227);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit244);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit261);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit211);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit228);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit245);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit262);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit212);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit229);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit246);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit263);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit213);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit230);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit247);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit264);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit214);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit231);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit248);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit265);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit215);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit232);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit249);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit266);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit216);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit233);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit250);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit267);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit217);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit234);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit251);
            this.vxEditRecord5.Controls.Add(this.ultraMaskedEdit268);
            this.vxEditRecord5.Controls.Add(this.lineultraButtonIskl);
            this.vxEditRecord5.CSRAutoIncrementField = null;
            this.vxEditRecord5.CSRCaption = "Коды дополнительных видов деятельности";
            this.vxEditRecord5.CSRCaptionInvisible = false;
            this.vxEditRecord5.CSRCaptionPoint = "";
            this.vxEditRecord5.CSRCaptionPointSkip = false;
            this.vxEditRecord5.CSRCaptionPointStart = 0;
            this.vxEditRecord5.CSRReadOnly = false;
            this.vxEditRecord5.CSRRecordFilterByParent = false;
            this.vxEditRecord5.CSRRecordFilterByParent2 = false;
            this.vxEditRecord5.CSRRecordFilterField = "";
            this.vxEditRecord5.CSRRecordFilterField2 = "";
            this.vxEditRecord5.CSRRecordFilterValue1 = 0;
            this.vxEditRecord5.CSRRecordFilterValue2 = "";
            this.vxEditRecord5.CSRRecordName = "";
            this.vxEditRecord5.CSRRecordType = "";
            this.vxEditRecord5.CSRScipGVxod = false;
            this.vxEditRecord5.CSRSkipValidate = false;
            this.vxEditRecord5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord5.Location = new System.Drawing.Point(13, 71);
            this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord5.Name = "vxEditRecord5";
            this.vxEditRecord5.Size = new System.Drawing.Size(656, 513);
            this.vxEditRecord5.TabIndex = 6;
            // 
            // ultraMaskedEdit201
            // 
            this.ultraMaskedEdit201.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit201.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit201.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit201.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit201.Location = new System.Drawing.Point(51, 40);
            this.ultraMaskedEdit201.Name = "ultraMaskedEdit201";
            this.ultraMaskedEdit201.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit201.TabIndex = 8;
            this.ultraMaskedEdit201.Text = "..";
            this.ultraMaskedEdit201.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit201.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit201.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit201.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit201.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit218
            // 
            this.ultraMaskedEdit218.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit218.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit218.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit218.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit218.Location = new System.Drawing.Point(121, 40);
            this.ultraMaskedEdit218.Name = "ultraMaskedEdit218";
            this.ultraMaskedEdit218.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit218.TabIndex = 9;
            this.ultraMaskedEdit218.Text = "..";
            this.ultraMaskedEdit218.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit218.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit218.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit218.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit218.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit235
            // 
            this.ultraMaskedEdit235.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit235.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit235.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit235.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit235.Location = new System.Drawing.Point(192, 40);
            this.ultraMaskedEdit235.Name = "ultraMaskedEdit235";
            this.ultraMaskedEdit235.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit235.TabIndex = intAddOkved;
            this.ultraMaskedEdit235.Text = "..";
            this.ultraMaskedEdit235.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit235.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit235.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit235.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit235.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit252
            // 
            this.ultraMaskedEdit252.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit252.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit252.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit252.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit252.Location = new System.Drawing.Point(263, 40);
            this.ultraMaskedEdit252.Name = "ultraMaskedEdit252";
            this.ultraMaskedEdit252.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit252.TabIndex = 11;
            this.ultraMaskedEdit252.Text = "..";
            this.ultraMaskedEdit252.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit252.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit252.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit252.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit252.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit202
            // 
            this.ultraMaskedEdit202.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit202.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit202.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit202.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit202.Location = new System.Drawing.Point(50, 68);
            this.ultraMaskedEdit202.Name = "ultraMaskedEdit202";
            this.ultraMaskedEdit202.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit202.TabIndex = 12;
            this.ultraMaskedEdit202.Text = "..";
            this.ultraMaskedEdit202.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit202.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit202.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit202.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit202.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit219
            // 
            this.ultraMaskedEdit219.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit219.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit219.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit219.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit219.Location = new System.Drawing.Point(121, 68);
            this.ultraMaskedEdit219.Name = "ultraMaskedEdit219";
            this.ultraMaskedEdit219.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit219.TabIndex = 13;
            this.ultraMaskedEdit219.Text = "..";
            this.ultraMaskedEdit219.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit219.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit219.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit219.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit219.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit236
            // 
            this.ultraMaskedEdit236.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit236.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit236.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit236.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit236.Location = new System.Drawing.Point(192, 68);
            this.ultraMaskedEdit236.Name = "ultraMaskedEdit236";
            this.ultraMaskedEdit236.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit236.TabIndex = 14;
            this.ultraMaskedEdit236.Text = "..";
            this.ultraMaskedEdit236.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit236.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit236.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit236.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit236.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit253
            // 
            this.ultraMaskedEdit253.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit253.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit253.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit253.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit253.Location = new System.Drawing.Point(263, 68);
            this.ultraMaskedEdit253.Name = "ultraMaskedEdit253";
            this.ultraMaskedEdit253.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit253.TabIndex = 15;
            this.ultraMaskedEdit253.Text = "..";
            this.ultraMaskedEdit253.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit253.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit253.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit253.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit253.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit203
            // 
            this.ultraMaskedEdit203.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit203.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit203.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit203.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit203.Location = new System.Drawing.Point(50, 96);
            this.ultraMaskedEdit203.Name = "ultraMaskedEdit203";
            this.ultraMaskedEdit203.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit203.TabIndex = 16;
            this.ultraMaskedEdit203.Text = "..";
            this.ultraMaskedEdit203.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit203.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit203.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit203.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit203.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit220
            // 
            this.ultraMaskedEdit220.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit220.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit220.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit220.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit220.Location = new System.Drawing.Point(121, 96);
            this.ultraMaskedEdit220.Name = "ultraMaskedEdit220";
            this.ultraMaskedEdit220.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit220.TabIndex = 17;
            this.ultraMaskedEdit220.Text = "..";
            this.ultraMaskedEdit220.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit220.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit220.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit220.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit220.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit237
            // 
            this.ultraMaskedEdit237.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit237.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit237.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit237.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit237.Location = new System.Drawing.Point(192, 96);
            this.ultraMaskedEdit237.Name = "ultraMaskedEdit237";
            this.ultraMaskedEdit237.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit237.TabIndex = 18;
            this.ultraMaskedEdit237.Text = "..";
            this.ultraMaskedEdit237.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit237.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit237.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit237.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit237.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit254
            // 
            this.ultraMaskedEdit254.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit254.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit254.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit254.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit254.Location = new System.Drawing.Point(263, 96);
            this.ultraMaskedEdit254.Name = "ultraMaskedEdit254";
            this.ultraMaskedEdit254.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit254.TabIndex = 19;
            this.ultraMaskedEdit254.Text = "..";
            this.ultraMaskedEdit254.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit254.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit254.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit254.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit254.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit204
            // 
            this.ultraMaskedEdit204.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit204.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit204.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit204.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit204.Location = new System.Drawing.Point(50, 124);
            this.ultraMaskedEdit204.Name = "ultraMaskedEdit204";
            this.ultraMaskedEdit204.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit204.TabIndex = intIsklOkved;
            this.ultraMaskedEdit204.Text = "..";
            this.ultraMaskedEdit204.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit204.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit204.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit204.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit204.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit221
            // 
            this.ultraMaskedEdit221.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit221.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit221.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit221.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit221.Location = new System.Drawing.Point(121, 124);
            this.ultraMaskedEdit221.Name = "ultraMaskedEdit221";
            this.ultraMaskedEdit221.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit221.TabIndex = 21;
            this.ultraMaskedEdit221.Text = "..";
            this.ultraMaskedEdit221.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit221.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit221.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit221.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit221.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit238
            // 
            this.ultraMaskedEdit238.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit238.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit238.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit238.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit238.Location = new System.Drawing.Point(192, 124);
            this.ultraMaskedEdit238.Name = "ultraMaskedEdit238";
            this.ultraMaskedEdit238.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit238.TabIndex = 22;
            this.ultraMaskedEdit238.Text = "..";
            this.ultraMaskedEdit238.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit238.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit238.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit238.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit238.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit255
            // 
            this.ultraMaskedEdit255.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit255.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit255.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit255.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit255.Location = new System.Drawing.Point(263, 124);
            this.ultraMaskedEdit255.Name = "ultraMaskedEdit255";
            this.ultraMaskedEdit255.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit255.TabIndex = 23;
            this.ultraMaskedEdit255.Text = "..";
            this.ultraMaskedEdit255.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit255.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit255.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit255.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit255.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit205
            // 
            this.ultraMaskedEdit205.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit205.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit205.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit205.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit205.Location = new System.Drawing.Point(50, 152);
            this.ultraMaskedEdit205.Name = "ultraMaskedEdit205";
            this.ultraMaskedEdit205.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit205.TabIndex = 24;
            this.ultraMaskedEdit205.Text = "..";
            this.ultraMaskedEdit205.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit205.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit205.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit205.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit205.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit222
            // 
            this.ultraMaskedEdit222.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit222.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEdit222.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.ultraMaskedEdit222.InputMask = "99\\.99\\.99";
            this.ultraMaskedEdit222.Location = new System.Drawing.Point(121, 152);
            this.ultraMaskedEdit222.Name = "ultraMaskedEdit222";
            this.ultraMaskedEdit222.Size = new System.Drawing.Size(65, 22);
            this.ultraMaskedEdit222.TabIndex = 25;
            this.ultraMaskedEdit222.Text = "..";
            this.ultraMaskedEdit222.ValueChanged += new System.EventHandler(this.ultraMaskedEdit2_ValueChanged);
            this.ultraMaskedEdit222.Enter += new System.EventHandler(this.TextBox_Enter);
            this.ultraMaskedEdit222.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
            this.ultraMaskedEdit222.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit2_MouseDoubleClick);
            this.ultraMaskedEdit222.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
            // 
            // ultraMaskedEdit239
            // 
            this.ultraMaskedEdit239.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraMaskedEdit239.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
        }
    }
}
