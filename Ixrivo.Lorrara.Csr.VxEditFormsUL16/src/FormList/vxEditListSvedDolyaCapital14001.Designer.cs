using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
  public class vxEditListSvedDolyaCapital14001 : VxEditList
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    // <summary>
    // Required method for Designer support - do not modify
    // the contents of this method with the code editor.
    // </summary>
    private void InitializeComponent()
    {
        this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
        this.vxEditStringMask3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
        this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
        this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
        this.vxCapitalPartUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
        this.pCaption.SuspendLayout();
        this.pBlock.ClientArea.SuspendLayout();
        this.pBlock.SuspendLayout();
        this.vxEditRecord1.SuspendLayout();
        this.SuspendLayout();
        // 
        // pCaption
        // 
        this.pCaption.Size = new System.Drawing.Size(691, 35);
        // 
        // lVxInfo
        // 
        this.lVxInfo.Size = new System.Drawing.Size(76, 14);
        this.lVxInfo.Text = "Вх. не зарег.";
        // 
        // lCaption
        // 
        this.lCaption.Location = new System.Drawing.Point(145, 0);
        this.lCaption.Size = new System.Drawing.Size(401, 32);
        this.lCaption.Text = "Сведения о доле в уставном капитале\r\nобщества с ограниченной ответственностью, п" +
    "ринадлежащей обществу";
        // 
        // pBlock
        // 
        this.pBlock.ClientArea.Controls.Add(this.vxCapitalPartUL1);
        this.pBlock.ClientArea.Controls.Add(this.vxEditRecord1);
        this.pBlock.Location = new System.Drawing.Point(0, 35);
        this.pBlock.Size = new System.Drawing.Size(691, 645);
        // 
        // lVxList
        // 
        this.lVxList.Location = new System.Drawing.Point(499, 15);
        this.lVxList.Text = "Лист З";
        // 
        // lVxForm
        // 
        this.lVxForm.Location = new System.Drawing.Point(590, 0);
        this.lVxForm.Text = "Форма Р14001";
        // 
        // lVxDate
        // 
    this.lVxDate.Text = "";
        // 
        // vxEditRecord1
        // 
        this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
        this.vxEditRecord1.BoldChild = false;
        this.vxEditRecord1.CanBeEmpty = false;
        this.vxEditRecord1.Colapsable = false;
        this.vxEditRecord1.Colapsed = false;
        this.vxEditRecord1.Controls.Add(this.vxEditStringMask3);
        this.vxEditRecord1.Controls.Add(this.vxEditStringMask2);
        this.vxEditRecord1.Controls.Add(this.vxEditStringMask1);
        this.vxEditRecord1.CSRAutoIncrementField = null;
        this.vxEditRecord1.CSRCaption = "Причина внесения сведений (заполнить нужное)";
        this.vxEditRecord1.CSRCaptionPoint = "1";
        this.vxEditRecord1.CSRCaptionPointStart = 0;
        this.vxEditRecord1.CSRRecordFilterByParent = false;
        this.vxEditRecord1.CSRRecordFilterByParent2 = false;
        this.vxEditRecord1.CSRRecordFilterField = "";
        this.vxEditRecord1.CSRRecordFilterField2 = "";
        this.vxEditRecord1.CSRRecordFilterValue1 = ((long)(0));
        this.vxEditRecord1.CSRRecordFilterValue2 = "";
        this.vxEditRecord1.CSRRecordName = "";
        this.vxEditRecord1.CSRRecordType = "CSRObjectUL";
        this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
        this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
        this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.vxEditRecord1.Name = "vxEditRecord1";
        this.vxEditRecord1.Size = new System.Drawing.Size(687, 182);
        this.vxEditRecord1.TabIndex = 0;
        // 
        // vxEditStringMask3
        // 
        this.vxEditStringMask3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.vxEditStringMask3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
        this.vxEditStringMask3.CanBeEmpty = true;
        this.vxEditStringMask3.CSRCaption = "Продажа доли\r\n(части доли),\r\nпринадлежащей обществу";
        this.vxEditStringMask3.CSRCaptionPoint = "1.3";
        this.vxEditStringMask3.CSRRecordFieldName = "Summa";
        this.vxEditStringMask3.CSRRecordFilterByParent = false;
        this.vxEditStringMask3.CSRRecordFilterByParent2 = false;
        this.vxEditStringMask3.CSRRecordFilterField = "IDDDUL";
        this.vxEditStringMask3.CSRRecordFilterField2 = "";
        this.vxEditStringMask3.CSRRecordFilterValue1 = ((long)(40));
        this.vxEditStringMask3.CSRRecordFilterValue2 = "";
        this.vxEditStringMask3.CSRRecordName = "CapitalSelf";
        this.vxEditStringMask3.CSRRecordType = null;
        this.vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
        this.vxEditStringMask3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.vxEditStringMask3.IncludeLiterals = true;
        this.vxEditStringMask3.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
        this.vxEditStringMask3.Location = new System.Drawing.Point(14, 127);
        this.vxEditStringMask3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.vxEditStringMask3.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
        this.vxEditStringMask3.Name = "vxEditStringMask3";
        this.vxEditStringMask3.Size = new System.Drawing.Size(673, 52);
        this.vxEditStringMask3.TabIndex = 7;
        // 
        // vxEditStringMask2
        // 
        this.vxEditStringMask2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.vxEditStringMask2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
        this.vxEditStringMask2.CanBeEmpty = true;
        this.vxEditStringMask2.CSRCaption = "Распределение доли\r\n(части доли),\r\nпринадлежащей обществу";
        this.vxEditStringMask2.CSRCaptionPoint = "1.2";
        this.vxEditStringMask2.CSRRecordFieldName = "Summa";
        this.vxEditStringMask2.CSRRecordFilterByParent = false;
        this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
        this.vxEditStringMask2.CSRRecordFilterField = "IDDDUL";
        this.vxEditStringMask2.CSRRecordFilterField2 = "";
        this.vxEditStringMask2.CSRRecordFilterValue1 = ((long)(30));
        this.vxEditStringMask2.CSRRecordFilterValue2 = "";
        this.vxEditStringMask2.CSRRecordName = "CapitalSelf";
        this.vxEditStringMask2.CSRRecordType = null;
        this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
        this.vxEditStringMask2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.vxEditStringMask2.IncludeLiterals = true;
        this.vxEditStringMask2.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
        this.vxEditStringMask2.Location = new System.Drawing.Point(14, 75);
        this.vxEditStringMask2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.vxEditStringMask2.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
        this.vxEditStringMask2.Name = "vxEditStringMask2";
        this.vxEditStringMask2.Size = new System.Drawing.Size(673, 52);
        this.vxEditStringMask2.TabIndex = 6;
        // 
        // vxEditStringMask1
        // 
        this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
        this.vxEditStringMask1.CanBeEmpty = true;
        this.vxEditStringMask1.CSRCaption = "Приобретение обществом\r\nдоли в уставном капитале\r\nобщества";
        this.vxEditStringMask1.CSRCaptionPoint = "1.1";
        this.vxEditStringMask1.CSRRecordFieldName = "Summa";
        this.vxEditStringMask1.CSRRecordFilterByParent = false;
        this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
        this.vxEditStringMask1.CSRRecordFilterField = "IDDDUL";
        this.vxEditStringMask1.CSRRecordFilterField2 = "";
        this.vxEditStringMask1.CSRRecordFilterValue1 = ((long)(10));
        this.vxEditStringMask1.CSRRecordFilterValue2 = "";
        this.vxEditStringMask1.CSRRecordName = "CapitalSelf";
        this.vxEditStringMask1.CSRRecordType = null;
        this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
        this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.vxEditStringMask1.IncludeLiterals = true;
        this.vxEditStringMask1.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
        this.vxEditStringMask1.Location = new System.Drawing.Point(14, 23);
        this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.vxEditStringMask1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
        this.vxEditStringMask1.Name = "vxEditStringMask1";
        this.vxEditStringMask1.Size = new System.Drawing.Size(673, 52);
        this.vxEditStringMask1.TabIndex = 5;
        // 
        // vxCapitalPartUL1
        // 
        this.vxCapitalPartUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.vxCapitalPartUL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
        this.vxCapitalPartUL1.BoldChild = false;
        this.vxCapitalPartUL1.CanBeEmpty = false;
        this.vxCapitalPartUL1.Colapsable = false;
        this.vxCapitalPartUL1.Colapsed = false;
        this.vxCapitalPartUL1.CSRAutoIncrementField = null;
        this.vxCapitalPartUL1.CSRCaption = "Доля, принадлежащая обществу после приобретения,\r\nраспределения, продажи доли (ч" +
    "асти доли)";
        this.vxCapitalPartUL1.CSRCaptionPoint = "2";
        this.vxCapitalPartUL1.CSRCaptionPointStart = 0;
        this.vxCapitalPartUL1.CSRRecordFilterByParent = false;
        this.vxCapitalPartUL1.CSRRecordFilterByParent2 = false;
        this.vxCapitalPartUL1.CSRRecordFilterField = "IDDDUL";
        this.vxCapitalPartUL1.CSRRecordFilterField2 = "";
        this.vxCapitalPartUL1.CSRRecordFilterValue1 = ((long)(90));
        this.vxCapitalPartUL1.CSRRecordFilterValue2 = "";
        this.vxCapitalPartUL1.CSRRecordName = "CapitalSelf";
        this.vxCapitalPartUL1.CSRRecordType = "CSRObjectUL";
        this.vxCapitalPartUL1.CsrStrSubCaption = "Размер (указывается в процентах или в виде дроби - десятичной или простой)";
        this.vxCapitalPartUL1.Dock = System.Windows.Forms.DockStyle.Top;
        this.vxCapitalPartUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.vxCapitalPartUL1.Location = new System.Drawing.Point(0, 182);
        this.vxCapitalPartUL1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.vxCapitalPartUL1.Name = "vxCapitalPartUL1";
        this.vxCapitalPartUL1.Size = new System.Drawing.Size(687, 193);
        this.vxCapitalPartUL1.TabIndex = 1;
        // 
        // vxEditListSvedDolyaCapital14001
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CSRCaption = "Сведения о доле в уставном капитале\r\nобщества с ограниченной ответственностью, п" +
    "ринадлежащей обществу";
        this.CSRRecordType = "CSRObjectUL";
        this.Name = "vxEditListSvedDolyaCapital14001";
        this.Size = new System.Drawing.Size(691, 680);
        this.VxForm = "Форма Р14001";
        this.VxInfo = "Вх. не зарег.";
        this.VxList = "Лист З";
        this.pCaption.ResumeLayout(false);
        this.pCaption.PerformLayout();
        this.pBlock.ClientArea.ResumeLayout(false);
        this.pBlock.ResumeLayout(false);
        this.vxEditRecord1.ResumeLayout(false);
        this.vxEditRecord1.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion

    public vxEditListSvedDolyaCapital14001()
    {
      InitializeComponent();
    }

    private VxEditRecord vxEditRecord1;
    private VxEditStringMask vxEditStringMask3;
    private VxEditStringMask vxEditStringMask2;
    private VxEditStringMask vxEditStringMask1;
    private VxCapitalPartUL vxCapitalPartUL1;
  }
}
