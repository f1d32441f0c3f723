using System;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public partial class RecordEditForm : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditForm
    {
        /// <summary>
        /// Created on first read and kept in _validator, so every later read returns the same
        /// validator bound to this form.
        /// </summary>
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R18004"));
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private FormList.VxListUchrUL11001 vxListUchrUL110011;
        private UserControls.VxEditNameULRus vxEditNameULRus2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2 vxEditAdrFias5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2MN vxEditAdrFiasMN4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3_2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditSvedULEGRUL168;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble vxEditStringDouble8;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord6;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString6;
        private UserControls.VxEditCorpDog vxEditCorpDog10;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord9;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase9;
        private FormList.VxListUchrFL11001 vxListUchrFL110011;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord11;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord11_4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText11_2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED vxEditListOKVED1;
        private UserControls.VxEditOKINList vxEditOKINList1;
        private FormList.vxListDolgn11001 vxListDolgn110011;
        private UserControls.vxEditClosedSved11 vxEditClosedSved8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private FormList.vxListObjection vxListObjection1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vEsSortName;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText EditNameUL;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate vxEditDate1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble vxEditStringDouble2;
        private FormList.VxListFil18002 vxListFil180021;
        private ApplicantInfoList vxListZayav1516171;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private UserControls.VxEditCapitalSize vxEditCapitalSize2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord4;
        private UserControls.VxEditTypedCharter vxEditTypedCharter1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private FormList.vxListUchrRF11001 vxListUchrRF110011;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxComment vxComment1;

        public RecordEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prefills the address editor from the MN address editor when the user enters it. It runs
        /// only while the target record is empty or default and the source is not, so an address
        /// already typed in is never overwritten. Each of the region, raion, gorod and nasp levels
        /// copies its Id, name and _a field.
        /// </summary>
        private void vxEditAdrFias5_Enter(object sender, EventArgs e)
        {
            // Both casts require the records to be RecordULAdr and RecordULAdrMN; any other record
            // type makes the cast throw InvalidCastException.
            if (vxEditAdrFias5.Record.IsEmptyOrDefault() && !vxEditAdrFiasMN4.Record.IsEmptyOrDefault())
            {
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.IdObject.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdObject.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.IdRegion.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdRegion.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.Region.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.Region_a.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region_a.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.IdRaion.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdRaion.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.Raion.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Raion.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.Raion_a.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Raion_a.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.IdGorod.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdGorod.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.Gorod.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Gorod.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.Gorod_a.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Gorod_a.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.IdNasP.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdNasP.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.Nasp.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Nasp.Value;
                ((CsrObjects.RecordULAdr)vxEditAdrFias5.Record).Adr.Nasp_a.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Nasp_a.Value;
                // The values were written into the record directly, not through the editor, so it
                // is refreshed here to show them.
                vxEditAdrFias5.UpdateControl();
            }
        }


        /// <summary>
        /// Caption for the list entry at index: empty for a negative index, a fixed label for
        /// RecordFil records, otherwise the record's text, or the base caption when that text is
        /// empty.
        /// </summary>
        public override string GetListName(int index)
        {
            if (index < 0)
            {
                return "";
            }
            // A missing Table or an index at or past RecordCount falls through to the overflow
            // message; with three records, index 3 gets the message.
            if (Table != null && Table.RecordCount() > index)
            {
                var record = Table.GetRecord(index);
                if (record is CsrObjects.RecordFil)
                {
                    string Str;
                    var rec = (CsrObjects.RecordFil)record;
                    Str = string.Empty;
                    if (rec.IdStatus.Value == 0)
                    {
                        Str = "ранее аккредит.";
                    }
                    else
                    {
                        Str = "ранее аккредит.";
                    }

                    return Str;
                }


                // Appending "" turns a null record into an empty string instead of throwing, so a
                // null record falls back to base.GetListName.
                var tableRecordName = Table.GetRecord(index) + "";
                if (string.IsNullOrEmpty(tableRecordName))
                    return base.GetListName(index);
                return tableRecordName;
            }
            return "Индекс записи превысил кол записей";
        }

        /// <summary>
        /// Designer components are released only when disposing is true; the base call always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
