/*
 * Edits a Russian address as a stack of child field editors, each bound to one field of the
 * block's record, plus two tax-office lists. The district, city, settlement and street lists start
 * empty. Fill fills each of them when it is entered: it takes the KLADR code of the nearest chosen
 * upper level, cuts it to that level's prefix length and lists the dictionary records under it.
 * Changing a level's value runs Reset on every level below, which empties their lists and values
 * so the next Enter refills them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Russian address (KLADR): post index, region, district, city, settlement, street, house,
    /// building, flat and the tax offices. Each lower list is filled, when entered, from its
    /// field's dictionary with the records under the KLADR code of the nearest chosen upper level.
    /// </summary>
    public class VxEditAdrRus : VxEditRecordBlock
    {
        public VxEditControls16.VxEditStringSprKode vxEditTorm;
        public VxEditSounAdr vxEditSounAdr1;
        public VxEditStringDouble eKv, eKorp, eDom;
        public VxEditControls16.VxEditStringSpr eAdrSt, eAdrCn, eAdrCt, eAdrRn;
        public VxEditControls16.VxEditStringSprKode eAdrRg;
        public VxEditStringMask eIndex;

        public VxEditAdrRus()
        {
            // Children are added bottom-up and each docks to the top, so the postal index (2.1)
            // ends up first.
            SuspendLayout();
            vxEditTorm = Child(new VxEditControls16.VxEditStringSprKode(), "vxEditTorm", " ", "ТОРМ", "IdSOUNUNO", true);
            vxEditSounAdr1 = Child(new VxEditSounAdr(), "vxEditSounAdr1", " ", "ИФНС учёта в НО", "IdSOUN");
            eKv = Double(Child(new VxEditStringDouble(), "eKv", "2.9", "Квартира (офис и т.п.)", "KvartType", true), "Kvart", "№ кварт/оф");
            eKorp = Double(Child(new VxEditStringDouble(), "eKorp", "2.8", "Корпус (строен. и т.п.)", "KorpType", true), "Korp", "№ корпуса");
            eDom = Double(Child(new VxEditStringDouble(), "eDom", "2.7", "Дом (владение и т.п)", "DomType", true), "Dom", "№ дома/вл");
            eAdrSt = Child(new VxEditControls16.VxEditStringSpr(), "eAdrSt", "2.6", "Улица (проспект...)", "IdStreet", true);
            eAdrCn = Child(new VxEditControls16.VxEditStringSpr(), "eAdrCn", "2.5", "Населенный пункт", "IdNasP", true);
            eAdrCt = Child(new VxEditControls16.VxEditStringSpr(), "eAdrCt", "2.4", "Город", "IdGorod", true);
            eAdrRn = Child(new VxEditControls16.VxEditStringSpr(), "eAdrRn", "2.3", "Район", "IdRaion", true);
            eAdrRg = Child(new VxEditControls16.VxEditStringSprKode(), "eAdrRg", "2.2", "Субъект РФ", "IdRegion");
            eIndex = Child(new VxEditStringMask(), "eIndex", "2.1", "Почтовый индекс", "Indeks", true);
            eIndex.Mask = "nnnnnn";
            vxEditTorm.CSRDictKodeField = vxEditSounAdr1.CSRDictKodeField = "Kod";
            eAdrRg.CSRDictKodeField = "Code";
            eAdrRg.Mask = "nn";
            vxEditTorm.CSRRecordType = vxEditSounAdr1.CSRRecordType = "CSRObjectGVxod";
            vxEditSounAdr1.Visible = false;
            // With CSRDictNoAutoLoad none of these lists loads its whole dictionary on
            // UpdateControl; a stored value still shows, because UpdateControl adds just that
            // value's record.
            foreach (var spr in new VxEditControls16.VxEditStringSpr[] { vxEditTorm, vxEditSounAdr1, eAdrSt, eAdrCn, eAdrCt, eAdrRn, eAdrRg }) spr.CSRDictNoAutoLoad = true;
            // Prefix lengths follow the code levels: 2 characters for the region, 5 through the
            // district, 8 through the city and 11 through the settlement. Each list falls back to
            // the nearest chosen level above it, but the street falls back only as far as the
            // city, so with no city or settlement chosen Fill finds no upper code and the list
            // stays empty.
            eAdrRn.Enter += (s, e) => Fill(eAdrRn, eAdrRg, 2);
            eAdrCt.Enter += (s, e) => Fill(eAdrCt, eAdrRn.SelectedRecord() != null ? eAdrRn : eAdrRg, eAdrRn.SelectedRecord() != null ? 5 : 2);
            eAdrCn.Enter += (s, e) => Fill(eAdrCn, eAdrCt.SelectedRecord() != null ? eAdrCt : eAdrRn.SelectedRecord() != null ? eAdrRn : eAdrRg, eAdrCt.SelectedRecord() != null ? 8 : eAdrRn.SelectedRecord() != null ? 5 : 2);
            eAdrSt.Enter += (s, e) => Fill(eAdrSt, eAdrCn.SelectedRecord() != null ? eAdrCn : eAdrCt, eAdrCn.SelectedRecord() != null ? 11 : 8);
            // Every lower level is named, not just the next one: Clear shows the emptied field
            // through UpdateControl, which raises no ValueChanged, so the reset would not cascade
            // by itself.
            eAdrRg.ValueChanged += (s, e) => Reset(eAdrRn, eAdrCt, eAdrCn, eAdrSt);
            eAdrRn.ValueChanged += (s, e) => Reset(eAdrCt, eAdrCn, eAdrSt);
            eAdrCt.ValueChanged += (s, e) => Reset(eAdrCn, eAdrSt);
            eAdrCn.ValueChanged += (s, e) => Reset(eAdrSt);
            CSRCaption = "Адрес";
            Name = "VxEditAdrRus";
            ResumeLayout(false);
        }

        /// <summary>Address of a 14001 form.</summary>
        public bool IsAdr14001 { get; set; }

        /// <summary>Shows the tax office of the address.</summary>
        public bool ShowSounAdr
        {
            get { return vxEditSounAdr1.IsVisible; }
            set { vxEditSounAdr1.IsVisible = value; }
        }

        /// <summary>
        /// The control edits two fields: the one given to Child (the kind, e.g. KvartType) and
        /// field2 (the number, e.g. Kvart).
        /// </summary>
        private static VxEditStringDouble Double(VxEditStringDouble c, string field2, string caption2)
        {
            c.CSRRecordField2Name = field2;
            c.CSRCaption2 = caption2;
            c.FirstLen = 50;
            c.SecondLen = 40;
            return c;
        }

        /// <summary>
        /// Lists the records of dict whose KLADR code starts with the first len characters of the
        /// code chosen in upper (loading that part of the dictionary first).
        /// </summary>
        private void Fill(VxEditControls16.VxEditStringSpr target, VxEditControls16.VxEditStringSpr upper, int len)
        {
            CSRDictRecordSpr up = upper.SelectedRecord();
            CSRField upCode = up == null ? null : up.FieldByName("Code", false);
            ICSRDict dict = target.Field == null ? null : target.Field.Description.Spr;
            // A list that already holds items is left as is, so it is filled once until Reset
            // empties it.
            if (upCode == null || dict == null || target.comboBox.Items.Count > 0) return;
            // The upper code is padded with zeros and cut to len: a district code 5000100000000
            // with len 5 gives 50001, and a short code 50 with len 5 gives 50000.
            string prefix = (upCode.AsString + new string('0', len)).Substring(0, len);
            if (dict.Loader != null) dict.Loader.LoadPart("Code", prefix + "%");
            target.comboBox.BeginUpdate();
            for (int i = 0; i < dict.RecordCount(); i++)
            {
                var r = dict.GetRecord(i) as CSRDictRecordSpr;
                CSRField code = r == null ? null : r.FieldByName("Code", false);
                // The upper record's own code also starts with the prefix, so it is skipped.
                if (code != null && code.AsString.StartsWith(prefix) && code.AsString != upCode.AsString) target.AddRecord(r);
            }
            target.comboBox.EndUpdate();
        }

        /// <summary>A changed upper level empties the lists (and values) below it.</summary>
        private void Reset(params VxEditControls16.VxEditStringSpr[] lower)
        {
            if (BlockOnChange) return;
            foreach (var l in lower)
            {
                // The list is emptied even when nothing was chosen, so the next Enter refills it
                // under the new upper code.
                if (l.SelectedRecord() != null) l.Clear();
                l.comboBox.Items.Clear();
            }
        }
    }
}
