/*
 * Masked string editor with two extra nine-position masked boxes, separated by a "/" label and
 * bound to Field2 and Field3. UpdateControl copies both fields into the boxes while BlockOnChange
 * is raised, so the TextChanged handlers don't write the values back. It then hands the main text
 * box to the base class. Each handler writes its box's text into its field and raises
 * OnValueChanged.
 */
using System;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrValidate;
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
  public partial class VxEditCapitalSize : VxEditStringMask{

    public VxEditCapitalSize()
    {
      InitializeComponent();
    }



    #region changeText
    /// <summary>
    /// Returns false without touching either box when GVxod is null. An empty field clears its box,
    /// so no stale text stays on screen.
    /// </summary>
    public override bool UpdateControl()
    {
      if (GVxod == null) return false;
      BlockOnChange = true;
      if (!Field2.IsEmpty())
      {
        try
        {
          ultraMaskedEdit1.Text =Field2.AsString;
 
        }
        catch (Exception)
        {
          // The block is lowered before returning; otherwise the handlers below would keep
          // ignoring user edits.
          BlockOnChange = false;
          Error = "Значение " + Field2.AsString + " не допустимо для поля ";
          return false;
        }
      }
      else
      {
        ultraMaskedEdit1.Text = "";
      }
      if (!Field3.IsEmpty())
      {
        try
        {
          ultraMaskedEdit2.Text = Field3.AsString;

        }
        catch (Exception)
        {
          BlockOnChange = false;
          Error = "Значение " + Field3.AsString + " не допустимо для поля ";
          return false;
        }
      }
      else
      {
        ultraMaskedEdit2.Text = "";
      }
      BlockOnChange = false;
      // Reached only when both extra fields load, so a rejected Field2 value also leaves Field3
      // and the main box unrefreshed.
      return base.UpdateControl();

    }

    private void ultraMaskedEdit1_TextChanged(object sender, EventArgs e)
    {
      // Cleared even while blocked, so a programmatic load also resets an earlier parse failure.
      ParseError = false;
      if (BlockOnChange) return;
      if (Field2 != null)
      {
        try
        {
          Field2.AsString = ultraMaskedEdit1.Text;
        }
        catch (Exception)
        {
          // A rejected value is only flagged; OnValueChanged below still fires.
          ParseError = true;
        }
      }

      OnValueChanged(e);

    }

    private void ultraMaskedEdit2_TextChanged(object sender, EventArgs e)
    {
      ParseError = false;
      if (BlockOnChange) return;
      if (Field3 != null)
      {
        try
        {
          Field3.AsString = ultraMaskedEdit2.Text;
        }
        catch (Exception)
        {
          ParseError = true;
        }
      }

      OnValueChanged(e);
    }

    #endregion
  }
}
