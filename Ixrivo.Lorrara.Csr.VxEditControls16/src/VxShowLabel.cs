/*
 * Shows read-only text in labelData beside the caption and point labels inherited from VxEditBase;
 * SetText replaces that text, and resizing re-centres every child vertically.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>
    /// Display-only line that holds no entered value, so it always reports empty and valid and
    /// never blocks the form.
    /// </summary>
    public class VxShowLabel : VxEditBase
    {
        private System.ComponentModel.IContainer components;
        public Label labelData;

        public VxShowLabel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every child, including the caption and point labels, is centred vertically in the
        /// current height.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            lPoint.Left = 1;
            base.OnResize(e);
            foreach (Control c in Controls)
            {
                // Integer division, so a height of 27 with a 16-high label gives Top (27 - 16) / 2
                // = 5.
                c.Top = (Height - c.Height) / 2;
            }
        }

        public override bool IsEmpty()
        {
            return true;
        }

        public override ValidateRes Validate(out string mes)
        {
            mes = "";
            return ValidateRes.Ok;
        }

        public void SetText(string text)
        {
            labelData.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call moves its control to index 0, so labelData, moved last, ends up
        /// at the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelData = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lCaption.Location = new System.Drawing.Point(40, 0);
            this.lCaption.Size = new System.Drawing.Size(47, 16);
            // 
            // lPoint
            // 
            this.lPoint.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lPoint.Size = new System.Drawing.Size(36, 16);
            // 
            // labelData
            // 
            this.labelData.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.labelData.Location = new System.Drawing.Point(183, 1);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(1271, 25);
            this.labelData.TabIndex = 5;
            this.labelData.Text = "Текст";
            this.labelData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VxShowLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.labelData);
            this.Name = "VxShowLabel";
            this.Size = new System.Drawing.Size(1456, 27);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.labelData, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
