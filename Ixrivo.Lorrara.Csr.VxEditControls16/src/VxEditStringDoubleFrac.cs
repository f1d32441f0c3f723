/*
 * Treats the two-field editor as a fraction, with the numerator in the first box and the
 * denominator in the second, and narrows the second box in its designer setup. Validate runs the
 * base checks, then each field's own validation. It then warns on an empty or zero numerator, an
 * empty or zero denominator, or a numerator larger than the denominator, and stops at the first
 * problem found.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public class VxEditStringDoubleFrac : VxEditStringDouble
    {
        private IContainer components;

        public VxEditStringDoubleFrac()
        {
            InitializeComponent();
        }

        public override ValidateRes Validate(out string mes)
        {
            ValidateRes res = base.Validate(out mes);

            // A base error returns at once; the base has already shown the error state.
            if (res == ValidateRes.Error)
                return res;

            if (IsEmpty())
                return res;

            string locMes = "";

            ValidateRes locRes = Field.Validate(ref locMes);

            if (locRes != ValidateRes.Ok)
            {
                mes = "Поле " + CSRCaptionPoint + "." + CSRCaption + " " + locMes;
                return locRes;
            }

            locRes = Field2.Validate(ref locMes);

            if (locRes != ValidateRes.Ok)
            {
                mes = "Поле " + CSRCaptionPoint + "." + CSRCaption + " " + locMes;
                return locRes;
            }

            if (Field.IsEmpty() || Field.AsString == "0")
            {
                locRes = ValidateRes.Warning;
                mes = "Поле " + CSRCaptionPoint + "." + CSRCaption + " нулевой числитель";
                return locRes;
            }


            if (Field2.IsEmpty() || Field2.AsString == "0")
            {
                locRes = ValidateRes.Warning;
                mes = "Поле " + CSRCaptionPoint + "." + CSRCaption + " нулевой знаменатель";
                return locRes;
            }

            // Compares as integers: 3 over 2 warns, while 2 over 3 or 2 over 2 passes.
            if (Field.AsInt > Field2.AsInt)
            {
                locRes = ValidateRes.Warning;
                mes = "Поле " + CSRCaptionPoint + "." + CSRCaption + " значение дроби больше единицы";
            }

            // When every check passes the base result is returned, so a base Warning is kept.
            return locRes == ValidateRes.Ok ? res : locRes;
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
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox2
            // 
            this.textBox2.Size = new System.Drawing.Size(290, 22);
            // 
            // lCaption
            // 
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lCaption.Size = new System.Drawing.Size(47, 16);
            // 
            // lPoint
            // 
            this.lPoint.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lPoint.Size = new System.Drawing.Size(13, 16);
            // 
            // VxEditStringDoubleFrac
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VxEditStringDoubleFrac";
            this.Size = new System.Drawing.Size(656, 29);
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
