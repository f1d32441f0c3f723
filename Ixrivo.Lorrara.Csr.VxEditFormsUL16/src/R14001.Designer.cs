namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    using Ixrivo.Lorrara.Csr.VxEditControls;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16.VxEditListDataUL;
    using Infragistics.Win.UltraWinTabControl;
    using System.Windows.Forms;

    partial class R14001
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private VxEditSvedULEGRUL vxEditSvedULEGRUL1;
        private VxEditRecord vxEditRecord1;
        private VxEditGRN eGRNKorr;
        private Label label1;
        private VxEditCase vxEditVidReg;
        private UltraTabPageControl ultraTabPageControl2;
        private VxEditListULNameData vxEditListULNameData1;
        private UltraTabPageControl ultraTabPageControl3;
        private VxListAddress vxListAddress1;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraTabPageControl ultraTabPageControl9;
        private UltraTabPageControl ultraTabPageControl10;
        private UltraTabPageControl ultraTabPageControl11;
        private VxEditMultiListUchrRUL14001 _vxEditMultiListUchrRul1;
        private UltraTabPageControl ultraTabPageControl12;
        private UltraTabPageControl ultraTabPageControl13;
        private UltraTabPageControl ultraTabPageControl14;
        private UltraTabPageControl ultraTabPageControl15;
        private UltraTabPageControl ultraTabPageControl16;
        private UltraTabPageControl ultraTabPageControl17;
        private UltraTabPageControl ultraTabPageControl18;
        private VxEditList vxEditList1;
        private VxEditSvedULEGRUL ESvedRDA;
        private VxEditMultiListZayavitel _vxEditMultiListZayavitel1;
        private UltraTabPageControl ultraTabPageControl5;
        private VxEditListDoc vxEditListDoc1;
        private VxEditMultiListUchrFL14001 vxEditMultiListUchrFl1;
        private vxEditListSvedCapital14001 vxEditListSvedCapital140011;
        private vxEditListSvedDolyaCapital14001 vxEditListSvedDolyaCapital140011;
        private vxEditMultiListDolgnFL14001 vxEditMultiListSvedDolgFl140011;
        private vxEditListUprUL14001 vxEditListUprUL140011;
        private vxEditMultiListUchrRF14001 vxEditMultiListUchrRF140011;
        private VxEditCase eVidRDA;
        private VxEditMultiListFilial14001 vxMultiListFil140011;
        private VxEditMultiListUchrIUL14001 vxEditMultiListUchrIUL1;
        private VxEditMultiListPIF14001 vxEditMultiListPIF140011;
        private VxEditListOKVED vxEditListOKVED1;
        private vxEditListUprFl14001 vxEditListUprFl140011;
        private VxSelectGRN vxSelectGRN1;
        private UltraTabPageControl TabComment;
        private VxComment vxComment1;
        private VxComment vxComment2;
        private UltraTabPageControl ultraTabPageControl19;
        private VxEditList vxEditList2;
        private VxEditUstav vxEditUstav1;
        private UltraTabPageControl ultraTabPageControl20;
        private VxEditList vxEditList3;
        private VxEditRecord vxEditRecord2;
        private VxEditRecord vxEditRecord4;
        private VxEditRecord vxEditRecord3;
        private VxEditCase vxEditCase1;
        private VxEditCase vxEditCase2;
        private UltraTabPageControl ultraTabPageControl21;
        private UltraTabPageControl ultraTabPageControl22;
        private VxEditList vxEditList4;
        private VxEditString vxEditString1;
        private VxEditCase vxEditCase3;
        private vxEditMultiListInvestTov14001 vxEditMultiListInvestTov140011;
    }
}
