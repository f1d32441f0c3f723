/*
 * Hosts a free-text search combo above four AddressElementCombo children for subject, municipal
 * district, settlement and city, all sharing one AddressItem and one processor. Initialize passes
 * the item and processor to each child with its rank, then RefreshValue writes the item's
 * municipal address into the search combo. Pressing Enter or opening the dropdown with at least
 * seven characters runs a string search and lists the AddressItems found. Picking one
 * reinitializes every level with it and raises ValueChanged. The InUpdate flag marks changes made
 * by code so the handlers skip them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonTaxServices.Classifiers.FIAS;

namespace Ixrivo.Lorrara.Csr.VxEditControls16.Fias
{
    public partial class AddressControlMN : UserControl
    {
        /// <summary>
        /// Initialize replaces this only when given a non-null processor, so the re-initializations
        /// from selection handlers, which pass null, reuse the first one.
        /// </summary>
        protected CommonTaxServices.Classifiers.FIAS.IFiasProcessor2
            FiasProcessor;
        public AddressItem Item;
        /// <summary>
        /// True while code changes the combo; OnValueChanged, Combo_SelectionChanged and
        /// Combo_Paint return early while it is set.
        /// </summary>
        protected bool InUpdate;
        public bool Isfl;

        public AddressControlMN()
        {
            InitializeComponent();
        }

        public event EventHandler ValueChanged;

        public virtual void OnValueChanged(EventArgs e)
        {
            if (InUpdate)
                return;

            if (ValueChanged != null)
                ValueChanged(this, e);
            // After this control's own subscribers, the change is also forwarded to a
            // VxEditBaseControl parent.
            if (Parent is VxEditBaseControl)
                ((VxEditBaseControl) Parent).OnValueChanged(e);
        }

        public virtual void RefreshValue()
        {
            InUpdate = true;
            try
            {
                Combo.Text = Item.MakeMunAddress(true, true);
            }
            finally 
            {
                InUpdate = false;    
            }
        }

        public virtual void Initialize(CommonTaxServices.Classifiers.FIAS.
            IFiasProcessor2 fiasProcessor,
                               AddressItem item, bool isFl)
        {
            Isfl = isFl;
            Item = item;
            // A null processor keeps the stored one and raises OnValueChanged instead.
            if (fiasProcessor != null)
                FiasProcessor = fiasProcessor;
            else
            OnValueChanged(null);

            // Every level gets the same item and processor with its own rank before RefreshValue
            // rewrites the search text.
            fiasRegion1.Initialize(FiasProcessor, RankAddressObjectMun.Subject, item);
            MunDistrict.Initialize(FiasProcessor, RankAddressObjectMun.MuSubDistrict, item);
            Settelment.Initialize(FiasProcessor, RankAddressObjectMun.Settelment, item);
            City.Initialize(FiasProcessor, RankAddressObjectMun.City, item);

            RefreshValue();
        }

        protected override void OnResize(EventArgs e)
        {
            if (VxEditDesign.BlockResize)
                return;
            base.OnResize(e);
            
            if (DesignMode)
                return;

            // Height becomes the lowest bottom edge of a visible child; in the designer layout the
            // city row gives 108 + 27 = 135. A result of zero leaves the height unchanged.
            var height = 0;
            foreach (Control c in Controls)
                if(c.Visible && height < (c.Top + c.Height))
                    height = c.Top + c.Height ;

            if (Height != height && height != 0)
                Height = height;
        }

        public void ChildResize()
        {
            if (VxEditDesign.BlockResize)
                return;
            OnResize(null);
            if (Parent is VxEditBase)
                ((VxEditBase)Parent).ChildResize();
        }

        private void panel1_Resize(object sender, EventArgs e)
        {
            // Keeps the combo 2 pixels short of the right edge: at width 723 and Left 186 it
            // becomes 535 wide.
            this.Combo.Width = this.Width - this.Combo.Left - 2;
        }

        public string GetSerchString()
        {
            // Searches need seven characters: "abcdef" gives "", "abcdefg" gives "ABCDEFG".
            return (Combo.Text.Length >= 7) ? Combo.Text.ToUpper() : "";
        }

        public void LoadAddressItems()
        {
            InUpdate = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                // Recording the string first keeps Combo_Paint and Combo_KeyDown from running the
                // same search again.
                LastSerchString = GetSerchString();
                AdrItems.Clear();
                Combo.Items.Clear();

                if (LastSerchString != null)
                {
                    // Results without an AddressItem are dropped.
                    foreach (var r in FiasProcessor.SearchAddressByString(AddressViewTypeSearch.Mun,
                        LastSerchString, AddressViewType.MunAllParts)
                        .Where(r => (r.AddressItem != null)))
                    {
                        AdrItems.Add(r.AddressItem);
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

            Combo.Items.Clear();
            Combo.SortStyle = Infragistics.Win.ValueListSortStyle.None;
            foreach (var ai in AdrItems)
            {
                Combo.Items.Add(ai, ai.MakeMunAddress(true, true));
            }
            InUpdate = false;
        }

        protected internal Infragistics.Win.UltraWinEditors.UltraComboEditor Combo;

       
        private void Combo_TextChanged(object sender, EventArgs e)
        {
        }

        public CommonTaxServices.Classifiers.FIAS.AddressItem SelectedRecord()
        {
            return ((Combo.SelectedItem != null) && (Combo.SelectedItem.DataValue is CommonTaxServices.Classifiers.FIAS.AddressItem)) ? ((CommonTaxServices.Classifiers.FIAS.AddressItem) Combo.SelectedItem.DataValue) : null;
        }

        protected List<CommonTaxServices.Classifiers.FIAS.AddressItem>
            AdrItems = new List<AddressItem>();

        private void Combo_SelectionChanged(object sender, EventArgs e)
        {
            if (InUpdate) return;
            InUpdate = true;

            var ai = SelectedRecord();
            var mn = this as AddressControl;
            if (mn != null && ai != null)
                if (!mn.ShowUch)
                    ai.AddressParts.RemoveAll(a => a.AddressLevel == AddressLevel.Mun199);

            // Empty text with no selection resets the current item by clearing its parts and
            // details, then reinitializes with it.
            if ((ai == null) && (Combo.Text == ""))
            {
                ai = Item;
                Item.AddressParts.Clear();
                Item.AddressDetails = null;
            }
            if (ai == null)
            {
                InUpdate = false;
                return;
            }
          
            // RefreshValue will put this same address into the combo, so matching LastSerchString
            // to it stops the next Enter or paint from searching again.
            LastSerchString = ai.MakeMunAddress(true, true).ToUpper();
            Initialize(null, ai, Isfl);
            InUpdate = false;
            OnValueChanged(null);
        }

        protected string LastSerchString = string.Empty;
       

        /// <summary>
        /// Paint acts as the hook for an open dropdown: a changed search string reloads the list
        /// and keeps it open.
        /// </summary>
        private void Combo_Paint(object sender, PaintEventArgs e)
        {
            if (FiasProcessor == null)
                return;
            if (Combo.DroppedDown &&
                !InUpdate)
            {
                if ((GetSerchString() != "") && (GetSerchString() != LastSerchString))
                {
                    LoadAddressItems();
                    Combo.DroppedDown = true;
                }
            }
        }

        private void Combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            if ((GetSerchString() != "") && (GetSerchString() != LastSerchString))
            {
                LoadAddressItems();
                Combo.DroppedDown = true;
                // A single result is selected without a further click.
                if (Combo.Items.Count == 1)
                    Combo.SelectedIndex = 0;
            } 
        }
    }
}
