/*
 * Edits one rank of an address held in a shared AddressItem, and serves as the base for
 * rank-specific controls that override RefreshValue and GetSerchString. Initialize binds the
 * processor, rank and item, and flags the candidate list as stale when the parent selection
 * changed. LoadAddressParts then fetches candidates into AdrParts, using a filter built from the
 * parts already chosen. NeedUpdate, lastFilter and LastSerchString carry this state between the
 * calls.
 */
namespace Ixrivo.Lorrara.Csr.VxEditControls16.Fias
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using CommonTaxServices.Classifiers.FIAS;

    public class AddressElementControl : UserControl
    {
        protected IFiasProcessor2 FiasProcessor;
        protected RankAddressObjectMun Rank;
        protected AddressItem Item;
        protected ParentAddressRunkMunFilter lastFilter;
        private IContainer components;

        /// <summary>
        /// Reads or replaces this rank's part in Item.AddressParts. The setter removes every part
        /// of that rank before adding, so assigning null just clears the rank.
        /// </summary>
        protected AddressPart AdrPart
        {
            get
            {
                return Item.AddressParts.FirstOrDefault(r => r.AddressRankMun == Rank);
            }
            set
            {
                Item.AddressParts.RemoveAll(r => r.AddressRankMun == Rank);
                if (value != null)
                    Item.AddressParts.Add(value);
            }
        }

        protected AddressObject AdrObject
        {
            get { return (AddressObject)AdrPart; }
            set { AdrPart = value; }
        }

        protected IEnumerable<AddressPart> AdrParts;
        protected string LastSerchString = string.Empty;
        protected bool InUpdate;
        protected bool NeedUpdate = true;

        public AddressElementControl()
        {
            InitializeComponent();
        }

        public virtual void Initialize(IFiasProcessor2 fiasProcessor, RankAddressObjectMun rank, AddressItem item)
        {
            FiasProcessor = fiasProcessor;
            Rank = rank;
            Item = item;

            if (Rank != RankAddressObjectMun.R1Region)
            {
                var filter = GetFilter();
                // Flags a reload when no parent is chosen, nothing was loaded yet, or the nearest
                // parent's id differs from the last one loaded. lastFilter is set only by
                // LoadAddressParts.
                if (filter == null || lastFilter == null || lastFilter.IdObject != filter.IdObject)
                {
                    this.NeedUpdate = true;
                    LastSerchString = "";
                }
            }
            RefreshValue();
        }

        public virtual void RefreshValue()
        {
            
        }

        /// <summary>
        /// Sorts the parts whose rank value is below Rank in ascending order; the last becomes
        /// IdObject and the rest become AncestorParent. For example, region 10 and city 20 for a
        /// street give IdObject 20 and AncestorParent [10]. Returns null when no such part exists.
        /// </summary>
        public virtual ParentAddressRunkMunFilter GetFilter()
        {
            var parts = Item.AddressParts.Where(r => r.AddressRankMun < this.Rank).OrderBy(r => r.AddressRankMun).ToList();
            if (!parts.Any()) return null;
            var filt = new ParentAddressRunkMunFilter {AddressRank = this.Rank, IdObject = parts.Last().IdObject};
            parts.RemoveAll(r => r.IdObject == filt.IdObject);
            filt.AncestorParent = parts.Select(r => r.IdObject).ToArray();
            return filt;
        }

        public virtual string GetSerchString()
        {
            return "";
        }

        public virtual void LoadAddressParts()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                var filt = GetFilter();
                // Queries only when a reload is flagged and the parent id is nonzero.
                if (filt != null && NeedUpdate && filt.IdObject != default(ulong))
                {
                    var filters = new List<AddressFilter> { filt };
                    // Ranks past R5City also narrow the query by the typed name fragment, if one
                    // is given.
                    if (Rank > RankAddressObjectMun.R5City)
                    {
                        LastSerchString = GetSerchString();
                        if (!string.IsNullOrEmpty(LastSerchString))
                            filters.Add(new AddressObjectNamePartFilter { NamePart = LastSerchString });
                    }
                    AdrParts = FiasProcessor.GetAddressPart((Rank > RankAddressObjectMun.R2Area), filters.ToArray());
                    lastFilter = filt;

                    if (LastSerchString == "") LastSerchString = "*";
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even if the query throws. The exception is discarded and AdrParts keeps its
                // earlier value, so nothing reloads until Initialize flags it again.
                NeedUpdate = false;
                Cursor = Cursors.Arrow;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AddressElementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AddressElementControl";
            this.Size = new System.Drawing.Size(320, 51);
            this.ResumeLayout(false);

        }
    }
}
