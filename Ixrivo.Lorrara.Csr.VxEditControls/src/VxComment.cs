/*
 * Shows the comment history of an incoming document above an editor for the current user's own
 * comment. SetGVxod first points the editor's filter at the user, then rebuilds the history text,
 * then lets the base class bind the record. After binding, it fills in author and time on a
 * still-empty comment. Validation always passes, and at design time only the base binding runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
  /// <summary>
  /// Panel for incoming-document comments: a read-only history box above an editor bound to the
  /// "Comment" record of CSRObjectGVxod, filtered by the current user's IdDl.
  /// </summary>
  public class VxComment : VxEditRecord
  {
    #region Constructor

    public VxComment()
    {
      InitializeComponent();
    }

    #endregion Constructor

    #region Overrides

    /// <summary>
    /// Always reports Ok with an empty message, whatever the comment editor holds.
    /// </summary>
    public override ValidateRes Validate(out string mes)
    {
      mes = "";
      return ValidateRes.Ok;
    }

    public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
    {
      var res = false;
      try
      {
        // At design time, or without a service or object, the data steps are skipped and only the
        // base binding runs.
        if ((inputService != null) && (gVxod != null))
          if (!VxEditDesign.InDesign && !DesignMode)
          {
            // Filter must be set before base.SetGVxod binds the editor, so it picks the current
            // user's comment record.
            vxEditComment.CSRRecordFilterValue1 = inputService.GetCurrentUser().IdDl;
            var comments = "";
            // Entries are ordered newest first by DtComment.AsDate, so comments dated the 1st and
            // the 3rd show the 3rd first. Each entry is a "date author:" line, then its text, then
            // a blank line.
            foreach (var recordVxComment in from r1 in gVxod.Comment
                                            orderby r1.DtComment.AsDate descending
                                            select r1)
            {
              // Entries with empty text are skipped; with none left the history box is cleared to
              // "".
              if (!recordVxComment.Text.IsEmpty())
                comments += recordVxComment.DtComment + " " + recordVxComment.FIODL + ":" +
                            Environment.NewLine + recordVxComment.Text + Environment.NewLine + Environment.NewLine;
            }
            textBox.Text = comments;
          }

        // Runs even when inputService or gVxod is null, so the base call receives them unchanged.
        res = base.SetGVxod(gVxod, inputService, record);
        if ((inputService != null) && (gVxod != null))
          if (!VxEditDesign.InDesign && !DesignMode)
          {
            // The as cast yields null when the bound record is not a RecordComment, and then
            // nothing is stamped.
            var comment = vxEditComment.Record as RecordComment;
            if (comment != null && comment.Text.IsEmpty())
            {
              // Author and time are stamped after binding with the current user and DateTime.Now,
              // only while the user's comment has no text yet.
              comment.FIODL.Value = inputService.GetCurrentUser().FIO.ToString();
              comment.DtComment.Value = DateTime.Now;
            }
          }
      }
      catch (Exception e)
      {
        // Any failure is reported through Error and returns false instead of throwing.
        Error = e.Message;
        return false;
      }
      return res;
    }

    #endregion Overrides

    #region Components

    private System.ComponentModel.IContainer components;
    private VxEditText vxEditComment;
    private Panel panel1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor textBox;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Typed comments are upper-cased by CharacterCasing.Upper. The last SetChildIndex call puts
    /// vxEditComment at the front; WinForms docks from the back of that order, so panel1 docks
    /// first and the history box sits above the editor.
    /// </summary>
    private void InitializeComponent()
    {
      var appearance1 = new Infragistics.Win.Appearance();
      vxEditComment = new VxEditText();
      panel1 = new Panel();
      textBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(textBox)).BeginInit();
      SuspendLayout();
      // 
      // lCaption
      // 
      lCaption.Location = new System.Drawing.Point(32, 4);
      lCaption.Size = new System.Drawing.Size(138, 16);
      lCaption.Text = "Комментарии к входящему";
      // 
      // vxEditComment
      // 
      vxEditComment.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      vxEditComment.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
      vxEditComment.CanBeEmpty = true;
      vxEditComment.CharacterCasing = CharacterCasing.Upper;
      vxEditComment.CSRCaption = "Ваш комментарий:";
      vxEditComment.CSRCaptionInvisible = false;
      vxEditComment.CSRCaptionPoint = "";
      vxEditComment.CSRReadOnly = false;
      vxEditComment.CSRRecordFieldName = "Text";
      vxEditComment.CSRRecordFilterByParent = false;
      vxEditComment.CSRRecordFilterByParent2 = false;
      vxEditComment.CSRRecordFilterField = "IdDL";
      vxEditComment.CSRRecordFilterField2 = "";
      vxEditComment.CSRRecordFilterValue1 = 0L;
      vxEditComment.CSRRecordFilterValue2 = "";
      vxEditComment.CSRRecordName = "Comment";
      vxEditComment.CSRRecordType = "CSRObjectGVxod";
      vxEditComment.CSRScipGVxod = false;
      vxEditComment.CSRSkipValidate = false;
      vxEditComment.Dock = DockStyle.Top;
      vxEditComment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      vxEditComment.Location = new System.Drawing.Point(14, 307);
      vxEditComment.Margin = new Padding(4);
      vxEditComment.Name = "vxEditComment";
      vxEditComment.Size = new System.Drawing.Size(1270, 87);
      vxEditComment.TabIndex = 8;
      // 
      // panel1
      // 
      panel1.Controls.Add(textBox);
      panel1.Dock = DockStyle.Top;
      panel1.Location = new System.Drawing.Point(14, 23);
      panel1.Name = "panel1";
      panel1.Padding = new Padding(4, 3, 4, 2);
      panel1.Size = new System.Drawing.Size(1270, 284);
      panel1.TabIndex = 10;
      // 
      // textBox
      // 
      appearance1.BackColor = System.Drawing.Color.FromArgb(((byte)(235))
        , ((byte)(243))
        , ((byte)(253)));
      textBox.Appearance = appearance1;
      textBox.AutoSize = false;
      textBox.BackColor = System.Drawing.Color.FromArgb(((byte)(235))
        , ((byte)(243))
        , ((byte)(253)));
      textBox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      textBox.Dock = DockStyle.Fill;
      textBox.Location = new System.Drawing.Point(4, 3);
      textBox.Multiline = true;
      textBox.Name = "textBox";
      textBox.ReadOnly = true;
      textBox.Size = new System.Drawing.Size(1262, 279);
      textBox.TabIndex = 10;
      // 
      // VxComment
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      Controls.Add(vxEditComment);
      Controls.Add(panel1);
      CSRCaption = "Комментарии к входящему";
      CSRRecordType = "CSRObjectGVxod";
      Name = "VxComment";
      Size = new System.Drawing.Size(1284, 397);
      Controls.SetChildIndex(checkBox1, 0);
      Controls.SetChildIndex(panel1, 0);
      Controls.SetChildIndex(lCaption, 0);
      Controls.SetChildIndex(lPoint, 0);
      Controls.SetChildIndex(vxEditComment, 0);
      panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(textBox)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion Components
  }
}
