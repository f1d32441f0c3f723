/*
 * Provides a record table whose rows are TrustManagementDetail editors, with record name, type and
 * auto-increment field set in the designer part. CreateChildControl builds each row with this
 * table's caption and current ListName. CheckMainControl makes the table its own main control on
 * the first call only.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    using System.Windows.Forms;

    using Ixrivo.Lorrara.Csr.VxEditControls16;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using Ixrivo.Lorrara.Csr.CsrValidate;

    using Infragistics.Win.UltraWinEditors;

    public partial class TrustManagementTable : VxEditRecordTable
    {
        /// <summary>
        /// Cleared after the first CheckMainControl call, so later calls return true without
        /// changing the stored main control or index.
        /// </summary>
        private bool mcf = true;
        /// <summary>
        /// Default list name passed to every child created while it is unchanged.
        /// </summary>
        private string _ListName = "Г";
        
        public TrustManagementTable()
        {
            InitializeComponent();
        }
        public override bool CheckMainControl()
        {
            if (mcf)
            {
                _mainControl = this;
                // Stores the control count at the first call, e.g. 3 if three controls exist then.
                _MainControlIndex = Controls.Count;
                mcf = false;
            }
            return true;
        }
        [ValidatorProperty]
        public string ListName
        {
            get { return _ListName; }
            set
            {
                _ListName = value;
            }
        }
        public override VxEditBase CreateChildControl()
        {
            TrustManagementDetail child = new TrustManagementDetail()
            {
                BoldChild = false,
                CanBeEmpty = false,
                Colapsable = false,
                Colapsed = false,
                CSRAutoIncrementField = null,
                CSRCaption = CSRCaption,
                CSRCaptionInvisible = true,
                CSRCaptionPoint = "",
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = 0,
                CSRReadOnly = false,
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRRecordType = "",
                CSRScipGVxod = false,
                CSRSkipValidate = false,
                Name = "VxDovUprDop1"
            };
            // The table passes ListName on only here, so children created after a change pick up
            // the new value.
            child.ListName = ListName;
            return child;
        }
    }
}
