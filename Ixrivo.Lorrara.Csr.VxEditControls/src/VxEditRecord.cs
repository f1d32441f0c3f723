/*
 * A WinForms container block that groups child editors under one numbered caption, binds them to a
 * single table record and can collapse to its caption row through a checkbox. SetGVxod binds the
 * block first: it places the caption, runs the base binding, then takes the table's first record
 * or appends one, and finally binds the children unless BlockChildGvxod is set. Setting
 * CSRCaptionPoint renumbers the qualifying children from the block's own number. Removing a child
 * re-runs that numbering, and adding one numbers it while in design mode. The Resize handler sizes
 * the block either to its caption row or to its lowest visible child. SavePropertes and
 * RestorePropertes take a snapshot of the designer-facing settings and write it back.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;


using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>
    /// ParentControlDesigner lets the forms designer drop child editors straight onto the block.
    /// </summary>
    [Designer(typeof(ParentControlDesigner))]
    public class VxEditRecord : VxEditBase
    {
        /// <summary>
        /// Separator between this block's number and a child's counter: empty when the block's
        /// point is "" or " ", otherwise a dot.
        /// </summary>
        private string _captdot;
        /// <summary>
        /// When true, SetGVxod neither selects a record nor binds the children.
        /// </summary>
        protected bool BlockChildGvxod;
        private IContainer components;
        /// <summary>
        /// A checked box means the block is expanded; the Colapsed setter always keeps the box as
        /// its inverse.
        /// </summary>
        public CheckBox checkBox1;

        /// <summary>
        /// _colapsable is still false here, so the checkbox starts hidden.
        /// </summary>
        public VxEditRecord()
        {
            InitializeComponent();
            checkBox1.Visible = _colapsable;
        }

        private event EventHandler _colapsedChange;
        public event EventHandler ColapsedChange
        {
            add { _colapsedChange += value; }
            remove { _colapsedChange -= value; }
        }

        /// <summary>
        /// Only the checkbox click raises this, and it stays silent while BlockOnChange is true.
        /// </summary>
        public void OnColapsedChange(EventArgs e)
        {
            if (_colapsedChange != null && !BlockOnChange)
                _colapsedChange(this, e);
        }

        /// <summary>
        /// Fields with the _s prefix hold the snapshot taken by SavePropertes.
        /// </summary>
        private bool _boldChild, _colapsable, _colapsed, _sBoldChild, _sColapsable;
        private string _sCSRCaption, _sCSRCaptionPoint, _sCSRRecordName, _sCSRRecordType, _sCSRAutoIncrementField;
        private bool _sCSRRecordFilterByParent, _sCSRRecordFilterByParent2;
        private string _sCSRRecordFilterField, _sCSRRecordFilterField2;
        private long _sCSRRecordFilterValue;
        private string _sCSRRecordFilterValue2;
        private int _sCSRCaptionPointStart;
        private bool _sCanBeEmpty, _sCsrCaptionInv;
        private int _captionPointStart;

        /// <summary>
        /// Child fonts are built from this block's caption font with bold or regular style. Nested
        /// record blocks are skipped, so they keep their own fonts.
        /// </summary>
        public bool BoldChild
        {
            get { return _boldChild; }
            set
            {
                _boldChild = value;
                for (int i = this.Controls.Count - 1; i >= 0; i--)
                    if (!(this.Controls[i] is VxEditRecord))
                        if (this.Controls[i] is VxEditBase)
                        {
                            VxEditBase tmp = (VxEditBase)this.Controls[i];
                            if (value)
                                tmp.lCaption.Font = new Font(lCaption.Font, FontStyle.Bold);
                            else
                                tmp.lCaption.Font = new Font(lCaption.Font, FontStyle.Regular);
                            tmp.lPoint.Font = tmp.lCaption.Font;
                        }
            }
        }

        /// <summary>
        /// Making a bound, empty block collapsible at run time collapses it at once. OnResize
        /// re-lays the caption because the checkbox now takes space in front of it.
        /// </summary>
        public bool Colapsable
        {
            get { return _colapsable; }
            set
            {
                checkBox1.Visible = value;
                _colapsable = value;
                if (value && IsEmpty() && GVxod != null && !DesignMode)
                    Colapsed = true;
                OnResize(null);
            }
        }

        /// <summary>
        /// The checkbox and TabStop are synced on every assignment. ChildResize runs only when the
        /// value actually changes.
        /// </summary>
        public bool Colapsed
        {
            get { return _colapsed; }
            set
            {
                checkBox1.Checked = !value;
                TabStop = !value;
                if (_colapsed != value)
                {
                    new EventArgs();
                    _colapsed = value;
                    ChildResize();
                }
            }
        }

        /// <summary>
        /// Each value is read through its property getter, so this captures the effective values
        /// rather than the raw backing fields.
        /// </summary>
        public virtual void SavePropertes()
        {
            _sCsrCaptionInv = CSRCaptionInvisible;
            _sBoldChild = BoldChild;
            _sColapsable = Colapsable;
            _sCSRCaption = CSRCaption;
            _sCSRCaptionPoint = CSRCaptionPoint;
            _sCSRRecordName = CSRRecordName;
            _sCSRRecordType = CSRRecordType;
            _sCSRAutoIncrementField = CSRAutoIncrementField;
            _sCSRRecordFilterByParent = CSRRecordFilterByParent;
            _sCSRRecordFilterByParent2 = CSRRecordFilterByParent2;
            _sCSRRecordFilterField = CSRRecordFilterField;
            _sCSRRecordFilterField2 = CSRRecordFilterField2;
            _sCSRRecordFilterValue = CSRRecordFilterValue1;
            _sCSRRecordFilterValue2 = CSRRecordFilterValue2;
            _sCSRCaptionPointStart = CSRCaptionPointStart;
            _sCanBeEmpty = CanBeEmpty;
        }

        /// <summary>
        /// Every value goes back through its setter, so side effects run again: Colapsable may
        /// collapse the block and CSRAutoIncrementField may rebind. CSRCaptionPointStart is
        /// restored after CSRCaptionPoint, and its setter renumbers the children once more, so the
        /// final numbering uses the restored start.
        /// </summary>
        public virtual void RestorePropertes()
        {
            CSRCaptionInvisible = _sCsrCaptionInv;
            BoldChild = _sBoldChild;
            Colapsable = _sColapsable;
            CSRCaption = _sCSRCaption;
            CSRCaptionPoint = _sCSRCaptionPoint;
            CSRRecordName = _sCSRRecordName;
            CSRRecordType = _sCSRRecordType;
            CSRAutoIncrementField = _sCSRAutoIncrementField;
            CSRRecordFilterByParent = _sCSRRecordFilterByParent;
            CSRRecordFilterByParent2 = _sCSRRecordFilterByParent2;
            CSRRecordFilterField = _sCSRRecordFilterField;
            CSRRecordFilterField2 = _sCSRRecordFilterField2;
            CSRRecordFilterValue1 = _sCSRRecordFilterValue;
            CSRRecordFilterValue2 = _sCSRRecordFilterValue2;
            CSRCaptionPointStart = _sCSRCaptionPointStart;
            CanBeEmpty = _sCanBeEmpty;
        }

        /// <summary>
        /// Only the two record-specific settings are copied here. Assigning Colapsable runs its
        /// setter on the copy, which can collapse the copy if it is bound and empty.
        /// </summary>
        public override VxEditBase DeepCopy()
        {
            VxEditRecord tmp = base.DeepCopy() as VxEditRecord;
            tmp.CSRAutoIncrementField = CSRAutoIncrementField;
            tmp.Colapsable = Colapsable;
            return tmp;
        }

        /// <summary>Children get no caption numbers (the validator tree blanks them).</summary>
        [ValidatorProperty]
        public bool CSRCaptionPointSkip { get; set; }

        /// <summary>
        /// Offset added before child numbering. Reassigning CSRCaptionPoint to itself re-runs that
        /// numbering. For example, with a start of 2 and the point "3", the first numbered child
        /// becomes "3.3".
        /// </summary>
        public int CSRCaptionPointStart
        {
            get { return _captionPointStart; }
            set
            {
                _captionPointStart = value;
                CSRCaptionPoint = CSRCaptionPoint;
            }
        }
        
        private string _CSRAutoIncrementField;
        [Description("Поле для автоматического назначения автоинкрементального значения при добавлении листа")]
        [TypeConverter(typeof(CSRFieldTypeConverter))]
        public string CSRAutoIncrementField
        {
            get { return _CSRAutoIncrementField; }
            set
            {
                // While bound, or in the designer, the block is rebound with its current object,
                // input service and parent record.
                _CSRAutoIncrementField = value;
                if (GVxod != null || DesignMode)
                    SetGVxod(GVxod, InputService, ParentRecord);
            }
        }

        /// <summary>
        /// With no caption text, or with the caption hidden, the client area is only inset by 1
        /// pixel. Otherwise it begins right of the point column and 3 pixels below the caption. For
        /// example, a point width of 20 with the caption at Top 4 and Height 16 gives Rectangle(21,
        /// 23, Width-21, Height-23).
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                if ((lCaption.Text == "" && lPoint.Text == "") || CSRCaptionInvisible)
                    return new Rectangle(1, 1, Width - 1, Height - 1);
                else
                    return new Rectangle(CSRCaptionPointWidth+1,
                                 lCaption.Top + lCaption.Height + 3,
                                 Width - CSRCaptionPointWidth - 1,
                                 Height - lCaption.Top - lCaption.Height - 3);
            }
        }

        /// <summary>
        /// Pushed to every direct VxEditBase child. Nested record blocks forward it again through
        /// this same override.
        /// </summary>
        public override bool CSRisEgrip
        {
            get { return base.CSRisEgrip; }
            set
            {
                base.CSRisEgrip = value;
                for (int i = this.Controls.Count - 1; i >= 0; i--)
                    if (this.Controls[i] is VxEditBase)
                        ((VxEditBase)this.Controls[i]).CSRisEgrip = value;
            }
        }

        /// <summary>
        /// When the base binding fails, it returns false before any record is chosen or any child
        /// is bound.
        /// </summary>
        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            StartLog();
            // The caption sits right after the checkbox when the checkbox is shown, otherwise just
            // past the point column.
            if (checkBox1.Visible)
                lCaption.Left = checkBox1.Left + checkBox1.Width;
            else
                lCaption.Left = CSRCaptionPointWidth + 4;
            //<Error> Ошибки установки объекта
            if (!base.SetGVxod(gVxod, inputService, record))
                return false;
            //</Error>
            //<Error> Ошибка добавления записи таблицы
            if (Record == null && !BlockChildGvxod)
            {
                if (Table != null)
                {
                    try
                    {
                        // An empty table gets a new record that uses CSRAutoIncrementField.
                        // Otherwise the block attaches to the table's first record.
                        Record = (Table.RecordCount() == 0 ? AppendTable(CSRAutoIncrementField) : Table.GetRecord(0));
                        // In the designer, a RecordRegObj whose Num or IdVidObj is still zero gets
                        // -1000 and 1 respectively.
                        if (VxEditDesign.InDesign || DesignMode)
                        {
                            if (Record is RecordRegObj)
                            {
                                if (((RecordRegObj)Record).Num.Value == 0)
                                    ((RecordRegObj)Record).Num.Value = -1000;
                                if (((RecordRegObj)Record).IdVidObj.Value == 0)
                                    ((RecordRegObj)Record).IdVidObj.Value = 1;
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        // A failure while reading or appending becomes the Error text, and the
                        // children are left unbound.
                        Error = CSRControlName + "Record: Ошибка добавления записи в таблицу " + er.ToString();
                        return false;
                    }
                }
                else
                {
                    // With no table and no record, the block cannot bind, so it reports which
                    // block failed by its point and record name.
                    Error = " Не определена запись для блока " + CSRCaptionPoint + ' ' + CSRRecordName;
                    return false;
                }
            }

            //</Error>
            bool result = true;
            // The overall result is the children's binding result, or true when child binding is
            // blocked.
            if (!BlockChildGvxod)
            {
                //<Error> Ошибки установки объекта для дочерних элементов
                result = SetChildGVxod();
            }
            // At run time a block with data is expanded, and an empty collapsible block is
            // collapsed. An empty block that is not collapsible keeps its current state.
            if (!VxEditDesign.InDesign && !DesignMode)
            {
                if (!IsEmpty())
                    Colapsed = false;
                else if (Colapsable)
                    Colapsed = true;
            }
            LogTime("Record setgvxod");
            return result;
        }

        /// <summary>
        /// Every assignment renumbers the direct children in descending Controls index order. A
        /// child that is itself a record block renumbers its own children through this same setter.
        /// </summary>
        public override string CSRCaptionPoint
        {
            get { return lPoint.Text; }
            set
            {
                lPoint.Text = value;
                lCaption.Left = CSRCaptionPointWidth + 4;
                OnResize(null);
                // The counter starts at CSRCaptionPointStart and is incremented before use. So
                // with the point "2" and a start of 0, two qualifying children become "2.1" and
                // "2.2".
                int counter = _captionPointStart;
                // A blank block point makes the children plain counters such as "1" and "2".
                if (value == "" || value == " ")
                    _captdot = "";
                else
                    _captdot = ".";
                for (int i = this.Controls.Count - 1; i >= 0; i--)
                {
                    if (this.Controls[i] is VxEditBase)
                    {
                        VxEditBase tmp = ((VxEditBase)this.Controls[i]);
                        // At run time only children whose IsVisible is true take a number. In the
                        // designer, hidden children are numbered too.
                        if (tmp.IsVisible || DesignMode || VxEditDesign.InDesign)
                        {

                            // A child with no caption, a blank point or a hidden caption keeps its
                            // point unchanged and uses no counter.
                            if (tmp.CSRCaption != "" && tmp.CSRCaptionPoint.Trim() != "" && !tmp.CSRCaptionInvisible)
                            {
                                counter++;
                                tmp.CSRCaptionPoint = value + _captdot + (counter);
                            }
                        }
                    }
                }
            }
        }

        public override void VxEditBase_Resize(object sender, EventArgs e)
        {
            // Mono auto-scales (and resizes) inside the base constructor, before checkBox1 exists.
            if (checkBox1 == null) return;
            SuspendLayout();
            checkBox1.Left = CSRCaptionPointWidth + 4;
            if (checkBox1.Visible)
                lCaption.Left = checkBox1.Left + checkBox1.Width;
            else
                lCaption.Left = CSRCaptionPointWidth + 4;
            // DisplayRectangle.Top serves as the caption row height. The checkbox and the point
            // are centred in that row; for example, a Top of 23 and a checkbox Height of 14 give a
            // checkbox Top of 4.
            int cpos = DisplayRectangle.Top;
            checkBox1.Top = (cpos - checkBox1.Height) / 2;
            lPoint.Top = (cpos - lPoint.Height)/2;
            // When collapsed, only the caption row plus 2 pixels stays visible.
            if (_colapsed)
                Height = lCaption.Top + lCaption.Height + 2;
            else
            {
                // The expanded height is at least 20 pixels below the caption and grows to the
                // lowest visible child plus a 3-pixel margin. A block's child counts by its own
                // IsVisible: Visible is false for every child while the block itself is hidden.
                int h = lCaption.Top + lCaption.Height + 20;
                // For example, a caption at Top 4 with Height 16 starts h at 40. A visible child
                // at Top 23 with Height 50 then raises h to 76.
                for (int i = 0; i < Controls.Count; i++)
                    if ((Controls[i] is VxEditBaseControl ? ((VxEditBaseControl)Controls[i]).IsVisible : Controls[i].Visible) && (h < (Controls[i].Top + Controls[i].Height+3))) 
                        h = Controls[i].Top + Controls[i].Height + 3;
                Height = h;
            }
            ResumeLayout();
        }

        /// <summary>
        /// Returns -1 while the caption is hidden, which suppresses the bracket in OnPaint and
        /// moves the caption and checkbox to Left 3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override int CSRCaptionPointWidth
        {
            get
            {
                if (CSRCaptionInvisible)
                    return -1;
                return base.CSRCaptionPointWidth;
            }
        }

        /// <summary>
        /// Draws a bracket: a 10-pixel tick under the point column, a vertical line down to the
        /// bottom edge, and a line along the bottom of the block.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (CSRCaptionPointWidth > 0 && !CSRCaptionInvisible)
            {
                e.Graphics.DrawLine(myPen, CSRCaptionPointWidth - 5, lCaption.Top + lCaption.Height + 2,
                                    CSRCaptionPointWidth + 5, lCaption.Top + lCaption.Height + 2);
                e.Graphics.DrawLine(myPen, CSRCaptionPointWidth, lCaption.Top + lCaption.Height + 2,
                                    CSRCaptionPointWidth,
                                    Height);
                e.Graphics.DrawLine(myPen, CSRCaptionPointWidth, Height - 1, Width, Height - 1);
            }
        }

        private void VxEditRecordControlAdded(object sender, ControlEventArgs e)
        {
            // Child editors are bound (SetChildGVxod) and found (FindControl) through CsrControls.
            if (e.Control is VxEditBaseControl) _CsrControls.Add((VxEditBaseControl)e.Control);
            // In the designer a new child is docked to the top, bound to this block's object and
            // record, and given this block's CSRisEgrip.
            if (VxEditDesign.InDesign || DesignMode)
            {
                if (e.Control is VxEditBase)
                {
                    VxEditBase tmp = (VxEditBase) e.Control;
                    tmp.Dock = DockStyle.Top;
                    if (GVxod != null)
                        tmp.SetGVxod(GVxod, InputService, Record);
                    tmp.CSRisEgrip = CSRisEgrip;
                    // The new child is already in Controls, so it counts itself. With two numbered
                    // siblings under "1", it becomes "1.3". Siblings are counted by Visible here,
                    // and no start offset is added.
                    int counter = 0;
                    for (int i = this.Controls.Count - 1; i >= 0; i--)
                    {
                        if (this.Controls[i] is VxEditBase)
                        {
                            VxEditBase ctmp = ((VxEditBase) this.Controls[i]);
                            if (ctmp.Visible && ctmp.CSRCaption != "" && (ctmp.CSRCaptionPoint != " " && ctmp.CSRCaptionPoint != "" && !ctmp.CSRCaptionInvisible))
                                counter++;
                        }
                    }
                    if (tmp.CSRCaptionPoint != "" && tmp.CSRCaptionPoint != " " && !tmp.CSRCaptionInvisible)
                        tmp.CSRCaptionPoint = CSRCaptionPoint + _captdot + (counter);
                }
                OnResize(null);
            }
        }

        /// <summary>
        /// Unregisters the child, renumbers the remaining children and recomputes the height.
        /// </summary>
        private void VxEditRecord_ControlRemoved(object sender, ControlEventArgs e)
        {
            _CsrControls.Remove(e.Control as VxEditBaseControl);
            CSRCaptionPoint = CSRCaptionPoint;
            OnResize(null);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unchecking a bound, non-empty block asks for confirmation before its data is erased. In
        /// validate-test mode it is reverted without asking. A null sender skips this check
        /// entirely.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if (sender != null && !checkBox1.Checked && GVxod != null && !IsEmpty())
                if (VxEditDesign.InValidateTest || MessageBox.Show("Введенные данные из блока " + CSRCaption + " будут стерты!", "Внимание", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    checkBox1.Checked = true;
                    return;
                }
            Colapsed = !checkBox1.Checked;
            OnColapsedChange(e);
            // Collapsing clears the block's data. The clear happens after ColapsedChange is
            // raised.
            if (Colapsed)
                Clear();
        }

        /// <summary>
        /// Releases the designer component container before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// checkBox1 is added before the ControlAdded handler is attached, so it never enters
        /// _CsrControls. SetChildIndex then brings the point label, the checkbox and the caption to
        /// the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            checkBox1 = new CheckBox();
            SuspendLayout();
            lCaption.Font = new Font("Arial Narrow", 9f, FontStyle.Bold);
            lCaption.Location = new Point(17, 4);
            lCaption.Size = new Size(47, 16);
            lPoint.Font = new Font("Arial Narrow", 9f, FontStyle.Bold);
            lPoint.Location = new Point(2, 4);
            lPoint.Size = new Size(13, 16);
            lPoint.Text = "1";
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(23, 5);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(15, 14);
            checkBox1.TabIndex = 4;
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.Visible = false;
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            checkBox1.Click += new EventHandler(checkBox1_Click);
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.FromArgb(255, 192, 192);
            Controls.Add(checkBox1);
            CSRCaptionPoint = "1";
            CSRRecordType = "";
            Name = "VxEditRecord";
            Size = new Size(1234, 192);
            ControlAdded += new ControlEventHandler(VxEditRecordControlAdded);
            ControlRemoved += new ControlEventHandler(VxEditRecord_ControlRemoved);
            Controls.SetChildIndex(lCaption, 0);
            Controls.SetChildIndex(checkBox1, 0);
            Controls.SetChildIndex(lPoint, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
