/*
 * Lays out masked edit boxes in four columns, rows about 28 pixels apart, with a "99.99.99" digit
 * mask and shared value, key, focus and mouse handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win;
using Ixrivo.Lorrara.Csr.SharedTypes;


namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public partial class VxEditListOKVED : VxEditListMultiList
    {
       
        #region Windows Form Designer generated code

		/// <summary>
		/// Tab indexes rise by one from left to right along each row, so Tab moves across a row
		/// before it moves down.
		/// </summary>
		private void InitializeComponentPart2()
		{
			this.ultraMaskedEdit56.Location = new System.Drawing.Point(263, 152);
			this.ultraMaskedEdit56.Name = "ultraMaskedEdit56";
			this.ultraMaskedEdit56.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit56.TabIndex = 27;
			this.ultraMaskedEdit56.Text = "..";
			this.ultraMaskedEdit56.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit56.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit56.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit56.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit56.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit6
			// 
			this.ultraMaskedEdit6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit6.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit6.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit6.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit6.Location = new System.Drawing.Point(50, 180);
			this.ultraMaskedEdit6.Name = "ultraMaskedEdit6";
			this.ultraMaskedEdit6.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit6.TabIndex = 28;
			this.ultraMaskedEdit6.Text = "..";
			this.ultraMaskedEdit6.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit6.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit23
			// 
			this.ultraMaskedEdit23.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit23.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit23.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit23.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit23.Location = new System.Drawing.Point(121, 180);
			this.ultraMaskedEdit23.Name = "ultraMaskedEdit23";
			this.ultraMaskedEdit23.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit23.TabIndex = 29;
			this.ultraMaskedEdit23.Text = "..";
			this.ultraMaskedEdit23.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit23.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit23.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit23.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit40
			// 
			this.ultraMaskedEdit40.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit40.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit40.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit40.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit40.Location = new System.Drawing.Point(192, 180);
			this.ultraMaskedEdit40.Name = "ultraMaskedEdit40";
			this.ultraMaskedEdit40.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit40.TabIndex = 30;
			this.ultraMaskedEdit40.Text = "..";
			this.ultraMaskedEdit40.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit40.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit40.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit40.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit40.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit57
			// 
			this.ultraMaskedEdit57.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit57.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit57.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit57.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit57.Location = new System.Drawing.Point(264, 180);
			this.ultraMaskedEdit57.Name = "ultraMaskedEdit57";
			this.ultraMaskedEdit57.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit57.TabIndex = 31;
			this.ultraMaskedEdit57.Text = "..";
			this.ultraMaskedEdit57.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit57.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit57.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit57.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit57.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit7
			// 
			this.ultraMaskedEdit7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit7.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit7.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit7.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit7.Location = new System.Drawing.Point(50, 208);
			this.ultraMaskedEdit7.Name = "ultraMaskedEdit7";
			this.ultraMaskedEdit7.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit7.TabIndex = 32;
			this.ultraMaskedEdit7.Text = "..";
			this.ultraMaskedEdit7.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit7.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit7.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit24
			// 
			this.ultraMaskedEdit24.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit24.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit24.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit24.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit24.Location = new System.Drawing.Point(121, 208);
			this.ultraMaskedEdit24.Name = "ultraMaskedEdit24";
			this.ultraMaskedEdit24.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit24.TabIndex = 33;
			this.ultraMaskedEdit24.Text = "..";
			this.ultraMaskedEdit24.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit24.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit24.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit24.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit41
			// 
			this.ultraMaskedEdit41.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit41.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit41.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit41.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit41.Location = new System.Drawing.Point(192, 208);
			this.ultraMaskedEdit41.Name = "ultraMaskedEdit41";
			this.ultraMaskedEdit41.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit41.TabIndex = 34;
			this.ultraMaskedEdit41.Text = "..";
			this.ultraMaskedEdit41.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit41.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit41.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit41.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit58
			// 
			this.ultraMaskedEdit58.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit58.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit58.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit58.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit58.Location = new System.Drawing.Point(264, 208);
			this.ultraMaskedEdit58.Name = "ultraMaskedEdit58";
			this.ultraMaskedEdit58.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit58.TabIndex = 35;
			this.ultraMaskedEdit58.Text = "..";
			this.ultraMaskedEdit58.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit58.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit58.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit58.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit58.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit8
			// 
			this.ultraMaskedEdit8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit8.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit8.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit8.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit8.Location = new System.Drawing.Point(50, 236);
			this.ultraMaskedEdit8.Name = "ultraMaskedEdit8";
			this.ultraMaskedEdit8.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit8.TabIndex = 36;
			this.ultraMaskedEdit8.Text = "..";
			this.ultraMaskedEdit8.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit8.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit8.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit25
			// 
			this.ultraMaskedEdit25.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit25.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit25.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit25.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit25.Location = new System.Drawing.Point(121, 236);
			this.ultraMaskedEdit25.Name = "ultraMaskedEdit25";
			this.ultraMaskedEdit25.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit25.TabIndex = 37;
			this.ultraMaskedEdit25.Text = "..";
			this.ultraMaskedEdit25.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit25.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit25.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit25.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit42
			// 
			this.ultraMaskedEdit42.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit42.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit42.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit42.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit42.Location = new System.Drawing.Point(192, 236);
			this.ultraMaskedEdit42.Name = "ultraMaskedEdit42";
			this.ultraMaskedEdit42.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit42.TabIndex = 38;
			this.ultraMaskedEdit42.Text = "..";
			this.ultraMaskedEdit42.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit42.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit42.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit42.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit59
			// 
			this.ultraMaskedEdit59.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit59.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit59.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit59.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit59.Location = new System.Drawing.Point(264, 236);
			this.ultraMaskedEdit59.Name = "ultraMaskedEdit59";
			this.ultraMaskedEdit59.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit59.TabIndex = 39;
			this.ultraMaskedEdit59.Text = "..";
			this.ultraMaskedEdit59.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit59.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit59.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit59.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit59.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit9
			// 
			this.ultraMaskedEdit9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit9.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit9.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit9.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit9.Location = new System.Drawing.Point(50, 264);
			this.ultraMaskedEdit9.Name = "ultraMaskedEdit9";
			this.ultraMaskedEdit9.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit9.TabIndex = 40;
			this.ultraMaskedEdit9.Text = "..";
			this.ultraMaskedEdit9.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit9.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit9.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit26
			// 
			this.ultraMaskedEdit26.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit26.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit26.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit26.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit26.Location = new System.Drawing.Point(121, 264);
			this.ultraMaskedEdit26.Name = "ultraMaskedEdit26";
			this.ultraMaskedEdit26.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit26.TabIndex = 41;
			this.ultraMaskedEdit26.Text = "..";
			this.ultraMaskedEdit26.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit26.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit26.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit26.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit43
			// 
			this.ultraMaskedEdit43.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit43.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit43.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit43.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit43.Location = new System.Drawing.Point(192, 262);
			this.ultraMaskedEdit43.Name = "ultraMaskedEdit43";
			this.ultraMaskedEdit43.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit43.TabIndex = 42;
			this.ultraMaskedEdit43.Text = "..";
			this.ultraMaskedEdit43.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit43.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit43.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit43.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit43.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit60
			// 
			this.ultraMaskedEdit60.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit60.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit60.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit60.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit60.Location = new System.Drawing.Point(264, 263);
			this.ultraMaskedEdit60.Name = "ultraMaskedEdit60";
			this.ultraMaskedEdit60.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit60.TabIndex = 43;
			this.ultraMaskedEdit60.Text = "..";
			this.ultraMaskedEdit60.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit60.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit60.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit60.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit60.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit10
			// 
			this.ultraMaskedEdit10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit10.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit10.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit10.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit10.Location = new System.Drawing.Point(50, 292);
			this.ultraMaskedEdit10.Name = "ultraMaskedEdit10";
			this.ultraMaskedEdit10.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit10.TabIndex = 44;
			this.ultraMaskedEdit10.Text = "..";
			this.ultraMaskedEdit10.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit10.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit10.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit27
			// 
			this.ultraMaskedEdit27.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit27.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit27.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit27.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit27.Location = new System.Drawing.Point(121, 292);
			this.ultraMaskedEdit27.Name = "ultraMaskedEdit27";
			this.ultraMaskedEdit27.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit27.TabIndex = 45;
			this.ultraMaskedEdit27.Text = "..";
			this.ultraMaskedEdit27.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit27.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit27.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit27.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit44
			// 
			this.ultraMaskedEdit44.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit44.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit44.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit44.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit44.Location = new System.Drawing.Point(192, 290);
			this.ultraMaskedEdit44.Name = "ultraMaskedEdit44";
			this.ultraMaskedEdit44.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit44.TabIndex = 46;
			this.ultraMaskedEdit44.Text = "..";
			this.ultraMaskedEdit44.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit44.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit44.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit44.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit44.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit61
			// 
			this.ultraMaskedEdit61.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit61.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit61.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit61.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit61.Location = new System.Drawing.Point(264, 291);
			this.ultraMaskedEdit61.Name = "ultraMaskedEdit61";
			this.ultraMaskedEdit61.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit61.TabIndex = 47;
			this.ultraMaskedEdit61.Text = "..";
			this.ultraMaskedEdit61.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit61.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit61.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit61.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit61.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit11
			// 
			this.ultraMaskedEdit11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit11.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit11.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit11.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit11.Location = new System.Drawing.Point(50, 320);
			this.ultraMaskedEdit11.Name = "ultraMaskedEdit11";
			this.ultraMaskedEdit11.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit11.TabIndex = 48;
			this.ultraMaskedEdit11.Text = "..";
			this.ultraMaskedEdit11.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit11.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit11.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit28
			// 
			this.ultraMaskedEdit28.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit28.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit28.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit28.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit28.Location = new System.Drawing.Point(121, 320);
			this.ultraMaskedEdit28.Name = "ultraMaskedEdit28";
			this.ultraMaskedEdit28.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit28.TabIndex = 49;
			this.ultraMaskedEdit28.Text = "..";
			this.ultraMaskedEdit28.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit28.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit28.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit28.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit45
			// 
			this.ultraMaskedEdit45.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit45.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit45.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit45.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit45.Location = new System.Drawing.Point(192, 318);
			this.ultraMaskedEdit45.Name = "ultraMaskedEdit45";
			this.ultraMaskedEdit45.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit45.TabIndex = 50;
			this.ultraMaskedEdit45.Text = "..";
			this.ultraMaskedEdit45.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit45.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit45.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit45.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit45.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit62
			// 
			this.ultraMaskedEdit62.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit62.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit62.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit62.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit62.Location = new System.Drawing.Point(264, 319);
			this.ultraMaskedEdit62.Name = "ultraMaskedEdit62";
			this.ultraMaskedEdit62.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit62.TabIndex = 51;
			this.ultraMaskedEdit62.Text = "..";
			this.ultraMaskedEdit62.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit62.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit62.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit62.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit62.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit12
			// 
			this.ultraMaskedEdit12.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit12.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit12.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit12.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit12.Location = new System.Drawing.Point(50, 348);
			this.ultraMaskedEdit12.Name = "ultraMaskedEdit12";
			this.ultraMaskedEdit12.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit12.TabIndex = 52;
			this.ultraMaskedEdit12.Text = "..";
			this.ultraMaskedEdit12.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit12.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit12.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit29
			// 
			this.ultraMaskedEdit29.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit29.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit29.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit29.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit29.Location = new System.Drawing.Point(121, 347);
			this.ultraMaskedEdit29.Name = "ultraMaskedEdit29";
			this.ultraMaskedEdit29.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit29.TabIndex = 53;
			this.ultraMaskedEdit29.Text = "..";
			this.ultraMaskedEdit29.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit29.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit29.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit29.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit46
			// 
			this.ultraMaskedEdit46.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit46.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit46.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit46.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit46.Location = new System.Drawing.Point(192, 347);
			this.ultraMaskedEdit46.Name = "ultraMaskedEdit46";
			this.ultraMaskedEdit46.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit46.TabIndex = 54;
			this.ultraMaskedEdit46.Text = "..";
			this.ultraMaskedEdit46.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit46.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit46.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit46.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit46.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit63
			// 
			this.ultraMaskedEdit63.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit63.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit63.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit63.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit63.Location = new System.Drawing.Point(264, 347);
			this.ultraMaskedEdit63.Name = "ultraMaskedEdit63";
			this.ultraMaskedEdit63.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit63.TabIndex = 55;
			this.ultraMaskedEdit63.Text = "..";
			this.ultraMaskedEdit63.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit63.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit63.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit63.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit63.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit13
			// 
			this.ultraMaskedEdit13.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit13.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit13.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit13.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit13.Location = new System.Drawing.Point(50, 376);
			this.ultraMaskedEdit13.Name = "ultraMaskedEdit13";
			this.ultraMaskedEdit13.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit13.TabIndex = 56;
			this.ultraMaskedEdit13.Text = "..";
			this.ultraMaskedEdit13.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit13.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit13.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit30
			// 
			this.ultraMaskedEdit30.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit30.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit30.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit30.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit30.Location = new System.Drawing.Point(121, 375);
			this.ultraMaskedEdit30.Name = "ultraMaskedEdit30";
			this.ultraMaskedEdit30.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit30.TabIndex = 57;
			this.ultraMaskedEdit30.Text = "..";
			this.ultraMaskedEdit30.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit30.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit30.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit30.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit47
			// 
			this.ultraMaskedEdit47.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit47.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit47.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit47.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit47.Location = new System.Drawing.Point(192, 375);
			this.ultraMaskedEdit47.Name = "ultraMaskedEdit47";
			this.ultraMaskedEdit47.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit47.TabIndex = 58;
			this.ultraMaskedEdit47.Text = "..";
			this.ultraMaskedEdit47.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit47.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit47.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit47.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit47.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit64
			// 
			this.ultraMaskedEdit64.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit64.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit64.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit64.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit64.Location = new System.Drawing.Point(264, 375);
			this.ultraMaskedEdit64.Name = "ultraMaskedEdit64";
			this.ultraMaskedEdit64.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit64.TabIndex = 59;
			this.ultraMaskedEdit64.Text = "..";
			this.ultraMaskedEdit64.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit64.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit64.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit64.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit64.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit14
			// 
			this.ultraMaskedEdit14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit14.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit14.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit14.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit14.Location = new System.Drawing.Point(50, 404);
			this.ultraMaskedEdit14.Name = "ultraMaskedEdit14";
			this.ultraMaskedEdit14.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit14.TabIndex = 60;
			this.ultraMaskedEdit14.Text = "..";
			this.ultraMaskedEdit14.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit14.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit14.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit31
			// 
			this.ultraMaskedEdit31.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit31.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit31.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit31.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit31.Location = new System.Drawing.Point(121, 403);
			this.ultraMaskedEdit31.Name = "ultraMaskedEdit31";
			this.ultraMaskedEdit31.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit31.TabIndex = 61;
			this.ultraMaskedEdit31.Text = "..";
			this.ultraMaskedEdit31.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit31.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit31.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit31.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit48
			// 
			this.ultraMaskedEdit48.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit48.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit48.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit48.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit48.Location = new System.Drawing.Point(192, 403);
			this.ultraMaskedEdit48.Name = "ultraMaskedEdit48";
			this.ultraMaskedEdit48.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit48.TabIndex = 62;
			this.ultraMaskedEdit48.Text = "..";
			this.ultraMaskedEdit48.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit48.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit48.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit48.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit48.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit65
			// 
			this.ultraMaskedEdit65.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit65.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit65.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit65.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit65.Location = new System.Drawing.Point(264, 403);
			this.ultraMaskedEdit65.Name = "ultraMaskedEdit65";
			this.ultraMaskedEdit65.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit65.TabIndex = 63;
			this.ultraMaskedEdit65.Text = "..";
			this.ultraMaskedEdit65.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit65.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit65.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit65.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit65.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit15
			// 
			this.ultraMaskedEdit15.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit15.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit15.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit15.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit15.Location = new System.Drawing.Point(50, 432);
			this.ultraMaskedEdit15.Name = "ultraMaskedEdit15";
			this.ultraMaskedEdit15.Size = new System.Drawing.Size(65, 22);
			this.ultraMaskedEdit15.TabIndex = 64;
			this.ultraMaskedEdit15.Text = "..";
			this.ultraMaskedEdit15.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
			this.ultraMaskedEdit15.Enter += new System.EventHandler(this.TextBox_Enter);
			this.ultraMaskedEdit15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
			this.ultraMaskedEdit15.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
			this.ultraMaskedEdit15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
			// 
			// ultraMaskedEdit32
			// 
			this.ultraMaskedEdit32.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.ultraMaskedEdit32.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.ultraMaskedEdit32.ImageTransparentColor = System.Drawing.Color.Turquoise;
			this.ultraMaskedEdit32.InputMask = "99\\.99\\.99";
			this.ultraMaskedEdit32.Location = new System.Drawing.Point(121, 431);
		}
		#endregion

       

    }
}
