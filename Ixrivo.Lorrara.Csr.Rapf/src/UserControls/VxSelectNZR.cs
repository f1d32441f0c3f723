using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.Rapf.UserControls
{
    /// <summary>
    /// A register entry (НЗР) of the branch: a drop-down of its state registrations, read from the
    /// register when it opens; the chosen entry's IdReg goes into the field. ExcludKorr leaves
    /// corrections out; ShowNZA puts the accreditation number before each entry.
    /// </summary>
    public class VxSelectNZR : VxEditField
    {
        public UltraComboEditor comboBox;
        /// <summary>The branch as read from the register.</summary>
        public RafpObjectFP FP;
        public bool ExcludKorr { get; set; }
        public bool ShowNZA { get; set; }

        public VxSelectNZR()
        {
            comboBox = Place(this, new UltraComboEditor { DropDownStyle = ComboBoxStyle.DropDownList }, 300);
            comboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBox.DropDown += ComboBoxBeforeDropDown;
            comboBox.SelectionChanged += (s, e) => StoreText(comboBox.SelectedItem == null ? "" : comboBox.SelectedItem.DataValue.ToString(), e);
        }

        /// <summary>The chosen entry (null until the branch is read or when none is chosen).</summary>
        public RecordGosRegFP GosRegKorr
        {
            get { return FP == null || Field == null ? null : FP.GosReg.FirstOrDefault(r => r.IdReg.Value == Field.AsInt); }
        }

        public void ComboBoxBeforeDropDown(object sender, EventArgs e)
        {
            if (InputService == null || GVxod == null) return;
            FP = InputService.GetFP(GVxod.FP.Any() && GVxod.FP[0].Id.Value > 0 ? GVxod.FP[0].Id.Value : GVxod.IdObj.Value);
            comboBox.Items.Clear();
            if (FP != null)
                foreach (RecordGosRegFP r in FP.GosReg.Where(r => !ExcludKorr || r.IdKorr.Value <= 0))
                    comboBox.Items.Add(r.IdReg.Value.ToString(), (ShowNZA ? FP.NZA.Value + " " : "") + r.NZR.Value + " " + r.DtReg + " " + r.IdVidReg);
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
