/*
 * Builds a record-editing section for record "UL" of type "CSRObjectGVxod". It holds three
 * required Dock.Top fields bound to NameIUL, OGRN (a 13-character mask) and IdOKSM (a
 * two-character dictionary code), and InitializeComponent sets the order they stack in.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    public class VxEditULSmall : VxEditRecord
    {
        public VxEditULSmall()
        {
            InitializeComponent();
        }

        private IContainer components;

        private VxEditString vxEditString1;
        /// <summary>
        /// Protected, unlike its siblings, so derived sections can reach this field.
        /// </summary>
        protected VxEditStringMask vxEditStringMask3;
        private VxEditStringSprKode vxEditStringSprKode1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether disposing is true or false, so the base record control always gets to
            // release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The child order set here decides how the Dock.Top fields stack, so reordering the
        /// SetChildIndex calls moves the fields.
        /// </summary>
        private void InitializeComponent()
        {
            vxEditString1 = new VxEditControls.VxEditString();
            vxEditStringMask3 = new VxEditControls.VxEditStringMask();
            vxEditStringSprKode1 = new VxEditControls.VxEditStringSprKode();
            SuspendLayout();
            lCaption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lCaption.Size = new System.Drawing.Size(183, 15);
            lCaption.Text = "Сведения о юридическом лице";
            vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            vxEditString1.BackColor = System.Drawing.Color.Coral;
            vxEditString1.CanBeEmpty = false;
            vxEditString1.CSRCaption = "Полное наименование";
            vxEditString1.CSRCaptionPoint = "1.3";
            vxEditString1.CSRisEgrip = false;
            vxEditString1.CSRRecordFieldName = "NameIUL";
            vxEditString1.CSRRecordFilterByParent = false;
            vxEditString1.CSRRecordFilterField = "";
            vxEditString1.CSRRecordFilterValue = 0L;
            vxEditString1.CSRRecordFilterValue1 = 0L;
            vxEditString1.CSRRecordFilterValue2 = "";
            vxEditString1.CSRRecordName = "";
            vxEditString1.CSRRecordType = null;
            vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            vxEditString1.Location = new System.Drawing.Point(15, 22);
            vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            vxEditString1.Name = "vxEditString1";
            vxEditString1.Size = new System.Drawing.Size(449, 27);
            vxEditString1.TabIndex = 4;
            // 
            // vxEditStringMask3
            // 
            vxEditStringMask3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            vxEditStringMask3.BackColor = System.Drawing.Color.LightYellow;
            vxEditStringMask3.CanBeEmpty = false;
            vxEditStringMask3.CSRCaption = "ОГРН\r\n\r\n";
            vxEditStringMask3.CSRCaptionPoint = "1.2";
            vxEditStringMask3.CSRisEgrip = false;
            vxEditStringMask3.CSRRecordFieldName = "OGRN";
            vxEditStringMask3.CSRRecordFilterByParent = false;
            vxEditStringMask3.CSRRecordFilterField = "RegNum";
            vxEditStringMask3.CSRRecordFilterValue = 0L;
            vxEditStringMask3.CSRRecordFilterValue1 = 0L;
            vxEditStringMask3.CSRRecordFilterValue2 = "";
            vxEditStringMask3.CSRRecordName = "";
            vxEditStringMask3.CSRRecordType = null;
            vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
            vxEditStringMask3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            vxEditStringMask3.InputMask = "nnnnnnnnnnnnn";
            vxEditStringMask3.Location = new System.Drawing.Point(15, 49);
            vxEditStringMask3.Margin = new System.Windows.Forms.Padding(4);
            vxEditStringMask3.Mask = "nnnnnnnnnnnnn";
            vxEditStringMask3.Name = "vxEditStringMask3";
            vxEditStringMask3.Size = new System.Drawing.Size(449, 47);
            vxEditStringMask3.TabIndex = 26;
            // 
            // vxEditStringSprKode1
            // 
            vxEditStringSprKode1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            vxEditStringSprKode1.BackColor = System.Drawing.Color.LightPink;
            vxEditStringSprKode1.CanBeEmpty = false;
            vxEditStringSprKode1.CSRCaption = "Страна регистрации\r\n(инкорпорации)";
            vxEditStringSprKode1.CSRCaptionPoint = "1.1";
            vxEditStringSprKode1.CSRDictKodeField = "Kod";
            vxEditStringSprKode1.CSRDictNameField = "Name";
            vxEditStringSprKode1.CSRDictNoAutoLoad = false;
            vxEditStringSprKode1.CSRisEgrip = false;
            vxEditStringSprKode1.CSRRecordFieldName = "IdOKSM";
            vxEditStringSprKode1.CSRRecordFilterByParent = false;
            vxEditStringSprKode1.CSRRecordFilterField = "IdOKSM";
            vxEditStringSprKode1.CSRRecordFilterValue = 0L;
            vxEditStringSprKode1.CSRRecordFilterValue1 = 0L;
            vxEditStringSprKode1.CSRRecordFilterValue2 = "";
            vxEditStringSprKode1.CSRRecordName = "";
            vxEditStringSprKode1.CSRRecordType = null;
            vxEditStringSprKode1.Dock = System.Windows.Forms.DockStyle.Top;
            vxEditStringSprKode1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            vxEditStringSprKode1.InputMask = "nn";
            vxEditStringSprKode1.Location = new System.Drawing.Point(15, 96);
            vxEditStringSprKode1.Margin = new System.Windows.Forms.Padding(4);
            vxEditStringSprKode1.Mask = "nn";
            vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            vxEditStringSprKode1.Size = new System.Drawing.Size(449, 38);
            vxEditStringSprKode1.TabIndex = 27;
            // 
            // VxEditULSmall
            //
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            Controls.Add(vxEditStringSprKode1);
            Controls.Add(vxEditStringMask3);
            Controls.Add(vxEditString1);
            CSRCaption = "Сведения о юридическом лице";
            CSRRecordName = "UL";
            CSRRecordType = "CSRObjectGVxod";
            Name = "VxEditULSmall";
            Size = new System.Drawing.Size(464, 137);
            Controls.SetChildIndex(vxEditString1, 0);
            Controls.SetChildIndex(lPoint, 0);
            Controls.SetChildIndex(lCaption, 0);
            Controls.SetChildIndex(vxEditStringMask3, 0);
            Controls.SetChildIndex(vxEditStringSprKode1, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
