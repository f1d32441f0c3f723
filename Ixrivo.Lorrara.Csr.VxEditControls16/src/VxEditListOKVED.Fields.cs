/*
 * Holds the designer controls and the state fields of the partial class VxEditListOKVED, together
 * with the two IdStatus constants that the OKVED sheets in VxEditListOKVED_AB read. The fields
 * include the record blocks, the two buttons, the menu, the timer, the image list, the tooltip and
 * 138 masked edits. LabelsInv is the only member here with logic. It drives the four heading
 * labels as one group.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>The designer fields and the state of the OKVED sheet (its designer part holds no declarations).</summary>
    public partial class VxEditListOKVED
    {
        /// <summary>IdStatus of codes being added and of codes being excluded.</summary>
        public const int intAddOkved = 10, intIsklOkved = 20;

        /// <summary>
        /// Standard designer container for components that are not controls.
        /// </summary>
        private IContainer components;
        private VxEditRecord vxEditRecord1, vxEditRecord2, vxEditRecord3, vxEditRecord4, vxEditRecord5, vxEditRecord6;
        private UltraButton lineUltraButton, lineultraButtonIskl;
        private ContextMenuStrip Menu1;
        private Timer timer1;
        private ImageList imageList1;
        private ToolTip _toolTip;
        /// <summary>Switch of the classifier edition (OKVED / OKVED2); the v16 sheet lays it out nowhere.</summary>
        private CheckBox checkBox1 = new CheckBox { Checked = true };
        /// <summary>
        /// Two string constants used as item keys within the class.
        /// </summary>
        private const string strSelectItem = "SelectItem", strCancelItem = "CancelItem";
        private Control _currentChangeControl;
        /// <summary>
        /// Integer state of the sheet: the current OKVED level, the list number and a point start.
        /// </summary>
        private int _levelCurrentOkved, _numberList, _csr11PointStart;
        /// <summary>
        /// Boolean state flags of the sheet, all false until something sets them.
        /// </summary>
        private bool _isFirstInicial, _isDeleteAll, _csrIsOKVEDIskl, _block;
        private DateTime DtVx;

        /// <summary>Hides the sheet's heading labels (registration number, date, form, list) when the sheet sits inside a form.</summary>
        [CsrValidate.ValidatorProperty]
        public bool LabelsInv
        {
            // Reads back only lVxInfo, so the result can differ from the other three labels if
            // something sets one of them on its own.
            get { return !lVxInfo.Visible; }
            // The chained assignment gives all four labels the same visibility, so true hides
            // every heading and false shows them all.
            set { lVxInfo.Visible = lVxDate.Visible = lVxForm.Visible = lVxList.Visible = !value; }
        }
        /// <summary>
        /// Masked edits numbered 1 to 70, declared in rows of ten.
        /// </summary>
        private UltraMaskedEdit ultraMaskedEdit1, ultraMaskedEdit2, ultraMaskedEdit3, ultraMaskedEdit4, ultraMaskedEdit5, ultraMaskedEdit6, ultraMaskedEdit7, ultraMaskedEdit8, ultraMaskedEdit9, ultraMaskedEdit10;
        private UltraMaskedEdit ultraMaskedEdit11, ultraMaskedEdit12, ultraMaskedEdit13, ultraMaskedEdit14, ultraMaskedEdit15, ultraMaskedEdit16, ultraMaskedEdit17, ultraMaskedEdit18, ultraMaskedEdit19, ultraMaskedEdit20;
        private UltraMaskedEdit ultraMaskedEdit21, ultraMaskedEdit22, ultraMaskedEdit23, ultraMaskedEdit24, ultraMaskedEdit25, ultraMaskedEdit26, ultraMaskedEdit27, ultraMaskedEdit28, ultraMaskedEdit29, ultraMaskedEdit30;
        private UltraMaskedEdit ultraMaskedEdit31, ultraMaskedEdit32, ultraMaskedEdit33, ultraMaskedEdit34, ultraMaskedEdit35, ultraMaskedEdit36, ultraMaskedEdit37, ultraMaskedEdit38, ultraMaskedEdit39, ultraMaskedEdit40;
        private UltraMaskedEdit ultraMaskedEdit41, ultraMaskedEdit42, ultraMaskedEdit43, ultraMaskedEdit44, ultraMaskedEdit45, ultraMaskedEdit46, ultraMaskedEdit47, ultraMaskedEdit48, ultraMaskedEdit49, ultraMaskedEdit50;
        private UltraMaskedEdit ultraMaskedEdit51, ultraMaskedEdit52, ultraMaskedEdit53, ultraMaskedEdit54, ultraMaskedEdit55, ultraMaskedEdit56, ultraMaskedEdit57, ultraMaskedEdit58, ultraMaskedEdit59, ultraMaskedEdit60;
        private UltraMaskedEdit ultraMaskedEdit61, ultraMaskedEdit62, ultraMaskedEdit63, ultraMaskedEdit64, ultraMaskedEdit65, ultraMaskedEdit66, ultraMaskedEdit67, ultraMaskedEdit68, ultraMaskedEdit69, ultraMaskedEdit70;
        /// <summary>
        /// A second run of masked edits numbered 201 to 268, which is 68 more fields.
        /// </summary>
        private UltraMaskedEdit ultraMaskedEdit201, ultraMaskedEdit202, ultraMaskedEdit203, ultraMaskedEdit204, ultraMaskedEdit205, ultraMaskedEdit206, ultraMaskedEdit207, ultraMaskedEdit208, ultraMaskedEdit209, ultraMaskedEdit210;
        private UltraMaskedEdit ultraMaskedEdit211, ultraMaskedEdit212, ultraMaskedEdit213, ultraMaskedEdit214, ultraMaskedEdit215, ultraMaskedEdit216, ultraMaskedEdit217, ultraMaskedEdit218, ultraMaskedEdit219, ultraMaskedEdit220;
        private UltraMaskedEdit ultraMaskedEdit221, ultraMaskedEdit222, ultraMaskedEdit223, ultraMaskedEdit224, ultraMaskedEdit225, ultraMaskedEdit226, ultraMaskedEdit227, ultraMaskedEdit228, ultraMaskedEdit229, ultraMaskedEdit230;
        private UltraMaskedEdit ultraMaskedEdit231, ultraMaskedEdit232, ultraMaskedEdit233, ultraMaskedEdit234, ultraMaskedEdit235, ultraMaskedEdit236, ultraMaskedEdit237, ultraMaskedEdit238, ultraMaskedEdit239, ultraMaskedEdit240;
        private UltraMaskedEdit ultraMaskedEdit241, ultraMaskedEdit242, ultraMaskedEdit243, ultraMaskedEdit244, ultraMaskedEdit245, ultraMaskedEdit246, ultraMaskedEdit247, ultraMaskedEdit248, ultraMaskedEdit249, ultraMaskedEdit250;
        private UltraMaskedEdit ultraMaskedEdit251, ultraMaskedEdit252, ultraMaskedEdit253, ultraMaskedEdit254, ultraMaskedEdit255, ultraMaskedEdit256, ultraMaskedEdit257, ultraMaskedEdit258, ultraMaskedEdit259, ultraMaskedEdit260;
        private UltraMaskedEdit ultraMaskedEdit261, ultraMaskedEdit262, ultraMaskedEdit263, ultraMaskedEdit264, ultraMaskedEdit265, ultraMaskedEdit266, ultraMaskedEdit267, ultraMaskedEdit268;
    }
}
