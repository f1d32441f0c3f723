namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
   partial class Zayavitel14024
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.vxEditFL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16Short();
         this.vxEditVidIssue = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditIss();
         this.vxEditNotary1 = new Ixrivo.Lorrara.Csr.VxEditControls16.vxEditNotary();
         this.pCaption.SuspendLayout();
         this.Panel.ClientArea.SuspendLayout();
         this.pBlock.SuspendLayout();
         this.SuspendLayout();
         // 
         // listBox
         // 
         this.listBox.Size = new System.Drawing.Size(553, 84);
         // 
         // bAddList
         // 
         this.bAddList.Location = new System.Drawing.Point(562, 36);
         // 
         // bDeleteList
         // 
         this.bDeleteList.Location = new System.Drawing.Point(562, 73);
         // 
         // pCaption
         // 
         this.pCaption.Size = new System.Drawing.Size(689, 129);
         // 
         // lCaption
         // 
         this.lCaption.Location = new System.Drawing.Point(278, 13);
         this.lCaption.Size = new System.Drawing.Size(128, 16);
         this.lCaption.Text = "Сведения о заявителе";
         // 
         // Panel.ClientArea
         // 
         this.Panel.ClientArea.Controls.Add(this.vxEditNotary1);
         this.Panel.ClientArea.Controls.Add(this.vxEditVidIssue);
         this.Panel.ClientArea.Controls.Add(this.vxEditFL1);
         // 
         // pBlock
         // 
         this.pBlock.Size = new System.Drawing.Size(689, 574);
         // 
         // lVxList
         // 
         this.lVxList.Location = new System.Drawing.Point(497, 15);
         this.lVxList.Text = "Лист И заявления";
         // 
         // lVxForm
         // 
         this.lVxForm.Location = new System.Drawing.Point(603, 0);
         // 
         // splitter1
         // 
         this.splitter1.Size = new System.Drawing.Size(689, 3);
         // 
         // vxEditFL1
         // 
         this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
         this.vxEditFL1.BoldChild = true;
         this.vxEditFL1.CanBeEmpty = true;
         this.vxEditFL1.Colapsable = false;
         this.vxEditFL1.Colapsed = false;
         this.vxEditFL1.CSRAutoIncrementField = null;
         this.vxEditFL1.CSRCaption = "Сведения о заявителе";
         this.vxEditFL1.CSRCaptionInvisible = false;
         this.vxEditFL1.CSRCaptionPoint = "1";
         this.vxEditFL1.CSRCaptionPointSkip = true;
         this.vxEditFL1.CSRCaptionPointStart = 0;
         this.vxEditFL1.CSRReadOnly = false;
         this.vxEditFL1.CSRRecordFilterByParent = false;
         this.vxEditFL1.CSRRecordFilterByParent2 = false;
         this.vxEditFL1.CSRRecordFilterField = "";
         this.vxEditFL1.CSRRecordFilterField2 = "";
         this.vxEditFL1.CSRRecordFilterValue1 = ((long)(0));
         this.vxEditFL1.CSRRecordFilterValue2 = "";
         this.vxEditFL1.CSRRecordName = "FLObj";
         this.vxEditFL1.CSRRecordType = "";
         this.vxEditFL1.CSRScipGVxod = false;
         this.vxEditFL1.CSRSkipValidate = false;
         this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
         this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.vxEditFL1.InnCaption = "ИНН (при наличии)";
         this.vxEditFL1.Location = new System.Drawing.Point(0, 0);
         this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
         this.vxEditFL1.Name = "vxEditFL1";
         this.vxEditFL1.NeedBirthday = false;
         this.vxEditFL1.NeedDUL = true;
         this.vxEditFL1.NeedFIO = true;
         this.vxEditFL1.NeedINN = false;
         this.vxEditFL1.ShowINN = true;
         this.vxEditFL1.Size = new System.Drawing.Size(672, 440);
         this.vxEditFL1.TabIndex = 57;
         // 
         // vxEditVidIssue
         // 
         this.vxEditVidIssue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.vxEditVidIssue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
         this.vxEditVidIssue.BoldChild = false;
         this.vxEditVidIssue.CanBeEmpty = false;
         this.vxEditVidIssue.Colapsable = false;
         this.vxEditVidIssue.Colapsed = false;
         this.vxEditVidIssue.CSRAutoIncrementField = null;
         this.vxEditVidIssue.CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной " +
    "регистрации юридического лица,";
         this.vxEditVidIssue.CSRCaptionInvisible = false;
         this.vxEditVidIssue.CSRCaptionPoint = "2";
         this.vxEditVidIssue.CSRCaptionPointSkip = true;
         this.vxEditVidIssue.CSRCaptionPointStart = 0;
         this.vxEditVidIssue.CSRReadOnly = false;
         this.vxEditVidIssue.CSRRecordFilterByParent = false;
         this.vxEditVidIssue.CSRRecordFilterByParent2 = false;
         this.vxEditVidIssue.CSRRecordFilterField = "";
         this.vxEditVidIssue.CSRRecordFilterField2 = "";
         this.vxEditVidIssue.CSRRecordFilterValue1 = ((long)(0));
         this.vxEditVidIssue.CSRRecordFilterValue2 = "";
         this.vxEditVidIssue.CSRRecordName = "ContactObj.Contact";
         this.vxEditVidIssue.CSRRecordType = "";
         this.vxEditVidIssue.CSRScipGVxod = false;
         this.vxEditVidIssue.CSRSkipValidate = false;
         this.vxEditVidIssue.Dock = System.Windows.Forms.DockStyle.Top;
         this.vxEditVidIssue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.vxEditVidIssue.Location = new System.Drawing.Point(0, 440);
         this.vxEditVidIssue.Margin = new System.Windows.Forms.Padding(4);
         this.vxEditVidIssue.Name = "vxEditVidIssue";
         this.vxEditVidIssue.Size = new System.Drawing.Size(672, 153);
         this.vxEditVidIssue.TabIndex = 58;
         // 
         // vxEditNotary1
         // 
         this.vxEditNotary1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.vxEditNotary1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
         this.vxEditNotary1.BoldChild = false;
         this.vxEditNotary1.CanBeEmpty = true;
         this.vxEditNotary1.Colapsable = false;
         this.vxEditNotary1.Colapsed = false;
         this.vxEditNotary1.CSRAutoIncrementField = "";
         this.vxEditNotary1.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариаль" +
    "ном порядке";
         this.vxEditNotary1.CSRCaptionInvisible = false;
         this.vxEditNotary1.CSRCaptionPoint = "3";
         this.vxEditNotary1.CSRCaptionPointSkip = true;
         this.vxEditNotary1.CSRCaptionPointStart = 0;
         this.vxEditNotary1.CSRReadOnly = false;
         this.vxEditNotary1.CSRRecordFilterByParent = true;
         this.vxEditNotary1.CSRRecordFilterByParent2 = false;
         this.vxEditNotary1.CSRRecordFilterField = "Num";
         this.vxEditNotary1.CSRRecordFilterField2 = "";
         this.vxEditNotary1.CSRRecordFilterValue1 = ((long)(0));
         this.vxEditNotary1.CSRRecordFilterValue2 = "";
         this.vxEditNotary1.CSRRecordName = "Notary";
         this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
         this.vxEditNotary1.CSRScipGVxod = false;
         this.vxEditNotary1.CSRSkipValidate = false;
         this.vxEditNotary1.Dock = System.Windows.Forms.DockStyle.Top;
         this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         this.vxEditNotary1.Location = new System.Drawing.Point(0, 593);
         this.vxEditNotary1.Margin = new System.Windows.Forms.Padding(4);
         this.vxEditNotary1.Name = "vxEditNotary1";
         this.vxEditNotary1.Size = new System.Drawing.Size(672, 649);
         this.vxEditNotary1.TabIndex = 59;
         // 
         // Zayavitel14024
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CSRAutoIncrementField = "Num";
         this.CSRCaption = "Сведения о заявителе";
         this.CSRRecordName = "GOtpr";
         this.CSRRecordType = "CSRObjectUL";
         this.Name = "Zayavitel14024";
         this.Size = new System.Drawing.Size(689, 706);
         this.VxList = "Лист И заявления";
         this.pCaption.ResumeLayout(false);
         this.pCaption.PerformLayout();
         this.Panel.ClientArea.ResumeLayout(false);
         this.pBlock.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16Short vxEditFL1;
      private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditIss vxEditVidIssue;
      private Ixrivo.Lorrara.Csr.VxEditControls16.vxEditNotary vxEditNotary1;
   }
}
