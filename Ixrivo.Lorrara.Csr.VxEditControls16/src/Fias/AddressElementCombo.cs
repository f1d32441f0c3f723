/*
 * Edits one rank of the municipal address hierarchy through a combo, building on
 * AddressElementControl, which holds the shared Item, AdrPart, Rank, AdrParts, NeedUpdate,
 * LastSerchString and InUpdate. Candidates for the rank are loaded into the combo when the control
 * is entered, for ranks up to PlanStructure, when the dropdown opens empty, or when a new
 * four-character prefix is typed. Further typing filters the loaded list. Choosing an entry stores
 * it as AdrPart, removes deeper parts from the shared item and reinitializes the enclosing
 * AddressControlMN, which refreshes every level.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using CommonTaxServices.Classifiers.FIAS;

namespace Ixrivo.Lorrara.Csr.VxEditControls16.Fias
{
    public partial class AddressElementCombo : AddressElementControl
    {
        /// <summary>
        /// When true, OnResize leaves the combo's width alone and only adjusts the control's
        /// height.
        /// </summary>
        protected bool BlockResizeCombo;

        public AddressElementCombo()
        {
            InitializeComponent();
        }

         public override void RefreshValue()
        {
            InUpdate = true;
            if (AdrPart == null)
                Combo.Text = "";
            else
                Combo.Text = AdrPart.FullNameScipCommas;
            InUpdate = false;
        }

        [Editor(
            "System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral",
            typeof(UITypeEditor))]
        public string CSRCaption
        {
            set { lСaption.Text = value; }
            get { return lСaption.Text; }
        }


        public CommonTaxServices.Classifiers.FIAS.AddressPart SelectedRecord()
        {
            return ((Combo.SelectedItem != null) &&
                    (Combo.SelectedItem.DataValue is CommonTaxServices.Classifiers.FIAS.AddressPart))
                       ? (CommonTaxServices.Classifiers.FIAS.AddressPart) Combo.SelectedItem.DataValue
                       : null;
        }


        public override void Initialize(CommonTaxServices.Classifiers.FIAS.
            IFiasProcessor2 fiasProcessor, RankAddressObjectMun rank,
                                        AddressItem item)
        {
            base.Initialize(fiasProcessor, rank, item);

            // When the base marks the level for reload, old candidates are dropped; they are
            // fetched again on entry, typing or an empty dropdown.
            if (NeedUpdate)
                Combo.Items.Clear();
           
        }

        private void Combo_SelectionChanged(object sender, EventArgs e)
        {
            if (InUpdate) return;
            InUpdate = true;

            // The chosen part, or null, becomes AdrPart. Details and every part ranked below this
            // level are removed from the shared item, then the parent or grandparent
            // AddressControlMN reinitializes all levels from it.
            AdrPart = SelectedRecord();
            Item.AddressDetails = null;
            Item.AddressParts.RemoveAll(IsBelowRank);
            if (Parent is AddressControlMN)
                ((AddressControlMN) Parent).Initialize(null, Item, ((AddressControlMN) Parent).Isfl);
            else
                ((AddressControlMN) Parent.Parent).Initialize(null, Item, ((AddressControlMN) Parent.Parent).Isfl);

            InUpdate = false;
        }

        private bool IsBelowRank(AddressPart part)
        {
            // True for parts whose AddressRankMun is greater than this control's Rank.
            return part.AddressRankMun > Rank;
        }

        public override string GetSerchString()
        {
            // Only the first four characters count: "Abcdef" gives "ABCD" and "Abc" gives "", so
            // typing past four letters filters without reloading.
            return (Combo.Text.Length >= 4) ? Combo.Text.Substring(0, 4).ToUpper() : "";
    
        }

        private void Combo_TextChanged(object sender, EventArgs e)
        {
            // Only user editing counts; text set by code outside edit mode is ignored.
            if (Combo.IsInEditMode)
            {
                // Editing the text away from a chosen entry clears the choice, as if nothing were
                // selected.
                if (SelectedRecord() == null && AdrPart != null)
                    Combo_SelectionChanged(null, null);
                // A new four-character prefix reloads candidates; a LastSerchString of "*"
                // suppresses this and the paint-driven reload.
                if ((LastSerchString != "*") && (LastSerchString != GetSerchString()) && (GetSerchString() !=""))
                {
                    NeedUpdate = true;
                    LoadAddressParts();
                }
                
                if (Combo.IsInEditMode && GetSerchString() == "" && LastSerchString != "*")
                {
                    // With fewer than four characters the list is emptied, and the caret position
                    // is saved and restored around the clear.
                    var selStart = Combo.SelectionStart;
                    Combo.Items.Clear();
                    Combo.SelectionLength = 0;
                    Combo.SelectionStart = selStart;
                    return;
                }

                // Unless the text exactly matches a candidate, the list is rebuilt with the
                // candidates that contain the text, ignoring case, and then opened.
                if (Combo.IsInEditMode &&
                    AdrParts != null &&
                    AdrParts.All(
                        r => r.ToString() != Combo.Text))
                {
                    var selStart = Combo.SelectionStart;
                    if (Combo.Items.Count > 0)
                        Combo.Items.Clear();

                    foreach (var r in AdrParts.Where(r =>
                            r.FullNameScipCommas.ToUpper().IndexOf(
                                Combo.Text.ToUpper()) >= 0 || Combo.Text == ""))
                    {
                        Combo.Items.Add(r, r.FullNameScipCommas);
                    }


                    if (!Combo.DroppedDown && Combo.Text != "")
                        Combo.DroppedDown = true;

                    Combo.SelectionLength = 0;
                    Combo.SelectionStart = selStart;
                }


            }
        }

        public override void LoadAddressParts()
        {
            if (NeedUpdate == false)
                return;

            InUpdate = true;
            base.LoadAddressParts();
            if (Combo.Items.Count > 0)
                Combo.Items.Clear();

            if ((AdrParts != null) && (AdrParts.Any()))
            {
                // Items are added unsorted and Ascending is set afterwards, so the list is sorted
                // once after it is filled.
                Combo.SortStyle = Infragistics.Win.ValueListSortStyle.None;
                if ((AdrParts != null))
                {
                    foreach (var a in AdrParts)
                        Combo.Items.Add(a, a.FullNameScipCommas);
                }
                Combo.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            }
            InUpdate = false;
        }


        private void AddressElementCombo_Enter(object sender, EventArgs e)
        {
            if (FiasProcessor == null)
                return;

            if (Rank <= RankAddressObjectMun.PlanStructure)
                LoadAddressParts();
        }

        private void Combo_Paint(object sender, PaintEventArgs e)
        {
            if (FiasProcessor == null)
                return;
            // An open but empty dropdown forces a load by setting NeedUpdate, because
            // LoadAddressParts returns early without it. If text is present, Combo_TextChanged
            // then filters the new list.
            if (Combo.DroppedDown &&
                !InUpdate &&
                LastSerchString != "*"
                && Combo.Items.Count == 0
                )
            {
                NeedUpdate = true;
                LoadAddressParts();
                if (Combo.Text == "")
                {
                    Combo.DroppedDown = true;
                }
                else
                {
                    Combo_TextChanged(null, null);
                }   
            }
        }

        public virtual void OnResize()
        {
            if(!BlockResizeCombo) Combo.Width = Width - Combo.Left - 2;

            // Height is the lowest visible child bottom plus 2. In the designer layout the combo
            // ends at 1 + 24 and the label at 4 + 21, so the height is 25 + 2 = 27.
            var height = 0;
            foreach (Control c in Controls)
            {
                if(c.Visible && height < (c.Top + c.Height))
                    height = c.Top + c.Height;
            }

            if (Height != (height + 2) && height != 0)
                Height = height + 2;
        }

        private void AddressElementCombo_Resize(object sender, EventArgs e)
        {
            OnResize();
        }
    }
}
