/*
 * Builds a list-table editor whose designer setup stacks three top-docked child editors under
 * record name GOtpr; Dispose releases the designer container before the base cleanup.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;


namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
   public partial class Zayavitel14024 : VxEditListTable
   {
      public Zayavitel14024()
         : base()
      {
         InitializeComponent();
      }

      protected override void Dispose(bool disposing)
      {
         // InitializeComponent never assigns components, so this null check keeps it from being
         // disposed.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
