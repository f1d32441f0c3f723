/*
 * Edits the house part of an address, either by picking a record in the inherited register combo
 * or, with the manual-entry checkbox ticked, by typing a type and number for the house and for two
 * additional parts. Initialize fills the type lists once and then defers to the base. Text typed
 * into any manual editor goes through one handler into a HouseObject kept in AdrPart, after which
 * the parent AddressControlMN is refreshed and notified. RefreshValue works the other way, copying
 * that house back into the editors under InUpdate. Ticking the checkbox swaps which editors are
 * visible and makes the parent re-initialise with the register house parts removed, while _skip
 * keeps the checkbox state during that rebuild.
 */
using System;
using System.Windows.Forms;


using Infragistics.Win.Misc;

// ReSharper disable once CheckNamespace
namespace Ixrivo.Lorrara.Csr.VxEditControls16.Fias
{
    #region

    using Ixrivo.Lorrara.Csr.CsrObjects;

    using CommonTaxServices.Classifiers.FIAS;

    #endregion

    /// <summary>
    /// Элемент адреса - Дом
    /// </summary>
    public class AddressHouseControl : AddressElementCombo
    {
        /// <summary>
        /// Set only during the parent's re-initialisation in cbCastomHouse_Click; while it is true,
        /// RefreshValue leaves the checkbox as the user set it.
        /// </summary>
        private bool _skip;
        
        
        public AddressHouseControl() 
        {
            BlockResizeCombo = true;
            InitializeComponent();
        }

        public override void Initialize(IFiasProcessor2 fiasProcessor, RankAddressObjectMun rank, AddressItem item)
        {
            // Type lists are filled only once, so repeated Initialize calls do not duplicate
            // entries.
            if (ComboT1.Items.Count == 0)
            {
                // The empty first entry lets a type be left unset.
                ComboT1.Items.Add("");
                ComboT1.Items.Add("д.");
                ComboT1.Items.Add("двлд.");
                ComboT1.Items.Add("влд.");
                ComboT1.Items.Add("г - ж");
                ComboT1.Items.Add("шахта");
                ComboT1.Items.Add("стр.");
                ComboT1.Items.Add("соор.");
                ComboT1.Items.Add("литер");
                ComboT1.Items.Add("к.");
                ComboT1.Items.Add("подв.");
                ComboT1.Items.Add("кот.");
                ComboT1.Items.Add("п - б");

                // The two additional parts share a shorter list than the main type, with the same
                // empty first entry.
                ComboT2.Items.Add("");
                ComboT2.Items.Add("к.");
                ComboT2.Items.Add("стр.");
                ComboT2.Items.Add("соор.");
                ComboT2.Items.Add("литер");

                ComboT3.Items.Add("");
                ComboT3.Items.Add("к.");
                ComboT3.Items.Add("стр.");
                ComboT3.Items.Add("соор.");
                ComboT3.Items.Add("литер");


                
            }

            base.Initialize(fiasProcessor, rank, item);
        }

        /// <summary>
        /// Returns while the editors are being filled from code (InUpdate) or while register mode
        /// is active, so the clearing of hidden editors in checkBox1_CheckedChanged never creates a
        /// house.
        /// </summary>
        private void ComboT1_TextChanged(object sender, EventArgs e)
        {
            if (InUpdate || !cbCastomHouse.Checked)
                return;

            // All six manual editors share this handler, so any edit rewrites all six parts of the
            // house at once.
            var h = (HouseObject) AdrPart;
            
            // A register house has IdObject above zero; a manual edit never changes it and
            // replaces it with a new manual house instead.
            if (h?.IdObject > 0)
                h = null;

            // A null part, where nothing has been chosen yet, also reaches this branch, because
            // h?.IdObject > 0 is false for null.
            if (h == null)
            {
                h = new HouseObject
                {
                    AddressLevel = AddressLevel.House
                };

                AdrPart = h;

                // Raising InUpdate stops the clear of the register combo from re-entering this
                // handler or the base selection logic.
                InUpdate = true;
                Combo.Clear();
                InUpdate = false;
            }

            // The number editors upper-case their input, so typing "д." and "12а" gives ShortType
            // "д." and Number "12А", and the empty Dop editors store empty strings.
            h.ShortType = ComboT1.Text;
            h.Number = textBox1.Text;

            h.ShortTypeDop1 = ComboT2.Text;
            h.NumberDop1 = textBox2.Text;

            h.ShortTypeDop2 = ComboT3.Text;
            h.NumberDop2 = textBox3.Text;

            // The parent is refreshed before it raises its change notification, which is passed a
            // null argument.
            ParentAddressControl().RefreshValue();
            ParentAddressControl().OnValueChanged(null);
        }

        // The control may sit directly in AddressControlMN or one container deeper.
        private AddressControlMN ParentAddressControl()
        {
            // Any other placement makes the cast throw, as does a control with no parent.
            return Parent as AddressControlMN ?? (AddressControlMN)Parent.Parent;
        }

        public override void RefreshValue()
        {
            if (!_skip)
            {
                // Manual mode is inferred from an address part whose IdObject is zero; while _skip
                // is set, the checkbox keeps the state the user just chose.
                cbCastomHouse.Checked = AdrPart != null && AdrPart.IdObject == 0;
            }

            // The base refresh runs after the checkbox has been set and before the manual editors
            // are filled.
            base.RefreshValue();

            
            // InUpdate stays set while the editors are filled back from the house, so their
            // TextChanged events do not rebuild it.
            InUpdate = true;

            var h = (HouseObject) AdrPart;

            // In register mode the editors are left alone, since checkBox1_CheckedChanged has
            // already emptied them when they were hidden.
            if (cbCastomHouse.Checked && h != null)
            {
                ComboT1.Text = h.ShortType;
                textBox1.Text = h.Number;
                ComboT2.Text = h.ShortTypeDop1;
                textBox2.Text = h.NumberDop1;
                ComboT3.Text = h.ShortTypeDop2;
                textBox3.Text = h.NumberDop2;
            }
            
            InUpdate = false;
        }

        public override void OnResize()
        {
            base.OnResize();
            // The register combo is fixed at 363 pixels whatever the base resize computes.
            Combo.Width = 363;
        }

        /// <summary>
        /// Runs on every change to Checked, including the changes RefreshValue makes, so the layout
        /// always matches the current mode.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Combo.Visible = !cbCastomHouse.Checked;
            ComboT1.Visible = cbCastomHouse.Checked;
            ComboT2.Visible = cbCastomHouse.Checked;
            ComboT3.Visible = cbCastomHouse.Checked;
            textBox1.Visible = cbCastomHouse.Checked;
            textBox2.Visible = cbCastomHouse.Checked;
            textBox3.Visible = cbCastomHouse.Checked;

            // Hidden manual editors are emptied so stale text cannot reach the house on the next
            // switch.
            if (!ComboT1.Visible)
            {
                ComboT1.Clear();
                ComboT2.Clear();
                ComboT3.Clear();
                textBox1.Clear();
                textBox2.Clear();
                textBox3.Clear();
            }
            
            ultraLabel2.Visible = cbCastomHouse.Checked;
            ultraLabel3.Visible = cbCastomHouse.Checked;
            ultraLabel4.Visible = cbCastomHouse.Checked;
            ultraLabel5.Visible = cbCastomHouse.Checked;
            ultraLabel6.Visible = cbCastomHouse.Checked;
            ultraLabel7.Visible = cbCastomHouse.Checked;

            // The fixed combo width is applied first, then the parent lays out its children again
            // to fit the changed editor set.
            OnResize();
            ParentAddressControl().ChildResize();

            // Switching to manual entry drops the register details of the item.
            if (cbCastomHouse.Checked)
                Item.AddressDetails = null;
        }

        /// <summary>
        /// Handles user clicks; setting Checked from code does not raise Click, so the address is
        /// rebuilt only when the user changes the mode.
        /// </summary>
        private void cbCastomHouse_Click(object sender, EventArgs e)
        {
            if (cbCastomHouse.Checked)
            {
                // The Click event follows CheckedChanged, so Checked already holds the new state
                // here.
                if (!InUpdate && cbCastomHouse.Checked)
                {
                    InUpdate = true;
                    // The selected register record becomes the starting value of the manual house
                    // before the parent rebuilds the address.
                    AdrPart = SelectedRecord();
                    Item.AddressDetails = null;
                    // Parts at house rank or below are dropped so the rebuilt address keeps
                    // nothing from the register house.
                    Item.AddressParts.RemoveAll(r => r.AddressRankMun >= AddressRankNC.Home);
                    // _skip prevents the parent's re-initialisation from resetting the checkbox
                    // through RefreshValue while the part may still carry a register id.
                    _skip = true;
                    // The control may sit directly in AddressControlMN or one container deeper.
                    if (Parent is AddressControlMN)
                    {
                        ((AddressControlMN)Parent).Initialize(null, Item, ((AddressControlMN) Parent).Isfl);
                    }
                    else
                    {
                        ((AddressControlMN)Parent.Parent).Initialize(null, Item, ((AddressControlMN)Parent.Parent).Isfl);
                    }
                    
                    // Once the parent's Initialize has returned, RefreshValue again derives the
                    // checkbox from the part's IdObject.
                    _skip = false;
                    InUpdate = false;
                }
            }
            else
            {
                // Leaving manual mode clears the register combo so a house must be chosen again.
                Combo.Clear();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// All six manual editors start hidden and send TextChanged to ComboT1_TextChanged. ComboT1
        /// sits at the register combo's position, so switching visibility puts one editor in place
        /// of the other. Type combos accept 50 characters and number editors accept 255 upper-cased
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ComboT1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ComboT2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ComboT3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.textBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbCastomHouse = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Combo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // Combo
            // 
            this.Combo.Location = new System.Drawing.Point(187, 5);
            this.Combo.Size = new System.Drawing.Size(655, 24);
            this.Combo.Tag = "1";
            // 
            // lСaption
            // 
            this.lСaption.Location = new System.Drawing.Point(4, 7);
            this.lСaption.MinimumSize = new System.Drawing.Size(0, 26);
            this.lСaption.Size = new System.Drawing.Size(123, 26);
            this.lСaption.Text = "Здание/сооружение";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.ultraLabel2.Location = new System.Drawing.Point(162, 7);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel2.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(25, 21);
            this.ultraLabel2.TabIndex = 173;
            this.ultraLabel2.Text = "тип";
            this.ultraLabel2.Visible = false;
            // 
            // ComboT1
            // 
            this.ComboT1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ComboT1.AutoSize = false;
            this.ComboT1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.ComboT1.Location = new System.Drawing.Point(187, 5);
            this.ComboT1.Margin = new System.Windows.Forms.Padding(4);
            this.ComboT1.MaxLength = 50;
            this.ComboT1.Name = "ComboT1";
            this.ComboT1.Size = new System.Drawing.Size(155, 24);
            this.ComboT1.TabIndex = 172;
            this.ComboT1.Visible = false;
            this.ComboT1.TextChanged += new System.EventHandler(this.ComboT1_TextChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.ultraLabel3.Location = new System.Drawing.Point(353, 6);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel3.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(42, 21);
            this.ultraLabel3.TabIndex = 175;
            this.ultraLabel3.Text = "номер";
            this.ultraLabel3.Visible = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.ultraLabel4.Location = new System.Drawing.Point(356, 32);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel4.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(42, 21);
            this.ultraLabel4.TabIndex = 179;
            this.ultraLabel4.Text = "номер";
            this.ultraLabel4.Visible = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.ultraLabel5.Location = new System.Drawing.Point(162, 33);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel5.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(25, 21);
            this.ultraLabel5.TabIndex = 177;
            this.ultraLabel5.Text = "тип";
            this.ultraLabel5.Visible = false;
            // 
            // ComboT2
            // 
            this.ComboT2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ComboT2.AutoSize = false;
            this.ComboT2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.ComboT2.Location = new System.Drawing.Point(187, 31);
            this.ComboT2.Margin = new System.Windows.Forms.Padding(4);
            this.ComboT2.MaxLength = 50;
            this.ComboT2.Name = "ComboT2";
            this.ComboT2.Size = new System.Drawing.Size(155, 24);
            this.ComboT2.TabIndex = 176;
            this.ComboT2.Visible = false;
            this.ComboT2.TextChanged += new System.EventHandler(this.ComboT1_TextChanged);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.ultraLabel6.Location = new System.Drawing.Point(356, 58);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel6.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(42, 21);
            this.ultraLabel6.TabIndex = 183;
            this.ultraLabel6.Text = "номер";
            this.ultraLabel6.Visible = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.ultraLabel7.Location = new System.Drawing.Point(162, 60);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel7.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(25, 21);
            this.ultraLabel7.TabIndex = 181;
            this.ultraLabel7.Text = "тип";
            this.ultraLabel7.Visible = false;
            // 
            // ComboT3
            // 
            this.ComboT3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ComboT3.AutoSize = false;
            this.ComboT3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.ComboT3.Location = new System.Drawing.Point(187, 57);
            this.ComboT3.Margin = new System.Windows.Forms.Padding(4);
            this.ComboT3.MaxLength = 50;
            this.ComboT3.Name = "ComboT3";
            this.ComboT3.Size = new System.Drawing.Size(155, 24);
            this.ComboT3.TabIndex = 180;
            this.ComboT3.Visible = false;
            this.ComboT3.TextChanged += new System.EventHandler(this.ComboT1_TextChanged);
            // 
            // textBox1
            // 
            this.textBox1.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.textBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.textBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.textBox1.Location = new System.Drawing.Point(395, 5);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 7);
            this.textBox1.MaxLength = 255;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(155, 28);
            this.textBox1.TabIndex = 184;
            this.textBox1.Visible = false;
            this.textBox1.TextChanged += new System.EventHandler(this.ComboT1_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.textBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.textBox2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.textBox2.Location = new System.Drawing.Point(395, 31);
            this.textBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 7);
            this.textBox2.MaxLength = 255;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(155, 28);
            this.textBox2.TabIndex = 185;
            this.textBox2.Visible = false;
            this.textBox2.TextChanged += new System.EventHandler(this.ComboT1_TextChanged);
            // 
            // textBox3
            // 
            this.textBox3.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.textBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.textBox3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.textBox3.Location = new System.Drawing.Point(395, 57);
            this.textBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 7);
            this.textBox3.MaxLength = 255;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(155, 28);
            this.textBox3.TabIndex = 186;
            this.textBox3.Visible = false;
            this.textBox3.TextChanged += new System.EventHandler(this.ComboT1_TextChanged);
            // 
            // cbCastomHouse
            // 
            this.cbCastomHouse.AutoSize = true;
            this.cbCastomHouse.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.cbCastomHouse.Location = new System.Drawing.Point(9, 24);
            this.cbCastomHouse.Name = "cbCastomHouse";
            this.cbCastomHouse.Size = new System.Drawing.Size(109, 24);
            this.cbCastomHouse.TabIndex = 187;
            this.cbCastomHouse.Text = "Ввод вручную";
            this.cbCastomHouse.UseVisualStyleBackColor = true;
            this.cbCastomHouse.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.cbCastomHouse.Click += new System.EventHandler(this.cbCastomHouse_Click);
            // 
            // AddressHouseControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbCastomHouse);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.ComboT3);
            this.Controls.Add(this.ComboT2);
            this.Controls.Add(this.ComboT1);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.CSRCaption = "Здание/сооружение";
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "AddressHouseControl";
            this.Size = new System.Drawing.Size(844, 87);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.Controls.SetChildIndex(this.ultraLabel7, 0);
            this.Controls.SetChildIndex(this.ComboT1, 0);
            this.Controls.SetChildIndex(this.ComboT2, 0);
            this.Controls.SetChildIndex(this.ComboT3, 0);
            this.Controls.SetChildIndex(this.lСaption, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.textBox2, 0);
            this.Controls.SetChildIndex(this.textBox3, 0);
            this.Controls.SetChildIndex(this.Combo, 0);
            this.Controls.SetChildIndex(this.cbCastomHouse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Combo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// ComboT1 with textBox1 holds the main house type and number; ComboT2 with textBox2 and
        /// ComboT3 with textBox3 hold the two additional parts stored in the Dop1 and Dop2 fields.
        /// </summary>
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ComboT1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ComboT2;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel6;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ComboT3;

        private System.ComponentModel.IContainer components;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor textBox1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor textBox2;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor textBox3;
        /// <summary>
        /// Its CheckedChanged event drives layout and its Click event drives the address rebuild.
        /// </summary>
        public System.Windows.Forms.CheckBox cbCastomHouse;
        #endregion

        #endregion

    }
}
