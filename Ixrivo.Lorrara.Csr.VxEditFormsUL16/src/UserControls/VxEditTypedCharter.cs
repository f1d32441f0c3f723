/*
 * Keeps a two-digit standard charter number in sync with the checkboxes and two option sets that
 * describe that charter's terms, in both directions, using the CsrObjects.CSRDict.TypedCharter
 * dictionary. When the bound field is set or changes, UpdateCases finds the record whose Num
 * equals the field value and copies its flags into the controls. When the user changes any
 * checkbox or option set, InheritDolyaBySelf_CheckedChanged filters the dictionary by the current
 * selections. It then writes the single match into the text box, or reports no match or several
 * matches in lerror. The inherited BlockOnChange flag is shared by both directions so that each
 * update does not set off the other. Colapsable and Colapsed, driven through checkBox1, shrink the
 * control to its number row.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using Ixrivo.Lorrara.Csr.VxEditControls16;

    /// <summary>
    /// Класс для редактирования данных 
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public partial class VxEditTypedCharter : VxEditStringNoResize
    {
        /// <summary>
        /// Создаёт контрол
        /// </summary>
        public VxEditTypedCharter()
        {
            InitializeComponent();
            // _colapsable starts as false, so checkBox1 stays hidden until Colapsable is turned
            // on.
            checkBox1.Visible = _colapsable;
        }
        /// <summary>
        /// Событие изменения признака сжатия
        /// </summary>
        public event EventHandler ColapsedChange;
        /// <summary>
        /// Вызывает событие ColapsedChange
        /// </summary>
        /// <param name="e">Аргументы события</param>
        public virtual void OnColapsedChange(EventArgs e)
        {
            // Subscribers are not notified while BlockOnChange is set, but an expanded control
            // still reloads its checkboxes from the field below.
            if (this.ColapsedChange != null && !this.BlockOnChange)
            { this.ColapsedChange(this, e); }
            if (!Colapsed)
            {
                UpdateCases();
            }
        }
        protected bool BlockChildGvxod;
        private bool _boldChild = false;
        /// <summary>
        /// Признак необходимости выделения шрифтом подчинённых контролов
        /// </summary>
        public bool BoldChild
        {
            get { return _boldChild; }
            set
            {
                _boldChild = value;
                // Only VxEditBase children that are not VxEditRecord are restyled. The new font is
                // built from this control's own lCaption font, and each child's lPoint is given
                // the same font as its caption.
                for (int i = this.Controls.Count - 1; i >= 0; i--)
                {
                    if (!(this.Controls[i] is VxEditRecord))
                    {
                    if (this.Controls[i] is VxEditBase)
                        {
                            VxEditBase t = (VxEditBase)this.Controls[i];
                            if (value == true)
                                t.lCaption.Font = new Font(lCaption.Font, FontStyle.Bold);
                            else
                                t.lCaption.Font = new Font(lCaption.Font, FontStyle.Regular);
                            t.lPoint.Font = t.lCaption.Font;
                        }
                    }
                }
            }
        }
        private bool _colapsable = false;
        /// <summary>
        /// Признак возможности сжатия
        /// </summary>
        public bool Colapsable
        {
            set
            {
                // Nothing happens if the value is unchanged. Enabling collapse on an empty control
                // that is already bound to a GVxod collapses it at once, except in the designer.
                // OnResize(null) then recomputes the height.
                if (_colapsable != value)
                {
                    checkBox1.Visible = value;
                    _colapsable = value;
                    if (value && this.IsEmpty() && GVxod != null && !this.DesignMode)
                    {
                        Colapsed = true;
                    }
                    OnResize(null);
                }
            }
            get { return _colapsable; }
        }
        private bool _colapsed;
        /// <summary>
        /// Признак сжатого контрола
        /// </summary>
        public bool Colapsed
        {
            get { return _colapsed; }
            set
            {
                // checkBox1 being checked means expanded. Checked and TabStop are refreshed on
                // every assignment, but ChildResize runs only when the state actually changes.
                checkBox1.Checked = !value;
                this.TabStop = !value;
                if (_colapsed != value)
                {
                    _colapsed = value;
                    ChildResize();
                }
            }
        }

        #region Сохранение и восстановление свойств
        /// <summary>
        /// These are snapshot fields filled by SavePropertes and read by RestorePropertes. Without
        /// a prior save, they hold false, null or 0.
        /// </summary>
        private bool _sCsrCaptionInv;
        private bool _sBoldChild;
        private bool _sColapsable;
        private string _sCSRCaption;
        private string _sCSRCaptionPoint;
        private string _sCSRRecordName;
        private string _sCSRRecordType;
        private bool _sCSRRecordFilterByParent;
        private bool _sCSRRecordFilterByParent2;
        private string _sCSRRecordFilterField;
        private string _sCSRRecordFilterField2;
        private long _sCSRRecordFilterValue;
        private string _sCSRRecordFilterValue2;
        private bool _sCanBeEmpty;
        /// <summary>
        /// Сохраняет некоторые свойства контрола
        /// </summary>
        public virtual void SavePropertes()
        {
            _sCsrCaptionInv = CSRCaptionInvisible;
            _sBoldChild = BoldChild;
            _sColapsable = Colapsable;
            _sCSRCaption = this.CSRCaption;
            _sCSRCaptionPoint = this.CSRCaptionPoint;
            _sCSRRecordName = this.CSRRecordName;
            _sCSRRecordType = this.CSRRecordType;
            _sCSRRecordFilterByParent = this.CSRRecordFilterByParent;
            _sCSRRecordFilterByParent2 = this.CSRRecordFilterByParent2;
            _sCSRRecordFilterField = this.CSRRecordFilterField;
            _sCSRRecordFilterField2 = this.CSRRecordFilterField2;
            _sCSRRecordFilterValue = this.CSRRecordFilterValue1;
            _sCSRRecordFilterValue2 = this.CSRRecordFilterValue2;
            _sCanBeEmpty = this.CanBeEmpty;
        }
        /// <summary>
        /// Восстанавливает некоторые свойства контрола
        /// </summary>
        public virtual void RestorePropertes()
        {
            CSRCaptionInvisible = _sCsrCaptionInv;
            // The BoldChild and Colapsable setters have side effects: they restyle child fonts and
            // may collapse and resize the control. Restoring them therefore does more than assign
            // a value.
            BoldChild = _sBoldChild;
            Colapsable = _sColapsable;
            this.CSRCaption = _sCSRCaption;
            this.CSRCaptionPoint = _sCSRCaptionPoint;
            this.CSRRecordName = _sCSRRecordName;
            this.CSRRecordType = _sCSRRecordType;
            this.CSRRecordFilterByParent = _sCSRRecordFilterByParent;
            this.CSRRecordFilterByParent2 = _sCSRRecordFilterByParent2;
            this.CSRRecordFilterField = _sCSRRecordFilterField;
            this.CSRRecordFilterField2 = _sCSRRecordFilterField2;
            this.CSRRecordFilterValue1 = _sCSRRecordFilterValue;
            this.CSRRecordFilterValue2 = _sCSRRecordFilterValue2;
            this.CanBeEmpty = _sCanBeEmpty;
        }
        #endregion
        /// <summary>
        /// Создает копию контрола
        /// </summary>
        /// <returns>Копия контрола</returns>
        public override VxEditBase DeepCopy()
        {
            // The cast assumes base.DeepCopy returns a VxEditTypedCharter. Colapsable is copied
            // through its setter, so the copy's checkBox1 visibility and height follow it.
            VxEditTypedCharter t = base.DeepCopy() as VxEditTypedCharter;
            t.Colapsable = this.Colapsable;
            return t;
        }
        /// <summary>
        /// Устанавливает CSRObjectGVxod
        /// </summary>
        public override bool SetGVxod(CsrObjects.CSRObjectGVxod gVxod, CommunicationContract.IVxInputService inputService, CsrObjects.Record record)
        {
            bool b = base.SetGVxod(gVxod, inputService, record);
            // After binding, OnValueChanged(null) reloads the checkboxes from the field without
            // raising ValueChanged, because null arguments skip the base call.
            if (this.Field!=null)
            {
                this.OnValueChanged(null);
            }
            return b;
        }
        /// <summary>
        /// Показывает номер из поля и отмечает чекбоксы его устава (SetGVxod не вызывается, когда контрол привязывает валидатор)
        /// </summary>
        public override bool UpdateControl()
        {
            bool b = base.UpdateControl();
            // Same refresh as in SetGVxod, so a control bound through UpdateControl alone still
            // shows the charter's flags.
            if (this.Field != null)
            {
                this.OnValueChanged(null);
            }
            return b;
        }
        /// <summary>
        /// Обновление  чекбоксов выбора
        /// </summary>
        public void UpdateCases()
        {
            // This is a re-entrancy guard. Setting Checked and CheckedIndex below raises the
            // change handlers, which must not search the dictionary and rewrite the number.
            if (BlockOnChange) return;
            BlockOnChange = true;
            try
            {
                // Takes the first record whose Num equals the field's integer value. For example,
                // a field value of 5 selects the record with Num 5.
                CsrObjects.RecordTypedCharter dic = CsrObjects.CSRDict.TypedCharter.Where(r => r.Num == Field.AsInt).FirstOrDefault();

                if (dic != null)
                {
                    CanRemoveUchr.Checked = dic.CanRemoveUchr;
                    SellDolyaInnerBySelf.Checked = dic.SellDolyaInnerBySelf;
                    SellDolyaOuterBySelf.Checked = dic.SellDolyaOuterBySelf;
                    PriorityByDolya.Checked = dic.PriorityByDolya;
                    InheritDolyaBySelf.Checked = dic.InheritDolyaBySelf;
                    // The dictionary stores 1-based codes matching the option items' DataValue
                    // (1–3 and 1–2), while CheckedIndex is zero-based. So code 1 selects index 0.
                    DolgnType.CheckedIndex = dic.DolgnType - 1;
                    ReshType.CheckedIndex = dic.ReshType - 1;
                    lerror.Hide();
                }
                else
                {//обнуление галочек
                    // With no matching record, every checkbox is cleared and both option sets are
                    // set to -1, which means nothing is selected.
                    CanRemoveUchr.Checked = false;
                    SellDolyaInnerBySelf.Checked = false;
                    SellDolyaOuterBySelf.Checked = false;
                    PriorityByDolya.Checked = false;
                    InheritDolyaBySelf.Checked = false;
                    DolgnType.CheckedIndex = -1;
                    ReshType.CheckedIndex = -1;
                    lerror.Hide();
                }

                // The flag is reset on both the normal and the exception path. The exception is
                // then rethrown unchanged.
                BlockOnChange = false;
            }
            catch (Exception)
            {
                BlockOnChange = false;
                throw;
            }
        }
        /// <summary>
        /// Вызывает событие ValueChanged, 
        /// </summary>
        /// <param name="e">Аргументы события</param>
        public override void OnValueChanged(EventArgs e)
        {
            // While BlockOnChange is set, neither ValueChanged nor the checkbox reload happens.
            // This keeps the user's selections when the number text is written by the change
            // handler.
            if (BlockOnChange) return;
            // Null arguments mark an internal refresh: only the checkboxes are reloaded.
            if (e != null)
                base.OnValueChanged(e);

            UpdateCases();
        }

        /// <summary>
        /// Вызывает событие Resize
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnResize(EventArgs e)
        {
            this.VxEditBase_Resize(this, e);           
        }
        /// <summary>
        /// Событие изменения размера, устанавливает положение кнопок и изменяет высоту контрола
        /// </summary>
        /// <param name="sender">Объект, вызвавший событие</param>
        /// <param name="e">Аргументы события</param>
        public override void VxEditBase_Resize(object sender, EventArgs e)
        {
            // Resize can arrive before InitializeComponent has created checkBox1.
            if (checkBox1 == null) return;
            this.SuspendLayout();
            // The width is pinned to 33 pixels to fit the two characters the designer allows
            // (MaxLength 2).
            if (textBox.Width != 33)
            {
                textBox.Width = 33;
            }
            // lCaption is positioned from this value. checkBox1 itself is then moved to x = 70,
            // beside lCaption2.
            checkBox1.Left = this.CSRCaptionPointWidth+4;//2 точки + подчеркивание
            if (checkBox1.Visible)
            {
                lCaption.Left = checkBox1.Left + checkBox1.Width;
            }
            else
            {
                lCaption.Left = this.CSRCaptionPointWidth+4;//2 точки + подчеркивание
            }
            int t = lCaption.Height + lCaption.Top;
            checkBox1.Top = lCaption2.Top+2;
            checkBox1.Left = 70;
            
            // Centers lPoint in the caption band. With the designer caption at top 0 and height
            // 32, t is 32.
            lPoint.Top = (t - lPoint.Height) / 2;
            if (_colapsed)
            {
                // With the designer values, the collapsed height is 36 + 24 + 2 = 62.
                this.Height = textBox.Top + textBox.Height + 2;
            }
            else
            {
                // The expanded height ends just below lerror. With the designer values that is 230
                // + 16 + 2 = 248, though AutoSize can change lerror's height.
                int newh = lerror.Top + lerror.Height + 2;
                this.Height = newh;
            }
            this.ResumeLayout();
            
        }
        /// <summary>
        /// Свойство. Ширина свободного поля для символа *
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override int CSRCaptionPointWidth
        {
            get
            {
                // A hidden caption point leaves only a 3-pixel left margin.
                if (this.CSRCaptionInvisible)
                {
                    return 3;
                }
                else
                { return base.CSRCaptionPointWidth; }
            }
        }
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral", typeof(System.Drawing.Design.UITypeEditor))]
        /// <summary>
        /// Описание вопроса
        /// </summary>
        public string CSRCaption2
        {
            get { return lCaption2.Text; }
            set { lCaption2.Text = value; }
        }

        private void checkBox1_Click(object sender, EventArgs e)
        {
            // An unchecked box means collapsed. The state is changed before listeners are
            // notified.
            this.Colapsed = !checkBox1.Checked;
            OnColapsedChange(e);
        }

        private void InheritDolyaBySelf_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made by UpdateCases, which sets checkboxes while BlockOnChange is
            // set.
            if (BlockOnChange) return;
            // All five checkboxes must match exactly. An option set filters only when something is
            // selected: CheckedIndex -1 gives 0, so the condition is true. CheckedIndex 1 requires
            // code 2.
            var VidSv= CsrObjects.CSRDict.TypedCharter
                .Where(r => r.CanRemoveUchr == CanRemoveUchr.Checked
                    && r.SellDolyaInnerBySelf == SellDolyaInnerBySelf.Checked
                        && r.SellDolyaOuterBySelf == SellDolyaOuterBySelf.Checked
                            && r.PriorityByDolya == PriorityByDolya.Checked
                                && r.InheritDolyaBySelf == InheritDolyaBySelf.Checked
                                    && ((DolgnType.CheckedIndex+1) > 0 ? r.DolgnType == (DolgnType.CheckedIndex + 1) : true)
                                        && ((ReshType.CheckedIndex + 1) > 0 ? r.ReshType == (ReshType.CheckedIndex + 1) : true)
                );
            // The query is deferred, so each Count() re-reads the current control states. The flag
            // stops the text writes below from triggering UpdateCases and overwriting the user's
            // selections.
            BlockOnChange = true;
            try
            {
                // The three count branches are mutually exclusive. Zero or several matches clear
                // the number.
                if (VidSv.Count() == 0)
                {//не найден ни один устав
                    textBox.Text = "";
                    lerror.Text = "Не найдено ни одного устава по введенным характеристикам";
                    lerror.Show();
                }
                if (VidSv.Count() > 1)
                {//несколько уставов
                    textBox.Text = "";
                    string s = "";
                    foreach (CsrObjects.RecordTypedCharter item in VidSv)
                    {
                        s = s + item.Num.ToString() + " ";
                    }
                    // Lists the matching numbers, each followed by a space. For example, matches 3
                    // and 7 produce the message ending in "2 устава:3 7 ".
                    lerror.Text = "Найдено " + VidSv.Count().ToString()+" устава:"+s;
                    lerror.Show();
                }
                if (VidSv.Count() == 1)
                {//один подходящиий устав, подставляем его
                    lerror.Hide();
                    // Exactly one charter fits, so its number becomes the text.
                    textBox.Text = VidSv.First().Num.ToString();
                }
                BlockOnChange = false;

            }
            catch (Exception)
            {
                BlockOnChange = false;
                throw;
            }
        }
        /// <summary>
        /// Обработчик события рисования, рисует подчёркивание для CSRCaptionPoint
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnPaint(PaintEventArgs e)
        {

            base.OnPaint(e);

            // The separators are drawn only when the control is expanded and the caption point is
            // visible with a positive width. They are a vertical line below the caption and a line
            // along the bottom edge.
            if (this.CSRCaptionPointWidth > 0 && !CSRCaptionInvisible && !Colapsed)
            {//линии разделяющие заголовок с содержимым
                e.Graphics.DrawLine(this.myPen
                    , this.CSRCaptionPointWidth
                    , this.lCaption.Top + this.lCaption.Height + 2
                    , this.CSRCaptionPointWidth
                    , this.Height);
                e.Graphics.DrawLine(this.myPen
                    , this.CSRCaptionPointWidth
                    , this.Height - 1
                    , this.Width
                    , this.Height - 1);
            }
        }
    }
}
