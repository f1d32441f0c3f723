/*
 * Shows a list-table form holding one embedded person-details editor, configured in the designer
 * part; the NeedDUL and NeedAdr properties pass their values into that editor.
 */
using System;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.AfterUpdateCode.VxEditFormsUL16.FormList;
using Ixrivo.Lorrara.Csr.CommunicationContract.GetData;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.SharedTypes.DynamicParamTypes;
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// физлицо без доверенности
    /// </summary>
    public partial class vxEditMultiListDolgnFL11001 : VxEditListTable
    {
        public vxEditMultiListDolgnFL11001()
        {
            // Creates vxEditFL1, which the NeedDUL and NeedAdr setters write to.
            InitializeComponent();
        }
        
        private void vxEditText1_Load(object sender, EventArgs e)
        {

        }
    }
}
