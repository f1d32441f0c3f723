/*
 * A record editor holding one code field bound to the OKOPF12 record field and its Name/Kod
 * dictionary columns, set up by the constructor.
 */
using System;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.VxEditControls;


namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditOPF : Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord
    {
        public VxEditOPF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent attaches this handler to the code field's Load event.
        /// </summary>
        private void VxEditOPFField1Load(object sender, EventArgs e)
        {

        }
    }
}
