/*
 * Record editor with no code of its own: the designer lays out a type choice (IdVidKap) and a
 * masked amount (Summa).
 */
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrValidate;
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
  public partial class VxEditCapital : VxEditRecord {

    public VxEditCapital() {
      InitializeComponent();
    }




  }
}
