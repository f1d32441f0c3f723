/*
 * Edit form whose constructor only builds its designer-defined panels and tabs.
 */
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.Rapf
{
    public partial class LikvidationBySud : VxEditForm
    {
        public LikvidationBySud()
        {
            // Adds record editors and the Documents and Comments tabs to inherited containers.
            InitializeComponent();
        }
    }
}
