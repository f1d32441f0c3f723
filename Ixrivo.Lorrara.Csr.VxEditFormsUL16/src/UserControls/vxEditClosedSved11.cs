/*
 * Single-position masked input whose key filter admits only a few keys.
 */
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
  public partial class vxEditClosedSved11 : VxEditStringMask{

    public vxEditClosedSved11()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Setting Handled stops the key from reaching the text box, so typing 2 is dropped while 1
    /// goes through.
    /// </summary>
    private void textBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar != 46 && e.KeyChar != 8 && e.KeyChar !=49) // точка, цифра 1 и клавиша BackSpace
      {
        e.Handled = true;
        return;
      }
    }
  }
}
