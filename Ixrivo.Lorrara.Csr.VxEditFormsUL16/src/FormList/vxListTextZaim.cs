/*
 * Edit list page holding one uppercase, required text field of up to 6000 characters, bound to
 * field ListO130014 of a CSRObjectGVxod record, with a note label above it. InitializeComponent
 * builds both controls, puts them in the inherited client area and resizes the inherited caption
 * and block panels. UpdateControl later picks which of the two is active from PrzPPDGR.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;


using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;


namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// форма для ввода текстового листа
    /// </summary>
    public class vxListTextZaim : VxEditList
    {
        /// <summary>
        /// Both this label and the text field dock to the top, and the field is added to the client
        /// area first.
        /// </summary>
        private Label label1;
        private VxEditText vxEditText1;
        private System.ComponentModel.IContainer components = null;

        public vxListTextZaim()
        {
            // Must run before UpdateControl, because it creates label1 and vxEditText1, which
            // UpdateControl uses.
            InitializeComponent();
        }
        /// <summary>
        ///	Обновить состояние формы
        /// </summary>
        public override bool UpdateControl()
        {
            // PrzPPDGR drives two opposite states: when true the text field is editable and the
            // "no data required" note is hidden; when false the field is locked and the note
            // shows.
            this.vxEditText1.Enabled = PrzPPDGR;
            this.label1.Visible = !PrzPPDGR;
            // The base update runs after the local toggles, and its result is what the caller
            // receives.
            return base.UpdateControl();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may stay null when the designer added no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.vxEditText1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(581, 30);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(0, 14);
            this.lVxInfo.Text = "";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(94, 0);
            this.lCaption.Size = new System.Drawing.Size(393, 16);
            this.lCaption.Text = "Изменения, вносимые в учредительный документ юридического лица";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditText1);
            this.Panel.ClientArea.Controls.Add(this.label1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 34);
            this.pBlock.Size = new System.Drawing.Size(581, 363);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(389, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(464, 0);
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new System.Drawing.Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 30);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Сведения не требуют заполнения";
            // 
            // vxEditText1
            // 
            this.vxEditText1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText1.CanBeEmpty = false;
            this.vxEditText1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText1.CSRCaption = "Указывается текст изменений, вносимых в учредительный документ юридического лица" +
    " \r\nв связи с увеличением уставного капитала во исполнение договора конвертируем" +
    "ого займа ";
            this.vxEditText1.CSRCaptionInvisible = false;
            this.vxEditText1.CSRCaptionPoint = "1";
            this.vxEditText1.CSRReadOnly = false;
            this.vxEditText1.CSRRecordFieldName = "ListO130014";
            this.vxEditText1.CSRRecordFilterByParent = false;
            this.vxEditText1.CSRRecordFilterByParent2 = false;
            this.vxEditText1.CSRRecordFilterField = "";
            this.vxEditText1.CSRRecordFilterField2 = "";
            this.vxEditText1.CSRRecordFilterValue1 = 0;
            this.vxEditText1.CSRRecordFilterValue2 = null;
            this.vxEditText1.CSRRecordName = "";
            this.vxEditText1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditText1.CSRScipGVxod = false;
            this.vxEditText1.CSRSkipValidate = false;
            this.vxEditText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText1.Location = new System.Drawing.Point(0, 20);
            this.vxEditText1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText1.MaxLength = 6000;
            this.vxEditText1.Name = "vxEditText1";
            this.vxEditText1.Size = new System.Drawing.Size(581, 296);
            this.vxEditText1.TabIndex = 4;
            // 
            // vxListTextZaim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "";
            this.CSRCaption = "Изменения, вносимые в учредительный документ юридического лица";
            this.Name = "vxListTextZaim";
            this.VxInfo = "";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.Panel.ClientArea.PerformLayout();
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
