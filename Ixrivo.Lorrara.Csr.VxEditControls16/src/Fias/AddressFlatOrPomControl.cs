/*
 * Lets the user either pick a flat or premises from the register combo or type it by hand in an
 * embedded AddressFlatControl. The tick box decides which input shows. Ticking it by click removes
 * this rank and finer parts from the item, then re-initializes the enclosing AddressControlMN.
 * During that rebuild, _skip stops RefreshValue from resetting the tick box.
 */
namespace Ixrivo.Lorrara.Csr.VxEditControls16.Fias
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CommonTaxServices.Classifiers.FIAS;

	public class AddressFlatOrPomControl : AddressElementCombo
	{
		/// <summary>
		/// While true, RefreshValue leaves the tick box unchanged; it is set only around the parent
		/// re-initialization in cbCastomForP_Click.
		/// </summary>
		private bool _skip;
		private System.ComponentModel.IContainer components;
		private AddressFlatControl addressFlatControl1;
		public CheckBox cbCastomForP;

		public AddressFlatOrPomControl()
		{
			BlockResizeCombo = true;
			this.InitializeComponent();
		}

		public override void Initialize(
			IFiasProcessor2 fiasProcessor,
			RankAddressObjectMun rank,
			AddressItem item)
		{
			base.Initialize(fiasProcessor, rank, item);
			this.addressFlatControl1.Initialize(this.FiasProcessor, rank, item);
		}

		public override void OnResize()
		{
			base.OnResize();
			// Assigned after base.OnResize, so this fixed width replaces whatever the base set.
			this.Combo.Width = 363;
		}

		public override void RefreshValue()
		{
			if (!this._skip)
			{
				// A part with IdObject 0 has no register record, so it counts as hand-typed.
				this.cbCastomForP.Checked = this.AdrPart != null && this.AdrPart.IdObject == 0;
			}

			base.RefreshValue();
		}

		private void cbCastomForP_CheckedChanged(object sender, EventArgs e)
		{
			// The checked state alone picks the visible input: combo and caption when unticked,
			// the flat control when ticked.
			this.Combo.Visible = !this.cbCastomForP.Checked;
			this.lСaption.Visible = !this.cbCastomForP.Checked;
			this.addressFlatControl1.Visible = this.cbCastomForP.Checked;
			this.OnResize();
			// Expects the enclosing AddressControlMN to be the direct parent or the grandparent;
			// any other arrangement makes the cast throw.
			if (this.Parent is AddressControlMN)
			{
				((AddressControlMN)this.Parent).ChildResize();
			}
			else
			{
				((AddressControlMN)this.Parent.Parent).ChildResize();
			}
		}

		private void cbCastomForP_Click(object sender, EventArgs e)
		{
			// In WinForms, Click is raised after Checked has toggled, so this test sees the new
			// state.
			if (this.cbCastomForP.Checked)
			{
				// InUpdate guards against reentry while the parent form rebuilds.
				if (!this.InUpdate && this.cbCastomForP.Checked)
				{
					this.InUpdate = true;
					this.AdrPart = this.SelectedRecord();
					this.Item.AddressDetails = null;
					// Drops this rank and every finer part, since ranks compare by their integer
					// value, so no stale register data outlives manual entry.
					this.Item.AddressParts.RemoveAll(IsAtOrBelowRank);

					// Set before the parent re-initializes, which calls RefreshValue; otherwise
					// the tick box would be reset from AdrPart, which SelectedRecord may leave
					// with a nonzero IdObject.
					this._skip = true;

					if (this.Parent is AddressControlMN)
					{
						((AddressControlMN)this.Parent).Initialize(null, this.Item, ((AddressControlMN)this.Parent).Isfl);
					}
					else
					{
						((AddressControlMN)this.Parent.Parent).Initialize(null, this.Item, ((AddressControlMN)this.Parent.Parent).Isfl);
					}

					// Cleared straight away so later refreshes sync the tick box from AdrPart
					// again.
					this._skip = false;

					this.InUpdate = false;
				}
			}
			else
			{
				// Unticking leaves the combo empty for a fresh register pick.
				this.Combo.Clear();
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

		/// <summary>
		/// The flat control starts hidden, which matches the unticked state.
		/// </summary>
		private void InitializeComponent()
		{
			this.addressFlatControl1 = new Ixrivo.Lorrara.Csr.VxEditControls16.Fias.AddressFlatControl();
			this.cbCastomForP = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.Combo)).BeginInit();
			this.SuspendLayout();
			// 
			// Combo
			// 
			this.Combo.Margin = new System.Windows.Forms.Padding(5);
			this.Combo.Size = new System.Drawing.Size(462, 24);
			// 
			// lСaption
			// 
			this.lСaption.Location = new System.Drawing.Point(4, 2);
			this.lСaption.Margin = new System.Windows.Forms.Padding(5, 7, 5, 1);
			this.lСaption.MinimumSize = new System.Drawing.Size(0, 25);
			this.lСaption.Size = new System.Drawing.Size(215, 25);
			// 
			// addressFlatControl1
			// 
			this.addressFlatControl1.CSRCaption = "Помещ. в пределах квартиры";
			this.addressFlatControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.addressFlatControl1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.addressFlatControl1.Location = new System.Drawing.Point(0, 0);
			this.addressFlatControl1.Margin = new System.Windows.Forms.Padding(4);
			this.addressFlatControl1.Name = "addressFlatControl1";
			this.addressFlatControl1.Size = new System.Drawing.Size(767, 27);
			this.addressFlatControl1.TabIndex = 171;
			this.addressFlatControl1.Visible = false;
			// 
			// cbCastomForP
			// 
			this.cbCastomForP.AutoSize = true;
			this.cbCastomForP.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.cbCastomForP.Location = new System.Drawing.Point(9, 24);
			this.cbCastomForP.Name = "cbCastomForP";
			this.cbCastomForP.Size = new System.Drawing.Size(91, 20);
			this.cbCastomForP.TabIndex = 188;
			this.cbCastomForP.Text = "Ввод вручную";
			this.cbCastomForP.UseVisualStyleBackColor = true;
			this.cbCastomForP.CheckedChanged += new System.EventHandler(this.cbCastomForP_CheckedChanged);
			this.cbCastomForP.Click += new System.EventHandler(this.cbCastomForP_Click);
			// 
			// AddressFlatOrPomControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cbCastomForP);
			this.Controls.Add(this.addressFlatControl1);
			this.Margin = new System.Windows.Forms.Padding(6);
			this.Name = "AddressFlatOrPomControl";
			this.Size = new System.Drawing.Size(767, 54);
			this.Controls.SetChildIndex(this.lСaption, 0);
			this.Controls.SetChildIndex(this.Combo, 0);
			this.Controls.SetChildIndex(this.addressFlatControl1, 0);
			this.Controls.SetChildIndex(this.cbCastomForP, 0);
			((System.ComponentModel.ISupportInitialize)(this.Combo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// True for parts of this control's rank or finer.
		/// </summary>
		private bool IsAtOrBelowRank(AddressPart r)
		{
			// For example, with Rank 7, parts of rank 7 or higher are removed and rank 6 or lower
			// are kept.
			return (int)r.AddressRankMun >= (int)Rank;
		}
	}
}
