/*
 * A base user control for edit fields that shows a point label and a caption label.
 * CSRCaptionPoint, the label text and the constructor keep the caption placed just right of the
 * point label. Changes to either label feed into a resize pass that grows the control's height to
 * fit its visible children. The scroll and layout helpers climb the parent chain to the nearest
 * UltraPanel and do nothing if there is none.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel.Design;

using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public class VxEditBase : VxEditBaseControl
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lCaption;
        public System.Windows.Forms.Label lPoint;

        bool _CSRCaptionInvisible = false;
        [ValidatorProperty()]
        public bool CSRCaptionInvisible
        {
            get { return _CSRCaptionInvisible; }
            set
            {
                _CSRCaptionInvisible = value;
                // Hiding sets both labels at once, but a later CSRCaptionPoint assignment sets
                // lPoint's visibility again from its text.
                lPoint.Visible = !value;
                lCaption.Visible = !value;
            }
        }
        protected Pen myPen = new Pen(Color.FromArgb(230, 240, 253));
        public VxEditBase()
        {
            // The labels are created here, so this must run before anything touches lCaption or
            // lPoint.
            InitializeComponent();
            // With an empty point text the width is 3, so the caption starts at 7.
            lCaption.Left = CSRCaptionPointWidth + 4;
        }

        public Point GetScroll()
        {
            Control cntr = Parent;
            while (!(cntr is Infragistics.Win.Misc.UltraPanel) && cntr.Parent != null) cntr = cntr.Parent;
            // AutoScrollPosition reads back as negative offsets, so they are negated. The result
            // is positive and can be passed straight to SetScroll.
            if (cntr is Infragistics.Win.Misc.UltraPanel) { Point p = ((Infragistics.Win.Misc.UltraPanel)cntr).ClientArea.AutoScrollPosition; return new Point(-p.X, -p.Y); }
            else return new Point(0, 0);
        }

        public void SetScroll(Point point)
        {
            Control cntr = Parent;
            while (!(cntr is Infragistics.Win.Misc.UltraPanel) && cntr.Parent != null) cntr = cntr.Parent;
            if (cntr is Infragistics.Win.Misc.UltraPanel) ((Infragistics.Win.Misc.UltraPanel)cntr).ClientArea.AutoScrollPosition = point;
        }

        /// <summary>
        /// Метод позиционирует ползунок прокрутки с текущей видимой позиции
        /// </summary>
        public void ScrollToVisible()
        {
            Control cntr = Parent;
            while (!(cntr is Infragistics.Win.Misc.UltraPanel) &&cntr.Parent != null) cntr = cntr.Parent;
            if(cntr is Infragistics.Win.Misc.UltraPanel) ((Infragistics.Win.Misc.UltraPanel)cntr).ClientArea.ScrollControlIntoView(this);
        }

        public void DisablePanelLayOut()
        {
            Control cntr = Parent;
            while (!(cntr is Infragistics.Win.Misc.UltraPanel) && cntr.Parent != null) cntr = cntr.Parent;
            // Layout suspension is counted, so each call needs a matching EnablPanelLayOut.
            if (cntr is Infragistics.Win.Misc.UltraPanel) ((Infragistics.Win.Misc.UltraPanel)cntr).ClientArea.SuspendLayout();
        }

        public void EnablPanelLayOut()
        {
            Control cntr = Parent;
            while (!(cntr is Infragistics.Win.Misc.UltraPanel) && cntr.Parent != null) cntr = cntr.Parent;
            if (cntr is Infragistics.Win.Misc.UltraPanel) ((Infragistics.Win.Misc.UltraPanel)cntr).ClientArea.ResumeLayout();
        }

        /// <summary>
        /// Метод позволяет получить полную копию элемента, включая все свои дочерние элементы
        /// </summary>
        public virtual VxEditBase DeepCopy()
        {
            // Creates the runtime subclass, which needs a public parameterless constructor, and
            // then copies only the CSR properties listed below.
            VxEditBase v = (VxEditBase)Activator.CreateInstance(this.GetType());
            v.CSRCaption = CSRCaption;
            v.CSRRecordType = CSRRecordType;
            v.CSRRecordName = CSRRecordName;
            v.CSRCaptionPoint = CSRCaptionPoint;
            v.CSRRecordFilterField = CSRRecordFilterField;
            v.CSRRecordFilterValue1 = CSRRecordFilterValue1;
            v.CSRRecordFilterValue2 = CSRRecordFilterValue2;
            v.CSRRecordFilterField2 = CSRRecordFilterField2;

            // переопределяемый этод не копирует дочерние элементы, необходимо переопределить

            return v;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CSRCaptionPointWidth
        {
            get
            {
                // A missing label or a blank or single-space text counts as 3 pixels, so the
                // caption still gets a small indent.
                if (lPoint == null || lPoint.Text == "" || lPoint.Text == " ")
                    return 3;
                else return lPoint.Width;
            }
        }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string CSRCaptionPoint
        {
            get { return lPoint.Text; }
            set
            {
                lPoint.Text = value;
                // A whitespace-only point text hides the label but keeps the text.
                lPoint.Visible = value.Trim() != "";
                lCaption.Left = CSRCaptionPointWidth + 4;
                // The static VxEditDesign.BlockResize flag suppresses the fit-to-children pass, as
                // it does in lCaption_TextChanged.
                if(!VxEditDesign.BlockResize)
                    OnResize(null);
            }
        }

        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor),
           typeof(System.Drawing.Design.UITypeEditor))]
        public override string CSRCaption
        {
            get { return lCaption.Text; }
            set
            {
                lCaption.Text = value;
            }
        }

        

        private void lCaption_TextChanged(object sender, EventArgs e)
        {
            if(!VxEditDesign.BlockResize)
                OnResize(null);
        }

        public virtual void VxEditBase_Resize(object sender, EventArgs e)
        {
            // Hidden controls are skipped, so their size stays stale until a later resize while
            // visible.
            if (!Visible)
                return;

            SuspendLayout();
            foreach (Control c in Controls)
            {
                if (c.Visible)
                {
                    // The control only grows here. A child with Top 5 and Height 20 needs 26, so a
                    // height of 25 becomes 26.
                    if (Height < c.Height + c.Top + 1)
                        Height = c.Top + c.Height + 1;

                    // Only right-anchored children that overflow are shrunk, keeping a 2-pixel
                    // gap. With Width 100 and Left 40, the child becomes 58 wide.
                    if (c.Left + c.Width > Width && (c.Anchor & AnchorStyles.Right) > 0)
                        c.Width = Width - c.Left - 2;
                }
            }
            ResumeLayout();
        }

        public override void SetTestValue()
        {
            // Only visible VxEditBase children get test values, and each one recurses into its own
            // children.
            for(int i = Controls.Count - 1; i >= 0; i--)
            {
                if (Controls[i] is VxEditBase && ((VxEditBase)Controls[i]).IsVisible)
                {
                    ((VxEditBase)Controls[i]).SetTestValue();
                }
            }
        }

        private void VxEditBase_Load(object sender, EventArgs e)
        {
            lCaption.Font = new Font("Arial Narrow", 9.0f);
            // Top-level edits, records, and children of a record with BoldChild set dock to the
            // top and get a bold caption. Other edits keep a regular 9-point caption.
            if (!(Parent is VxEditBaseControl) || this is VxEditRecord || (Parent is VxEditRecord && ((VxEditRecord)Parent).BoldChild))
            {
                this.Dock = DockStyle.Top;
                lCaption.Font = new Font(lCaption.Font, FontStyle.Bold);
            }
            // The point label copies the caption's final font so both labels match.
            lPoint.Font = lCaption.Font;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lCaption = new System.Windows.Forms.Label();
            this.lPoint = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.AutoSize = true;
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lCaption.Location = new System.Drawing.Point(56, 0);
            this.lCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lCaption.Name = "lCaption";
            this.lCaption.Size = new System.Drawing.Size(53, 16);
            this.lCaption.TabIndex = 3;
            this.lCaption.Text = "lCaption";
            this.lCaption.TextChanged += new System.EventHandler(this.lCaption_TextChanged);
            // 
            // lPoint
            // 
            this.lPoint.AutoSize = true;
            this.lPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lPoint.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lPoint.Location = new System.Drawing.Point(1, 0);
            this.lPoint.Margin = new System.Windows.Forms.Padding(1, 0, 4, 0);
            this.lPoint.Name = "lPoint";
            this.lPoint.Size = new System.Drawing.Size(39, 16);
            this.lPoint.TabIndex = 2;
            this.lPoint.Text = "lPoint";
            // 
            // VxEditBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.Controls.Add(this.lCaption);
            this.Controls.Add(this.lPoint);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "VxEditBase";
            this.Size = new System.Drawing.Size(1206, 27);
            this.Load += new System.EventHandler(this.VxEditBase_Load);
            this.Resize += new System.EventHandler(this.VxEditBase_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
