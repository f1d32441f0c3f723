/*
 * Provides a region picker that pairs a combo of region names with a two-digit code box. The
 * region list comes from FiasProcessor on first use, is cached, and fills the combo once. Typing a
 * code finds the region by its number, makes it the current part, drops lower-ranked parts from
 * Item and asks the parent AddressControlMN to rebuild. RefreshValue writes the current object
 * back to both boxes with InUpdate set, so the code box's handler skips those writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonTaxServices.Classifiers.FIAS;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Ixrivo.Lorrara.Csr.VxEditControls16.Fias
{
    public class FiasRegion : AddressElementCombo
    {
        private List<AddressRegionObject> _Regions;
        private IContainer components;
        protected UltraMaskedEdit txtRegion;
        protected UltraLabel ultraLabel3;
        protected UltraLabel ultraLabel2;

        /// <summary>
        /// Reloads whenever the cache is null or empty, so an empty result is fetched again on the
        /// next read; with no FiasProcessor it yields an empty list. Each reload also resets the
        /// search string and NeedUpdate and hands the list to AdrParts.
        /// </summary>
        private List<AddressRegionObject> Regions
        {
            get
            {
                if (_Regions == null || !_Regions.Any())
                {
                    if (FiasProcessor == null)
                    {
                        _Regions = new List<AddressRegionObject>();
                    }
                    else
                    {
                        _Regions = FiasProcessor.GetRegions().ToList();
                    }
                    LastSerchString = "*";
                    NeedUpdate = false;
                    AdrParts = _Regions;
                }
                return _Regions;
            }
        }

        public FiasRegion()
        {
            Rank = RankAddressObjectMun.Region;
            InitializeComponent();
        }

        public override void RefreshValue()
        {
            InUpdate = true;

            if (AdrObject == null)
            {
                Combo.Text = "";
                txtRegion.Text = "";
            }
            else
            {
                Combo.Text = AdrObject.ToString();
                txtRegion.Text = ((AddressRegionObject)AdrPart).RegionCode;
                // Pads single-digit codes, so "7" shows as "07" in the two-character mask.
                if (txtRegion.Text.Length == 1) txtRegion.Text = "0" + txtRegion.Text;
            }
            InUpdate = false;
        }
        
        private void txtRegion_TextChanged(object sender, EventArgs e)
        {
            if (InUpdate)
                return;

            // Codes are compared as integers, so a stored "5" matches typed "05"; empty text
            // clears the selection.
            AddressPart regionObject = txtRegion.Text == "" ? null : Regions.FirstOrDefault(r => !String.IsNullOrEmpty(r.RegionCode) && Int32.Parse(r.RegionCode) == Int32.Parse(txtRegion.Text));

            // Only a real change clears parts ranked below the region up to Room and reinitializes
            // the parent, which must be an AddressControlMN.
            if (regionObject != AdrPart)
            {
                AdrPart = regionObject;
                //для ликвидации регионов ниже области
                Item.AddressParts.RemoveAll(r => r.AddressRankMun > Rank && r.AddressRankMun <= RankAddressObjectMun.Room);

                ((AddressControlMN)Parent).Initialize(null, Item, ((AddressControlMN)Parent).Isfl);
            }
            
        }

        public override void LoadAddressParts()
        {
            // The combo is filled once; later calls return while it has items.
            if (Combo.Items.Count != 0)
                return;

            LastSerchString = "*";

            // Sorting is off while items are added and set to ascending afterwards.
            Combo.SortStyle = ValueListSortStyle.None;

            for (int i = 0; i < Regions.Count; i++)
            {
                Combo.Items.Add(Regions[i], Regions[i].ToString());
            }

            Combo.SortStyle = ValueListSortStyle.Ascending;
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.txtRegion = new UltraMaskedEdit();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            ((ISupportInitialize)(this.Combo)).BeginInit();
            this.SuspendLayout();
            // 
            // Combo
            // 
            this.Combo.Location = new Point(269, 1);
            this.Combo.Margin = new Padding(5);
            this.Combo.Size = new Size(672, 24);
            // 
            // lСaption
            // 
            this.lСaption.AutoSize = false;
            this.lСaption.Location = new Point(4, 2);
            this.lСaption.Margin = new Padding(5, 7, 5, 1);
            this.lСaption.MinimumSize = new Size(0, 20);
            this.lСaption.Size = new Size(111, 20);
            this.lСaption.Text = "Регион";
            // 
            // txtRegion
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.Name = "Microsoft Sans Serif";
            appearance1.FontData.SizeInPoints = 9.5F;
            appearance1.TextHAlignAsString = "Center";
            this.txtRegion.Appearance = appearance1;
            this.txtRegion.AutoSize = false;
            this.txtRegion.EditAs = EditAsType.String;
            this.txtRegion.InputMask = "nn";
            this.txtRegion.Location = new Point(187, 1);
            this.txtRegion.Margin = new Padding(4, 0, 4, 4);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.PromptChar = ' ';
            this.txtRegion.Size = new Size(27, 24);
            this.txtRegion.TabIndex = 194;
            this.txtRegion.TextChanged += new EventHandler(this.txtRegion_TextChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Font = new Font("Arial Narrow", 9F);
            this.ultraLabel3.Location = new Point(163, 2);
            this.ultraLabel3.Margin = new Padding(4, 6, 4, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(20, 16);
            this.ultraLabel3.TabIndex = 195;
            this.ultraLabel3.Text = "код";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new Font("Arial Narrow", 9F);
            this.ultraLabel2.Location = new Point(233, 2);
            this.ultraLabel2.Margin = new Padding(4, 6, 4, 1);
            this.ultraLabel2.MinimumSize = new Size(0, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(31, 20);
            this.ultraLabel2.TabIndex = 196;
            this.ultraLabel2.Text = "наим.";
            // 
            // FiasRegion
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtRegion);
            this.Controls.Add(this.ultraLabel3);
            this.CSRCaption = "Регион";
            this.Margin = new Padding(7, 6, 7, 6);
            this.Name = "FiasRegion";
            this.Size = new Size(943, 27);
            this.Controls.SetChildIndex(this.lСaption, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.txtRegion, 0);
            this.Controls.SetChildIndex(this.Combo, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            ((ISupportInitialize)(this.Combo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
