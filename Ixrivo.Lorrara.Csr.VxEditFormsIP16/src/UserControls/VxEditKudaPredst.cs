/*
 * Designer-built editor with a two-item selector, each item storing a pipe-separated code list as
 * its data value; no further logic.
 */
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Infragistics.Win;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls
{
  public partial class VxEditKudaPredst : VxEditRecord
  {
    public VxEditKudaPredst()
    {
      InitializeComponent();
    }
  }
}
