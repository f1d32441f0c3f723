namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
  public class LegalEntityExclusionForm : VxEditControls16.VxEditForm
  {
    protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R19002"));
    /// <summary>
    /// Требуется переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
    private VxEditControls16.VxEditListDoc vxEditListDoc2;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
    private VxEditControls16.VxEditRecord vxEditSvedULEGRUL161;
    private VxEditControls16.VxEditStringDouble vxEditStringDouble1;
    private VxEditControls16.VxComment vxComment1;
    private VxEditControls16.VxEditDate vxEditDate2;
    private Zayavitel19001 zayavitel190011;
    public LegalEntityExclusionForm()
    {
      InitializeComponent();
    }

    public override CsrObjects.ValidateRes Validate(out string mes)
    {
      if (GVxod.UL.Count > 0 && GVxod.UL[0].NameUL.Count > 0)
      {
        GVxod.NameFIO.Value = GVxod.UL[0].NameUL[0].NameP.Value;
        GVxod.UL[0].NameP.Value = GVxod.UL[0].NameUL[0].NameP.Value;
      }
      if (GVxod.UL.Count > 0)
        GVxod.UL[0].SetGotprFromUchr();
      return base.Validate(out mes);
    }

    /// <summary>
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary>
    /// Обязательный метод для поддержки конструктора - не изменяйте
    /// содержимое данного метода при помощи редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LegalEntityExclusionForm));
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.zayavitel190011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.Zayavitel19001();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc2 = new VxEditControls16.VxEditListDoc();
            this.TabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxComment1 = new VxEditControls16.VxComment();
            this.vxEditSvedULEGRUL161 = new VxEditControls16.VxEditRecord();
            this.vxEditStringDouble1 = new VxEditControls16.VxEditStringDouble();
            this.vxEditDate2 = new VxEditControls16.VxEditDate();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.zayavitel190011.Panel.SuspendLayout();
            this.zayavitel190011.SuspendLayout();
            this.ultraTabPageControl15.SuspendLayout();
            this.vxEditListDoc2.Panel.SuspendLayout();
            this.vxEditListDoc2.SuspendLayout();
            this.TabComment.SuspendLayout();
            this.vxEditSvedULEGRUL161.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl15);
            this.tabControl.Controls.Add(this.ultraTabPageControl14);
            this.tabControl.Controls.Add(this.TabComment);
            this.tabControl.Size = new System.Drawing.Size(793, 1019);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance27.FontData.BoldAsString = "False";
            ultraTab14.Appearance = appearance27;
            ultraTab14.TabPage = this.ultraTabPageControl14;
            ultraTab14.Text = "Лист А";
            appearance28.FontData.BoldAsString = "False";
            ultraTab15.Appearance = appearance28;
            ultraTab15.TabPage = this.ultraTabPageControl15;
            ultraTab15.Text = "Документы";
            appearance41.FontData.BoldAsString = "False";
            ultraTab16.Appearance = appearance41;
            ultraTab16.TabPage = this.TabComment;
            ultraTab16.Text = "Комментарии";
            ultraTab16.Visible = false;
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab14,
            ultraTab15,
            ultraTab16});
            this.tabControl.Controls.SetChildIndex(this.TabComment, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl14, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl15, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditMainList.CSRCaption = resources.GetString("vxEditMainList.CSRCaption");
            this.vxEditMainList.CSRRecordType = "CSRObjectUL";
            // 
            // vxEditMainList.Panel.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditDate2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL161);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 91);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(789, 902);
            this.vxEditMainList.Size = new System.Drawing.Size(789, 993);
            this.vxEditMainList.VxForm = "Форма Р19002";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.zayavitel190011);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(789, 993);
            // 
            // zayavitel190011
            // 
            this.zayavitel190011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.zayavitel190011.CanBeEmpty = false;
            this.zayavitel190011.CaptionPointStart = 0;
            this.zayavitel190011.CSRAutoIncrementField = "Num";
            this.zayavitel190011.CSRCaption = "Сведения о заявителе";
            this.zayavitel190011.CSRisAutoDock = true;
            this.zayavitel190011.CSRisEnabledButton = true;
            this.zayavitel190011.CSRReadOnly = false;
            this.zayavitel190011.CSRRecordFilterByParent = false;
            this.zayavitel190011.CSRRecordFilterByParent2 = false;
            this.zayavitel190011.CSRRecordFilterField = "";
            this.zayavitel190011.CSRRecordFilterField2 = "";
            this.zayavitel190011.CSRRecordFilterValue1 = ((long)(0));
            this.zayavitel190011.CSRRecordFilterValue2 = null;
            this.zayavitel190011.CSRRecordName = "GOtpr";
            this.zayavitel190011.CSRRecordType = "CSRObjectUL";
            this.zayavitel190011.CSRScipGVxod = false;
            this.zayavitel190011.CSRSkipValidate = false;
            this.zayavitel190011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zayavitel190011.Location = new System.Drawing.Point(0, 0);
            this.zayavitel190011.Margin = new System.Windows.Forms.Padding(4);
            this.zayavitel190011.MaxListCount = 0;
            this.zayavitel190011.Name = "zayavitel190011";
            // 
            // zayavitel190011.Panel
            // 
            this.zayavitel190011.Panel.AutoScroll = true;
            this.zayavitel190011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.zayavitel190011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zayavitel190011.Panel.Location = new System.Drawing.Point(0, 132);
            this.zayavitel190011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.zayavitel190011.Panel.Name = "Panel";
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
            this.zayavitel190011.Panel.ScrollBarLook = scrollBarLook1;
            this.zayavitel190011.Panel.Size = new System.Drawing.Size(789, 861);
            this.zayavitel190011.Panel.TabIndex = 1;
            this.zayavitel190011.Panel.Visible = false;
            this.zayavitel190011.Size = new System.Drawing.Size(789, 993);
            this.zayavitel190011.TabIndex = 0;
            this.zayavitel190011.VxForm = " Форма Р19002";
            this.zayavitel190011.VxInfo = "";
            this.zayavitel190011.VxList = "Лист А заявления";
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.vxEditListDoc2);
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(789, 993);
            // 
            // vxEditListDoc2
            // 
            this.vxEditListDoc2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditListDoc2.CanBeEmpty = false;
            this.vxEditListDoc2.CaptionPointStart = 0;
            this.vxEditListDoc2.CSRAutoIncrementField = "Num";
            this.vxEditListDoc2.CSRCanBeEmptyPlatFileds = true;
            this.vxEditListDoc2.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc2.CSRisAutoDock = true;
            this.vxEditListDoc2.CSRisEnabledButton = true;
            this.vxEditListDoc2.CSRReadOnly = false;
            this.vxEditListDoc2.CSRRecordFilterByParent = false;
            this.vxEditListDoc2.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc2.CSRRecordFilterField = "";
            this.vxEditListDoc2.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditListDoc2.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc2.CSRRecordName = "GDok";
            this.vxEditListDoc2.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc2.CSRScipGVxod = false;
            this.vxEditListDoc2.CSRSkipValidate = false;
            this.vxEditListDoc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc2.Location = new System.Drawing.Point(0, 0);
            this.vxEditListDoc2.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditListDoc2.MaxListCount = 0;
            this.vxEditListDoc2.Name = "vxEditListDoc2";
            // 
            // vxEditListDoc2.Panel
            // 
            this.vxEditListDoc2.Panel.AutoScroll = true;
            this.vxEditListDoc2.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.vxEditListDoc2.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc2.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListDoc2.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListDoc2.Panel.Name = "Panel";
            this.vxEditListDoc2.Panel.Size = new System.Drawing.Size(789, 861);
            this.vxEditListDoc2.Panel.TabIndex = 1;
            this.vxEditListDoc2.Panel.Visible = false;
            this.vxEditListDoc2.Size = new System.Drawing.Size(789, 993);
            this.vxEditListDoc2.TabIndex = 0;
            this.vxEditListDoc2.VxForm = "Форма Р19002";
            this.vxEditListDoc2.VxInfo = "";
            this.vxEditListDoc2.VxList = "Документы";
            // 
            // TabComment
            // 
            this.TabComment.Controls.Add(this.vxComment1);
            this.TabComment.Location = new System.Drawing.Point(-10000, -10000);
            this.TabComment.Name = "TabComment";
            this.TabComment.Size = new System.Drawing.Size(789, 993);
            // 
            // vxComment1
            // 
            this.vxComment1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxComment1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxComment1.BoldChild = false;
            this.vxComment1.CanBeEmpty = true;
            this.vxComment1.Colapsable = false;
            this.vxComment1.Colapsed = false;
            this.vxComment1.CSRAutoIncrementField = null;
            this.vxComment1.CSRCaption = "";
            this.vxComment1.CSRCaptionInvisible = false;
            this.vxComment1.CSRCaptionPoint = "";
            this.vxComment1.CSRCaptionPointSkip = false;
            this.vxComment1.CSRCaptionPointStart = 0;
            this.vxComment1.CSRReadOnly = false;
            this.vxComment1.CSRRecordFilterByParent = false;
            this.vxComment1.CSRRecordFilterByParent2 = false;
            this.vxComment1.CSRRecordFilterField = "";
            this.vxComment1.CSRRecordFilterField2 = "";
            this.vxComment1.CSRRecordFilterValue1 = ((long)(0));
            this.vxComment1.CSRRecordFilterValue2 = "";
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxComment1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxComment1.Location = new System.Drawing.Point(0, 0);
            this.vxComment1.Margin = new System.Windows.Forms.Padding(4);
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Size = new System.Drawing.Size(789, 993);
            this.vxComment1.TabIndex = 5;
            // 
            // vxEditSvedULEGRUL161
            // 
            this.vxEditSvedULEGRUL161.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL161.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditSvedULEGRUL161.BoldChild = false;
            this.vxEditSvedULEGRUL161.CanBeEmpty = false;
            this.vxEditSvedULEGRUL161.Colapsable = false;
            this.vxEditSvedULEGRUL161.Colapsed = false;
            this.vxEditSvedULEGRUL161.Controls.Add(this.vxEditStringDouble1);
            this.vxEditSvedULEGRUL161.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL161.CSRCaption = "Сведения о юридическом лице, содержащиеся в Едином государственном реестре юриди" +
    "ческих лиц";
            this.vxEditSvedULEGRUL161.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL161.CSRCaptionPoint = "1";
            this.vxEditSvedULEGRUL161.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL161.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL161.CSRReadOnly = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL161.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL161.CSRRecordName = "";
            this.vxEditSvedULEGRUL161.CSRRecordType = "CSRObjectUL";
            this.vxEditSvedULEGRUL161.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL161.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL161.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL161.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL161.Location = new System.Drawing.Point(0, 0);
            this.vxEditSvedULEGRUL161.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL161.Name = "vxEditSvedULEGRUL161";
            this.vxEditSvedULEGRUL161.Size = new System.Drawing.Size(785, 64);
            this.vxEditSvedULEGRUL161.TabIndex = 13;
            // 
            // vxEditStringDouble1
            // 
            this.vxEditStringDouble1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringDouble1.CanBeEmpty = false;
            this.vxEditStringDouble1.CanBeEmpty1 = false;
            this.vxEditStringDouble1.CanBeEmpty2 = false;
            this.vxEditStringDouble1.CSRCaption = "ОГРН";
            this.vxEditStringDouble1.CSRCaption2 = "ИНН";
            this.vxEditStringDouble1.CSRCaptionInvisible = false;
            this.vxEditStringDouble1.CSRCaptionPoint = "";
            this.vxEditStringDouble1.CSRReadOnly = false;
            this.vxEditStringDouble1.CSRRecordField2Name = "INN";
            this.vxEditStringDouble1.CSRRecordFieldName = "OGRN";
            this.vxEditStringDouble1.CSRRecordFilterByParent = false;
            this.vxEditStringDouble1.CSRRecordFilterByParent2 = false;
            this.vxEditStringDouble1.CSRRecordFilterField = "";
            this.vxEditStringDouble1.CSRRecordFilterField2 = "";
            this.vxEditStringDouble1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringDouble1.CSRRecordFilterValue2 = null;
            this.vxEditStringDouble1.CSRRecordName = "";
            this.vxEditStringDouble1.CSRRecordType = null;
            this.vxEditStringDouble1.CSRScipGVxod = false;
            this.vxEditStringDouble1.CSRSkipValidate = false;
            this.vxEditStringDouble1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble1.FirstLen = 13;
            this.vxEditStringDouble1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringDouble1.Location = new System.Drawing.Point(17, 28);
            this.vxEditStringDouble1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble1.Name = "vxEditStringDouble1";
            this.vxEditStringDouble1.SecondLen = 10;
            this.vxEditStringDouble1.Size = new System.Drawing.Size(768, 33);
            this.vxEditStringDouble1.TabIndex = 14;
            // 
            // vxEditDate2
            // 
            this.vxEditDate2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditDate2.CanBeEmpty = false;
            this.vxEditDate2.CSRCaption = "Дата принятия решения \r\nо прекращении процедуры \r\nисключения ЮЛ из ЕГРЮЛ";
            this.vxEditDate2.CSRCaptionInvisible = false;
            this.vxEditDate2.CSRCaptionPoint = "2";
            this.vxEditDate2.CSRReadOnly = false;
            this.vxEditDate2.CSRRecordFieldName = "DtReshLikv";
            this.vxEditDate2.CSRRecordFilterByParent = false;
            this.vxEditDate2.CSRRecordFilterByParent2 = false;
            this.vxEditDate2.CSRRecordFilterField = "";
            this.vxEditDate2.CSRRecordFilterField2 = "";
            this.vxEditDate2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditDate2.CSRRecordFilterValue2 = null;
            this.vxEditDate2.CSRRecordName = "Status";
            this.vxEditDate2.CSRRecordType = null;
            this.vxEditDate2.CSRScipGVxod = false;
            this.vxEditDate2.CSRSkipValidate = false;
            this.vxEditDate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDate2.Location = new System.Drawing.Point(0, 64);
            this.vxEditDate2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate2.Name = "vxEditDate2";
            this.vxEditDate2.Size = new System.Drawing.Size(785, 65);
            this.vxEditDate2.TabIndex = 19;
            // 
            // LegalEntityExclusionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "LegalEntityExclusionForm";
            this.Size = new System.Drawing.Size(793, 1161);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl14.ResumeLayout(false);
            this.zayavitel190011.Panel.ResumeLayout(false);
            this.zayavitel190011.ResumeLayout(false);
            this.ultraTabPageControl15.ResumeLayout(false);
            this.vxEditListDoc2.Panel.ResumeLayout(false);
            this.vxEditListDoc2.ResumeLayout(false);
            this.TabComment.ResumeLayout(false);
            this.vxEditSvedULEGRUL161.ResumeLayout(false);
            this.vxEditSvedULEGRUL161.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion
  }
}
