/*
 * Binds the R14001 edit form to a GVxod object and keeps its registration-kind, correction and RDA
 * controls in step with the bound values. SetGVxod adjusts list limits and registration-kind items
 * before the base binding runs. SetChildGVxod then replays both value-changed handlers so control
 * state matches the loaded data. When the user leaves the first tab under a correcting
 * registration kind, the tab handler rebuilds the first UL of GVxod from the selected record and
 * rebinds the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public partial class R14001 : VxEditForm
    {
        public R14001()
            : base()
        {
            this.InitializeComponent();
        }

        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            // Without an input service, each of the two lists is capped at one entry.
            if (inputService == null)
            {
                if (vxEditListUprUL140011 != null) vxEditListUprUL140011.MaxListCount = 1;
                if (vxEditListUprFl140011 != null) vxEditListUprFl140011.MaxListCount = 1;
            }            

            // For sender 8 or kinds 122015/122045, the first two items are rewritten to those
            // kinds. Checking Items[1] makes the rewrite happen once, and the list must already
            // hold at least two items.
            if (gVxod != null)
                if (gVxod.IdOtpr.Value == 8 || gVxod.IdVidReg.Value == 122015 || gVxod.IdVidReg.Value == 122045)
                    if (vxEditVidReg.Items[1].DataValue != "122045")
                    {
                        vxEditVidReg.Items[0].DataValue = "122015";
                        vxEditVidReg.Items[1].DataValue = "122045";
                    }

            // The base binding runs after the item rewrite, so it sees the new item values.
            return base.SetGVxod(gVxod, inputService, record);
        }

        /// <summary>
        /// Also called with null arguments from SetChildGVxod. Only kinds 100054 and 122045 enable
        /// the correction controls; any other kind clears them so no stale selection remains.
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender, EventArgs e)
        {
            if (vxEditVidReg != null)
                if (vxEditVidReg.Field.AsInt == 100054 || vxEditVidReg.Field.AsInt == 122045)
                {
                    eGRNKorr.Enabled = true;
                    vxSelectGRN1.Enabled = true;
                }
                else
                {
                    eGRNKorr.Enabled = false;
                    eGRNKorr.textBox.Text = "";
                    vxSelectGRN1.Enabled = false;
                    vxSelectGRN1.Clear();
                }
        }

        private void eVidRDA_ValueChanged(object sender, EventArgs e)
        {
            // Kind 202 shows the nested RDA editor, bound to this form's GVxod and InputService
            // and to the record that owns eVidRDA.
            if (eVidRDA.Field.AsInt == 202)
            {
                ESvedRDA.Visible = true;
                ESvedRDA.SetGVxod(GVxod, InputService, eVidRDA.ParentRecord);
            }
            else
            {
                ESvedRDA.Visible = false;
                ESvedRDA.Clear();
            }
        }

        private void tabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Leaving tab 0 is checked only in input mode and only for the two correcting kinds.
            if (InputService != null)
                if (e.Tab.Index > 0)
                    if (vxEditVidReg != null && vxEditVidReg.Field != null)
                        if (vxEditVidReg.Field.AsInt == 100054 || vxEditVidReg.Field.AsInt == 122045)
                        {
                            if (vxSelectGRN1.IsEmpty())
                            {
                                // Sends the user back to the first tab; the message box is skipped
                                // while VxEditDesign.InValidateTest is set.
                                tabControl.SelectedTab = tabControl.Tabs[0];
                                if (!VxEditDesign.InValidateTest)
                                    System.Windows.Forms.MessageBox.Show("Выберите корректируемую запись", "Ошибка");
                                return;
                            }

                            // Rebuilds only when there is no UL, no GosReg, or the first IdReg
                            // differs from the selection, so later tab switches with the same
                            // selection change nothing.
                            if (!this.GVxod.UL.Any() || !this.GVxod.UL[0].GosReg.Any() || 
                                this.GVxod.UL[0].GosReg[0].IdReg.Value != vxSelectGRN1.Field.AsInt)
                            {
                                // The previous UL is kept so its sender rows and kind-303 objects
                                // can be carried over.
                                CSRObjectUL old = this.GVxod.UL.FirstOrDefault();

                                // Calls the dropdown handler directly to load ul when the selector
                                // has not loaded it yet.
                                if (vxSelectGRN1.ul == null)
                                    vxSelectGRN1.ComboBoxBeforeDropDown(null, null);

                                // Works on a deep copy so edits do not touch the selector's cached
                                // object.
                                CSRObjectUL ul = vxSelectGRN1.ul.DeepCopy();

                                if (this.GVxod.UL.Any())
                                {
                                    // NameP and INN come from the UL that is being replaced.
                                    ul.NameP.Value = this.GVxod.UL[0].NameP.Value;
                                    ul.INN.Value = this.GVxod.UL[0].INN.Value;

                                    this.GVxod.UL[0] = ul;
                                }
                                else
                                {
                                    this.GVxod.UL.Add(ul);
                                }

                                // i advances only when a record is kept, because RemoveAt shifts
                                // later records down. Example with selection 5 and IdZap 5,7,5:
                                // the 7 is removed, i stays at 1, and the last 5 is checked next.
                                // Records that are not RecordRegBase are kept.
                                foreach (var table in this.GVxod.UL[0].Tables)
                                    for (int i = 0; i < table.Value.RecordCount(); )
                                    {
                                        RecordRegBase rec = table.Value.GetRecord(i) as RecordRegBase;

                                        if (rec != null)
                                            if (rec.IdZap.Value != vxSelectGRN1.Field.AsInt || rec.IdKorr.Value>0)
                                                table.Value.RemoveAt(i);
                                            else
                                            {
                                                if (rec is RecordReg)
                                                    ((RecordReg)rec).Id.Value = 0;
                                                i++;
                                            }
                                        else
                                            i++;
                                    }

                                // Sender rows and kind-303 objects are replaced by the old UL's;
                                // with no old UL they are only removed.
                                ul.GOtpr.Clear();
                                ul.FLObj.RemoveAll(r => r.IdVidObj.Value == 303);
                                ul.AdrObj.RemoveAll(r => r.IdVidObj.Value == 303);
                                ul.ContactObj.RemoveAll(r => r.IdVidObj.Value == 303);

                                if (old != null)
                                {
                                    ul.GOtpr.AddRange(old.GOtpr);
                                    ul.FLObj.AddRange(old.FLObj.Where(r => r.IdVidObj.Value == 303));
                                    ul.AdrObj.AddRange(old.AdrObj.Where(r => r.IdVidObj.Value == 303));
                                    ul.ContactObj.AddRange(old.ContactObj.Where(r => r.IdVidObj.Value == 303));
                                }

                                base.SetGVxod(this.GVxod, InputService);
                            }
                        }
        }

        public override bool SetChildGVxod()
        {
            if (InputService != null)
            {
                // In input mode the GRN selector replaces the text field.
                eGRNKorr.Visible = false;
                vxSelectGRN1.Visible = true;
            }

            bool result = base.SetChildGVxod();

            // Runs after the base binding, so both handlers read the bound field values.
            vxEditCase1_ValueChanged(null, null);
            eVidRDA_ValueChanged(null, null);

            return result;
        }
    }
}
