/*
 * Builds a fixed group of three string editors for one person's name inside the base record
 * control, with all layout and binding set once by InitializeComponent.
 */
using System.Xml.Serialization;
using System.ComponentModel;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
   /// <summary>
   /// ФИО
   /// </summary>
    public class VxEditFIO : VxEditRecord
    {
        /// <summary>
        /// Groups surname, first name and patronymic, bound to FamFL, NameFL and OtchFL of a
        /// RecordFL record. Only the patronymic may be left empty.
        /// </summary>
        public VxEditFIO()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        public VxEditString vxEditString3;
        public VxEditString vxEditString2;
        public VxEditString vxEditString1;

        /// <summary>
        /// Every editor docks to the top, and the final SetChildIndex calls put the patronymic
        /// editor first in z-order, so surname is stacked above first name, then patronymic.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditString3 = new VxEditString();
            this.vxEditString2 = new VxEditString();
            this.vxEditString1 = new VxEditString();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(33, 4);
            this.lCaption.Size = new System.Drawing.Size(258, 15);
            this.lCaption.Text = "Фамилия, Имя, Отчество физического лица";
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.LightYellow;
            this.vxEditString3.CanBeEmpty = true;
            this.vxEditString3.CSRCaption = "Отчество\r\n(при наличии)";
            this.vxEditString3.CSRCaptionPoint = "1.1";
            this.vxEditString3.CSRRecordFieldName = "OtchFL";
            this.vxEditString3.CSRRecordFilterByParent = false;
            this.vxEditString3.CSRRecordFilterByParent2 = false;
            this.vxEditString3.CSRRecordFilterField = "";
            this.vxEditString3.CSRRecordFilterField2 = "";
            this.vxEditString3.CSRRecordFilterValue1 = 0;
            this.vxEditString3.CSRRecordFilterValue2 = "";
            this.vxEditString3.CSRRecordName = "";
            this.vxEditString3.CSRRecordType = "";
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString3.Location = new System.Drawing.Point(15, 81);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(469, 36);
            this.vxEditString3.TabIndex = 17;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.LightYellow;
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CSRCaption = "Имя ";
            this.vxEditString2.CSRCaptionPoint = "1.2";
            this.vxEditString2.CSRRecordFieldName = "NameFL";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = "";
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = "";
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2.Location = new System.Drawing.Point(15, 53);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(469, 28);
            this.vxEditString2.TabIndex = 16;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.LightYellow;
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CSRCaption = "Фамилия";
            this.vxEditString1.CSRCaptionPoint = "1.3";
            this.vxEditString1.CSRRecordFieldName = "FamFL";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = "";
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(15, 22);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(469, 31);
            this.vxEditString1.TabIndex = 15;
            // 
            // VxEditFIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditString3);
            this.Controls.Add(this.vxEditString2);
            this.Controls.Add(this.vxEditString1);
            this.CSRCaption = "Фамилия, Имя, Отчество физического лица";
            this.CSRRecordType = "RecordFL";
            this.Name = "VxEditFIO";
            this.Size = new System.Drawing.Size(484, 120);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxEditString1, 0);
            this.Controls.SetChildIndex(this.vxEditString2, 0);
            this.Controls.SetChildIndex(this.vxEditString3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
