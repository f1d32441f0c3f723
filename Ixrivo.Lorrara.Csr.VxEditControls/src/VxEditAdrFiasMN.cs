/*
 * Edits an address record through a chain of combo boxes (region, district, settlement, city and
 * locality), where a change in one box empties the lists below it, and those lists are refilled
 * when focus enters them. SetGVxod binds the control to a RecordMN and keeps _inload set, which
 * mutes every ValueChanged handler until binding finishes. The Enter handlers fill the lists from
 * CSRDict caches, filtering either by the code prefix held in KladrK1 or by the record's OKTMO.
 * The ValueChanged handlers write names and codes back into the shared _adrrec and trim or extend
 * KladrK1. Prz_MD chooses the filter: 1 filters by Code and 2 filters by OKTMO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls { 
    /// <summary>Компонент редактирования адреса: сперва региона, потом района, потом поселения,
    /// потом города, потом населенного пункта.</summary>
    /// 
    /// <remarks>Выбор района возможен только после выбора сперва региона. Значение данного поля
    /// распространяется на все нижестоящие поля, т.е. при изменении региона все остальные
    /// поля сбрасываются.</remarks>
    public class VxEditAdrFiasMN : VxEditRecord 
    {
        /// <summary>
        /// Редактор.
        /// </summary>
        public VxEditAdrFiasMN() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// The record being edited. SetAdrRec takes it from Record, and most ValueChanged handlers
        /// call SetAdrRec first when it is still null.
        /// </summary>
        private RecordMN _adrrec;
        /// <summary>
        /// Extra fields exist in the record only during the second base binding in SetGVxod. OKTMOR
        /// holds the district-level code, which is the first five characters plus "000". OKTMOG
        /// holds the full OKTMO when it lies below district level.
        /// </summary>
        public readonly StringFieldSpr OKTMOR = new StringFieldSpr(DescTableAdr.OKTMOR);
        public readonly StringFieldSpr OKTMOG = new StringFieldSpr(DescTableAdr.OKTMOG);
        /// <summary>
        /// A code prefix that grows as the user picks down the chain: 2 characters after a region,
        /// 5 after a district, 8 after a city and 11 after a locality. While it is shorter than 2,
        /// the city and locality Enter handlers return without filling anything.
        /// </summary>
        protected string KladrK1 = "";
        /// <summary>
        /// True while binding. ValueChanged handlers return at once, so values set during load
        /// neither empty the lower boxes nor rewrite the record.
        /// </summary>
        bool _inload = true;


        /// <summary>
        /// Binds in two passes. The first base call runs with the four combo boxes told to skip
        /// binding; it attaches Record so its type can be checked and OKTMOR/OKTMOG can be derived.
        /// The second call binds the combo boxes while those extra fields are added to the record,
        /// and they are removed again on every exit from that pass. Any exception is stored in
        /// Error and the method returns false.
        /// </summary>
        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            try
            {
                _inload = true;
                StartLog();
                // Detach and empty the combo boxes so that values from a previous record are not
                // shown before the new binding.
                eAdrRg.Field = null;
                eAdrRn.Field = null;
                eAdrCt.Field = null;
                eAdrCn.Field = null;
                eAdrRg.CSRScipGVxod = true;
                eAdrRn.CSRScipGVxod = true;
                eAdrCt.CSRScipGVxod = true;
                eAdrCn.CSRScipGVxod = true;
                eAdrRg.comboBox.SelectedIndex = -1;
                eAdrRn.comboBox.SelectedIndex = -1;
                eAdrRn.comboBox.Items.Clear();
                eAdrCt.comboBox.SelectedIndex = -1;
                eAdrCt.comboBox.Items.Clear();
                eAdrCn.comboBox.SelectedIndex = -1;
                eAdrCn.comboBox.Items.Clear();

                // eAdrPos takes part in the first pass bound to the stored OKTMO. It is switched
                // to OKTMOG before the second pass.
                eAdrPos.CSRRecordFieldName = "OKTMO";
               
                if (!base.SetGVxod(gVxod, inputService, record))
                    return false;

                // Record is available only after the base call above.
                if (!(Record.GetDirectRecord() is RecordMN))
                {
                    Error = "Элемент может принимать только запись типа RecordAdr/RecordMN";
                    return false;
                }
               SetAdrRec();

               // Only a record with Prz_MD 2 and a code of 8 or more characters is split. For
               // "45301555", OKTMOR becomes "45301000" and OKTMOG becomes "45301555". For
               // "45301000", characters 6-8 are "000", so OKTMOG is not assigned.
               if (_adrrec.OKTMO.AsString.Length >= 8 && _adrrec.Prz_MD.Value == 2)
                {
                    OKTMOR.Value = _adrrec.OKTMO.Value.Remove(5) + "000";
                    if (_adrrec.OKTMO.AsString.Substring(5, 3) != "000")
                        OKTMOG.Value = _adrrec.OKTMO.Value;
                    eAdrRn.CSRRecordFieldName = "OKTMOR";
                    eAdrPos.Enabled = true;
                }
                else
                {
                    // Otherwise the district box binds to the record's own district id field, and
                    // the settlement box is disabled.
                    OKTMOR.Clear();
                    OKTMOG.Clear();
                    eAdrRn.CSRRecordFieldName = _adrrec.IdRaion.ObjName;
                    eAdrPos.Enabled = false;
                }
                eAdrPos.CSRRecordFieldName = "OKTMOG";
                
                // The extra fields must be in the record so the second base call can find them by
                // the names assigned above.
                _adrrec.AddField(OKTMOG); _adrrec.AddField(OKTMOR);

                eAdrRg.CSRScipGVxod = false;
                eAdrRn.CSRScipGVxod = false;
                eAdrCt.CSRScipGVxod = false;
                eAdrCn.CSRScipGVxod = false;

                try
                {
                    if (!base.SetGVxod(gVxod, inputService, record))
                    {
                        _adrrec.Fields.Remove(OKTMOG); _adrrec.Fields.Remove(OKTMOR);
                        return false;
                    }
                }
                catch (Exception)
                {
                    _adrrec.Fields.Remove(OKTMOG); _adrrec.Fields.Remove(OKTMOR);
                    throw;
                }

                _adrrec.Fields.Remove(OKTMOG); _adrrec.Fields.Remove(OKTMOR);

                // KladrK1 starts from the stored code, so the Enter handlers can filter their
                // lists for the loaded address.
                KladrK1 = _adrrec.Kod_kl23.AsString;

                _inload = false;
                LogTime("SetadrGvxod");
                return true;
            }
            catch (Exception ex)
            {
                Error = ex.ToString();
                return false;
            }

        }
        protected void SetAdrIndex(string index)
        {
            if (eIndex.textBox.Text != index) eIndex.textBox.Text = index;
        }
        /// <summary>
        /// Takes the RecordMN behind Record and sets an empty Prz_MD to 1, which selects Code
        /// filtering. It also sets the dictionary descriptions on the four id fields. The cast
        /// throws if the record is not a RecordMN; SetGVxod checks the type before calling this.
        /// </summary>
        protected virtual void SetAdrRec()
        {

            _adrrec = (RecordMN)Record.GetDirectRecord();
            if (_adrrec.Prz_MD.IsEmpty())
                _adrrec.Prz_MD.Value = 1;
            // Если напрямую грузим из баз надо выставлять описание
            _adrrec.IdRegion.Description = DescTableAdr.IdRegionF;
            _adrrec.IdRaion.Description = DescTableAdr.IdRaionF;
            _adrrec.IdGorod.Description = DescTableAdr.IdGorodF;
            _adrrec.IdNasP.Description = DescTableAdr.IdNasPF;
        }


        /// <summary>
        /// Fills the city list on entry. It skips the fill when no region is chosen or when more
        /// than one item is already listed. The prefix is KladrK1 padded with zeros and cut to 5
        /// characters: "77" gives "77000". With Prz_MD 2 the list is filtered by the record's OKTMO
        /// as a prefix instead.
        /// </summary>
        private void eAdrCt_Enter(object sender, EventArgs e)
        {
            if (KladrK1.Length < 2 ||
                eAdrCt.comboBox.Items.Count > 1) return;
            StartLog();
            string tk = (KladrK1 + "000000000000000000000000").Remove(5);
            eAdrCt.comboBox.BeginUpdate();
            eAdrCt.comboBox.Items.Clear();

            if (CSRDict.KLN_CT.Loader != null)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (_adrrec.Prz_MD.Value == 1)
                    {
                        // LoadPart is given the prefix with a trailing "%". The query then keeps
                        // only cached rows whose code starts with the prefix, so cached rows under
                        // other prefixes are left out.
                        if (CSRDict.KLN_CT.Loader.LoadPart("Code", tk + "%"))
                        {
                            foreach (RecordKLN_CT r in from s in CSRDict.KLN_CT where s.Code.Value.IndexOf(tk) == 0 select s)
                            {
                                eAdrCt.AddRecord(r);
                            }

                        }
                    }
                    else
                    {
                        if (CSRDict.KLN_CT.Loader.LoadPart("OKTMO", _adrrec.OKTMO.Value + "%"))
                        {
                            foreach (RecordKLN_CT r in from s in CSRDict.KLN_CT where s.OKTMO.Value.IndexOf(_adrrec.OKTMO.Value) == 0 select s)
                            {
                                eAdrCt.AddRecord(r);
                            } 
                        }

                    }
                    Cursor = Cursors.Default;
                }
                catch (Exception)
                {
                    Cursor = Cursors.Default;
                    throw;
                }
            }


            eAdrCt.comboBox.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            eAdrCt.comboBox.EndUpdate();
            LogTime("eAdrCt_Enter");
        }
        /// <summary>
        /// Fills the locality list the same way, using an 8-character prefix: a region-only "77"
        /// gives "77000000". The Code filter applies when Prz_MD is 1 or a city is selected,
        /// because a city choice extends KladrK1 to that city's code. Otherwise the OKTMO filter
        /// applies.
        /// </summary>
        private void eAdrCn_Enter(object sender, EventArgs e)
        {
            if (KladrK1.Length < 2 ||
                eAdrCn.comboBox.Items.Count > 1) return;
            
            StartLog();
            string tk = (KladrK1 + "000000000000000000000000").Remove(8);
            eAdrCn.comboBox.BeginUpdate();
            eAdrCn.comboBox.Items.Clear();
            // Sorting is off while items are added and is turned on after the fill.
            eAdrCn.comboBox.SortStyle = Infragistics.Win.ValueListSortStyle.None;


            if (CSRDict.KLN_CN.Loader != null)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (_adrrec.Prz_MD.Value == 1 || eAdrCt.SelectedRecord() != null)
                    {
                        if (CSRDict.KLN_CN.Loader.LoadPart("Code", tk + "%"))
                        {
                            foreach (RecordKLN_CN r in from s in CSRDict.KLN_CN where s != null && s.Code.Value.IndexOf(tk) == 0 select s)
                            {
                                eAdrCn.AddRecord(r);
                            } 
                        }
                    }
                    else if (CSRDict.KLN_CN.Loader.LoadPart("OKTMO", _adrrec.OKTMO.Value + "%"))
                    {
                        foreach (RecordKLN_CN r in from s in CSRDict.KLN_CN where s.OKTMO.Value.IndexOf(_adrrec.OKTMO.Value) == 0 select s)
                        {
                            eAdrCn.AddRecord(r);
                        }
                    }
                    Cursor = Cursors.Default;
                }
                catch (Exception)
                {
                    Cursor = Cursors.Default;
                    throw;
                }
            }
            Cursor = Cursors.Default;
            eAdrCn.comboBox.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            eAdrCn.comboBox.EndUpdate();
            LogTime("eAdrCn_Enter");
        }
        /// <summary>
        /// Clears the bound controls, then the record itself and the code prefix. Before any
        /// binding, _adrrec is null and only the base clear runs.
        /// </summary>
        public override void Clear()
        {
            StartLog();
            base.Clear();
            if (_adrrec != null)
            {
                _adrrec.Clear();
                KladrK1 = "";
            }
            LogTime("Clear()");
        }


        /// <summary>
        /// Проверки на клиентской стороне при изменениях адреса
        /// </summary>
        public virtual void OnAdrChange()
        {
        }



        ///1 <summary>
        ///1 Обработка изменений кода кладр.
        ///1 </summary>
        private void eAdrRg_ValueChanged(object sender, EventArgs e)
        {
            // A region change empties every lower list and selection, clears OKTMO and resets
            // Prz_MD to 1, so the rest of the address starts over from the new region.
            if (_inload) return;

            eAdrRn.comboBox.SelectedIndex = -1;
            eAdrRn.comboBox.Items.Clear();
            eAdrCt.comboBox.SelectedIndex = -1;
            eAdrCt.comboBox.Items.Clear();
            eAdrCn.comboBox.SelectedIndex = -1;
            eAdrCn.comboBox.Items.Clear();
            eAdrPos.comboBox.SelectedIndex = -1;
            eAdrPos.comboBox.Items.Clear();
           
            _adrrec.OKTMO.Clear();
            _adrrec.Prz_MD.Value = 1; 
            OnAdrChange();
            KladrK1 = "";
            if (_adrrec == null) SetAdrRec();
            _adrrec.Kod_kl23.Value = KladrK1;
            _adrrec.Region.Value = "";
            _adrrec.Region_a.Value = "";
            RecordKLN_RG r = eAdrRg.SelectedRecord() as RecordKLN_RG;
            if (r != null)
            {
                // Keeps the first two characters of the region code, padding a one-character code
                // with zeros. The result becomes the 2-character KladrK1 that the lower lists
                // filter by.
                KladrK1 = (r.Code.Value + "00").Remove(2);
                _adrrec.Kod_kl23.Value = KladrK1;
                _adrrec.Region.Value = r.Name.Value.ToUpper();
                _adrrec.Region_a.AsString = r.Socr.Value;
            }
        }

        /// <summary>
        /// The district box lists two kinds of record. An OKTMO entry sets Prz_MD 2, stores its
        /// code as OKTMO, fills the MRaion fields and enables the settlement box. A district
        /// dictionary entry sets Prz_MD 1, extends KladrK1 to its first 5 characters and fills the
        /// Raion fields. Before either, KladrK1 is cut back to the region and the district-level
        /// and settlement-level names are blanked.
        /// </summary>
        private void eAdrRn_ValueChanged(object sender, EventArgs e)
        {
            if (_inload) return;
            StartLog();

            if (_adrrec == null) SetAdrRec();

            eAdrCt.comboBox.SelectedIndex = -1;
            eAdrCt.comboBox.Items.Clear();
            eAdrCn.comboBox.SelectedIndex = -1;
            eAdrCn.comboBox.Items.Clear();
            eAdrPos.comboBox.SelectedIndex = -1;
            eAdrPos.comboBox.Items.Clear();
            OnAdrChange();
            if (KladrK1.Length > 2) KladrK1 = KladrK1.Remove(2);
            _adrrec.Kod_kl23.Value = KladrK1;
            _adrrec.Raion.Value = "";
            _adrrec.Raion_a.Value = "";
            _adrrec.MRaion.Value = "";
            _adrrec.MRaion_a.Value = "";
            _adrrec.MGorod.Value = "";
            _adrrec.MGorod_a.Value = "";
            RecordOKTMO rr = eAdrRn.SelectedRecord() as RecordOKTMO;
            if (rr != null)
            {
                _adrrec.Prz_MD.Value = 2;
                _adrrec.MRaion.Value = rr.Name.Value.ToUpper();
                _adrrec.MRaion_a.AsString = rr.Socr.Value.ToUpper();
                eAdrPos.Enabled = true;
                _adrrec.OKTMO.Value = rr.Code.Value;



            }
            var district = eAdrRn.SelectedRecord() as RecordKLN_RN;
            if (district != null)
            {
                _adrrec.Prz_MD.Value = 1;
                eAdrPos.Enabled = false;
                KladrK1 = ((district.Code.Value + "0000000000000000000").Remove(5));
                _adrrec.Kod_kl23.Value = KladrK1;
                _adrrec.Raion.Value = district.Name.Value.ToUpper();
                _adrrec.Raion_a.AsString = district.Socr.Value.ToUpper();
            }
            LogTime("eAdrRn_ValueChanged");
        }

        /// <summary>
        /// KladrK1 is cut back to the district level (5 characters). A chosen city then extends it
        /// to 8: the code "7700000100000" gives "77000001". OnKladrChange then fills Raion using
        /// the first 5 characters.
        /// </summary>
        private void eAdrCt_ValueChanged(object sender, EventArgs e)
        {

            if (_inload) return;
            StartLog();
            eAdrCn.comboBox.SelectedIndex = -1;
            eAdrCn.comboBox.Items.Clear();
            OnAdrChange();
            if (KladrK1.Length > 5) KladrK1 = KladrK1.Remove(5);
            if (_adrrec == null) SetAdrRec();
            _adrrec.Kod_kl23.Value = KladrK1;
            _adrrec.Gorod.Value = "";
            _adrrec.Gorod_a.Value = "";
            RecordKLN_CT r = (RecordKLN_CT)eAdrCt.SelectedRecord();
            
            if (r != null)
            {
                KladrK1 = ((r.Code.Value + "0000000000000000000").Remove(8));
                _adrrec.Kod_kl23.Value = KladrK1;
                OnKladrChange();
                _adrrec.Gorod.Value = r.Name.Value.ToUpper();
                _adrrec.Gorod_a.Value = r.Socr.Value.ToUpper();
            }
            LogTime("eAdrCT_ValueChanged");
        }

        /// <summary>
        /// A chosen locality extends KladrK1 to 11 characters. Kod_kl23 receives the locality's
        /// Kod_kl23() padded with zeros and cut to 15 characters. The postal index is copied from
        /// the locality only when no input service is attached, and it is set to empty when the
        /// locality has no index.
        /// </summary>
        private void eAdrCn_ValueChanged(object sender, EventArgs e)
        {

            if (_inload) return;
            OnAdrChange();
            if (_adrrec == null) SetAdrRec();
            _adrrec.Nasp.Value = "";
            _adrrec.Nasp_a.Value = "";
            if (KladrK1.Length > 8) KladrK1 = KladrK1.Remove(8);
            _adrrec.Kod_kl23.Value = KladrK1;
            RecordKLN_CN r = (RecordKLN_CN)eAdrCn.SelectedRecord();
            if (r != null)
            {
                if (InputService == null)
                eIndex.Text = (r.Index.IsEmpty()) ? "" : r.Index.Value;
                KladrK1 = ((r.Code + "0000000000000000000").Remove(11));
                _adrrec.Kod_kl23.Value = (r.Kod_kl23() + "0000000000000000000").Remove(15);
                OnKladrChange();
                _adrrec.Nasp.Value = r.Name.Value.ToUpper();
                _adrrec.Nasp_a.AsString = r.Socr.Value.ToUpper();
            }
        }
        /// <summary>
        /// Keeps the checkbox 20 pixels from the right edge when the control is resized.
        /// </summary>
        private void VxEditAdrRus_Resize(object sender, EventArgs e)
        {
            cbact.Left = ClientSize.Width - cbact.Width - 20;
        }


        /// <summary>
        /// Rebuilds the district list on every entry from two sources. The first is the district
        /// dictionary rows whose code starts with the 2-character region code. The second is the
        /// OKTMO rows whose code starts with the region's 2-character OKTMO prefix and whose
        /// characters 6-8 are "000". The region's OKTMO is used, or its OCATD when the OKTMO is
        /// empty. With no region selected, nothing happens.
        /// </summary>
        private void eAdrRn_Enter(object sender, EventArgs e)
        {
            var r = eAdrRg.SelectedRecord() as RecordKLN_RG;
            if (r == null) return;
            string oktmo = r.OKTMO.Value;
            if (string.IsNullOrEmpty(oktmo)) oktmo = r.OCATD.Value;
            string k1 = r.Code.Value;
            if (k1.Length > 2) k1 = k1.Remove(2);
            oktmo = (oktmo + "000").Remove(2);
            // These two region codes use the fixed 3-character prefixes shown in place of the
            // 2-character one.
            if (k1 == "89") oktmo = "719";
            if (k1 == "86") oktmo = "718";
            // Only the OKTMO cache is loaded here; the district rows are read from whatever
            // CSRDict.KLN_RN already holds.
            CSRDict.OKTMO.Loader.LoadPart("Code", oktmo + "%");
            eAdrRn.comboBox.BeginUpdate();
            eAdrRn.comboBox.Items.Clear();
            foreach (RecordKLN_RN rn in from s in CSRDict.KLN_RN where s != null && s.Code.Value.IndexOf(k1) == 0 select s)
            {
                eAdrRn.AddRecord(rn);
            }
            foreach (RecordOKTMO rn in from s in CSRDict.OKTMO where s != null && s.Code.Value.IndexOf(oktmo) == 0 && s.Code.AsString.Substring(5,3) == "000" select s)
            {
                eAdrRn.AddRecord(rn);
            }

            eAdrRn.comboBox.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            eAdrRn.comboBox.EndUpdate();
        }

        private void eAdrPos_Enter(object sender, EventArgs e)
        {
            // With a stored OKTMO of fewer than 5 characters (a region change clears it) nothing
            // is listed. Otherwise it lists the entries under that district whose characters 7-8
            // are not "00".
            if (_adrrec.OKTMO.AsString.Length < 5) return;
            // For example, a stored "45301000" gives the prefix "45301".
            string oktmo = _adrrec.OKTMO.Value.Remove(5);
            CSRDict.OKTMO.Loader.LoadPart("Code", oktmo + "%");
            eAdrPos.comboBox.BeginUpdate();
            eAdrPos.comboBox.Items.Clear();
            foreach (RecordOKTMO rn in from s in CSRDict.OKTMO where s != null && s.Code.Value.IndexOf(oktmo) == 0 && s.Code.AsString.Substring(6, 2) != "00" select s)
            {
                eAdrPos.AddRecord(rn);
            }
            eAdrPos.comboBox.EndUpdate();
        }


        /// <summary>
        /// Rebinds the district box before its selection changes. It binds to OKTMOR when the
        /// record currently selected in the box is an OKTMO entry, and to the record's district id
        /// field otherwise.
        /// </summary>
        private void eAdrRn_BeforeSelectionChanged(object sender, EventArgs e)
        {
            var r = eAdrRn.SelectedRecord() as RecordOKTMO;
            if (r != null) eAdrRn.Field = OKTMOR; else
            eAdrRn.Field = _adrrec.IdRaion;
        }

        /// <summary>
        /// A settlement change empties the city and locality lists and clears the Raion and MGorod
        /// names. A chosen settlement sets Prz_MD 2 and replaces OKTMO with its full code, which
        /// the city and locality Enter handlers then use as their filter.
        /// </summary>
        private void eAdrPos_ValueChanged(object sender, EventArgs e)
        {
            if (_inload) return;
            if (_adrrec == null) SetAdrRec();
            eAdrCt.comboBox.SelectedIndex = -1;
            eAdrCt.comboBox.Items.Clear();
            eAdrCn.comboBox.SelectedIndex = -1;
            eAdrCn.comboBox.Items.Clear();
            OnAdrChange();
            _adrrec.Raion.Value = "";
            _adrrec.Raion_a.Value = "";
            _adrrec.MGorod.Value = "";
            _adrrec.MGorod_a.Value = "";
            var r = eAdrPos.SelectedRecord() as RecordOKTMO;
            if (r != null)
            {
                _adrrec.Prz_MD.Value = 2;
                _adrrec.MGorod.Value = r.Name.Value.ToUpper();
                _adrrec.MGorod_a.AsString = r.Socr.Value.ToUpper();
                _adrrec.OKTMO.Value = r.Code.Value;
            }
        }




        /// <summary>
        /// Sets Raion from the first district dictionary row whose code starts with the first 5
        /// characters of KladrK1, and clears Raion when no row matches. KladrK1 must hold at least
        /// 5 characters or Remove throws; both callers shown set it to 8 or 11 characters first.
        /// </summary>
        public virtual void OnKladrChange()
        {
            string klrn = KladrK1.Remove(5);
            var r = (from s in CSRDict.KLN_RN where s.Code.AsString.IndexOf(klrn) == 0 select s).FirstOrDefault();
            if (r != null)
            {
                _adrrec.Raion.Value = r.Name.Value.ToUpper();
                _adrrec.Raion_a.AsString = r.Socr.Value.ToUpper();
            }
            else
            {
                _adrrec.Raion.Clear();
                _adrrec.Raion_a.Clear();
            }
        }

        private System.ComponentModel.IContainer components = null;
        private VxEditStringMask eIndex;
        private VxEditStringSpr eAdrCn;
        private VxEditStringSpr eAdrCt;
        private VxEditStringSpr eAdrRn;
        private VxEditStringSprKode eAdrRg;
        protected System.Windows.Forms.CheckBox cbact;
        private VxEditStringSpr eAdrPos;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Only the region box loads its dictionary automatically
        /// (CSRDictNoAutoLoad false); the other lists are filled by the Enter handlers. The index
        /// box and the checkbox start hidden. Dock Top together with the SetChildIndex order stacks
        /// the boxes from the index at the top down to the locality.
        /// </summary>
        private void InitializeComponent()
        {
            this.eAdrCn = new VxEditStringSpr();
            this.eAdrCt = new VxEditStringSpr();
            this.eAdrRn = new VxEditStringSpr();
            this.eAdrRg = new VxEditStringSprKode();
            this.eIndex = new VxEditStringMask();
            this.cbact = new System.Windows.Forms.CheckBox();
            this.eAdrPos = new VxEditStringSpr();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.TabStop = false;
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(118, 16);
            this.lCaption.Text = "Место нахождения ЮЛ";
            // 
            // lPoint
            // 
            this.lPoint.Text = "2";
            // 
            // eAdrCn
            // 
            this.eAdrCn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eAdrCn.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.eAdrCn.CanBeEmpty = true;
            this.eAdrCn.CSRCaption = "Населенный пункт";
            this.eAdrCn.CSRCaptionInvisible = false;
            this.eAdrCn.CSRCaptionPoint = "2.6";
            this.eAdrCn.CSRDictKodeField = null;
            this.eAdrCn.CSRDictNameField = null;
            this.eAdrCn.CSRDictNoAutoLoad = true;
            this.eAdrCn.CSRReadOnly = false;
            this.eAdrCn.CSRRecordFieldName = "IdNasP";
            this.eAdrCn.CSRRecordFilterByParent = false;
            this.eAdrCn.CSRRecordFilterByParent2 = false;
            this.eAdrCn.CSRRecordFilterField = null;
            this.eAdrCn.CSRRecordFilterField2 = "";
            this.eAdrCn.CSRRecordFilterValue1 = 0L;
            this.eAdrCn.CSRRecordFilterValue2 = null;
            this.eAdrCn.CSRRecordName = "";
            this.eAdrCn.CSRRecordType = null;
            this.eAdrCn.CSRScipGVxod = true;
            this.eAdrCn.CSRSkipValidate = false;
            this.eAdrCn.Dock = System.Windows.Forms.DockStyle.Top;
            this.eAdrCn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.eAdrCn.Location = new System.Drawing.Point(14, 163);
            this.eAdrCn.Margin = new System.Windows.Forms.Padding(4);
            this.eAdrCn.Name = "eAdrCn";
            this.eAdrCn.Size = new System.Drawing.Size(1675, 27);
            this.eAdrCn.TabIndex = 6;
            this.eAdrCn.ValueChanged += new System.EventHandler(this.eAdrCn_ValueChanged);
            this.eAdrCn.Enter += new System.EventHandler(this.eAdrCn_Enter);
            // 
            // eAdrCt
            // 
            this.eAdrCt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eAdrCt.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.eAdrCt.CanBeEmpty = true;
            this.eAdrCt.CSRCaption = "Город";
            this.eAdrCt.CSRCaptionInvisible = false;
            this.eAdrCt.CSRCaptionPoint = "2.5";
            this.eAdrCt.CSRDictKodeField = null;
            this.eAdrCt.CSRDictNameField = null;
            this.eAdrCt.CSRDictNoAutoLoad = true;
            this.eAdrCt.CSRReadOnly = false;
            this.eAdrCt.CSRRecordFieldName = "IdGorod";
            this.eAdrCt.CSRRecordFilterByParent = false;
            this.eAdrCt.CSRRecordFilterByParent2 = false;
            this.eAdrCt.CSRRecordFilterField = null;
            this.eAdrCt.CSRRecordFilterField2 = "";
            this.eAdrCt.CSRRecordFilterValue1 = 0L;
            this.eAdrCt.CSRRecordFilterValue2 = null;
            this.eAdrCt.CSRRecordName = "";
            this.eAdrCt.CSRRecordType = null;
            this.eAdrCt.CSRScipGVxod = true;
            this.eAdrCt.CSRSkipValidate = false;
            this.eAdrCt.Dock = System.Windows.Forms.DockStyle.Top;
            this.eAdrCt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.eAdrCt.Location = new System.Drawing.Point(14, 136);
            this.eAdrCt.Margin = new System.Windows.Forms.Padding(4);
            this.eAdrCt.Name = "eAdrCt";
            this.eAdrCt.Size = new System.Drawing.Size(1675, 27);
            this.eAdrCt.TabIndex = 5;
            this.eAdrCt.ValueChanged += new System.EventHandler(this.eAdrCt_ValueChanged);
            this.eAdrCt.Enter += new System.EventHandler(this.eAdrCt_Enter);
            // 
            // eAdrRn
            // 
            this.eAdrRn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eAdrRn.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.eAdrRn.CanBeEmpty = true;
            this.eAdrRn.CSRCaption = "Район";
            this.eAdrRn.CSRCaptionInvisible = false;
            this.eAdrRn.CSRCaptionPoint = "2.3";
            this.eAdrRn.CSRDictKodeField = null;
            this.eAdrRn.CSRDictNameField = null;
            this.eAdrRn.CSRDictNoAutoLoad = true;
            this.eAdrRn.CSRReadOnly = false;
            this.eAdrRn.CSRRecordFieldName = "IdRaion";
            this.eAdrRn.CSRRecordFilterByParent = false;
            this.eAdrRn.CSRRecordFilterByParent2 = false;
            this.eAdrRn.CSRRecordFilterField = null;
            this.eAdrRn.CSRRecordFilterField2 = "";
            this.eAdrRn.CSRRecordFilterValue1 = 0L;
            this.eAdrRn.CSRRecordFilterValue2 = null;
            this.eAdrRn.CSRRecordName = "";
            this.eAdrRn.CSRRecordType = null;
            this.eAdrRn.CSRScipGVxod = true;
            this.eAdrRn.CSRSkipValidate = false;
            this.eAdrRn.Dock = System.Windows.Forms.DockStyle.Top;
            this.eAdrRn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.eAdrRn.Location = new System.Drawing.Point(14, 82);
            this.eAdrRn.Margin = new System.Windows.Forms.Padding(4);
            this.eAdrRn.Name = "eAdrRn";
            this.eAdrRn.Size = new System.Drawing.Size(1675, 27);
            this.eAdrRn.TabIndex = 3;
            this.eAdrRn.BeforeSelectionChanged += new System.EventHandler(this.eAdrRn_BeforeSelectionChanged);
            this.eAdrRn.ValueChanged += new System.EventHandler(this.eAdrRn_ValueChanged);
            this.eAdrRn.Enter += new System.EventHandler(this.eAdrRn_Enter);
            // 
            // eAdrRg
            // 
            this.eAdrRg.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eAdrRg.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.eAdrRg.CanBeEmpty = false;
            this.eAdrRg.CSRCaption = "Субъект РФ";
            this.eAdrRg.CSRCaptionInvisible = false;
            this.eAdrRg.CSRCaptionPoint = "2.2";
            this.eAdrRg.CSRDictKodeField = "Code";
            this.eAdrRg.CSRDictNameField = null;
            this.eAdrRg.CSRDictNoAutoLoad = false;
            this.eAdrRg.CSRReadOnly = false;
            this.eAdrRg.CSRRecordFieldName = "IdRegion";
            this.eAdrRg.CSRRecordFilterByParent = false;
            this.eAdrRg.CSRRecordFilterByParent2 = false;
            this.eAdrRg.CSRRecordFilterField = null;
            this.eAdrRg.CSRRecordFilterField2 = "";
            this.eAdrRg.CSRRecordFilterValue1 = 0L;
            this.eAdrRg.CSRRecordFilterValue2 = null;
            this.eAdrRg.CSRRecordName = "";
            this.eAdrRg.CSRRecordType = null;
            this.eAdrRg.CSRScipGVxod = true;
            this.eAdrRg.CSRSkipValidate = false;
            this.eAdrRg.Dock = System.Windows.Forms.DockStyle.Top;
            this.eAdrRg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.eAdrRg.InputMask = "nn";
            this.eAdrRg.Location = new System.Drawing.Point(14, 50);
            this.eAdrRg.Margin = new System.Windows.Forms.Padding(4);
            this.eAdrRg.Mask = "nn";
            this.eAdrRg.Name = "eAdrRg";
            this.eAdrRg.Size = new System.Drawing.Size(1675, 32);
            this.eAdrRg.TabIndex = 2;
            this.eAdrRg.ValueChanged += new System.EventHandler(this.eAdrRg_ValueChanged);
            // 
            // eIndex
            // 
            this.eIndex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eIndex.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.eIndex.CanBeEmpty = true;
            this.eIndex.CSRCaption = "Почтовый индекс";
            this.eIndex.CSRCaptionInvisible = false;
            this.eIndex.CSRCaptionPoint = "2.1";
            this.eIndex.CSRReadOnly = false;
            this.eIndex.CSRRecordFieldName = "Indeks";
            this.eIndex.CSRRecordFilterByParent = false;
            this.eIndex.CSRRecordFilterByParent2 = false;
            this.eIndex.CSRRecordFilterField = null;
            this.eIndex.CSRRecordFilterField2 = "";
            this.eIndex.CSRRecordFilterValue1 = 0L;
            this.eIndex.CSRRecordFilterValue2 = null;
            this.eIndex.CSRRecordName = "";
            this.eIndex.CSRRecordType = null;
            this.eIndex.CSRScipGVxod = false;
            this.eIndex.CSRSkipValidate = false;
            this.eIndex.Dock = System.Windows.Forms.DockStyle.Top;
            this.eIndex.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.eIndex.IncludeLiterals = true;
            this.eIndex.InputMask = "nnnnnn";
            this.eIndex.Location = new System.Drawing.Point(14, 23);
            this.eIndex.Margin = new System.Windows.Forms.Padding(4);
            this.eIndex.Mask = "nnnnnn";
            this.eIndex.Name = "eIndex";
            this.eIndex.Size = new System.Drawing.Size(1675, 27);
            this.eIndex.TabIndex = 1;
            this.eIndex.Visible = false;
            // 
            // cbact
            // 
            this.cbact.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.cbact.AutoSize = true;
            this.cbact.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.cbact.Location = new System.Drawing.Point(7583, 26);
            this.cbact.Name = "cbact";
            this.cbact.Size = new System.Drawing.Size(219, 20);
            this.cbact.TabIndex = 21;
            this.cbact.TabStop = false;
            this.cbact.Text = "Показывать неактуальные наименования ";
            this.cbact.UseVisualStyleBackColor = true;
            this.cbact.Visible = false;
            // 
            // eAdrPos
            // 
            this.eAdrPos.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eAdrPos.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.eAdrPos.CanBeEmpty = true;
            this.eAdrPos.CSRCaption = "Поселение";
            this.eAdrPos.CSRCaptionInvisible = false;
            this.eAdrPos.CSRCaptionPoint = "2.4";
            this.eAdrPos.CSRDictKodeField = null;
            this.eAdrPos.CSRDictNameField = null;
            this.eAdrPos.CSRDictNoAutoLoad = true;
            this.eAdrPos.CSRReadOnly = false;
            this.eAdrPos.CSRRecordFieldName = "OKTMO";
            this.eAdrPos.CSRRecordFilterByParent = false;
            this.eAdrPos.CSRRecordFilterByParent2 = false;
            this.eAdrPos.CSRRecordFilterField = null;
            this.eAdrPos.CSRRecordFilterField2 = "";
            this.eAdrPos.CSRRecordFilterValue1 = 0L;
            this.eAdrPos.CSRRecordFilterValue2 = null;
            this.eAdrPos.CSRRecordName = "";
            this.eAdrPos.CSRRecordType = null;
            this.eAdrPos.CSRScipGVxod = false;
            this.eAdrPos.CSRSkipValidate = false;
            this.eAdrPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.eAdrPos.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.eAdrPos.Location = new System.Drawing.Point(14, 109);
            this.eAdrPos.Margin = new System.Windows.Forms.Padding(4);
            this.eAdrPos.Name = "eAdrPos";
            this.eAdrPos.Size = new System.Drawing.Size(1675, 27);
            this.eAdrPos.TabIndex = 4;
            this.eAdrPos.ValueChanged += new System.EventHandler(this.eAdrPos_ValueChanged);
            this.eAdrPos.Enter += new System.EventHandler(this.eAdrPos_Enter);
            // 
            // VxEditAdrFiasMN
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CausesValidation = false;
            this.Controls.Add(this.cbact);
            this.Controls.Add(this.eAdrCn);
            this.Controls.Add(this.eAdrCt);
            this.Controls.Add(this.eAdrPos);
            this.Controls.Add(this.eAdrRn);
            this.Controls.Add(this.eAdrRg);
            this.Controls.Add(this.eIndex);
            this.CSRCaption = "Место нахождения ЮЛ";
            this.CSRCaptionPoint = "2";
            this.CSRRecordType = "RecordAdr";
            this.Name = "VxEditAdrFiasMN";
            this.Size = new System.Drawing.Size(1689, 193);
            this.Resize += new System.EventHandler(this.VxEditAdrRus_Resize);
            this.Controls.SetChildIndex(this.eIndex, 0);
            this.Controls.SetChildIndex(this.eAdrRg, 0);
            this.Controls.SetChildIndex(this.eAdrRn, 0);
            this.Controls.SetChildIndex(this.eAdrPos, 0);
            this.Controls.SetChildIndex(this.eAdrCt, 0);
            this.Controls.SetChildIndex(this.eAdrCn, 0);
            this.Controls.SetChildIndex(this.cbact, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
