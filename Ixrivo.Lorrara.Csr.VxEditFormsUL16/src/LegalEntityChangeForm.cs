/*
 * Declares the R13001 edit form as a VxEditForm that keeps its tab pages, section lists and
 * numbered record editors in private fields and gets its validator through FormValidator. The
 * validator is built on the first read of Validator and kept in _validator, so later reads return
 * that same object until the field is cleared. The constructor only calls InitializeComponent.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public partial class LegalEntityChangeForm : VxEditForm
    {
        /// <summary>
        /// Passing "R13001" instead of the class name makes FormValidator look for a type named
        /// R13001_ in the Ixrivo.Lorrara.Csr.CsrValidateGeneratred assembly. If no such type
        /// exists, or VxEditDesign.InDesign is true, FormValidator falls back to a plain
        /// Validator(form, null), and in both cases it calls AssignControl(form). The ?? assignment
        /// runs the lookup, which loads the assembly and scans all its types, only while _validator
        /// is null. If Assembly.Load throws, the exception propagates and _validator stays null, so
        /// the next read tries again.
        /// </summary>
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R13001"));
        public LegalEntityChangeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each tab page field is declared next to the list control after it. The numeric suffixes
        /// are not in declaration order (10 and 15 come before 12, 11, 9, 13 and 14), so find a
        /// page by its field name, not its number.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.VxEditListULNameData vxEditListULNameData1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListAddress vxListAddress1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxListUchrUL14001 vxListUchrUL140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrFL14001 vxListUchrFL140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListUchrRF14001 vxListUchrRF140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListPIF14001 vxListPIF140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListInvestTov14001 vxListInvestTov140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        /// <summary>
        /// The field name vxEditSvedCapitalSelf differs from its type
        /// VxEditListSvedCapitalSelfDegr, so search by the type when tracing this control.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxEditListSvedCapitalSelfDegr vxEditSvedCapitalSelf;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn14001 vxListDolgn140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED vxEditListOKVED1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListFil13014 vxListFil130141;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection vxListObjection1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListZayav13014 vxListZayav130141;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxComment vxComment1;
        /// <summary>
        /// This is the UL16 VxEditSvedULEGRUL. VxEditFormsUL11 declares a class with the same name
        /// that derives from it, so an unqualified name inside the UL11 namespace would resolve to
        /// the other type.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL1;
        /// <summary>
        /// The numbered editors follow. Each VxEditRecord n (2 to 8) is declared before the case,
        /// base and field editors that share its number, vxEditCase9 and vxEditCase10 have no
        /// record, and Mail8 is the only VxEditText in the set.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditTypedCharter vxEditTypedCharter2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2_2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase2_1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2_1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase3_2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase3_1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord4;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCapitalSize vxEditCapitalSize4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase4_2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble vxEditStringDouble5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord6;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase6;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord7;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase7_2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase7_1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord8;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText Mail8;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase8;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase9;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase10;
    }
}
