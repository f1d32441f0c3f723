namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    partial class VxEditTypedCharter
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.DolgnType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lCaption2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CanRemoveUchr = new System.Windows.Forms.CheckBox();
            this.SellDolyaInnerBySelf = new System.Windows.Forms.CheckBox();
            this.SellDolyaOuterBySelf = new System.Windows.Forms.CheckBox();
            this.InheritDolyaBySelf = new System.Windows.Forms.CheckBox();
            this.PriorityByDolya = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ReshType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lerror = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DolgnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReshType)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox.AutoSize = false;
            this.textBox.Location = new System.Drawing.Point(20, 36);
            this.textBox.MaxLength = 2;
            this.textBox.Size = new System.Drawing.Size(32, 24);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(17, 0);
            this.lCaption.Size = new System.Drawing.Size(505, 32);
            this.lCaption.Text = "Если общество с ограниченной ответственностью будет действовать на основании типового устава, \r\nуказать ";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point(1, 0);
            this.lPoint.Text = "1";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(70, 42);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // DolgnType
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.Name = "Arial Narrow";
            appearance2.FontData.SizeInPoints = 9.5F;
            this.DolgnType.Appearance = appearance2;
            this.DolgnType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance1.FontData.Name = "Arial Narrow";
            appearance1.FontData.SizeInPoints = 9.3F;
            this.DolgnType.ItemAppearance = appearance1;
            valueListItem1.DataValue = ((short)(1));
            valueListItem1.DisplayText = "одно лицо (генеральный директор)";
            valueListItem2.DataValue = ((short)(2));
            valueListItem2.DisplayText = "каждый участник общества самостоятельно действующий директор";
            valueListItem3.DataValue = ((short)(3));
            valueListItem3.DisplayText = "все участники общества совместно действующие директора";
            this.DolgnType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.DolgnType.ItemSpacingVertical = 1;
            this.DolgnType.Location = new System.Drawing.Point(438, 84);
            this.DolgnType.MaxColumnWidth = 380;
            this.DolgnType.Name = "DolgnType";
            this.DolgnType.Size = new System.Drawing.Size(374, 69);
            this.DolgnType.TabIndex = 6;
            this.DolgnType.TabStop = false;
            this.DolgnType.ValueChanged += new System.EventHandler(this.InheritDolyaBySelf_CheckedChanged);
            // 
            // lCaption2
            // 
            this.lCaption2.AutoSize = true;
            this.lCaption2.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lCaption2.Location = new System.Drawing.Point(91, 40);
            this.lCaption2.Name = "lCaption2";
            this.lCaption2.Size = new System.Drawing.Size(555, 16);
            this.lCaption2.TabIndex = 7;
            this.lCaption2.Tag = "";
            this.lCaption2.Text = "номер типового устава, на основании которого будет действовать общество с ограни" +
    "ченной ответственностью";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(423, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(246, 16);
            this.label2.TabIndex = 8;
            this.label2.Tag = "";
            this.label2.Text = "Единоличный исполнительный орган общества";
            // 
            // CanRemoveUchr
            // 
            this.CanRemoveUchr.AutoSize = true;
            this.CanRemoveUchr.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CanRemoveUchr.Location = new System.Drawing.Point(20, 69);
            this.CanRemoveUchr.Name = "CanRemoveUchr";
            this.CanRemoveUchr.Size = new System.Drawing.Size(247, 20);
            this.CanRemoveUchr.TabIndex = 9;
            this.CanRemoveUchr.Text = "Возможность выхода участника из общества";
            this.CanRemoveUchr.UseVisualStyleBackColor = true;
            this.CanRemoveUchr.CheckedChanged += new System.EventHandler(this.InheritDolyaBySelf_CheckedChanged);
            // 
            // SellDolyaInnerBySelf
            // 
            this.SellDolyaInnerBySelf.AutoSize = true;
            this.SellDolyaInnerBySelf.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SellDolyaInnerBySelf.Location = new System.Drawing.Point(20, 89);
            this.SellDolyaInnerBySelf.Name = "SellDolyaInnerBySelf";
            this.SellDolyaInnerBySelf.Size = new System.Drawing.Size(306, 36);
            this.SellDolyaInnerBySelf.TabIndex = 11;
            this.SellDolyaInnerBySelf.Text = "Переход доли участника общества к участникам данного\r\n общества без согласия ост" +
    "альных участников общества";
            this.SellDolyaInnerBySelf.UseVisualStyleBackColor = true;
            this.SellDolyaInnerBySelf.CheckedChanged += new System.EventHandler(this.InheritDolyaBySelf_CheckedChanged);
            // 
            // SellDolyaOuterBySelf
            // 
            this.SellDolyaOuterBySelf.AutoSize = true;
            this.SellDolyaOuterBySelf.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SellDolyaOuterBySelf.Location = new System.Drawing.Point(20, 123);
            this.SellDolyaOuterBySelf.Name = "SellDolyaOuterBySelf";
            this.SellDolyaOuterBySelf.Size = new System.Drawing.Size(283, 36);
            this.SellDolyaOuterBySelf.TabIndex = 12;
            this.SellDolyaOuterBySelf.Text = "Переход доли участника общества к третьим лицам \r\nбез согласия остальных участник" +
    "ов общества";
            this.SellDolyaOuterBySelf.UseVisualStyleBackColor = true;
            this.SellDolyaOuterBySelf.CheckedChanged += new System.EventHandler(this.InheritDolyaBySelf_CheckedChanged);
            // 
            // InheritDolyaBySelf
            // 
            this.InheritDolyaBySelf.AutoSize = true;
            this.InheritDolyaBySelf.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InheritDolyaBySelf.Location = new System.Drawing.Point(20, 191);
            this.InheritDolyaBySelf.Name = "InheritDolyaBySelf";
            this.InheritDolyaBySelf.Size = new System.Drawing.Size(380, 36);
            this.InheritDolyaBySelf.TabIndex = 13;
            this.InheritDolyaBySelf.Text = "Переход доли участника общества к его наследникам/правопреемникам \r\nбез согласия" +
    " остальных участников общества";
            this.InheritDolyaBySelf.UseVisualStyleBackColor = true;
            this.InheritDolyaBySelf.CheckedChanged += new System.EventHandler(this.InheritDolyaBySelf_CheckedChanged);
            // 
            // PriorityByDolya
            // 
            this.PriorityByDolya.AutoSize = true;
            this.PriorityByDolya.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PriorityByDolya.Location = new System.Drawing.Point(20, 157);
            this.PriorityByDolya.Name = "PriorityByDolya";
            this.PriorityByDolya.Size = new System.Drawing.Size(319, 36);
            this.PriorityByDolya.TabIndex = 14;
            this.PriorityByDolya.Text = "Участники общества обладают преимущественным правом \r\nпокупки доли участника обще" +
    "ства, при отчуждении";
            this.PriorityByDolya.UseVisualStyleBackColor = true;
            this.PriorityByDolya.CheckedChanged += new System.EventHandler(this.InheritDolyaBySelf_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(423, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(380, 16);
            this.label3.TabIndex = 16;
            this.label3.Tag = "";
            this.label3.Text = "Принятие общим собранием участников общества решения подтверждается";
            // 
            // ReshType
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "Arial Narrow";
            appearance3.FontData.SizeInPoints = 9.5F;
            this.ReshType.Appearance = appearance3;
            this.ReshType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance4.FontData.Name = "Arial Narrow";
            appearance4.FontData.SizeInPoints = 9.3F;
            this.ReshType.ItemAppearance = appearance4;
            valueListItem4.DataValue = ((short)(1));
            valueListItem4.DisplayText = "нотариусом";
            valueListItem5.DataValue = ((short)(2));
            valueListItem5.DisplayText = "подписание протокола общего собрания участников общества всеми участниками общес" +
    "тва, участвовавшими в собрании";
            this.ReshType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.ReshType.ItemSpacingVertical = 1;
            this.ReshType.Location = new System.Drawing.Point(438, 177);
            this.ReshType.MaxColumnWidth = 380;
            this.ReshType.Name = "ReshType";
            this.ReshType.Size = new System.Drawing.Size(374, 53);
            this.ReshType.TabIndex = 15;
            this.ReshType.TabStop = false;
            this.ReshType.ValueChanged += new System.EventHandler(this.InheritDolyaBySelf_CheckedChanged);
            // 
            // lerror
            // 
            this.lerror.AutoSize = true;
            this.lerror.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lerror.ForeColor = System.Drawing.Color.Red;
            this.lerror.Location = new System.Drawing.Point(17, 230);
            this.lerror.Name = "lerror";
            this.lerror.Size = new System.Drawing.Size(555, 16);
            this.lerror.TabIndex = 17;
            this.lerror.Tag = "";
            this.lerror.Text = "номер типового устава, на основании которого будет действовать общество с ограни" +
    "ченной ответственностью";
            this.lerror.Visible = false;
            // 
            // VxEditTypedCharter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.BackColor = System.Drawing.Color.DarkGray;
            this.CSRCaption = "Если общество с ограниченной ответственностью будет действовать на основании типов" +
    "ого устава, \r\nуказать ";
            this.CSRCaptionPoint = "1";
            this.CSRRecordName = "Ошибка формирования списка 3 Ошибка добавления таблицы NameIIxrivo.Lorrara.Csr.CsrObject" +
    "s.TableCharter";
            this.CSRRecordType = "CSRObjectGVxod";
            this.Name = "VxEditTypedCharter";
            this.Size = new System.Drawing.Size(1576, 252);
            this.Controls.Add(this.lerror);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ReshType);
            this.Controls.Add(this.PriorityByDolya);
            this.Controls.Add(this.InheritDolyaBySelf);
            this.Controls.Add(this.SellDolyaOuterBySelf);
            this.Controls.Add(this.SellDolyaInnerBySelf);
            this.Controls.Add(this.CanRemoveUchr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lCaption2);
            this.Controls.Add(this.DolgnType);
            this.Controls.Add(this.checkBox1);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.DolgnType, 0);
            this.Controls.SetChildIndex(this.lCaption2, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.CanRemoveUchr, 0);
            this.Controls.SetChildIndex(this.SellDolyaInnerBySelf, 0);
            this.Controls.SetChildIndex(this.SellDolyaOuterBySelf, 0);
            this.Controls.SetChildIndex(this.InheritDolyaBySelf, 0);
            this.Controls.SetChildIndex(this.PriorityByDolya, 0);
            this.Controls.SetChildIndex(this.ReshType, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.textBox, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lerror, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DolgnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReshType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.CheckBox checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet DolgnType;
        private System.Windows.Forms.Label lCaption2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox CanRemoveUchr;
        private System.Windows.Forms.CheckBox SellDolyaInnerBySelf;
        private System.Windows.Forms.CheckBox SellDolyaOuterBySelf;
        private System.Windows.Forms.CheckBox InheritDolyaBySelf;
        private System.Windows.Forms.CheckBox PriorityByDolya;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ReshType;
        private System.Windows.Forms.Label lerror;

    }
}
