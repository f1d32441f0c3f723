namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls {
  partial class VxZalogDopUpr {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditFLSmall1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFLSmallNoInn();
      this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
      this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
      this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
      this.vxEditRecordTable1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecordTable();
      this.VxZalogDopUprDop1 = new VxZalogDopUprDop();
      this.vxEditRecord1.SuspendLayout();
      this.vxEditRecordTable1.SuspendLayout();
      this.SuspendLayout();
      // 
      // lCaption
      // 
      this.lCaption.Location = new System.Drawing.Point(32, 4);
      this.lCaption.Size = new System.Drawing.Size(479, 16);
      this.lCaption.Text = "Сведения о залоге доли или части доли участника общества с ограниченной ответственностью";
      // 
      // vxEditRecord1
      // 
      this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditRecord1.BoldChild = false;
      this.vxEditRecord1.CanBeEmpty = false;
      this.vxEditRecord1.Colapsable = false;
      this.vxEditRecord1.Colapsed = false;
      this.vxEditRecord1.Controls.Add(this.vxEditFLSmall1);
      this.vxEditRecord1.Controls.Add(this.vxEditDate1);
      this.vxEditRecord1.Controls.Add(this.vxEditString1);
      this.vxEditRecord1.CSRAutoIncrementField = null;
      this.vxEditRecord1.CSRCaption = "Сведения о договоре управления залогом";
      this.vxEditRecord1.CSRCaptionInvisible = false;
      this.vxEditRecord1.CSRCaptionPoint = "1.1";
      this.vxEditRecord1.CSRCaptionPointSkip = true;
      this.vxEditRecord1.CSRCaptionPointStart = 0;
      this.vxEditRecord1.CSRReadOnly = false;
      this.vxEditRecord1.CSRRecordFilterByParent = false;
      this.vxEditRecord1.CSRRecordFilterByParent2 = false;
      this.vxEditRecord1.CSRRecordFilterField = "";
      this.vxEditRecord1.CSRRecordFilterField2 = "";
      this.vxEditRecord1.CSRRecordFilterValue1 = ((long)(0));
      this.vxEditRecord1.CSRRecordFilterValue2 = "";
      this.vxEditRecord1.CSRRecordName = "";
      this.vxEditRecord1.CSRRecordType = "";
      this.vxEditRecord1.CSRScipGVxod = false;
      this.vxEditRecord1.CSRSkipValidate = false;
      this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditRecord1.Location = new System.Drawing.Point(14, 95);
      this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord1.Name = "vxEditRecord1";
      this.vxEditRecord1.Size = new System.Drawing.Size(1506, 187);
      this.vxEditRecord1.TabIndex = 32;
      // 
      // vxEditFLSmall1
      // 
      this.vxEditFLSmall1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditFLSmall1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditFLSmall1.BoldChild = false;
      this.vxEditFLSmall1.CanBeEmpty = false;
      this.vxEditFLSmall1.Colapsable = false;
      this.vxEditFLSmall1.Colapsed = false;
      this.vxEditFLSmall1.CSRAutoIncrementField = null;
      this.vxEditFLSmall1.CSRCaption = "Сведения о нотариусе, удостоверившем договор";
      this.vxEditFLSmall1.CSRCaptionInvisible = false;
      this.vxEditFLSmall1.CSRCaptionPoint = "";
      this.vxEditFLSmall1.CSRCaptionPointSkip = false;
      this.vxEditFLSmall1.CSRCaptionPointStart = 0;
      this.vxEditFLSmall1.CSRReadOnly = false;
      this.vxEditFLSmall1.CSRRecordFilterByParent = false;
      this.vxEditFLSmall1.CSRRecordFilterByParent2 = false;
      this.vxEditFLSmall1.CSRRecordFilterField = "";
      this.vxEditFLSmall1.CSRRecordFilterField2 = "";
      this.vxEditFLSmall1.CSRRecordFilterValue1 = ((long)(0));
      this.vxEditFLSmall1.CSRRecordFilterValue2 = "";
      this.vxEditFLSmall1.CSRRecordName = "Notary";
      this.vxEditFLSmall1.CSRRecordType = "";
      this.vxEditFLSmall1.CSRScipGVxod = false;
      this.vxEditFLSmall1.CSRSkipValidate = false;
      this.vxEditFLSmall1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditFLSmall1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditFLSmall1.Location = new System.Drawing.Point(22, 77);
      this.vxEditFLSmall1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditFLSmall1.Name = "vxEditFLSmall1";
      this.vxEditFLSmall1.Size = new System.Drawing.Size(1484, 107);
      this.vxEditFLSmall1.TabIndex = 7;
      // 
      // vxEditDate1
      // 
      this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditDate1.CanBeEmpty = false;
      this.vxEditDate1.CSRCaption = "Дата договора";
      this.vxEditDate1.CSRCaptionInvisible = false;
      this.vxEditDate1.CSRCaptionPoint = "";
      this.vxEditDate1.CSRReadOnly = false;
      this.vxEditDate1.CSRRecordFieldName = "DtDogovor";
      this.vxEditDate1.CSRRecordFilterByParent = false;
      this.vxEditDate1.CSRRecordFilterByParent2 = false;
      this.vxEditDate1.CSRRecordFilterField = "";
      this.vxEditDate1.CSRRecordFilterField2 = "";
      this.vxEditDate1.CSRRecordFilterValue1 = ((long)(0));
      this.vxEditDate1.CSRRecordFilterValue2 = "";
      this.vxEditDate1.CSRRecordName = "";
      this.vxEditDate1.CSRRecordType = null;
      this.vxEditDate1.CSRScipGVxod = false;
      this.vxEditDate1.CSRSkipValidate = false;
      this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditDate1.Location = new System.Drawing.Point(22, 50);
      this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditDate1.Name = "vxEditDate1";
      this.vxEditDate1.Size = new System.Drawing.Size(1484, 27);
      this.vxEditDate1.TabIndex = 6;
      // 
      // vxEditString1
      // 
      this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditString1.CanBeEmpty = false;
      this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.vxEditString1.CSRCaption = "Номер договора";
      this.vxEditString1.CSRCaptionInvisible = false;
      this.vxEditString1.CSRCaptionPoint = "";
      this.vxEditString1.CSRReadOnly = false;
      this.vxEditString1.CSRRecordFieldName = "NomDogovor";
      this.vxEditString1.CSRRecordFilterByParent = false;
      this.vxEditString1.CSRRecordFilterByParent2 = false;
      this.vxEditString1.CSRRecordFilterField = "";
      this.vxEditString1.CSRRecordFilterField2 = "";
      this.vxEditString1.CSRRecordFilterValue1 = ((long)(0));
      this.vxEditString1.CSRRecordFilterValue2 = "";
      this.vxEditString1.CSRRecordName = "";
      this.vxEditString1.CSRRecordType = null;
      this.vxEditString1.CSRScipGVxod = false;
      this.vxEditString1.CSRSkipValidate = false;
      this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditString1.Location = new System.Drawing.Point(22, 23);
      this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditString1.MaxLen = 50;
      this.vxEditString1.Name = "vxEditString1";
      this.vxEditString1.Size = new System.Drawing.Size(1484, 27);
      this.vxEditString1.TabIndex = 5;
      // 
      // vxEditCase2
      // 
      this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditCase2.CanBeEmpty = false;
      this.vxEditCase2.CheckedIndex = -1;
      this.vxEditCase2.CheckedNumHide = false;
      this.vxEditCase2.CSRCaption = " ";
      this.vxEditCase2.CSRCaptionInvisible = false;
      this.vxEditCase2.CSRCaptionPoint = " ";
      this.vxEditCase2.CSRReadOnly = false;
      this.vxEditCase2.CSRRecordFieldName = "IdStatus";
      this.vxEditCase2.CSRRecordFilterByParent = false;
      this.vxEditCase2.CSRRecordFilterByParent2 = false;
      this.vxEditCase2.CSRRecordFilterField = "";
      this.vxEditCase2.CSRRecordFilterField2 = "";
      this.vxEditCase2.CSRRecordFilterValue1 = ((long)(0));
      this.vxEditCase2.CSRRecordFilterValue2 = "";
      this.vxEditCase2.CSRRecordName = "";
      this.vxEditCase2.CSRRecordType = null;
      this.vxEditCase2.CSRScipGVxod = false;
      this.vxEditCase2.CSRSkipValidate = false;
      this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem(1m, "1 – заключение договора управления залогом"),
            new Infragistics.Win.ValueListItem(3m, "2 – прекращение договора управления залогом"),
            new Infragistics.Win.ValueListItem(2m, "3 – изменение сведений об управляющем залогом")});
      this.vxEditCase2.Location = new System.Drawing.Point(14, 23);
      this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditCase2.MaskDetermination = "";
      this.vxEditCase2.Name = "vxEditCase2";
      this.vxEditCase2.Size = new System.Drawing.Size(1506, 72);
      this.vxEditCase2.TabIndex = 31;
      // 
      // vxEditRecordTable1
      // 
      this.vxEditRecordTable1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecordTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditRecordTable1.BoldChild = false;
      this.vxEditRecordTable1.CanBeEmpty = false;
      this.vxEditRecordTable1.Colapsable = false;
      this.vxEditRecordTable1.Colapsed = false;
      this.vxEditRecordTable1.Controls.Add(this.VxZalogDopUprDop1);
      this.vxEditRecordTable1.CSRAutoIncrementField = "Num";
      this.vxEditRecordTable1.CSRCaption = "Сведения об управляющем залогом";
      this.vxEditRecordTable1.CSRCaptionInvisible = false;
      this.vxEditRecordTable1.CSRCaptionPoint = "1.2";
      this.vxEditRecordTable1.CSRCaptionPointSkip = false;
      this.vxEditRecordTable1.CSRCaptionPointStart = 0;
      this.vxEditRecordTable1.CSRReadOnly = false;
      this.vxEditRecordTable1.CSRRecordFilterByParent = false;
      this.vxEditRecordTable1.CSRRecordFilterByParent2 = false;
      this.vxEditRecordTable1.CSRRecordFilterField = "";
      this.vxEditRecordTable1.CSRRecordFilterField2 = "";
      this.vxEditRecordTable1.CSRRecordFilterValue1 = ((long)(0));
      this.vxEditRecordTable1.CSRRecordFilterValue2 = null;
      this.vxEditRecordTable1.CSRRecordName = "ZalogoDerjatel";
      this.vxEditRecordTable1.CSRRecordType = "";
      this.vxEditRecordTable1.CSRScipGVxod = false;
      this.vxEditRecordTable1.CSRSkipValidate = false;
      this.vxEditRecordTable1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecordTable1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditRecordTable1.Location = new System.Drawing.Point(14, 282);
      this.vxEditRecordTable1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecordTable1.Name = "vxEditRecordTable1";
      this.vxEditRecordTable1.Size = new System.Drawing.Size(1506, 956);
      this.vxEditRecordTable1.TabIndex = 33;
      // 
      // VxZalogDopUprDop1
      // 
      this.VxZalogDopUprDop1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.VxZalogDopUprDop1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.VxZalogDopUprDop1.BoldChild = false;
      this.VxZalogDopUprDop1.CanBeEmpty = false;
      this.VxZalogDopUprDop1.Colapsable = false;
      this.VxZalogDopUprDop1.Colapsed = false;
      this.VxZalogDopUprDop1.CSRAutoIncrementField = null;
      this.VxZalogDopUprDop1.CSRCaption = "Сведения об управляющем залогом";
      this.VxZalogDopUprDop1.CSRCaptionInvisible = true;
      this.VxZalogDopUprDop1.CSRCaptionPoint = "";
      this.VxZalogDopUprDop1.CSRCaptionPointSkip = false;
      this.VxZalogDopUprDop1.CSRCaptionPointStart = 0;
      this.VxZalogDopUprDop1.CSRReadOnly = false;
      this.VxZalogDopUprDop1.CSRRecordFilterByParent = false;
      this.VxZalogDopUprDop1.CSRRecordFilterByParent2 = false;
      this.VxZalogDopUprDop1.CSRRecordFilterField = "";
      this.VxZalogDopUprDop1.CSRRecordFilterField2 = "";
      this.VxZalogDopUprDop1.CSRRecordFilterValue1 = ((long)(0));
      this.VxZalogDopUprDop1.CSRRecordFilterValue2 = "";
      this.VxZalogDopUprDop1.CSRRecordName = "";
      this.VxZalogDopUprDop1.CSRRecordType = "";
      this.VxZalogDopUprDop1.CSRScipGVxod = false;
      this.VxZalogDopUprDop1.CSRSkipValidate = false;
      this.VxZalogDopUprDop1.Dock = System.Windows.Forms.DockStyle.Top;
      this.VxZalogDopUprDop1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.VxZalogDopUprDop1.Location = new System.Drawing.Point(26, 19);
      this.VxZalogDopUprDop1.Margin = new System.Windows.Forms.Padding(4);
      this.VxZalogDopUprDop1.Name = "VxZalogDopUprDop1";
      this.VxZalogDopUprDop1.Size = new System.Drawing.Size(1480, 934);
      this.VxZalogDopUprDop1.TabIndex = 11;
      // 
      // VxZalogDopUpr
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.Controls.Add(this.vxEditRecordTable1);
      this.Controls.Add(this.vxEditRecord1);
      this.Controls.Add(this.vxEditCase2);
      this.CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответстве" +
    "нностью";
      this.CSRRecordFilterField = "Num";
      this.CSRRecordFilterField2 = "IdVidObj";
      this.CSRRecordFilterValue1 = ((long)(1));
      this.CSRRecordFilterValue2 = "1";
      this.CSRRecordName = "Uchr.UchrZalogDolya";
      this.CSRRecordType = "CSRObjectUL";
      this.Name = "VxZalogDopUpr";
      this.Size = new System.Drawing.Size(1520, 1241);
      this.Controls.SetChildIndex(this.lCaption, 0);
      this.Controls.SetChildIndex(this.checkBox1, 0);
      this.Controls.SetChildIndex(this.lPoint, 0);
      this.Controls.SetChildIndex(this.vxEditCase2, 0);
      this.Controls.SetChildIndex(this.vxEditRecord1, 0);
      this.Controls.SetChildIndex(this.vxEditRecordTable1, 0);
      this.vxEditRecord1.ResumeLayout(false);
      this.vxEditRecord1.PerformLayout();
      this.vxEditRecordTable1.ResumeLayout(false);
      this.vxEditRecordTable1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
    private VxEditFLSmallNoInn vxEditFLSmall1;
    private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate vxEditDate1;
    private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString1;
    private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2;
    private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecordTable vxEditRecordTable1;
    private VxZalogDopUprDop VxZalogDopUprDop1;
  }
}
