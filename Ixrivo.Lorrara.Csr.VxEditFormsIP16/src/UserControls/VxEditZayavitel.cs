/*
 * Builds a panel of five Top-docked sections on a VxEditRecord: a confirmation record holding a
 * caption-only VxEditBase, a documents section, a phone record whose string field binds to OtprTel
 * (upper case, at most 20 characters), a submission section, and a notary section bound to the
 * Notary record. ShowRec1 and Rec2Capt reach into the confirmation and documents sections, so they
 * need the constructor's InitializeComponent call to have run first.
 */
using System;
using System.ComponentModel;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrValidate;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls
{
    public class VxEditZayavitel : VxEditRecord
    {
        private IContainer components;
        private vxEditNotary vxEditNotary1;
        private VxEditIss16 vxEditIss161;
        private VxEditKudaPredst vxEditKudaPredst1;
        private VxEditRecord vxEditRecord1;
        private VxEditRecord vxEditRecordPhone;
        private VxEditBase vxEditBase1;
        private VxEditString vxEditStringPhone;
        /// <summary>
        /// Starts true, which matches the confirmation row, since nothing in initialization hides
        /// it.
        /// </summary>
        private bool _ShowRec1 = true;
        [ValidatorProperty]
        public bool ShowRec1
        {
            get
            {
                return this._ShowRec1;
            }
            set
            {
                // The flag is kept in its own field because Visible reads false whenever an
                // ancestor is hidden, even though this row was asked to show.
                this._ShowRec1 = value;
                this.vxEditRecord1.Visible = value;
            }
        }

        /// <summary>
        /// The multiline editor lets captions edited in the designer hold line breaks, as the
        /// default documents caption does.
        /// </summary>
        [ValidatorProperty]
        [EditorAttribute("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral", typeof(System.Drawing.Design.UITypeEditor))]
        public string Rec2Capt
        {
            get
            {
                // No backing field; the caption lives only on the documents section.
                return this.vxEditIss161.CSRCaption;
            }
            set
            {
                this.vxEditIss161.CSRCaption = value;
            }
        }

        public VxEditZayavitel()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing shown assigns components, so this check is what keeps Dispose from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked-Top children stack in reverse z-order, and each SetChildIndex(…, 0) moves a
        /// control to the front. The calls run from the confirmation record to the notary, which
        /// gives the screen order confirmation, documents, phone, submission, notary.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditNotary1 = new vxEditNotary();
            this.vxEditIss161 = new VxEditIss16();
            this.vxEditKudaPredst1 = new VxEditKudaPredst();
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditRecordPhone = new VxEditRecord();
            this.vxEditStringPhone = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecordPhone.SuspendLayout();
            this.SuspendLayout();
            //
            // checkBox1
            //
            this.checkBox1.Location = new System.Drawing.Point(7, -6);
            //
            // lCaption
            //
            this.lCaption.Location = new System.Drawing.Point(22, -18);
            this.lCaption.Size = new System.Drawing.Size(0, 16);
            this.lCaption.Text = "";
            //
            // lPoint
            //
            this.lPoint.Location = new System.Drawing.Point(2, -6);
            this.lPoint.Size = new System.Drawing.Size(0, 16);
            this.lPoint.Text = "";
            //
            // vxEditNotary1
            //
            this.vxEditNotary1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditNotary1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditNotary1.BoldChild = false;
            this.vxEditNotary1.CanBeEmpty = true;
            this.vxEditNotary1.Colapsable = false;
            this.vxEditNotary1.Colapsed = false;
            this.vxEditNotary1.CSRAutoIncrementField = null;
            this.vxEditNotary1.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариаль" +
    "ном порядке\r\n";
            this.vxEditNotary1.CSRCaptionInvisible = false;
            this.vxEditNotary1.CSRCaptionPoint = "5";
            this.vxEditNotary1.CSRCaptionPointSkip = true;
            this.vxEditNotary1.CSRCaptionPointStart = 0;
            this.vxEditNotary1.CSRReadOnly = false;
            this.vxEditNotary1.CSRRecordFilterByParent = false;
            this.vxEditNotary1.CSRRecordFilterByParent2 = false;
            this.vxEditNotary1.CSRRecordFilterField = "";
            this.vxEditNotary1.CSRRecordFilterField2 = "";
            this.vxEditNotary1.CSRRecordFilterValue1 = 0;
            this.vxEditNotary1.CSRRecordFilterValue2 = "";
            this.vxEditNotary1.CSRRecordName = "Notary";
            this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditNotary1.CSRScipGVxod = false;
            this.vxEditNotary1.CSRSkipValidate = false;
            this.vxEditNotary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditNotary1.Location = new System.Drawing.Point(1, 314);
            this.vxEditNotary1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNotary1.Name = "vxEditNotary1";
            this.vxEditNotary1.Size = new System.Drawing.Size(910, 635);
            this.vxEditNotary1.TabIndex = 4;
            //
            // vxEditIss161
            //
            this.vxEditIss161.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditIss161.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditIss161.BoldChild = false;
            this.vxEditIss161.CanBeEmpty = false;
            this.vxEditIss161.Colapsable = false;
            this.vxEditIss161.Colapsed = false;
            this.vxEditIss161.CSRAutoIncrementField = null;
            this.vxEditIss161.CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной" +
    " регистрации индивидуального \r\nпредпринимателя, ";
            this.vxEditIss161.CSRCaptionInvisible = false;
            this.vxEditIss161.CSRCaptionPoint = "2";
            this.vxEditIss161.CSRCaptionPointSkip = true;
            this.vxEditIss161.CSRCaptionPointStart = 0;
            this.vxEditIss161.CSRReadOnly = false;
            this.vxEditIss161.CSRRecordFilterByParent = false;
            this.vxEditIss161.CSRRecordFilterByParent2 = false;
            this.vxEditIss161.CSRRecordFilterField = "";
            this.vxEditIss161.CSRRecordFilterField2 = "";
            this.vxEditIss161.CSRRecordFilterValue1 = 0;
            this.vxEditIss161.CSRRecordFilterValue2 = null;
            this.vxEditIss161.CSRRecordName = "";
            this.vxEditIss161.CSRRecordType = "";
            this.vxEditIss161.CSRScipGVxod = false;
            this.vxEditIss161.CSRSkipValidate = false;
            this.vxEditIss161.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditIss161.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditIss161.Location = new System.Drawing.Point(1, 63);
            this.vxEditIss161.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditIss161.Name = "vxEditIss161";
            this.vxEditIss161.Size = new System.Drawing.Size(910, 121);
            this.vxEditIss161.TabIndex = 1;
            //
            // vxEditKudaPredst1
            //
            this.vxEditKudaPredst1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditKudaPredst1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditKudaPredst1.BoldChild = false;
            this.vxEditKudaPredst1.CanBeEmpty = true;
            this.vxEditKudaPredst1.Colapsable = false;
            this.vxEditKudaPredst1.Colapsed = false;
            this.vxEditKudaPredst1.CSRAutoIncrementField = null;
            this.vxEditKudaPredst1.CSRCaption = "Заявление представлено непосредственно заявителем";
            this.vxEditKudaPredst1.CSRCaptionInvisible = false;
            this.vxEditKudaPredst1.CSRCaptionPoint = "4";
            this.vxEditKudaPredst1.CSRCaptionPointSkip = false;
            this.vxEditKudaPredst1.CSRCaptionPointStart = 0;
            this.vxEditKudaPredst1.CSRReadOnly = false;
            this.vxEditKudaPredst1.CSRRecordFilterByParent = false;
            this.vxEditKudaPredst1.CSRRecordFilterByParent2 = false;
            this.vxEditKudaPredst1.CSRRecordFilterField = "";
            this.vxEditKudaPredst1.CSRRecordFilterField2 = "";
            this.vxEditKudaPredst1.CSRRecordFilterValue1 = 0;
            this.vxEditKudaPredst1.CSRRecordFilterValue2 = null;
            this.vxEditKudaPredst1.CSRRecordName = "";
            this.vxEditKudaPredst1.CSRRecordType = "";
            this.vxEditKudaPredst1.CSRScipGVxod = false;
            this.vxEditKudaPredst1.CSRSkipValidate = false;
            this.vxEditKudaPredst1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditKudaPredst1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditKudaPredst1.Location = new System.Drawing.Point(1, 239);
            this.vxEditKudaPredst1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditKudaPredst1.Name = "vxEditKudaPredst1";
            this.vxEditKudaPredst1.Size = new System.Drawing.Size(910, 75);
            this.vxEditKudaPredst1.TabIndex = 3;
            //
            // vxEditRecord1
            //
            this.vxEditRecord1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditBase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Заявитель подтверждает, что сведения, содержащиеся в заявлении, достоверны.";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(1, 1);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(910, 62);
            this.vxEditRecord1.TabIndex = 20;
            this.vxEditRecord1.TabStop = false;
            //
            // vxEditBase1
            //
            this.vxEditBase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.CSRCaption = "Заявителю известно, что в случае представления в регистрирующий орган недостовер" +
    "ных сведений, \r\nон несет ответственность, установленную законодательством Росс" +
    "ийской Федерации. ";
            this.vxEditBase1.CSRCaptionInvisible = false;
            this.vxEditBase1.CSRCaptionPoint = "";
            this.vxEditBase1.CSRReadOnly = false;
            this.vxEditBase1.CSRRecordFilterByParent = false;
            this.vxEditBase1.CSRRecordFilterByParent2 = false;
            this.vxEditBase1.CSRRecordFilterField = "";
            this.vxEditBase1.CSRRecordFilterField2 = "";
            this.vxEditBase1.CSRRecordFilterValue1 = 0;
            this.vxEditBase1.CSRRecordFilterValue2 = null;
            this.vxEditBase1.CSRRecordName = "";
            this.vxEditBase1.CSRRecordType = null;
            this.vxEditBase1.CSRScipGVxod = false;
            this.vxEditBase1.CSRSkipValidate = false;
            this.vxEditBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new System.Drawing.Size(896, 36);
            this.vxEditBase1.TabIndex = 5;
            this.vxEditBase1.TabStop = false;
            //
            // vxEditRecordPhone
            //
            this.vxEditRecordPhone.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecordPhone.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecordPhone.BoldChild = false;
            this.vxEditRecordPhone.CanBeEmpty = true;
            this.vxEditRecordPhone.Colapsable = false;
            this.vxEditRecordPhone.Colapsed = false;
            this.vxEditRecordPhone.Controls.Add(this.vxEditStringPhone);
            this.vxEditRecordPhone.CSRAutoIncrementField = "";
            this.vxEditRecordPhone.CSRCaption = "Номер контактного телефона заявителя";
            this.vxEditRecordPhone.CSRCaptionInvisible = false;
            this.vxEditRecordPhone.CSRCaptionPoint = "3";
            this.vxEditRecordPhone.CSRCaptionPointSkip = true;
            this.vxEditRecordPhone.CSRCaptionPointStart = 0;
            this.vxEditRecordPhone.CSRReadOnly = false;
            this.vxEditRecordPhone.CSRRecordFilterByParent = false;
            this.vxEditRecordPhone.CSRRecordFilterByParent2 = false;
            this.vxEditRecordPhone.CSRRecordFilterField = "";
            this.vxEditRecordPhone.CSRRecordFilterField2 = "";
            this.vxEditRecordPhone.CSRRecordFilterValue1 = 0;
            this.vxEditRecordPhone.CSRRecordFilterValue2 = null;
            this.vxEditRecordPhone.CSRRecordName = "";
            this.vxEditRecordPhone.CSRRecordType = "";
            this.vxEditRecordPhone.CSRScipGVxod = false;
            this.vxEditRecordPhone.CSRSkipValidate = false;
            this.vxEditRecordPhone.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordPhone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecordPhone.Location = new System.Drawing.Point(1, 184);
            this.vxEditRecordPhone.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecordPhone.Name = "vxEditRecordPhone";
            this.vxEditRecordPhone.Size = new System.Drawing.Size(910, 55);
            this.vxEditRecordPhone.TabIndex = 2;
            //
            // vxEditStringPhone
            //
            this.vxEditStringPhone.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditStringPhone.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringPhone.CanBeEmpty = true;
            this.vxEditStringPhone.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditStringPhone.CSRCaption = " ";
            this.vxEditStringPhone.CSRCaptionInvisible = false;
            this.vxEditStringPhone.CSRCaptionPoint = "";
            this.vxEditStringPhone.CSRReadOnly = false;
            this.vxEditStringPhone.CSRRecordFieldName = "OtprTel";
            this.vxEditStringPhone.CSRRecordFilterByParent = false;
            this.vxEditStringPhone.CSRRecordFilterByParent2 = false;
            this.vxEditStringPhone.CSRRecordFilterField = "";
            this.vxEditStringPhone.CSRRecordFilterField2 = "";
            this.vxEditStringPhone.CSRRecordFilterValue1 = 0;
            this.vxEditStringPhone.CSRRecordFilterValue2 = null;
            this.vxEditStringPhone.CSRRecordName = "";
            this.vxEditStringPhone.CSRRecordType = null;
            this.vxEditStringPhone.CSRScipGVxod = false;
            this.vxEditStringPhone.CSRSkipValidate = false;
            this.vxEditStringPhone.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringPhone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringPhone.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringPhone.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringPhone.MaxLen = 20;
            this.vxEditStringPhone.Name = "vxEditStringPhone";
            this.vxEditStringPhone.Size = new System.Drawing.Size(896, 29);
            this.vxEditStringPhone.TabIndex = 55;
            //
            // VxEditZayavitel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditNotary1);
            this.Controls.Add(this.vxEditKudaPredst1);
            this.Controls.Add(this.vxEditRecordPhone);
            this.Controls.Add(this.vxEditIss161);
            this.Controls.Add(this.vxEditRecord1);
            this.CSRCaption = "";
            this.CSRCaptionPoint = "";
            this.CSRRecordType = "CSRObjectGVxod";
            this.Name = "VxEditZayavitel";
            this.Size = new System.Drawing.Size(911, 952);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.Controls.SetChildIndex(this.vxEditIss161, 0);
            this.Controls.SetChildIndex(this.vxEditRecordPhone, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditKudaPredst1, 0);
            this.Controls.SetChildIndex(this.vxEditNotary1, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecordPhone.ResumeLayout(false);
            this.vxEditRecordPhone.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
