/*
 * Links an edit block to a separate sheet tab on the enclosing VxEditForm through a check box, a
 * three-digit count field and a button. CSRList supplies the sheet letter, which fills the '%'
 * placeholders in the captions and is used to find the matching tab. SetGVxod binds the table
 * through the base class and ticks the box when rows already exist. Ticking the box enables the
 * field, the button and the tab, while unticking clears the rows after confirmation and disables
 * the tab. The button switches the form to that tab.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls;

public class VxEditListControl : VxEditBase
{
    private IContainer? components;
    private UltraCheckEditor cbListPresent = null!;
    private UltraMaskedEdit textBox = null!;
    private Label label1 = null!;
    private UltraButton button = null!;

    /// <summary>
    /// Starts true, matching the label and count field being visible by default.
    /// </summary>
    private bool _csrIsCountList = true;
    /// <summary>
    /// While empty, captions keep their '%' placeholders and listForm returns null.
    /// </summary>
    private string _csrList = "";

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The field and button start disabled until the box is ticked. The '%' captions are filled
    /// later by CSRList, and the Resize handler moves the bottom-left anchored children to the
    /// right edge.
    /// </summary>
    private void InitializeComponent()
    {
        var checkAppearance = new Infragistics.Win.Appearance();
        var buttonAppearance = new Infragistics.Win.Appearance();
        cbListPresent = new UltraCheckEditor();
        textBox = new UltraMaskedEdit();
        label1 = new Label();
        button = new UltraButton();
        SuspendLayout();
        lCaption.Location = new Point(34, 4);
        lPoint.Location = new Point(4, 4);

        cbListPresent.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        checkAppearance.FontData.BoldAsString = "False";
        cbListPresent.Appearance = checkAppearance;
        cbListPresent.Location = new Point(97, 21);
        cbListPresent.Name = "cbListPresent";
        cbListPresent.Size = new Size(314, 19);
        cbListPresent.TabIndex = 4;
        cbListPresent.Text = "сведения указываются в листе % заявления";
        cbListPresent.BeforeCheckStateChanged += new CheckEditor.BeforeCheckStateChangedHandler(cbListPresent_BeforeCheckStateChanged);

        textBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        textBox.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
        textBox.EditAs = EditAsType.String;
        textBox.Enabled = false;
        textBox.InputMask = "nnn";
        textBox.Location = new Point(512, 19);
        textBox.Name = "textBox";
        textBox.Size = new Size(32, 22);
        textBox.TabIndex = 5;
        textBox.Enter += new EventHandler(textBox_Enter);

        label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label1.AutoSize = true;
        label1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
        label1.Location = new Point(417, 22);
        label1.Name = "label1";
        label1.Size = new Size(92, 16);
        label1.TabIndex = 6;
        label1.Text = "кол. листов %";

        button.AlphaBlendMode = AlphaBlendMode.Standard;
        button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        buttonAppearance.BackColor = Color.FromArgb(235, 243, 253);
        button.Appearance = buttonAppearance;
        button.Enabled = false;
        button.Location = new Point(550, 18);
        button.Name = "button";
        button.Size = new Size(53, 23);
        button.TabIndex = 7;
        button.Text = "Ввод";
        button.Click += new EventHandler(button_Click);

        AutoScaleDimensions = new SizeF(8f, 16f);
        Controls.Add(button);
        Controls.Add(label1);
        Controls.Add(textBox);
        Controls.Add(cbListPresent);
        Name = "VxEditListControl";
        Size = new Size(606, 44);
        Resize += new EventHandler(VxEditListControl_Resize);
        Controls.SetChildIndex(cbListPresent, 0);
        Controls.SetChildIndex(lPoint, 0);
        Controls.SetChildIndex(lCaption, 0);
        Controls.SetChildIndex(textBox, 0);
        Controls.SetChildIndex(label1, 0);
        Controls.SetChildIndex(button, 0);
        ResumeLayout(false);
        PerformLayout();
    }

    public VxEditListControl() => InitializeComponent();

    [Description("Использовать или не использовать Количество листов в контроле")]
    public virtual bool CSRisCountList
    {
        get => _csrIsCountList;
        // Only the label and the count field are hidden or shown; the check box and the button
        // stay as they are.
        set
        {
            _csrIsCountList = value;
            label1.Visible = value;
            textBox.Visible = value;
        }
    }

    /// <summary>
    /// Overwrite mode, so typing replaces digits within the three-character mask.
    /// </summary>
    private void textBox_Enter(object? sender, EventArgs? e) => textBox.InsertMode = false;

    [Description("Литера листа с которым будет работать контрол")]
    [TypeConverter(typeof(CSRListTypeConverter))]
    public virtual string CSRList
    {
        get => _csrList;
        set
        {
            _csrList = value;
            if (value.Length < 1)
                return;
            // Only the first letter is used, and once '%' is replaced a later value no longer
            // changes the text.
            cbListPresent.Text = cbListPresent.Text.Replace('%', value[0]);
            label1.Text = label1.Text.Replace('%', value[0]);
        }
    }

    private void VxEditListControl_Resize(object? sender, EventArgs? e)
    {
        // Right-aligns button, field and label with 4 px gaps: at width 606 the button sits at 549
        // and the field at 513.
        button.Left = Width - button.Width - 4;
        textBox.Left = button.Left - textBox.Width - 4;
        label1.Left = textBox.Left - label1.Width - 4;
    }

    public override bool SetGVxod(CSRObjectGVxod? gVxod, IVxInputService? inputService, Record? record)
    {
        // A table name is required; without it the block reports an error and binding stops.
        if (string.IsNullOrEmpty(CSRTableName))
        {
            Error = " Блок " + CSRCaption + " требует указания таблицы";
            return false;
        }
        // The base result is returned unchanged; the check state below does not affect it.
        var sRes = base.SetGVxod(gVxod, inputService, record);
        // Existing records tick the box and show their count, so a loaded form matches its data.
        if (Table != null && Table.RecordCount() > 0)
        {
            cbListPresent.Checked = true;
            // For example, 12 rows show "12", which fits the three-character mask.
            textBox.Text = Table.RecordCount().ToString();
        }
        return sRes;
    }

    /// <summary>
    /// Tries to find the tab whose caption contains "Лист " plus the first letter of CSRList, so a
    /// letter A looks for "Лист A". Because the scan covers every tab, the last match wins.
    /// </summary>
    protected UltraTab? listTab()
    {
        var vxEditForm = listForm();
        if (vxEditForm != null)
        {
            var index = 0;
            var sheetCaption = "Лист " + CSRList[0];
            // With no match the first tab (index 0) is returned.
            for (var i = 0; i < vxEditForm.tabControl.Tabs.Count; ++i)
            {
                if (vxEditForm.tabControl.Tabs[i].Text.IndexOf(sheetCaption) > -1)
                    index = i;
            }
            // Guards the case where the form has no tabs at all, which yields null.
            if (vxEditForm.tabControl.Tabs.Count > index)
                return vxEditForm.tabControl.Tabs[index];
        }
        return null;
    }
    /// <summary>
    /// Walks up the parent chain and returns the nearest VxEditForm, or null if none is found.
    /// </summary>
    protected VxEditForm? listForm()
    {
        var parent = Parent;
        // An empty CSRList yields null here, which also keeps listTab from reading CSRList[0].
        if (CSRList.Length > 0)
        {
            while (parent != null)
            {
                if (parent is VxEditForm vxEditForm)
                    return vxEditForm;
                parent = parent.Parent;
            }
        }
        return null;
    }

    private void cbListPresent_BeforeCheckStateChanged(object sender, CancelEventArgs e)
    {
        if (cbListPresent.Checked)
        {
            // The handler runs before the state flips, so Checked being true here means the user
            // is unchecking.
            if (Table.RecordCount() > 0)
            {
                // Rows are cleared only on Yes or during a validation test, otherwise the uncheck
                // is cancelled; with no tab found, the uncheck is cancelled.
                if (VxEditDesign.InValidateTest || MessageBox.Show("Удалить введённые " + CSRCaption, "Подтвердите", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    Table.Clear();
                else
                {
                    e.Cancel = true;
                    return;
                }
                if (listTab() != null)
                    listTab()!.Enabled = false;
                else
                    e.Cancel = true;
            }
        }
        else
        {
            // Ticking only enables input and the tab; any existing count text is left as it is.
            textBox.Enabled = true;
            button.Enabled = true;
            if (listTab() != null)
                listTab()!.Enabled = true;
        }
    }

    /// <summary>
    /// Switches the enclosing form to the sheet tab chosen by listTab.
    /// </summary>
    private void button_Click(object sender, EventArgs e) => listForm()!.tabControl.SelectedTab = listTab();
}
