/*
 * Builds an inherited VxEditList page, captioned as restricting access to legal-entity
 * information, around a single bound text field and a note label. The constructor lays out the
 * controls once. UpdateControl later shows either the editable field or the note, following the
 * inherited PrzPPDGR flag.
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;
/****************************************
 * 
 * Группа: Редакторы семантического контроля
 * 
 * Описание: Ограничение доступа к сведениям о юридическом лице
 * 
 * ****************************************/
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    using System.Drawing;
    using System.Windows.Forms;
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using Ixrivo.Lorrara.Csr.CommunicationContract;
    using Ixrivo.Lorrara.Csr.VxEditControls16;
    
    /// <summary>
    /// Editor page holding one required text field, stored in record "Оbjection38001", uppercase,
    /// up to 6000 characters.
    /// </summary>
    public class vxListObjection: VxEditList
    {     
        System.ComponentModel.IContainer components;
        private VxEditText vxEditText1;
        private Label label1;

        /// <summary>
        /// The layout must exist before any UpdateControl call touches the two controls.
        /// </summary>
        public vxListObjection()
        {
            InitializeComponent();            
        }

        public override bool UpdateControl()
        {
            // PrzPPDGR drives both controls together: the text field is editable only when it is
            // set, and the "no entry needed" note shows exactly when the field is disabled.
            vxEditText1.Enabled = PrzPPDGR;
            label1.Visible = !PrzPPDGR;
            // Toggle state before calling the base so its update sees the current enabled state.
            return base.UpdateControl();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on explicit disposal, and the base class is disposed in
            // either case.
            if (disposing)
            {   
                if (components != null) 
                {
                    components.Dispose();
                }                   
            }
            base.Dispose( disposing );
        }
		
        /// <summary>
        /// label1 is added after vxEditText1, so with both docked Top it is laid out above the
        /// field.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            vxEditText1 = new VxEditText();
            pCaption.SuspendLayout();
            Panel.ClientArea.SuspendLayout();
            pBlock.SuspendLayout();
            SuspendLayout();
            // 
            // pCaption
            // 
            pCaption.Size = new Size(581, 30);
            // 
            // lVxInfo
            // 
            lVxInfo.Size = new Size(0, 14);
            lVxInfo.Text = "";
            // 
            // lCaption
            // 
            lCaption.Location = new Point(135, 0);
            lCaption.Size = new Size(311, 16);
            lCaption.Text = "Ограничение доступа к сведениям о юридическом лице";
            // 
            // Panel.ClientArea
            // 
            Panel.ClientArea.Controls.Add(vxEditText1);
            Panel.ClientArea.Controls.Add(label1);
            // 
            // pBlock
            // 
            pBlock.Location = new Point(0, 34);
            pBlock.Size = new Size(581, 363);
            // 
            // lVxList
            // 
            lVxList.Location = new Point(389, 15);
            // 
            // lVxForm
            // 
            lVxForm.Location = new Point(464, 0);
            // 
            // lVxDate
            // 
            lVxDate.Size = new Size(0, 14);
            lVxDate.Text = "";
            // 
            // splitter1
            // 
            splitter1.Location = new Point(0, 30);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(269, 20);
            label1.TabIndex = 3;
            label1.Text = "Сведения не требуют заполнения";
            // 
            // vxEditText1
            // 
            vxEditText1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            vxEditText1.BackColor = Color.FromArgb(230, 255, 230);
            vxEditText1.CanBeEmpty = false;
            vxEditText1.CharacterCasing = CharacterCasing.Upper;
            vxEditText1.CSRCaption = "Указываются обстоятельства, которые являются основанием для ограничения доступа к сведениям о юридическом лице";
            vxEditText1.CSRCaptionInvisible = false;
            vxEditText1.CSRCaptionPoint = "1";
            vxEditText1.CSRReadOnly = false;
            vxEditText1.CSRRecordFieldName = "Text";
            vxEditText1.CSRRecordFilterByParent = false;
            vxEditText1.CSRRecordFilterByParent2 = false;
            vxEditText1.CSRRecordFilterField = "";
            vxEditText1.CSRRecordFilterField2 = "";
            vxEditText1.CSRRecordFilterValue1 = 0;
            vxEditText1.CSRRecordFilterValue2 = null;
            vxEditText1.CSRRecordName = "Оbjection38001";
            vxEditText1.CSRRecordType = "CSRObjectGVxod";
            vxEditText1.CSRScipGVxod = false;
            vxEditText1.CSRSkipValidate = false;
            vxEditText1.Dock = DockStyle.Top;
            vxEditText1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            vxEditText1.Location = new Point(0, 20);
            vxEditText1.Margin = new Padding(4);
            vxEditText1.MaxLength = 6000;
            vxEditText1.Name = "vxEditText1";
            vxEditText1.Size = new Size(581, 296);
            vxEditText1.TabIndex = 4;
            // 
            // vxListObjection
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CSRCaption = "Ограничение доступа к сведениям о юридическом лице";
            Name = "vxListObjection";
            VxInfo = "";
            pCaption.ResumeLayout(false);
            pCaption.PerformLayout();
            Panel.ClientArea.ResumeLayout(false);
            Panel.ClientArea.PerformLayout();
            pBlock.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
