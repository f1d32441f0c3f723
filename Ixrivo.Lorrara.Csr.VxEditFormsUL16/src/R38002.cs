
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    /// <summary>
    /// Форма Р38002 Возражение физического лица относительно предстоящего внесения данных о нем в Единый государственный реестр юридических лиц
    /// </summary>
    public partial class R38002 : VxEditControls.VxEditForm
    {
        /// <summary>
        /// The layout and fields of this form are all built in InitializeComponent; the constructor
        /// adds no logic.
        /// </summary>
        public R38002()
        {
            // Must run first so that the designer-built tabs and fields exist before the base form
            // uses them.
            InitializeComponent();
        }
    }
}
