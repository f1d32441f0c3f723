/*
 * Puts a dropdown on the form that is bound to the OKOPF12 record field and filled from the
 * CSRDict.OKOPF12 dictionary the first time UpdateControl finds it empty. Is18002 narrows that
 * fill to four fixed codes, so it has to be set before the first update, because later updates
 * leave the list as it is. The base UpdateControl then runs on every call.
 */
using System.ComponentModel;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public class VxEditOPFField : VxEditStringSpr
    {
        /// <summary>
        /// Backs Is18002. While it is false, every entry with PrzInput 1 goes into the list.
        /// </summary>
        private bool _includeExtraCodes = false;

        public VxEditOPFField()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, UpdateControl lists only the four Kod values tested there, not every entry
        /// with PrzInput 1.
        /// </summary>
        [ValidatorProperty]
        public bool Is18002
        {
            get { return _includeExtraCodes; }
            set { _includeExtraCodes = value; }
        }

        /// <summary>
        /// Sets Kod as the dictionary key field and CSRDictNoAutoLoad to true. In this class the
        /// items are added by UpdateControl.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.comboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox
            // 
            this.comboBox.Size = new System.Drawing.Size(1142, 24);
            this.comboBox.SortStyle = Infragistics.Win.ValueListSortStyle.None;
            // 
            // lCaption
            // 
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lCaption.Location = new System.Drawing.Point(17, 5);
            this.lCaption.Size = new System.Drawing.Size(81, 16);
            this.lCaption.Text = "Код по ОКОПФ";
            // 
            // VxEditOPFField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.CSRCaption = "Код по ОКОПФ";
            this.CSRDictKodeField = "Kod";
            this.CSRDictNoAutoLoad = true;
            this.CSRRecordFieldName = "OKOPF12";
            this.CSRRecordType = "";
            this.Name = "VxEditOPFField";
            this.Size = new System.Drawing.Size(1327, 27);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public override bool UpdateControl()
        {
            // The list is filled only while empty, so changing Is18002 after the first
            // fill does not rebuild it.
            if (comboBox.Items.Count == 0)
            {
                comboBox.BeginUpdate();
                if (_includeExtraCodes)
                {
                    // Takes only entries with PrzInput 1 and one of these four codes, sorted by
                    // name. comboBox.SortStyle is None, so this order is kept.
                    foreach (RecordOKOPF12 record in CSRDict.OKOPF12.Where(s => s.PrzInput.Value == 1 && (s.Kod.Value == 12300 || s.Kod.Value == 12247 || s.Kod.Value == 12267 || s.Kod.Value == 70400)).OrderBy(s => s.Name.Value))
                    {
                        if (record != null)
                            AddRecord(record);
                    }
                }
                else
                {
                    // Example: an entry with PrzInput 0 is dropped whatever its Kod, and the kept
                    // entries appear ordered by Name.
                    foreach (RecordOKOPF12 record in CSRDict.OKOPF12.Where(s => s.PrzInput.Value == 1).OrderBy(s => s.Name.Value))
                    {    
                        if (record != null)
                            AddRecord(record);
                    }
                }
                comboBox.EndUpdate();
                // Stretches the box to the control's right edge, leaving 4 pixels.
                comboBox.Width = Width - comboBox.Left - 4;
            }
            // Runs whether or not the list was filled on this call.
            return base.UpdateControl();
        }

    }
}
