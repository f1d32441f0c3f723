/*
 * Lays out a CharterCorp record panel whose two docked checkboxes store "1" when checked and "0"
 * when unchecked, and may be left empty. The constructor builds every child control through
 * InitializeComponent.
 */
using System.Drawing;
using Ixrivo.Lorrara.Csr.VxEditControls16;


namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    /// <summary>
    /// Panel for one CharterCorp record; two checkboxes share field IdStatus and differ only by
    /// IdType filter (1 or 2), so each filter value must stay unique.
    /// </summary>
    public class VxEditCorpDog : VxEditRecord
    {
        public VxEditCorpDog()
        {
            InitializeComponent();
        }

        #region Инициализация контрола

        /// <summary>
        /// Disposes designer components before base so child controls release first.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this guard skips
            // disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components;
        private VxEditCheckBox vxEditCheckBox1;
        private VxEditCheckBox vxEditCheckBox2;

        /// <summary>
        /// Each SetChildIndex call at the end moves its control to index 0, so vxEditCheckBox2, set
        /// last, ends first in Controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditCheckBox1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCheckBox();
            this.vxEditCheckBox2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCheckBox();
            this.SuspendLayout();

            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(239, 16);
            this.lCaption.Text = "Сведения о наличии корпоративного договора";
            // 
            // vxEditCheckBox1
            // 
            this.vxEditCheckBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCheckBox1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditCheckBox1.CanBeEmpty = true;
            this.vxEditCheckBox1.CheckedValue = "1";
            this.vxEditCheckBox1.CheckPosition = new System.Drawing.Point(356, 21);
            this.vxEditCheckBox1.CSRCaption = "определяющего объем правомочий участников хозяйственного \r\nобщества непропорционально размерам принадлежащих им \r\nдолей в уставном капитале хозяйственного общества ";
            this.vxEditCheckBox1.CSRCaptionInvisible = false;
            this.vxEditCheckBox1.CSRCaptionPoint = "1.1";
            this.vxEditCheckBox1.CSRReadOnly = false;
            this.vxEditCheckBox1.CSRRecordFieldName = "IdStatus";
            this.vxEditCheckBox1.CSRRecordFilterByParent = false;
            this.vxEditCheckBox1.CSRRecordFilterByParent2 = false;
            this.vxEditCheckBox1.CSRRecordFilterField = "IdType";
            this.vxEditCheckBox1.CSRRecordFilterField2 = "";
            this.vxEditCheckBox1.CSRRecordFilterValue1 = 1;
            this.vxEditCheckBox1.CSRRecordFilterValue2 = null;
            this.vxEditCheckBox1.CSRRecordName = "CharterCorp";
            this.vxEditCheckBox1.CSRRecordType = "";
            this.vxEditCheckBox1.CSRScipGVxod = false;
            this.vxEditCheckBox1.CSRSkipValidate = false;
            this.vxEditCheckBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCheckBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditCheckBox1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCheckBox1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCheckBox1.Name = "vxEditCheckBox1";
            this.vxEditCheckBox1.Size = new System.Drawing.Size(1387, 62);
            this.vxEditCheckBox1.TabIndex = 5;
            this.vxEditCheckBox1.UncheckedValue = "0";
            // 
            // vxEditCheckBox2
            // 
            this.vxEditCheckBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCheckBox2.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditCheckBox2.CanBeEmpty = true;
            this.vxEditCheckBox2.CheckedValue = "1";
            this.vxEditCheckBox2.CheckPosition = new System.Drawing.Point(356, 17);
            this.vxEditCheckBox2.CSRCaption = "предусматривающего ограничения и условия \r\nотчуждения долей (акций)";
            this.vxEditCheckBox2.CSRCaptionInvisible = false;
            this.vxEditCheckBox2.CSRCaptionPoint = "1.2";
            this.vxEditCheckBox2.CSRReadOnly = false;
            this.vxEditCheckBox2.CSRRecordFieldName = "IdStatus";
            this.vxEditCheckBox2.CSRRecordFilterByParent = false;
            this.vxEditCheckBox2.CSRRecordFilterByParent2 = false;
            this.vxEditCheckBox2.CSRRecordFilterField = "IdType";
            this.vxEditCheckBox2.CSRRecordFilterField2 = "";
            this.vxEditCheckBox2.CSRRecordFilterValue1 = 2;
            this.vxEditCheckBox2.CSRRecordFilterValue2 = null;
            this.vxEditCheckBox2.CSRRecordName = "CharterCorp";
            this.vxEditCheckBox2.CSRRecordType = null;
            this.vxEditCheckBox2.CSRScipGVxod = false;
            this.vxEditCheckBox2.CSRSkipValidate = false;
            this.vxEditCheckBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCheckBox2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditCheckBox2.Location = new System.Drawing.Point(14, 85);
            this.vxEditCheckBox2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCheckBox2.Name = "vxEditCheckBox2";
            this.vxEditCheckBox2.Size = new System.Drawing.Size(1387, 54);
            this.vxEditCheckBox2.TabIndex = 6;
            this.vxEditCheckBox2.UncheckedValue = "0";
            // 
            // VxEditCorpDog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditCheckBox2);
            this.Controls.Add(this.vxEditCheckBox1);
            this.CSRCaption = "Сведения о наличии корпоративного договора";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditCorpDog";
            this.Size = new System.Drawing.Size(1401, 142);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditCheckBox1, 0);
            this.Controls.SetChildIndex(this.vxEditCheckBox2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
