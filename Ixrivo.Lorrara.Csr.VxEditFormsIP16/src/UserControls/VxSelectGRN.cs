using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls
{
    /// <summary>
    /// The register entry to correct or annul: a drop-down of the subject's state registrations,
    /// read from the register (by the OGRNIP, or the OGRN of a legal entity) when it opens; the
    /// chosen entry's IdReg goes into the field (validator VxSelectGRN_).
    /// </summary>
    public class VxSelectGRN : VxEditField
    {
        public UltraComboEditor comboBox;
        /// <summary>The subject as read from the register (one of the two).</summary>
        public CSRObjectUL ul;
        public CSRObjectIP ip;

        public VxSelectGRN()
        {
            comboBox = Place(this, new UltraComboEditor { DropDownStyle = ComboBoxStyle.DropDownList }, 300);
            comboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBox.DropDown += ComboBoxBeforeDropDown;
            comboBox.SelectionChanged += (s, e) => StoreText(comboBox.SelectedItem == null ? "" : comboBox.SelectedItem.DataValue.ToString(), e);
            Name = "VxSelectGRN";
        }

        public void ComboBoxBeforeDropDown(object sender, EventArgs e)
        {
            if (InputService == null || GVxod == null) return;
            IEnumerable<RecordGosReg> regs;
            if (GVxod.IP.Count > 0) { ip = InputService.GetIP(GVxod.IP[0].OGRNIP.Value); regs = ip == null ? null : ip.GosReg; }
            else { ul = InputService.GetUL(GVxod.UL.Count > 0 ? GVxod.UL[0].OGRN.Value : GVxod.OGRN.Value); regs = ul == null ? null : ul.GosReg; }
            string chosen = Field == null ? "" : Field.AsString;
            comboBox.Items.Clear();
            if (regs != null)
                foreach (RecordGosReg r in regs) comboBox.Items.Add(r.IdReg.Value.ToString(), r.ToString());
            UpdateControl();
        }

        public override bool UpdateControl()
        {
            return ShowField(t =>
            {
                int i = comboBox.Items.IndexOfDataValue(t);
                if (i < 0 && t != "") i = comboBox.Items.IndexOf(comboBox.Items.Add(t, t));
                comboBox.SelectedIndex = i;
            });
        }
    }
}
