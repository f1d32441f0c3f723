/*
 * A Windows Forms editor whose controls are created in InitializeComponent and held in the fields
 * at the end of the class. The form checks its input with a validator for the code "R18002_22",
 * which is created on first use and then reused. When vxEditAdrFias5 receives focus while its
 * record is empty and vxEditAdrFiasMN4's record is not, the form copies the object, region,
 * district, city and settlement codes and names across. Dispose releases the designer container
 * before passing the call on to the base form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrObjects;
using CR = Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public partial class InternationalCompanyForm : VxEditForm
    {
        /// <summary>
        /// Built on the first read and stored in _validator, so every later read returns that same
        /// instance.
        /// </summary>
        protected override IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R18002_22"));
        /// <summary>
        /// Переменная конструктора
        /// </summary>
        private System.ComponentModel.IContainer components;

        public InternationalCompanyForm()
        {
            // Creates the controls that the fields refer to, so it must run before any event
            // handler such as vxEditAdrFias5_Enter can dereference them.
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time focus enters vxEditAdrFias5 and copies the address from vxEditAdrFiasMN4
        /// into it, but only under the condition below.
        /// </summary>
        private void vxEditAdrFias5_Enter(object sender, EventArgs e)
        {  // Если Юридический адрес пуст, а фактический не пуст, то юридический адрес заполняется фактическим
            // The copy happens only if the target is empty or default and the source is not, so an
            // address already typed into vxEditAdrFias5 is never overwritten. For example, if the
            // user fills region and city in vxEditAdrFiasMN4 and then tabs into an untouched
            // vxEditAdrFias5, all thirteen fields below are copied. The next time focus enters,
            // the target is no longer empty, so nothing is copied again. Both casts throw
            // InvalidCastException if either record is not of the expected type.
            if (vxEditAdrFias5.Record.IsEmptyOrDefault() && !vxEditAdrFiasMN4.Record.IsEmptyOrDefault())
            {
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdObject.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdObject.Value;
                // Код региона
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdRegion.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdRegion.Value;
                // Регион
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Region.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Region_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region_a.Value;
                // Код района
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdRaion.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdRaion.Value;
                // Район
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Raion.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Raion.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Raion_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Raion_a.Value;
                // Код города
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdGorod.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdGorod.Value;
                // Город
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Gorod.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Gorod.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Gorod_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Gorod_a.Value;
                // Код населенного пункта
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdNasP.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdNasP.Value;
                // Населенный пункт
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Nasp.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Nasp.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Nasp_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Nasp_a.Value;
                // Refreshes the control once, after all thirteen values have been assigned to its
                // record.
                vxEditAdrFias5.UpdateControl();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container can be null, and the check avoids a NullReferenceException in that
            // case; base.Dispose still runs either way.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private VxListUchrUL11001 vxListUchrUL110011;
        private VxEditRecord vxEditRecord1;
        private VxEditCase vxEditCase1;
        private VxEditNameULRus vxEditNameULRus2;
        /// <summary>
        /// The target of the copy in vxEditAdrFias5_Enter; its Record is cast to RecordULAdr there.
        /// </summary>
        private VxEditAdrFias2 vxEditAdrFias5;
        /// <summary>
        /// The source of that copy; its Record is cast to RecordULAdrMN, and whether it is empty
        /// decides if the copy runs at all.
        /// </summary>
        private VxEditAdrFias2MN vxEditAdrFiasMN4;
        private VxEditRecord vxEditRecord3;
        private VxEditRecord vxEditRecord3_2;
        private VxEditRecord vxEditSvedULEGRUL168;
        private VxEditStringDouble vxEditStringDouble8;
        private VxEditRecord vxEditRecord7;
        private VxEditCapitalSize vxEditCapitalSize1;
        private VxEditRecord vxEditRecord6;
        private VxEditString vxEditString6;
        private VxEditRecord vxEditRecord1_1;
        private VxEditStringDouble vxEditStringDouble1;
        private VxEditCorpDog vxEditCorpDog10;
        private VxEditRecord vxEditRecord9;
        private VxEditCase vxEditCase9;
        private VxListUchrFL11001 vxListUchrFL110011;
        private VxEditRecord vxEditRecord11;
        private VxEditRecord vxEditRecord11_4;
        private VxEditString vxEditString3;
        private VxEditString vxEditString2;
        private VxEditStringSprKode vxEditStringSprKode1;
        private VxEditText vxEditText11_3;
        private VxEditText vxEditText11_2;
        private VxEditString vxEditString11_1;
        private VxEditListOKVED vxEditListOKVED1;
        private VxEditOKINList vxEditOKINList1;
        private vxListDolgn11001 vxListDolgn110011;
        private vxEditClosedSved11 vxEditClosedSved8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private vxListObjection vxListObjection1;
        private VxEditText vEsSortName;
        private VxEditText EditNameUL;
        private VxEditCase vxEditCase2;
        private VxEditDate vxEditDate1;
        private VxListFil18002_22 vxListFil18002_221;
        private VxListZayav18002_22 vxListZayav18002_221;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
        private VxEditListDoc vxEditListDoc1;
        private VxComment vxComment1;

        #endregion
    }
}
