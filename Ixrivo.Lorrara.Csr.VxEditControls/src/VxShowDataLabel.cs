/*
 * Shows the bound field's value as plain label text that UpdateControl refreshes; nothing is
 * written back.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>Shows the bound field's value as read-only text.</summary>
    public class VxShowDataLabel : VxEditField
    {
        public Label lData;

        public VxShowDataLabel()
        {
            // x 183 is where the editable fields place their input box, so the value lines up with
            // them.
            lData = new Label { Name = "lData", AutoSize = true, Location = new Point(183, 4), Font = new Font("Arial", 9.75F) };
            Controls.Add(lData);
        }

        public override string Text { get { return lData.Text; } set { lData.Text = value; } }

        public override bool UpdateControl()
        {
            if (!base.UpdateControl()) return false;
            lData.Text = Field == null ? "" : Field.AsString;
            return true;
        }
    }
}
