/*
 * Preconfigures the inherited dictionary-code editor entirely in its designer setup: it binds the
 * control to the IdRegOrg field of a CSRObjectUL record, reads codes from Kod and display names
 * from NAIMK, and widens the combo box to 1108 pixels; everything else comes from
 * VxEditStringSprKode.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public class VxEditSpro : VxEditStringSprKode
    {
        private IContainer components;

        public VxEditSpro()
        {
            InitializeComponent();
        }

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
            ((System.ComponentModel.ISupportInitialize)(this.comboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox
            // 
            this.comboBox.Size = new System.Drawing.Size(1108, 24);
            // 
            // VxEditSpro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.CSRDictKodeField = "Kod";
            this.CSRDictNameField = "NAIMK";
            this.CSRRecordFieldName = "IdRegOrg";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditSpro";
            this.Size = new System.Drawing.Size(1332, 31);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

}
