/*
 * Corrects an existing registry entry. The user picks an entry in vxSelectNZR1. When the tab at
 * index 1 is selected, the entry's FP is deep-copied into GVxod and trimmed to that entry's rows.
 * A new CSRObjectGVxod (korrVx) is then built from it and shown in a separate edit form on
 * tabKorr, chosen by the entry's registration kind. Validate relies on that tab handler having
 * run: only then is korrVx non-null, and Validate copies korrVx's SOUN ids and document rows back
 * into GVxod before base validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.Rapf.UserControls;
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.Rapf
{
    public partial class CorrectZap : VxEditForm
    {
        /// <summary>
        /// Built on each reload in the tab handler. Its FP[0] is the same object as GVxod.FP[0],
        /// but its GDok rows are separate copies.
        /// </summary>
        CSRObjectGVxod korrVx;
        /// <summary>
        /// Hosted on tabKorr. It is removed and disposed before each replacement.
        /// </summary>
        VxEditForm _korrForm;
        public CorrectZap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created on first access and cached in _validator.
        /// </summary>
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = RafpValidator.Create(this));

        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService,Record record)
        {
            var res = base.SetGVxod(gVxod, inputService, record);
            // The documents tab is enabled only if some SV_VidReg_VidDok row has the same IdVidReg
            // as GVxod. If no row matches, the tab stays disabled.
            tabDoc.Enabled = CSRDict.SV_VidReg_VidDok.Any(s => s.IdVidReg.Value == GVxod.IdVidReg.Value);
            return res;
        }
        public override ValidateRes Validate(out string mes)
        {
            // With no reload yet, or with an empty FP list, GVxod is validated unchanged.
            if (korrVx!=null && GVxod.FP.Any())
            {
                GVxod.IdSOUN.Value = korrVx.IdSOUN.Value;
                GVxod.IdSOUNUNO.Value = korrVx.IdSOUNUNO.Value;
                GVxod.IdSOUNOld.Value = korrVx.IdSOUNOld.Value;
                // Clearing first means repeated validations replace FP[0]'s documents with
                // korrVx's rows instead of appending duplicates.
                GVxod.FP[0].GDok.Clear();
                foreach (RecordVxodGDok r in korrVx.GDok)
                {
                    GVxod.FP[0].GDok.AppendTyped().CopyFrom(r);
                }
            }
            return base.Validate(out mes);
        }

        private void tabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Index == 1)
            {
                // Rebuild when there is no form yet or the selection changed. For example, if
                // entry 57 is selected while FP[0].GosReg[0].IdReg is 42, everything is rebuilt.
                if (_korrForm==null || !GVxod.FP.Any() || !GVxod.FP[0].GosReg.Any() || GVxod.FP[0].GosReg[0].IdReg.Value != vxSelectNZR1.Field.AsInt)
                {
                    // A selection of zero or below does nothing.
                    if (vxSelectNZR1.Field.AsInt>0)
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            var gr = vxSelectNZR1.GosRegKorr;
                            if (gr == null)
                            {
                                throw new Exception("Не выбрана корректируемая запись");
                            }
                            RecordSpVidReg vr = gr.IdVidReg.GetDictRecord() as RecordSpVidReg;
                            if (vr == null)
                            {
                                throw new Exception($"Не найден вид регистрации в справочнике {gr.IdVidReg.Value}");
                            }
                            // The FP is replaced only when the selection differs. If only
                            // _korrForm is missing, the existing FP[0] is reused.
                            if (!GVxod.FP.Any() || !GVxod.FP[0].GosReg.Any() || GVxod.FP[0].GosReg[0].IdReg.Value != vxSelectNZR1.Field.AsInt)
                            {
                                if (vxSelectNZR1.FP == null)
                                {
                                    // When the selector has no FP yet, its drop-down handler is
                                    // called directly so that FP can be read.
                                    vxSelectNZR1.ComboBoxBeforeDropDown(null, null);
                                }
                                // The copy keeps edits in this form from changing the selector's
                                // FP.
                                RafpObjectFP fp = vxSelectNZR1.FP.DeepCopy();
                                if (GVxod.FP.Any())
                                {
                                    GVxod.FP[0] = fp;
                                }
                                else
                                {
                                    GVxod.FP.Add(fp);
                                }

                                foreach (var f in GVxod.FP[0].Tables)
                                {
                                    // The index advances only when a row is kept, because RemoveAt
                                    // shifts the next row into slot i. Rows of another entry
                                    // (IdZap differs) and correction rows (IdKorr > 0) are
                                    // removed. Rows that are not RecordRegBase are kept.
                                    for (int i = 0; i < f.Value.RecordCount();)
                                    {
                                        RecordRegBase rr = f.Value.GetRecord(i) as RecordRegBase;
                                        if (rr != null)
                                        {
                                            if (rr.IdZap.Value != vxSelectNZR1.Field.AsInt || rr.IdKorr.Value > 0)
                                            {
                                                f.Value.RemoveAt(i);
                                            }
                                            else
                                            {
                                                // Kept RecordReg rows get Id 0.
                                                if (rr is RecordReg)
                                                {
                                                    ((RecordReg)rr).Id.Value = 0;
                                                }
                                                i++;
                                            }
                                        }
                                        else
                                        {
                                            i++;
                                        }
                                    }
                                }

                                // SOUN and UNO are taken from the first address. int.Parse throws
                                // on non-numeric text, and that error is handled by the catch
                                // below.
                                if (GVxod.FP[0].Adr.Count > 0)
                                {
                                    if (!string.IsNullOrEmpty(GVxod.FP[0].Adr[0].SOUN.Value))
                                    {
                                        GVxod.IdSOUN.Value = int.Parse(GVxod.FP[0].Adr[0].SOUN.Value);
                                    }

                                    if (!string.IsNullOrEmpty(GVxod.FP[0].Adr[0].UNO.Value))
                                    {
                                        GVxod.IdSOUNUNO.Value = int.Parse(GVxod.FP[0].Adr[0].UNO.Value);
                                    }
                                }

                            }

                            // The number and date come from the selected registration. The SOUN
                            // ids are taken from GVxod after the address step above.
                            korrVx = new CSRObjectGVxod();
                            korrVx.NumVx.Value = gr.NZR.Value;
                            korrVx.DtVx.Value = gr.DtReg.Value;
                            korrVx.Id.Value = GVxod.Id.Value;
                            korrVx.FP.Add(GVxod.FP[0]);
                            korrVx.IdVidReg.Value = gr.IdVidReg.Value;
                            korrVx.IdSOUN.Value = GVxod.IdSOUN.Value;
                            korrVx.IdSOUNUNO.Value = GVxod.IdSOUNUNO.Value;
                            korrVx.IdSOUNOld.Value = GVxod.IdSOUNOld.Value;

                            korrVx.PrzKorr = true;
                            // Document rows are copied, so korrVx.GDok stays independent of
                            // FP[0].GDok until Validate copies it back.
                            foreach (RecordGDok r in GVxod.FP[0].GDok)
                            {
                                r.CopyTo(korrVx.GDok.AppendTyped());
                            }
                            // The previous form is removed from tabKorr and disposed before its
                            // replacement is created.
                            if (_korrForm != null)
                            {
                                tabKorr.Controls.Remove(_korrForm);
                                _korrForm.Dispose();
                            }
                            RafpFormDispetcher.CreateVxEditForm(vr, out _korrForm);

                            _korrForm.Dock = DockStyle.Fill;
                            // If SetGVxod fails, its GVxodSetError text becomes the thrown
                            // message.
                            if (!_korrForm.SetGVxod(korrVx, InputService))
                            {
                                throw new Exception(_korrForm.GVxodSetError);
                            }

                            tabKorr.Controls.Add(_korrForm);
                        }
                        catch (Exception ex)
                        {
                            // The cursor is restored before the error propagates out of the event
                            // handler, rewrapped with only its message.
                            Cursor = Cursors.Default;
                            throw new Exception(ex.Message);
                        }

                        Cursor = Cursors.Default;
                    }

                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            long nza;
            // If NZA is not a number, nothing changes. If GetFP returns null, NameP is set to an
            // empty string.
            if (long.TryParse(GVxod.FP[0].NZA.Value, out nza))
            {
                var orFp =
                    InputService.GetFP(nza);
                GVxod.FP[0].NameP.Value = orFp != null ? orFp.NameP.Value : "";
            }
        }
    }
}
