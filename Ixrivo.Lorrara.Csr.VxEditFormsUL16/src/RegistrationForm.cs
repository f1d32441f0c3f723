using System;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

#pragma warning disable 108, 114

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public partial class RegistrationForm : VxEditForm
    {
        /// <summary>
        /// Built lazily and cached in _validator, like the other form but with its own key.
        /// </summary>
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R18003"));
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private FormList.VxListUchrUL11001 vxListUchrUL110011;
        private UserControls.VxEditNameULRus vxEditNameULRus2;
        private VxEditAdrFias2 vxEditAdrFias5;
        private VxEditAdrFias2MN vxEditAdrFiasMN4;
        private VxEditRecord vxEditRecord3;
        private VxEditRecord vxEditRecord3_2;
        private VxEditRecord vxEditSvedULEGRUL168;
        private VxEditStringDouble vxEditStringDouble8;
        private VxEditRecord vxEditRecord6;
        private VxEditString vxEditString6;
        private UserControls.VxEditCorpDog vxEditCorpDog10;
        private VxEditRecord vxEditRecord9;
        private VxEditCase vxEditCase9;
        private FormList.VxListUchrFL11001 vxListUchrFL110011;
        private VxEditRecord vxEditRecord11;
        private VxEditRecord vxEditRecord11_4;
        private VxEditString vxEditString2;
        private VxEditText vxEditText11_2;
        private VxEditListOKVED vxEditListOKVED1;
        private UserControls.VxEditOKINList vxEditOKINList1;
        private FormList.vxListDolgn11001 vxListDolgn110011;
        private UserControls.vxEditClosedSved11 vxEditClosedSved8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private FormList.vxListObjection vxListObjection1;
        private VxEditText vEsSortName;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private VxEditText EditNameUL;
        private VxEditDate vxEditDate1;
        private FormList.VxListFil18002 vxListFil180021;
        private ApplicantInfoList vxListZayav1516171;
        private VxEditRecord vxEditRecord1;
        private UserControls.VxEditCapitalSize vxEditCapitalSize2;
        private VxEditCase vxEditCase1;
        private VxEditStringMask vxEditStringMask12;
        private VxEditRecord vxEditRecord4;
        private VxEditCase vxEditCase2;
        private UserControls.VxEditTypedCharter vxEditTypedCharter1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private FormList.vxListUchrRF11001 vxListUchrRF110011;
        private VxEditText vxEditText1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
        private VxComment vxComment1;

        public RegistrationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the address editor from the MN address editor on entry, only while the target is
        /// empty or default and the source is not, so existing input is kept. The casts require
        /// RecordULAdr and RecordULAdrMN records.
        /// </summary>
        private void vxEditAdrFias5_Enter(object sender, EventArgs e)
        {
            if (vxEditAdrFias5.Record.IsEmptyOrDefault() && !vxEditAdrFiasMN4.Record.IsEmptyOrDefault())
            {
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdObject.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdObject.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdRegion.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdRegion.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Region.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Region_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region_a.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdRaion.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdRaion.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Raion.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Raion.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Raion_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Raion_a.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdGorod.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdGorod.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Gorod.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Gorod.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Gorod_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Gorod_a.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdNasP.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdNasP.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Nasp.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Nasp.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Nasp_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Nasp_a.Value;
                // Refreshes the editor, since its record was changed directly.
                vxEditAdrFias5.UpdateControl();
            }
        }

        /// <summary>
        /// A negative index gives an empty string; RecordFil records get a fixed label; others use
        /// ToString, with the base caption when that is empty.
        /// </summary>
        public override string GetListName(int index)
        {
            if (index < 0)
            {
                return "";
            }
            // Covers both a missing Table and an index at or past RecordCount; for example, index
            // 5 of 5 records returns the overflow message.
            if (Table != null && Table.RecordCount() > index)
            {
                var r = Table.GetRecord(index);

                if (r is RecordFil)
                {
                    var record = (RecordFil)r;
                    string result;
                    result = string.Empty;
                    if (record.IdStatus.Value == 0)
                        result = "ранее аккредит.";
                    else
                        result = "ранее аккредит.";

                    return result;
                }
                // Unlike appending "", ToString requires GetRecord to return a non-null record
                // here; a null one throws NullReferenceException.
                var res = Table.GetRecord(index).ToString();
                if (string.IsNullOrEmpty(res))
                    return base.GetListName(index);
                else
                    return res;
            }
            return "Индекс записи превысил кол записей";
        }

        /// <summary>
        /// Components are disposed only when disposing is true; base.Dispose runs either way.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
