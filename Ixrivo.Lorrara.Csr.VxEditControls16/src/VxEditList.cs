/*
 * Builds a form-sheet user control with two parts: a caption strip at the top, holding the title
 * and labels for incoming-document info, form and sheet name, and a scrollable Infragistics panel
 * below that holds the child edit controls. Clear, SetTestValue and CSRReadOnly loop over the
 * panel's direct children and forward the call to each VxEditBase. UpdateControl fills the info
 * and issue labels from the bound GVxod, so it must run after SetGVxod for them to show data. At
 * design time, controls dropped into the panel are docked to the top and numbered.
 * ListControlDesigner makes the inner panel a design surface.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinScrollBar;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>
    /// лист
    /// </summary>
    [Designer("Ixrivo.Lorrara.Csr.VxEditControls16.ListControlDesigner, Ixrivo.Lorrara.Csr.VxEditControls16",
                                             typeof(System.ComponentModel.Design.IDesigner))]
    public class VxEditList : VxEditBaseControl
    {
        /// <summary>
        /// When true, pBlock_ControlAdded docks a newly added child edit control to the top of the
        /// panel.
        /// </summary>
        private bool _csrIsAutoDock = true;
        private string _CSRAutoIncrementField = null;
        private bool _CSRReadOnly = false;
        protected bool _scipValidation;
        /// <summary>
        /// Backing value for CaptionPointStart, the first number used when caption points are
        /// numbered at design time.
        /// </summary>
        private int _captionPointStart = 0;
        protected bool BlockChildGvxod;

        /// <summary>
        /// Конструктор
        /// </summary>
        public VxEditList()
        {
            this.InitializeComponent();
            this.pBlock.ClientArea.ControlAdded += pBlock_ControlAdded;
            this.pBlock.ClientArea.ControlRemoved += pBlock_ControlRemoved;
            this.CaptionPointStart = this.CaptionPointStart;
            this.pBlock.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Returns the sheet-name label text when it is not blank after trimming, otherwise the
        /// fixed title "Титульный лист"; the setter ignores any value.
        /// </summary>
        public override String CSRControlName
        {
            get
            { return (VxList.Trim() != "")  ? VxList : "Титульный лист"; }
            set { }
        }

     

        #region properties

        /// <summary>
        /// Использовать или не использовать autodock на листе
        /// </summary>
        [Description("Использовать или не использовать autodock на листе")]
        public virtual bool CSRisAutoDock
        {
            get { return _csrIsAutoDock; }
            set { _csrIsAutoDock = value; }
        }

        /// <summary>
        /// Поле для автоматического назначения автоинкрементального значения при добавлении листа
        /// </summary>
        [Description("Поле для автоматического назначения автоинкрементального значения при добавлении листа")]
        [TypeConverter(typeof(CSRFieldTypeConverter))]
        [ValidatorProperty]
        public string CSRAutoIncrementField
        {
            get { return _CSRAutoIncrementField; }
            // After storing the field name, calls SetParentGvxodInDesign, the same call made after
            // every child is added to or removed from the panel.
            set { _CSRAutoIncrementField = value; SetParentGvxodInDesign(); }
        }


        #endregion properties

        #region ICSRControl Members

        /// <summary>
        /// Очистка листа
        /// </summary>
        public override void Clear()
        {
            // Walks the panel's direct children from last to first; only VxEditBase children are
            // cleared, and other controls such as labels are left untouched.
            for (int n = Panel.ClientArea.Controls.Count - 1; n >= 0; n--)
            {
                if (Panel.ClientArea.Controls[n] is VxEditBase)
                {
                    ((VxEditBase)Panel.ClientArea.Controls[n]).Clear();
                }
            }
        }

        /// <summary>
        /// <c>IEnumerable&lt;IValidator&gt;</c> Дочерние валидаторы
        /// </summary>
        override public System.Collections.Generic.IEnumerable<IValidator> CsrControls
        {
            get
            {
                // In design mode the list is rebuilt on every read; at runtime it is built once
                // and then reused, so children added to the panel after the first read are not
                // included. If the panel holds no VxEditBaseControl, the list stays empty and is
                // rebuilt on each read.
                if (this.InDesign || _CsrControls.Count == 0)
                {
                    _CsrControls.Clear();
                    for (int n = 0; n < this.Panel.ClientArea.Controls.Count; n++)
                    {
                        if (this.Panel.ClientArea.Controls[n] is VxEditBaseControl)
                        {
                            _CsrControls.Add((VxEditBaseControl)this.Panel.ClientArea.Controls[n]);
                        }
                    }
                }
                return this._CsrControls;
            }
        }

        public override bool CSRReadOnly
        {
            get { return _CSRReadOnly; }
            set
            {
                // Stores the flag, then passes the same value to every direct VxEditBase child in
                // the panel.
                _CSRReadOnly = value;

                for (int n = 0; n < this.Panel.ClientArea.Controls.Count; n++)
                {
                    if (this.Panel.ClientArea.Controls[n] is VxEditBase)
                    {
                        ((VxEditBase)this.Panel.ClientArea.Controls[n]).CSRReadOnly = value;
                    }
                }
            }
        }

        #endregion ICSRControl Members

        #region ICSRValidator Members

        /// <summary>
        /// <c>bool</c> Для контрола - пуст он или нет,Дочерние контролы только проверяются на пустоту
        /// </summary>
        /// <returns></returns>
        public override Boolean IsEmpty()
        {
            // The sheet's emptiness is taken entirely from its Validator, not from the child
            // controls.
            return this.Validator.IsEmpty();
        }

        /// <summary>
        /// Проверка внутреннего состояния дочернего контрола
        /// </summary>
        /// <param name="mes"></param>
        /// <returns></returns>
        public override ValidateRes ValidateChild(out String mes)
        {
            // Always fails with a fixed message; no check is made here.
            mes = "Попытка вызвать устаревшую валидацию";
            return ValidateRes.Error;
        }
        #endregion ICSRValidator Members
        #region handlers

        protected override void OnsetGvxodError()
        {
            base.OnsetGvxodError();
            // After base handling, the error text is also shown as a tooltip on the caption label.
            toolTip1.SetToolTip(this.lCaption, Error);

        }

        #endregion handlers

        #region handlers

        /// <summary>
        /// Обновление показаний контрола с учетом событий таких как изменение значений и т.д.
        /// </summary>
        /// <returns>Требуется ли перерисовка элемента</returns>
        public override bool UpdateControl()
        {
            // With no bound document, or an empty incoming number, both info labels are blanked.
            if (this.GVxod == null || GVxod.NumVx.IsEmpty())
            {
                lVxInfo.Text = "";
                lVxDate.Text = "";
            }
            else
            {
                // Uses the first 10 characters of DtVx's string form, so that string must be at
                // least 10 characters long. For example, number 2104 and a date printing as
                // "22.04.2003 0:00:00" give "2104 от 22.04.2003". A marker is appended when the
                // upper-cased InternetUID starts with "FK" or "FZ"; at most one of the two can
                // match.
                lVxInfo.Text = this.GVxod.NumVx.Value + " от " + this.GVxod.DtVx.ToString().Substring(0, 10) + (this.GVxod.InternetUID.Value.ToUpper().IndexOf("FK") == 0 ? " COVID!" : "")
                                                                                                               + (this.GVxod.InternetUID.Value.ToUpper().IndexOf("FZ") == 0 ? " Мобилизация!" : "");

                // The issue line is blank when DtIssue is empty or IdVidReg is one of the two
                // listed codes. Otherwise it is "Выдача", then the first 10 characters of the
                // issue date, then IdVidIssue's text appended with no separator.
                lVxDate.Text = this.GVxod.DtIssue.IsEmpty() || this.GVxod.IdVidReg.Value == 99903 || this.GVxod.IdVidReg.Value == 99906 ////лист Н11002
                    ? String.Empty
                    : "Выдача " + this.GVxod.DtIssue.ToString().Substring(0, 10) + this.GVxod.IdVidIssue.ToString();

            }

            this.CaptionPointStart = this.CaptionPointStart;
            // The base result tells the caller whether a redraw is needed.
            return base.UpdateControl();
        }

        /// <summary>
        /// Привязка листа к входящему документу
        /// </summary>
        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            try
            {
                // The base binding result is passed on unchanged.
                if (!base.SetGVxod(gVxod, inputService, record))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception becomes an Error text holding the caption, the record name and the
                // full exception, and the method returns false instead of rethrowing.
                Error = " Системный сбой на листе " + CSRCaption + "-" + CSRRecordName + "." + ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Заполнение дочерних контролов тестовыми значениями
        /// </summary>
        public override void SetTestValue()
        {
            // Forwards SetTestValue to each direct VxEditBase child in the panel.
            for (int n = 0; n < this.Panel.ClientArea.Controls.Count; n++)
            {
                if (this.Panel.ClientArea.Controls[n] is VxEditBase)
                {
                    ((VxEditBase)this.Panel.ClientArea.Controls[n]).SetTestValue();
                }
            }
        }

        /// <summary>
        /// string Сведения о входящем документе
        /// </summary>
        [ValidatorProperty]
        public virtual string VxInfo
        {
            get { return lVxInfo.Text; }
            set { lVxInfo.Text = value; }
        }


        /// <summary>
        /// Форма л111002
        /// </summary>
        [ValidatorProperty]
        public virtual string VxForm
        {
            get { return lVxForm.Text; }
            set { lVxForm.Text = value; }
        }


        /// <summary>
        /// string Наименование листа
        /// </summary>
        [ValidatorProperty]
        public virtual string VxList
        {
            get { return lVxList.Text; }
            set { lVxList.Text = value; }
        }

        /// <summary>
        /// Текст, отоброжаемый в панеле наименования
        /// </summary>
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral", typeof(System.Drawing.Design.UITypeEditor))]
        public override string CSRCaption
        {
            get { return lCaption.Text; }
            set
            {
                lCaption.Text = value;
                // The value named width is really a height: the bottom of the caption plus 3,
                // raised to the lowest bottom of the sheet-name or issue label. With the designer
                // layout (caption at 0, 32 high; list label bottom 30; date label bottom 29) it is
                // 35, so the strip becomes 40. lCaption is AutoSize, so its Height follows the new
                // text.
                int width = lCaption.Top + lCaption.Height + 3;
                if (lVxList.Bottom > width) width = lVxList.Bottom;
                if (lVxDate.Bottom > width) width = lVxDate.Bottom;
                pCaption.Height = width + 5;
            }
        }

        protected override Validator DefaultDisignValidator()
        {
            // The design-time default validator is a RecordValidator over this control, with null
            // as its second argument.
            return new RecordValidator(this, null);
        }

        public virtual void VxEditList_Resize(object sender, System.EventArgs e)
        {
            // Also runs on lCaption.TextChanged. Centres the caption across the control, for
            // example (581 - 371) / 2 = 105, and right-aligns the sheet and form labels to the
            // caption strip's client width.
            lCaption.Left = (this.Width - lCaption.Width) / 2;
            lVxList.Left = pCaption.ClientRectangle.Width - lVxList.Width;
            lVxForm.Left = pCaption.ClientRectangle.Width - lVxForm.Width;
        }


        /// <summary>
        /// Ссылка на панель таблицы
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraPanel Panel
        {
            // Content serialization lets the designer save the controls placed inside pBlock;
            // ListControlDesigner registers this panel as an editable area.
            get { return this.pBlock; }
        }

        /// <summary>
        /// Starting number for design-time caption point numbering in pBlock_ControlAdded.
        /// </summary>
        [ValidatorProperty]
        public int CaptionPointStart
        {
            get { return this._captionPointStart; }
            set
            {
                this._captionPointStart = value;
            }
        }

        private void pBlock_ControlAdded(object sender, ControlEventArgs e)
        {
            // Numbering and docking happen only at design time.
            if (VxEditDesign.InDesign || this.DesignMode)
            {
                if (e.Control is VxEditBase)
                {
                    e.Control.Dock = DockStyle.Top;
                    // WinForms raises ControlAdded after the control is already in the collection,
                    // so the new control counts itself if it qualifies. For example, with a start
                    // of 0, two numbered children and a qualifying new one, the new control gets
                    // "3".
                    int count = this.CaptionPointStart;
                    // IsSubclassOf is false for an exact VxEditBase instance, so only derived
                    // types are numbered.
                    if (e.Control.GetType().IsSubclassOf(typeof(VxEditBase)))
                    {
                        VxEditBase newBase = (VxEditBase)e.Control;

                        foreach (Control c in this.Panel.ClientArea.Controls)
                        {
                            if (c is VxEditBase)
                            {

                                VxEditBase vx = (VxEditBase)c;
                                if (vx.Visible && vx.CSRCaption != "" && vx.CSRCaptionPoint != " " && vx.CSRCaptionPoint != "")
                                {
                                    count++;
                                }
                            }
                        }
                        // Only a control that already has a non-blank point is renumbered; an
                        // empty or single-space point marks a control as unnumbered and is kept.
                        if (newBase.CSRCaptionPoint != "" && newBase.CSRCaptionPoint != " ")
                        {
                            ((VxEditBase)e.Control).CSRCaptionPoint = count.ToString();
                        }

                        if (_csrIsAutoDock)
                        {
                            ((VxEditBase)e.Control).Dock = DockStyle.Top;
                        }
                    }
                }

                // A relayout is skipped while the shared BlockResize flag is set, but
                // SetParentGvxodInDesign is still called.
                if (!VxEditDesign.BlockResize)
                {
                    OnResize(null);
                }
                SetParentGvxodInDesign();
            }
        }

        /// <summary>
        /// Unlike the add handler, this refresh runs at runtime as well as at design time.
        /// </summary>
        private void pBlock_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (!VxEditDesign.BlockResize)
            {
                OnResize(null);
            }
            SetParentGvxodInDesign();
        }

        #endregion handlers
        #region Component Designer generated code

        /// <summary>
        /// Holds toolTip1 and is disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Panel pCaption;
        protected System.Windows.Forms.Label lVxInfo;
        protected System.Windows.Forms.Label lCaption;
        protected Infragistics.Win.Misc.UltraPanel pBlock;
        public System.Windows.Forms.Label lVxList;
        public System.Windows.Forms.Label lVxForm;
        protected System.Windows.Forms.Label lVxDate;
        private System.Windows.Forms.ToolTip toolTip1;
        protected System.Windows.Forms.Splitter splitter1;

        /// <summary>
        /// <c>eventhanler для Load</c> при загрузке контрола, открытии окна
        /// </summary>
        private void VxEditList_Load(object sender, System.EventArgs e)
        {
            this.CaptionPointStart = this.CaptionPointStart;
        }

        private void lVxDate_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            this.pCaption = new System.Windows.Forms.Panel();
            this.lCaption = new System.Windows.Forms.Label();
            this.lVxInfo = new System.Windows.Forms.Label();
            this.lVxForm = new System.Windows.Forms.Label();
            this.lVxDate = new System.Windows.Forms.Label();
            this.lVxList = new System.Windows.Forms.Label();
            this.pBlock = new Infragistics.Win.Misc.UltraPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pCaption.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Controls.Add(this.lCaption);
            this.pCaption.Controls.Add(this.lVxInfo);
            this.pCaption.Controls.Add(this.lVxForm);
            this.pCaption.Controls.Add(this.lVxDate);
            this.pCaption.Controls.Add(this.lVxList);
            this.pCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCaption.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.pCaption.Location = new System.Drawing.Point(0, 0);
            this.pCaption.Name = "pCaption";
            this.pCaption.Size = new System.Drawing.Size(581, 33);
            this.pCaption.TabIndex = 0;
            // 
            // lCaption
            // 
            this.lCaption.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lCaption.AutoSize = true;
            this.lCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lCaption.Location = new System.Drawing.Point(111, 0);
            this.lCaption.Name = "lCaption";
            this.lCaption.Size = new System.Drawing.Size(371, 32);
            this.lCaption.TabIndex = 3;
            this.lCaption.Text = "lCaption Заявление\r\nо государственной регистрации юридического лица при создании" +
    "\r\n";
            this.lCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lCaption.TextChanged += new System.EventHandler(this.VxEditList_Resize);
            // 
            // lVxInfo
            // 
            this.lVxInfo.AutoSize = true;
            this.lVxInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lVxInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lVxInfo.Location = new System.Drawing.Point(3, 0);
            this.lVxInfo.Name = "lVxInfo";
            this.lVxInfo.Size = new System.Drawing.Size(63, 14);
            this.lVxInfo.TabIndex = 0;
            this.lVxInfo.Text = "Вх № 2104";
            // 
            // lVxForm
            // 
            this.lVxForm.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lVxForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lVxForm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lVxForm.Location = new System.Drawing.Point(466, 0);
            this.lVxForm.Name = "lVxForm";
            this.lVxForm.Size = new System.Drawing.Size(117, 15);
            this.lVxForm.TabIndex = 1;
            this.lVxForm.Text = " Форма Р11001";
            this.lVxForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lVxDate
            // 
            this.lVxDate.AutoSize = true;
            this.lVxDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lVxDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lVxDate.Location = new System.Drawing.Point(3, 15);
            this.lVxDate.Name = "lVxDate";
            this.lVxDate.Size = new System.Drawing.Size(76, 14);
            this.lVxDate.TabIndex = 4;
            this.lVxDate.Text = "от 22.04.2003";
            this.lVxDate.Click += new System.EventHandler(this.lVxDate_Click);
            // 
            // lVxList
            // 
            this.lVxList.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lVxList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lVxList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lVxList.Location = new System.Drawing.Point(386, 15);
            this.lVxList.Name = "lVxList";
            this.lVxList.Size = new System.Drawing.Size(192, 15);
            this.lVxList.TabIndex = 2;
            this.lVxList.Text = "lVxList Лист В";
            this.lVxList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pBlock
            // 
            this.pBlock.AutoScroll = true;
            this.pBlock.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.pBlock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBlock.Location = new System.Drawing.Point(0, 37);
            this.pBlock.Name = "pBlock";
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
            this.pBlock.ScrollBarLook = scrollBarLook1;
            this.pBlock.Size = new System.Drawing.Size(581, 360);
            this.pBlock.TabIndex = 1;
            this.pBlock.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pBlock_ControlAdded);
            this.pBlock.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.pBlock_ControlRemoved);
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 33);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(581, 4);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            this.splitter1.Visible = false;
            // 
            // VxEditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.Controls.Add(this.pBlock);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pCaption);
            this.Name = "VxEditList";
            this.Size = new System.Drawing.Size(581, 397);
            this.Load += new System.EventHandler(this.VxEditList_Load);
            this.Resize += new System.EventHandler(this.VxEditList_Resize);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }

    /// <summary>
    /// Designer named in VxEditList's Designer attribute.
    /// </summary>
    public class ListControlDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            VxEditList c = (VxEditList)component;
            // Lets controls be dropped straight into the inner panel on the design surface, under
            // the name "Panel".
            this.EnableDesignMode(c.Panel, "Panel");
        }
    }
}
