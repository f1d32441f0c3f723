using System.Drawing;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    partial class VxEditList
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
            this.pCaption = new System.Windows.Forms.Panel();
            this.lCaption = new System.Windows.Forms.Label();
            this.lVxInfo = new System.Windows.Forms.Label();
            this.lVxForm = new System.Windows.Forms.Label();
            this.lVxDate = new System.Windows.Forms.Label();
            this.lVxList = new System.Windows.Forms.Label();
            this.pBlock = new Infragistics.Win.Misc.UltraPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pCaption.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Controls.Add(this.lCaption);
            this.pCaption.Controls.Add(this.lVxInfo);
            this.pCaption.Controls.Add(this.lVxForm);
            this.pCaption.Controls.Add(this.lVxDate);
            this.pCaption.Controls.Add(this.lVxList);
            this.pCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCaption.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pCaption.Location = new System.Drawing.Point(0, 0);
            this.pCaption.Name = "pCaption";
            this.pCaption.Size = new System.Drawing.Size(581, 33);
            this.pCaption.TabIndex = 0;
            // 
            // lCaption
            // 
            this.lCaption.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lCaption.AutoSize = true;
            this.lCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lCaption.Location = new System.Drawing.Point(111, 0);
            this.lCaption.Name = "lCaption";
            this.lCaption.Size = new System.Drawing.Size(371, 32);
            this.lCaption.TabIndex = 3;
            this.lCaption.Text = "lCaption Заявление\r\nо государственной регистрации юридического лица при создании" +
                "\r\n";
            this.lCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lCaption.TextChanged += new System.EventHandler(this.VxEditList_Resize);
            // 
            // lVxInfo
            // 
            this.lVxInfo.AutoSize = true;
            this.lVxInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lVxInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lVxInfo.Location = new System.Drawing.Point(3, 0);
            this.lVxInfo.Name = "lVxInfo";
            this.lVxInfo.Size = new System.Drawing.Size(63, 14);
            this.lVxInfo.TabIndex = 0;
            this.lVxInfo.Text = "Вх № 2104";
            // 
            // lVxForm
            // 
            this.lVxForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lVxForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lVxForm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lVxForm.Location = new System.Drawing.Point(466, 0);
            this.lVxForm.Name = "lVxForm";
            this.lVxForm.Size = new System.Drawing.Size(117, 15);
            this.lVxForm.TabIndex = 1;
            this.lVxForm.Text = " Форма Р11001";
            this.lVxForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lVxDate
            // 
            this.lVxDate.AutoSize = true;
            this.lVxDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lVxDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lVxDate.Location = new System.Drawing.Point(3, 15);
            this.lVxDate.Name = "lVxDate";
            this.lVxDate.Size = new System.Drawing.Size(76, 14);
            this.lVxDate.TabIndex = 4;
            this.lVxDate.Text = "от 22.04.2003";
            this.lVxDate.Click += new System.EventHandler(this.lVxDate_Click);
            // 
            // lVxList
            // 
            this.lVxList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lVxList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lVxList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lVxList.Location = new System.Drawing.Point(386, 15);
            this.lVxList.Name = "lVxList";
            this.lVxList.Size = new System.Drawing.Size(192, 15);
            this.lVxList.TabIndex = 2;
            this.lVxList.Text = "lVxList Лист В";
            this.lVxList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pBlock
            // 
            this.pBlock.AutoScroll = true;
            this.pBlock.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.pBlock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBlock.Location = new System.Drawing.Point(0, 33);
            this.pBlock.Name = "pBlock";
            this.pBlock.Size = new System.Drawing.Size(581, 364);
            this.pBlock.TabIndex = 1;
            this.pBlock.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pBlock_ControlAdded);
            this.pBlock.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.pBlock_ControlRemoved);
            // 
            // VxEditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.Controls.Add(this.pBlock);
            this.Controls.Add(this.pCaption);
            this.Name = "VxEditList";
            this.Size = new System.Drawing.Size(581, 397);
            this.Load += new System.EventHandler(this.VxEditList_Load);
            this.Resize += new System.EventHandler(this.VxEditList_Resize);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// номер листа
        /// </summary>
        public System.Windows.Forms.Label lVxList;
        /// <summary>
        /// номер формы
        /// </summary>
        public System.Windows.Forms.Label lVxForm;
        /// <summary>
        /// панель заголовка листа
        /// </summary>
        protected System.Windows.Forms.Panel pCaption;
        /// <summary>
        /// входящий номер и дата
        /// </summary>
        protected System.Windows.Forms.Label lVxInfo;
        /// <summary>
        /// заголовок листа
        /// </summary>
        protected System.Windows.Forms.Label lCaption;
        /// <summary>
        /// дата выдачи
        /// </summary>
        protected System.Windows.Forms.Label lVxDate;
        /// <summary>
        /// Панель поля ввода
        /// </summary>
        protected Infragistics.Win.Misc.UltraPanel pBlock;
        private ToolTip toolTip1;
    }
}
