/*
 * A WinForms control that edits the municipal-division parts of an address item: planning
 * structure, street, land plot, building, the two room levels, and an optional pair of tax office
 * codes. Initialize hands the processor and the item to each child editor, each with its own rank.
 * RefreshValue loads the summary text and the codes from the item's details, or from its Unknown9
 * part when the item has none. Soun_TextChanged writes edited codes back and raises ValueChanged.
 * The InUpdate flag keeps values written during loading from being stored again, and Isfl, which
 * both methods read, is set in Initialize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CommonTaxServices.Classifiers.FIAS;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;


namespace Ixrivo.Lorrara.Csr.VxEditControls16.Fias
{
    public class AddressControl : AddressControlMN
    {
        /// <summary>
        /// Backing fields for ShowSounAdr, IsInPPDGR and ShowUch; each setter also changes the
        /// matching child controls before storing the value.
        /// </summary>
        private bool _ShowSounAdr;
        private bool _IsInPPDGR;
        private bool _showUch;

        private System.ComponentModel.IContainer components;
        private AddressElementCombo PlanningStucture;
        private AddressElementCombo Street;
        private AddressHouseControl House;
        private Panel pSoun;
        protected UltraLabel ultraLabel2;
        protected UltraLabel ultraLabel1;
        protected UltraLabel lСaption;
        protected UltraMaskedEdit Torm;
        protected UltraMaskedEdit Soun;
        protected UltraLabel lsoun;
        private AddressFlatOrPomControl addressFlat;
        private AddressFlatOrPomControl addressPom;
        private AddressElementCombo Uch;

        public AddressControl()
        {
            InitializeComponent();
        }


        public override void RefreshValue()
        {
            // InUpdate stays set until the finally block, including after the early return, so the
            // TextChanged handler ignores every change made here.
            InUpdate = true;
            try
            {
                // The summary combo shows the whole municipal address built from the item; it is
                // rebuilt on every refresh.
                Combo.Text = Item.MakeMunAddress(true, true);
                var details = Item.AddressDetails;
                // The Unknown9 part's details are a fallback, used only when the item carries no
                // details of its own.
                var unknownPart = Item.GetAddressPartByLevel(AddressLevel.Unknown9);
                if (details == null && unknownPart != null)
                    details = unknownPart.AddressDetails;
                // With no details on the item or its Unknown9 part, or with the panel hidden, all
                // three fields are cleared so values from a previously shown item do not remain.
                if (details == null || !ShowSounAdr)
                {
                    // Even when the fields are cleared, the panel is enabled by the same rule as
                    // below, so codes can be typed for an item that has no details yet;
                    // Soun_TextChanged then creates them on the Unknown9 part.
                    pSoun.Enabled = unknownPart != null && unknownPart.IdObject == 0;
                    Soun.Text = "";
                    Torm.Text = "";
                    lsoun.Text = "";
                    return;
                }

                if (ShowSounAdr)
                {
                    var member = Item.GetAddressPartByLevel(AddressLevel.Unknown9);
	                // The tax office codes can be edited only when the Unknown9 part exists and
	                // has IdObject 0; otherwise the panel stays disabled.
	                pSoun.Enabled = member != null && member.IdObject == 0;

                    if (Isfl)
                    {
                        Soun.Text = details.IfnsCodeFl;
                        Torm.Text = details.IfnsCodeTFl;

                        // The description label is looked up by the Soun code alone; a code with
                        // no dictionary record, or an empty code, leaves the label blank.
                        var values = FiasProcessor.GetSOUNDictRecord(Soun.Text);

                        lsoun.Text = values != null ? values.Description : "";
                    }
                    else
                    {
                        Soun.Text = details.IfnsCodeUl;
                        Torm.Text = details.IfnsCodeTUl;

                        var values = FiasProcessor.GetSOUNDictRecord(Soun.Text);

                        lsoun.Text = values != null ? values.Description : "";
                    }


                }
            }
            finally
            {
                InUpdate = false;
            }
        }

        /// <summary>
        /// показывать панель для ввода адреса в ИФНС
        /// </summary>
        public bool ShowSounAdr
        {
            get { return _ShowSounAdr; }
            // Only visibility changes here. RefreshValue reads this flag, so after switching it
            // on, the fields stay empty until the next RefreshValue.
            set
            {
                pSoun.Visible = value;
                _ShowSounAdr = value;
            }
        }

        /// <summary>
        /// Адрес в ППДГР
        /// </summary>
        public bool IsInPPDGR
        {
            get { return _IsInPPDGR; }
            set
            {
                // Inside PPDGR the custom house and room checkboxes are unchecked and hidden.
                // Setting false does not show them again.
                if (value)
                {
                    addressPom.cbCastomForP.Checked = false;
                    addressPom.cbCastomForP.Visible = false;
                    addressFlat.cbCastomForP.Checked = false;
                    addressFlat.cbCastomForP.Visible = false;
                    House.cbCastomHouse.Checked = false;
                    House.cbCastomHouse.Visible = false;
                }

                _IsInPPDGR = value;
            }
        }

        /// <summary>
        /// земельный участок разрешить вводить для мунбюджетных адресов, и ладно
        /// </summary>
        public bool ShowUch
        {
            get { return _showUch; }
            // The land plot editor starts hidden in InitializeComponent and is shown only through
            // this setter.
            set
            {
                Uch.Visible = value;
                _showUch = value;
            }
        }
        public override void Initialize(IFiasProcessor2 fiasProcessor, AddressItem item, bool isFl)
        {
            base.Initialize(fiasProcessor, item, isFl);
            // Isfl decides which pair of codes RefreshValue shows and Soun_TextChanged writes, so
            // it is set before the child controls are initialised.
            Isfl = isFl;
            // Every child editor receives the same processor and item, and each is bound to its
            // own rank of the municipal hierarchy.
            PlanningStucture.Initialize(FiasProcessor, RankAddressObjectMun.PlanningElement, item);
            Street.Initialize(FiasProcessor, RankAddressObjectMun.StreetLevel, item);
            Uch.Initialize(FiasProcessor, RankAddressObjectMun.Schet, item);
            House.Initialize(FiasProcessor, RankAddressObjectMun.Home, item);
            addressFlat.Initialize(FiasProcessor, RankAddressObjectMun.House, item);
            addressPom.Initialize(FiasProcessor, RankAddressObjectMun.Flat, item);
        }


        /// <summary>
        /// This always reports success with an empty message.
        /// </summary>
        public ValidateRes Validate(out string mes)
        {
            mes = "";
            return ValidateRes.Ok;
        }

        /// <summary>
        /// This runs on each change to either box, so a partly typed code is also stored and raises
        /// ValueChanged.
        /// </summary>
        private void Soun_TextChanged(object sender, EventArgs e)
        {

            // Setting Soun or Torm text while loading raises TextChanged; the InUpdate guard keeps
            // that from writing the shown values back into the details and raising ValueChanged.
            if (InUpdate)
                return;
            // When the item has no details of its own, the codes are stored on the Unknown9 part,
            // creating its details on first edit. That part exists here: RefreshValue enables the
            // panel only when it does.
            var details = Item.AddressDetails;
            if (details == null)
            {
                var member = Item.GetAddressPartByLevel(AddressLevel.Unknown9);
                if (member.AddressDetails == null)
                    member.AddressDetails = new AddressDetails();
                details = member.AddressDetails;
            }

            // Soun and Torm share this handler, so both codes are saved together whichever field
            // changed. Individuals and organisations keep separate pairs of codes.
            if (Isfl)
            {
                details.IfnsCodeFl = Soun.Text;
                details.IfnsCodeTFl = Torm.Text;
            }
            else
            {
                details.IfnsCodeUl = Soun.Text;
                details.IfnsCodeTUl = Torm.Text;
            }
            // The argument passed is null instead of e, so listeners get no event data.
            OnValueChanged(null);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls are disposed by the
            // base Control.Dispose through the Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both masked boxes take four characters with a space prompt and share Soun_TextChanged as
        /// their handler. pSoun and Uch start hidden. Every editor docks to the top, and the
        /// SetChildIndex calls move each one to the front in turn. PlanningStucture therefore docks
        /// first and sits highest, and addressPom sits lowest, matching the designer locations from
        /// 135 down to 341. Combo comes from the base class and is wrapped in BeginInit and EndInit
        /// while its font and size are set.
        /// </summary>
        private void InitializeComponent()
        {
            var tormAppearance = new Infragistics.Win.Appearance();
            var sounAppearance = new Infragistics.Win.Appearance();
            this.PlanningStucture = new AddressElementCombo();
            this.Street = new AddressElementCombo();
            this.House = new AddressHouseControl();
            this.pSoun = new Panel();
            this.lsoun = new UltraLabel();
            this.Torm = new UltraMaskedEdit();
            this.Soun = new UltraMaskedEdit();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.lСaption = new UltraLabel();
            this.addressFlat = new AddressFlatOrPomControl();
            this.addressPom = new AddressFlatOrPomControl();
            this.Uch = new AddressElementCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Combo)).BeginInit();
            this.pSoun.SuspendLayout();
            this.SuspendLayout();
            // 
            // Combo
            // 
            this.Combo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.Combo.Size = new Size(498, 24);
            // 
            // PlanningStucture
            // 
            this.PlanningStucture.CSRCaption = "Элемент планировочной структуры";
            this.PlanningStucture.Dock = DockStyle.Top;
            this.PlanningStucture.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.PlanningStucture.Location = new Point(0, 135);
            this.PlanningStucture.Margin = new Padding(4, 3, 4, 3);
            this.PlanningStucture.Name = "PlanningStucture";
            this.PlanningStucture.Size = new Size(686, 27);
            this.PlanningStucture.TabIndex = 5;
            // 
            // Street
            // 
            this.Street.CSRCaption = "Элемент улично-дорожной сети";
            this.Street.Dock = DockStyle.Top;
            this.Street.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.Street.Location = new Point(0, 162);
            this.Street.Margin = new Padding(4, 3, 4, 3);
            this.Street.Name = "Street";
            this.Street.Size = new Size(686, 27);
            this.Street.TabIndex = 6;
            // 
            // House
            // 
            this.House.CSRCaption = "Здание/сооружение";
            this.House.Dock = DockStyle.Top;
            this.House.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.House.Location = new Point(0, 216);
            this.House.Margin = new Padding(4, 3, 4, 3);
            this.House.Name = "House";
            this.House.Size = new Size(686, 46);
            this.House.TabIndex = 7;
            // 
            // pSoun
            // 
            this.pSoun.Controls.Add(this.lsoun);
            this.pSoun.Controls.Add(this.Torm);
            this.pSoun.Controls.Add(this.Soun);
            this.pSoun.Controls.Add(this.ultraLabel2);
            this.pSoun.Controls.Add(this.ultraLabel1);
            this.pSoun.Controls.Add(this.lСaption);
            this.pSoun.Dock = DockStyle.Top;
            this.pSoun.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.pSoun.Location = new Point(0, 262);
            this.pSoun.Name = "pSoun";
            this.pSoun.Size = new Size(686, 33);
            this.pSoun.TabIndex = 10;
            this.pSoun.Visible = false;
            // 
            // lsoun
            // 
            this.lsoun.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lsoun.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lsoun.Location = new Point(459, 4);
            this.lsoun.Margin = new Padding(4, 6, 4, 1);
            this.lsoun.MinimumSize = new Size(0, 21);
            this.lsoun.Name = "lsoun";
            this.lsoun.Size = new Size(223, 26);
            this.lsoun.TabIndex = 197;
            // 
            // Torm
            // 
            tormAppearance.FontData.BoldAsString = "True";
            tormAppearance.FontData.Name = "Microsoft Sans Serif";
            tormAppearance.FontData.SizeInPoints = 9.5F;
            tormAppearance.TextHAlignAsString = "Center";
            this.Torm.Appearance = tormAppearance;
            this.Torm.AutoSize = false;
            this.Torm.EditAs = EditAsType.String;
            this.Torm.InputMask = "nnnn";
            this.Torm.Location = new Point(395, 5);
            this.Torm.Margin = new Padding(4, 0, 4, 4);
            this.Torm.Name = "Torm";
            this.Torm.PromptChar = ' ';
            this.Torm.Size = new Size(56, 24);
            this.Torm.TabIndex = 196;
            this.Torm.TextChanged += new EventHandler(this.Soun_TextChanged);
            // 
            // Soun
            // 
            sounAppearance.FontData.BoldAsString = "True";
            sounAppearance.FontData.Name = "Microsoft Sans Serif";
            sounAppearance.FontData.SizeInPoints = 9.5F;
            sounAppearance.TextHAlignAsString = "Center";
            this.Soun.Appearance = sounAppearance;
            this.Soun.AutoSize = false;
            this.Soun.EditAs = EditAsType.String;
            this.Soun.InputMask = "nnnn";
            this.Soun.Location = new Point(187, 5);
            this.Soun.Margin = new Padding(4, 0, 4, 4);
            this.Soun.Name = "Soun";
            this.Soun.PromptChar = ' ';
            this.Soun.Size = new Size(56, 24);
            this.Soun.TabIndex = 195;
            this.Soun.TextChanged += new EventHandler(this.Soun_TextChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new Font("Arial Narrow", 9F);
            this.ultraLabel2.Location = new Point(358, 8);
            this.ultraLabel2.Margin = new Padding(4, 6, 4, 1);
            this.ultraLabel2.MinimumSize = new Size(0, 21);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(34, 21);
            this.ultraLabel2.TabIndex = 181;
            this.ultraLabel2.Text = "ТОРМ";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new Font("Arial Narrow", 9F);
            this.ultraLabel1.Location = new Point(152, 8);
            this.ultraLabel1.Margin = new Padding(4, 6, 4, 1);
            this.ultraLabel1.MinimumSize = new Size(0, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(33, 21);
            this.ultraLabel1.TabIndex = 179;
            this.ultraLabel1.Text = "СОУН";
            // 
            // lСaption
            // 
            this.lСaption.AutoSize = true;
            this.lСaption.Font = new Font("Arial Narrow", 9F);
            this.lСaption.Location = new Point(4, 8);
            this.lСaption.Margin = new Padding(4, 6, 4, 1);
            this.lСaption.MinimumSize = new Size(0, 21);
            this.lСaption.Name = "lСaption";
            this.lСaption.Size = new Size(113, 21);
            this.lСaption.TabIndex = 178;
            this.lСaption.Text = "ИФНС учета по адресу";
            // 
            // addressFlat
            // 
            this.addressFlat.CSRCaption = "Помещение в пределах здания";
            this.addressFlat.Dock = DockStyle.Top;
            this.addressFlat.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.addressFlat.Location = new Point(0, 295);
            this.addressFlat.Margin = new Padding(5);
            this.addressFlat.Name = "addressFlat";
            this.addressFlat.Size = new Size(686, 46);
            this.addressFlat.TabIndex = 13;
            // 
            // addressPom
            // 
            this.addressPom.CSRCaption = "Помещен. в пределах квартиры";
            this.addressPom.Dock = DockStyle.Top;
            this.addressPom.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.addressPom.Location = new Point(0, 341);
            this.addressPom.Margin = new Padding(5);
            this.addressPom.Name = "addressPom";
            this.addressPom.Size = new Size(686, 46);
            this.addressPom.TabIndex = 14;
            // 
            // Uch
            // 
            this.Uch.CSRCaption = "Земельный участок               номер";
            this.Uch.Dock = DockStyle.Top;
            this.Uch.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.Uch.Location = new Point(0, 189);
            this.Uch.Margin = new Padding(4, 3, 4, 3);
            this.Uch.Name = "Uch";
            this.Uch.Size = new Size(686, 27);
            this.Uch.TabIndex = 15;
            this.Uch.Visible = false;
            // 
            // AddressControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(240, 250, 253);
            this.Controls.Add(this.addressPom);
            this.Controls.Add(this.addressFlat);
            this.Controls.Add(this.pSoun);
            this.Controls.Add(this.House);
            this.Controls.Add(this.Uch);
            this.Controls.Add(this.Street);
            this.Controls.Add(this.PlanningStucture);
            this.Font = new Font("Arial Narrow", 9F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "AddressControl";
            this.Size = new Size(686, 404);
            this.Controls.SetChildIndex(this.PlanningStucture, 0);
            this.Controls.SetChildIndex(this.Street, 0);
            this.Controls.SetChildIndex(this.Uch, 0);
            this.Controls.SetChildIndex(this.House, 0);
            this.Controls.SetChildIndex(this.pSoun, 0);
            this.Controls.SetChildIndex(this.addressFlat, 0);
            this.Controls.SetChildIndex(this.addressPom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Combo)).EndInit();
            this.pSoun.ResumeLayout(false);
            this.pSoun.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
