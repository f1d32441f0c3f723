/*
 * Edits the unit part of an address as a type picked in a combo plus a free-text number: a flat at
 * the R9Street rank or a room at the RSmallStreet rank. Initialize fills the type list for the
 * rank, binds the processor, rank and shared AddressItem, and shows the current values through
 * RefreshValue. An edit in either box goes through Combo_TextChanged, which writes both values
 * into the item's part for this rank. It then makes the enclosing AddressControlMN refresh and
 * raise its change event. InUpdate keeps the handler from reacting to RefreshValue's own writes.
 */
namespace Ixrivo.Lorrara.Csr.VxEditControls16.Fias
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using CommonTaxServices.Classifiers.FIAS;

    public class AddressFlatControl : System.Windows.Forms.UserControl
    {
        protected IFiasProcessor2 FiasProcessor;
        protected RankAddressObjectMun Rank;
        protected AddressItem Item;
        protected bool InUpdate;
        private IContainer components;
        protected UltraLabel ultraLabel1;
        protected UltraComboEditor Combo;
        protected UltraLabel lСaption;
        public UltraTextEditor textBox;
        protected UltraLabel ultraLabel2;

        /// <summary>
        /// Reads or replaces this rank's part in Item.AddressParts. The setter drops every part of
        /// that rank first, so assigning null clears it.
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

        protected EstateObject AdrObject
        {
            get { return (EstateObject)AdrPart; }
            set { AdrPart = value; }
        }

        /// <summary>
        /// Exposes the caption label's text to the designer through a multiline string editor.
        /// </summary>
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral", typeof(System.Drawing.Design.UITypeEditor))]
        public string CSRCaption
        {
            get { return lСaption.Text; }
            set { lСaption.Text = value; }
        }

        public AddressFlatControl()
        {
            InitializeComponent();
        }

        public void RefreshValue()
        {
            // Set while the boxes are written, so that Combo_TextChanged, which is wired to both
            // boxes, ignores these changes.
            InUpdate = true;
            if (AdrObject == null)
            {
                Combo.Text = "";
                textBox.Text = "";
            }
            else
            {
                Combo.Text = AdrObject.ShortType;
                textBox.Text = AdrObject.Number;
            }
            InUpdate = false;
        }

        public virtual void Initialize(IFiasProcessor2 fiasProcessor, RankAddressObjectMun rank, AddressItem item)
        {
            // Fills the type list only on the first call, so re-initializing with another rank
            // keeps the first list. Only R9Street and RSmallStreet add items and set the caption.
            if (Combo.Items.Count == 0)
            {
                if (rank == RankAddressObjectMun.R9Street)
                {
                    Combo.Items.Add("");
                    Combo.Items.Add("помещ.");
                    Combo.Items.Add("кв.");
                    Combo.Items.Add("офис");
                    Combo.Items.Add("ком.");
                    Combo.Items.Add("раб.уч.");
                    Combo.Items.Add("скл.");
                    Combo.Items.Add("торг.зал");
                    Combo.Items.Add("цех");
                    Combo.Items.Add("пав.");
                    Combo.Items.Add("подв.");
                    Combo.Items.Add("кот.");
                    Combo.Items.Add("п-б");
                    Combo.Items.Add("этаж");
                    Combo.Items.Add("г-ж");
                    lСaption.Text = "Помещение в пределах здания";
                }

                if (rank == RankAddressObjectMun.RSmallStreet)
                {
                    Combo.Items.Add("");
                    Combo.Items.Add("помещ.");
                    Combo.Items.Add("ком.");
                    lСaption.Text = "Помещен. в пределах квартиры";
                }
            }
            FiasProcessor = fiasProcessor;
            Rank = rank;
            Item = item;
            RefreshValue();
        }

        private void Combo_TextChanged(object sender, EventArgs e)
        {
            if (InUpdate) return;

            var adr = AdrObject;
            // A part with a positive IdObject is not edited in place. Instead, a new flat or room
            // object of the matching level replaces it in the item, and both box values are
            // written to that new object.
            if (adr != null && adr.IdObject > 0)
                adr = null;
            if (adr == null)
            {
                if (Rank == RankAddressObjectMun.R9Street)
                {
                    adr = new FlatObject();
                    adr.AddressLevel = AddressLevel.Level11Flat;
                }
                if (Rank == RankAddressObjectMun.RSmallStreet)
                {
                    adr = new RoomObject();
                    adr.AddressLevel = AddressLevel.Level12Room;
                }
                AdrPart = adr;
            }
            adr.ShortType = Combo.Text;
            adr.Number = textBox.Text;
            // The enclosing AddressControlMN is either the direct parent or the grandparent. It is
            // refreshed before its change event is raised.
            if (Parent is AddressControlMN)
            {
                ((AddressControlMN)Parent).RefreshValue();
                ((AddressControlMN)Parent).OnValueChanged(null);
            }
            else
            {
                ((AddressControlMN)Parent.Parent).RefreshValue();
                ((AddressControlMN)Parent.Parent).OnValueChanged(null);
            }
        }

        private void AddressFlatControl_Resize(object sender, EventArgs e)
        {
            // Sizes the control to the lowest child bottom plus 2. With the designer layout, the
            // boxes end at 1+24=25 and the labels at 2+21=23, which gives a height of 27.
            int h = 0;
            foreach (System.Windows.Forms.Control c in Controls)
            {
                if (h < c.Top + c.Height)
                    h = c.Top + c.Height;
            }
            Height = h+2;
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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.Combo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lСaption = new Infragistics.Win.Misc.UltraLabel();
            this.textBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Combo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Arial Narrow", 9F);
            this.ultraLabel1.Location = new System.Drawing.Point(162, 2);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel1.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(20, 21);
            this.ultraLabel1.TabIndex = 174;
            this.ultraLabel1.Text = "тип";
            // 
            // Combo
            // 
            this.Combo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.Combo.AutoSize = false;
            this.Combo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Combo.Location = new System.Drawing.Point(187, 1);
            this.Combo.Margin = new System.Windows.Forms.Padding(4);
            this.Combo.MaxLength = 50;
            this.Combo.Name = "Combo";
            this.Combo.Size = new System.Drawing.Size(155, 24);
            this.Combo.TabIndex = 172;
            this.Combo.TextChanged += new System.EventHandler(this.Combo_TextChanged);
            // 
            // lСaption
            // 
            this.lСaption.AutoSize = true;
            this.lСaption.Font = new System.Drawing.Font("Arial Narrow", 9F);
            this.lСaption.Location = new System.Drawing.Point(4, 2);
            this.lСaption.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.lСaption.MinimumSize = new System.Drawing.Size(0, 21);
            this.lСaption.Name = "lСaption";
            this.lСaption.Size = new System.Drawing.Size(145, 21);
            this.lСaption.TabIndex = 173;
            this.lСaption.Text = "Помещ. в пределах квартиры";
            // 
            // textBox
            // 
            this.textBox.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.textBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.textBox.Location = new System.Drawing.Point(395, 1);
            this.textBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 7);
            this.textBox.MaxLength = 255;
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(155, 24);
            this.textBox.TabIndex = 175;
            this.textBox.TextChanged += new System.EventHandler(this.Combo_TextChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new System.Drawing.Font("Arial Narrow", 9F);
            this.ultraLabel2.Location = new System.Drawing.Point(356, 2);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel2.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(34, 21);
            this.ultraLabel2.TabIndex = 176;
            this.ultraLabel2.Text = "номер";
            // 
            // AddressFlatControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.Combo);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lСaption);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AddressFlatControl";
            this.Size = new System.Drawing.Size(836, 26);
            this.Resize += new System.EventHandler(this.AddressFlatControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Combo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
