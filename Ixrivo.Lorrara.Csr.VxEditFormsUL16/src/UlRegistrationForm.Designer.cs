using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public partial class UlRegistrationForm : VxEditForm
    {
        public UlRegistrationForm()
        {
            InitializeComponent();
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.VxEditListULNameData vxEditListULNameData1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private FormList.VxListAddress vxListAddress1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private UserControls.VxListUchrUL14001 vxListUchrUL140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private FormList.VxListUchrFL14001 vxListUchrFL140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListUchrRF14001 vxListUchrRF140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListPIF14001 vxListPIF140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListInvestTov14001 vxListInvestTov140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxEditListSvedCapitalSelfDegr vxEditSvedCapitalSelf;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn14001 vxListDolgn140011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED vxEditListOKVED1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListFil13014 vxListFil130141;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection vxListObjection1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListZaim vxListZaim1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListTextZaim vxListTextZaim1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListZayav13014 vxListZayav130141;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxComment vxComment1;
        private VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedReshDok vxEditSvedReshDok1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditTypedCharter vxEditTypedCharter2;
        private VxEditCase vxEditCase2_2;
        private VxEditBase vxEditBase2_1;
        private VxEditCase vxEditCase2_1;
        private VxEditRecord vxEditRecord3;
        private VxEditCase vxEditCase3_2;
        private VxEditCase vxEditCase3_1;
        private VxEditRecord vxEditRecord4;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCapitalSize vxEditCapitalSize4;
        private VxEditBase vxEditBase4_2;
        private VxEditCase vxEditCase4;
        private VxEditRecord vxEditRecord5;
        private VxEditCase vxEditCase5;
        private VxEditStringDouble vxEditStringDouble5;
        private VxEditRecord vxEditRecord6;
        private VxEditCase vxEditCase6;
        private VxEditRecord vxEditRecord7;
        private VxEditCase vxEditCase7_2;
        private VxEditCase vxEditCase7_1;
        private VxEditRecord vxEditRecord8;
        private VxEditText Mail8;
        private VxEditCase vxEditCase8;
        private VxEditCase vxEditCase9;
        private VxEditCase vxEditCase10;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL1;
    }
}
