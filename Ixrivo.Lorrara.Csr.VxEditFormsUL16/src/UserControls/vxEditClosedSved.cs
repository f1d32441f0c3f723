/*
 * Record wrapper around a single access-restriction input bound to IdStatus, with point numbering
 * skipped.
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
  public partial class vxEditClosedSved : VxEditRecord {

    public vxEditClosedSved()
    {
      InitializeComponent();
    }

  }
}
