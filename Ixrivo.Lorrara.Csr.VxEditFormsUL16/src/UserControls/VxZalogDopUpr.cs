/*
 * Record editor whose constructor builds its child field editors and record bindings.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls {
  public partial class VxZalogDopUpr : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord {
    public VxZalogDopUpr() {
      InitializeComponent();
    }
  }
}
