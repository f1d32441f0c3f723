using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Resources;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public enum GRNType
    {
        /// <summary>
        /// Не определен
        /// </summary>
        NoSelect = 0,
        /// <summary>
        /// ГРН (ГРНИП)
        /// </summary>
        GRN = 1,
        /// <summary>
        /// ОГРН (ОГРНИП)
        /// </summary>
        Ogrn = 2,
        /// <summary>
        /// (ГРН(ГРНИП)) || (ОГРН(ОГРНИП))
        /// </summary>
        Any = 3,
    }
}
