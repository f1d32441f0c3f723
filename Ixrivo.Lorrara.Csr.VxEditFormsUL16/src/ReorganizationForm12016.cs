/*
 * Editor page on VxEditList whose controls and data bindings come from the designer's
 * InitializeComponent.
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public partial class ReorganizationForm12016 : VxEditList
    {
        public ReorganizationForm12016()
        {
            // Creates the child controls and docks them into the base class's panel.
            InitializeComponent();            
        }
    }
}
