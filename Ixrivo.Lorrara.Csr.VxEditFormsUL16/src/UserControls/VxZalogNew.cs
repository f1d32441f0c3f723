/*
 * Record-table editor control that builds its layout in the constructor and supplies new child
 * editor rows on demand. CheckMainControl registers this control as the main control only on its
 * first call, and CreateChildControl makes each new VxZalogDop row, copying only this control's
 * caption.
 */
using System.ComponentModel;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
	public class VxZalogNew : VxEditRecordTable
	{
		private IContainer components;
		/// <summary>
		/// Starts true and is cleared by the first CheckMainControl call, so later calls skip
		/// registration.
		/// </summary>
		private bool mcf = true;

		public VxZalogNew()
		{
			InitializeComponent();
		}

		public override bool CheckMainControl()
		{
			if(mcf)
			{
				_mainControl        = this;
				// Records the child-control count at the moment of first registration; with three
				// controls present, the index is 3.
				_MainControlIndex   = Controls.Count;
				mcf = false;
			}
			// Returns true on every call, whether or not registration happened.
			return true;
		}

		public override VxEditBase CreateChildControl()
		{
			// Sets the remaining properties explicitly because they are not inherited.
			return new VxZalogDop
			{	
				Name                  = "vxZalogDop1",
                //значения не-наследуемых свойств "по умолчанию"
                BoldChild             = false,
				CanBeEmpty            = false,
				Colapsable            = false,
				Colapsed              = false,
				CSRAutoIncrementField = null,
				CSRCaption            = CSRCaption,
				CSRCaptionInvisible   = true,
				CSRCaptionPoint       = "",
				CSRCaptionPointSkip   = false,
				CSRCaptionPointStart  = 0,
				CSRReadOnly           = false,
				CSRRecordFilterByParent  = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField     = "",
				CSRRecordFilterField2    = "",
				CSRRecordFilterValue1    = 0,
				CSRRecordFilterValue2    = "",
				CSRRecordName            = "",
				CSRRecordType            = "",
				CSRScipGVxod             = false,
				CSRSkipValidate          = false
			};
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The null check covers the case where the designer created no container.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(29, 4);
			// 
			// lCaption
			// 
			this.lCaption.Location = new System.Drawing.Point(44, 4);
			this.lCaption.Size = new System.Drawing.Size(479, 16);
			this.lCaption.Text = "Сведения о залоге доли или части доли участника общества с ограниченной ответств" +
    "енностью";
			// 
			// lPoint
			// 
			this.lPoint.Location = new System.Drawing.Point(2, 3);
			// 
			// VxZalogNew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CSRAutoIncrementField = "Num";
			this.CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответстве" +
    "нностью";
			this.CSRRecordName = "UchrZalogDolya";
			this.CSRRecordType = "CSRObjectUL";
			this.Name = "VxZalogNew";
			this.Size = new System.Drawing.Size(1375, 69);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
