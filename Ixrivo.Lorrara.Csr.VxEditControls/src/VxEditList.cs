/*
 * Hosts a sheet: a caption header above a scrollable panel of child edit controls, with each
 * operation (clear, fill, read-only, validation, EGRIP flag, test values) passed on to the
 * VxEditBase children in Panel.ClientArea. SetGVxod fills the header from the input object, then
 * calls the base fill, then chooses or appends the table record and fills the children, gathering
 * their errors into Error and the caption tooltip. CaptionPointStart renumbers visible, captioned
 * children, and it is assigned to itself after construction, after filling, on Load and on child
 * removal. In design mode a newly added child is docked to the top and numbered.
 */
using System;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.ComponentModel;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Класс, представляющий лист блока
    /// </summary>
    [Designer("Ixrivo.Lorrara.Csr.VxEditControls.ListControlDesigner, Ixrivo.Lorrara.Csr.VxEditControls", typeof(IDesigner))]
    public partial class VxEditList : VxEditBaseControl
    {
        /// <summary>
        /// true - не заполнять дочерние контролы при заполнении листа
        /// </summary>
        protected bool BlockChildGvxod;

        /// <summary>
        /// RO или нет
        /// </summary>
        private bool _CSRReadOnly;

        /// <summary>
        /// true - пропускать проверку дочерних контролов
        /// </summary>
        protected bool _scipValidation;

        /// <summary>
        /// true - использовать, false не использовать autodock на листе
        /// </summary>
        private bool _csrIsAutoDock = true;

        /// <summary>
        /// true - использовать, false не использовать autodock на листе
        /// </summary>
        [Description("Использовать или не использовать autodock на листе")]
        public virtual bool CSRisAutoDock
        {
            get { return _csrIsAutoDock; }
            set { _csrIsAutoDock = value; }
        }

        /// <summary>
        /// конструктор
        /// </summary>
        public VxEditList()
        {
            // InitializeComponent has to run first, because Panel returns pBlock and pBlock is
            // created there.
            InitializeComponent();
            // Children are placed in Panel.ClientArea, as the derived sheet's designer code does,
            // so its add and remove events are handled here as well.
            this.Panel.ClientArea.ControlAdded += new ControlEventHandler(pBlock_ControlAdded);
            this.Panel.ClientArea.ControlRemoved += new ControlEventHandler(pBlock_ControlRemoved);
            // Assigning the property to itself runs the renumbering pass in its setter with the
            // current start value.
            CaptionPointStart = CaptionPointStart;
        }

        /// <summary>
        /// возвращает Имя и текст группы листа для отчетов об ошибках
        /// </summary>
        /// <returns></returns>
        public override string CSRControlName()
        {
            // For example, VxList "Лист В" and caption "Сведения" give "Лист В Сведения".
            return VxList + ' ' + CSRCaption;
        }

        /// <summary>
        /// Ссылка для пары VxEditDataTable|VxEditList
        /// </summary>
        private string _CSRAutoIncrementField;

        /// <summary>
        /// Поле для автоматического назначения автоинкрементального значения при добавлении листа
        /// </summary>
        [TypeConverter(typeof(CSRFieldTypeConverter))]
        [Description("Поле для автоматического назначения автоинкрементального значения при добавлении листа")]
        public string CSRAutoIncrementField
        {
            get
            {
                return _CSRAutoIncrementField;
            }
            set
            {
                _CSRAutoIncrementField = value;
                // The sheet is refilled so the new field takes effect at once. This happens when
                // an input object is loaded, or in the designer even when GVxod is null.
                if (GVxod != null || this.DesignMode) SetGVxod(this.GVxod, this.InputService, this.ParentRecord);
            }
        }

        /// <summary>
        /// сбрасывает текущие значения контрола
        /// </summary>
        public override void Clear()
        {
            // Only VxEditBase children are cleared. Other controls on the panel keep their values.
            for (int i = Panel.ClientArea.Controls.Count - 1; i >= 0; i--)
                if (Panel.ClientArea.Controls[i] is VxEditBase)
                    ((VxEditBase)Panel.ClientArea.Controls[i]).Clear();
        }

        /// <summary>
        /// Заполняет контролы листа дочерними данными из входного объекта
        /// </summary>
        /// <returns>True - если операция завершена успешно</returns>
        public override bool SetChildGVxod()
        {
            // A child is filled only if it is visible or the designer is active, and only if it is
            // not marked CSRScipGVxod. A failure appends that child's error and a newline, and the
            // loop goes on, so every failing child is reported.
            for (int i = 0; i < Panel.ClientArea.Controls.Count; i++)
                if (Panel.ClientArea.Controls[i] is VxEditBase)
                {
                    VxEditBase ctrl = (VxEditBase)Panel.ClientArea.Controls[i];
                    if (ctrl.IsVisible || DesignMode || VxEditDesign.InDesign)
                        if (!ctrl.CSRScipGVxod && !ctrl.SetGVxod(GVxod, InputService, Record))
                            Error += ctrl.GVxodSetError + Environment.NewLine;
                }
            // The result depends only on Error being empty. Error is not reset here, so text
            // already in it also gives false.
            return (String.IsNullOrEmpty(Error)) ? true : false;
        }

        /// <summary>
        /// RO или нет
        /// </summary>
        public override bool CSRReadOnly
        {
            get
            {
                return _CSRReadOnly;
            }
            set
            {
                // The value is stored and also pushed to each VxEditBase child present now.
                // Children added later do not get it from this setter.
                _CSRReadOnly = value;
                for (int i = 0; i < Panel.ClientArea.Controls.Count; i++)
                    if (Panel.ClientArea.Controls[i] is VxEditBase)
                    {
                        VxEditBase ctrl = (VxEditBase)Panel.ClientArea.Controls[i];
                        ctrl.CSRReadOnly = value;
                    }
            }
        }

        /// <summary>
        /// Проверяет все дочерние контролы на пустоту
        /// </summary>
        /// <returns></returns>
        public override bool IsEmpty()
        {
            // A non-empty base result is returned at once. Otherwise the first non-empty child
            // ends the loop with false. With no VxEditBase children the base result stands.
            bool isEmpty = base.IsEmpty();
            if (!isEmpty)
                return isEmpty;
            for (int i = 0; i < Panel.ClientArea.Controls.Count; i++)
                if (Panel.ClientArea.Controls[i] is VxEditBase)
                {
                    VxEditBase ctrl = (VxEditBase)Panel.ClientArea.Controls[i];
                    if (!ctrl.IsEmpty())
                    {
                        isEmpty = false;
                        break;
                    }
                }
            return isEmpty;
        }

        /// <summary>
        /// Проверяет все контролы для печати на валидность введённых данных
        /// </summary>
        /// <param name="mes">Строка с сообщениями об ошибках</param>
        /// <returns>код ошибки, если код более 0x05 печатать нельзя</returns>
        public override ValidateRes ValidateChild(out string mes)
        {
            // Starts at v0x00 and keeps the highest result from any child, so the worst child
            // decides the sheet result.
            ValidateRes res = ValidateRes.v0x00;
            mes = "";
            int n = 0;
            // With _scipValidation set, the method returns v0x00 and an empty message without
            // checking any child.
            if (_scipValidation)
                return res;
            for (int i = Panel.ClientArea.Controls.Count - 1; i >= 0; i--)
            {
                // Only VxEditBaseControl children that are both visible and enabled are validated.
                // Each non-empty message is added on its own line and counted in n.
                if ((Panel.ClientArea.Controls[i] is VxEditBaseControl)
                    && ((VxEditBaseControl)Panel.ClientArea.Controls[i]).IsVisible
                    && (Panel.ClientArea.Controls[i].Enabled))
                {
                    VxEditBaseControl icon = (VxEditBaseControl)Panel.ClientArea.Controls[i];
                    string ImageMessage;
                    ValidateRes IconRes = icon.Validate(out ImageMessage);
                    if (res < IconRes) res = IconRes;
                    if (ImageMessage != "")
                    {
                        mes += ImageMessage + Environment.NewLine;
                        n++;
                    }
                }
            }
            if (mes != "")
            {
                // For example, two messages "A" and "B" on sheet "Лист В" give "Лист В: ", a
                // newline, then "A" and "B", each on its own line. A single message follows the
                // prefix directly.
                if (n > 1) mes = Environment.NewLine + mes;
                // A blank sheet number makes the prefix "Титульный лист".
                if (VxList.Trim() != "") mes = VxList + ": " + mes;
                else mes = "Титульный лист: " + mes;
            }
            return res;
        }

        /// <summary>
        /// Заполняет контролы данными из входного объекта GVxod
        /// </summary>
        /// <param name="gVxod">GVxodObject входные</param>
        /// <param name="inputService">service связанных данных</param>
        /// <param name="record">NewDataTable.Record для правильного заполнения данных</param>
        /// <returns>True - если операция завершена успешно</returns>
        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            // The header labels are filled only when the object has a non-empty NumVx. Otherwise
            // both labels are cleared.
            if (gVxod != null && !gVxod.NumVx.IsEmpty())
            {
                // Only the first ten characters of the date's string form are shown.
                lVxInfo.Text = gVxod.NumVx.Value + " от " + gVxod.DtVx.ToString().Substring(0, 10);
                // An empty issue date leaves the label blank. Otherwise IdVidIssue is appended
                // directly after the date, with no separator.
                lVxDate.Text = (gVxod.DtIssue.IsEmpty()) ? String.Empty : "Выдача " + gVxod.DtIssue.ToString().Substring(0, 10) + gVxod.IdVidIssue.ToString();
            }
            else
            {
                lVxInfo.Text = "";
                lVxDate.Text = "";
                if(inputService == null) lVxInfo.Text = "";
            }
            // Any exception in the base fill or the child fill is caught and turned into Error
            // text, and false is returned.
            try
            {
                // If the base fill fails, the children are not filled.
                if (!base.SetGVxod(gVxod, inputService, record))
                    return false;
                // Renumbering counts only visible children, so it runs again once data has been
                // loaded.
                CaptionPointStart = CaptionPointStart;
                
                //наполняем всех детей: и строчки таблицы и Datatable
                if (!BlockChildGvxod)
                {
                    // A sheet bound to a table always works on one record. An empty table gets a
                    // new record, with CSRAutoIncrementField set, through AppendTable. Otherwise
                    // record 0 is used.
                    if (this.Table != null)
                    {
                        if (Table.RecordCount() == 0)
                            Record = AppendTable(CSRAutoIncrementField);
                        else
                            Record = Table.GetRecord(0);
                    }
                    // On failure the caption tooltip shows the accumulated Error. On success the
                    // tooltip is cleared.
                    bool res = this.SetChildGVxod();
                    if (res == false)
                    {
                        Error += "Ошибка(и) заполнения: " + VxList;
                        toolTip1.SetToolTip(this.lCaption, Error);
                    }
                    else toolTip1.SetToolTip(this.lCaption, "");
                    return res;
                }
                // When BlockChildGvxod is set, the children and the tooltip are left untouched and
                // the method reports success.
                return true;
            }
            catch (Exception e)
            {
                // Error is overwritten here, not appended, so child errors gathered before the
                // exception are lost.
                this.Error = " Системный сбой на листе " + CSRCaption + "-" + CSRRecordName + "." + Environment.NewLine + e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Егрип, Егрюл или нет
        /// </summary>
        public override bool CSRisEgrip
        {
            get
            {
                return _isegrip;
            }
            set
            {
                // The flag is stored and also pushed to each VxEditBase child present now.
                _isegrip = value;
                // This walks Panel.ClientArea.Controls, as the other members do.
                for (int i = 0; i < this.Panel.ClientArea.Controls.Count; i++)
                    if (Panel.ClientArea.Controls[i] is VxEditBase)
                        ((VxEditBase)Panel.ClientArea.Controls[i]).CSRisEgrip = value;
            }
        }

        /// <summary>
        /// Устанавливает тестовые значения в дочерних контролах
        /// </summary>
        public override void SetTestValue()
        {
            // Test values are set only through the VxEditBase children. The header labels are not
            // changed.
            for (int i = 0; i < this.Panel.ClientArea.Controls.Count; i++)
                if (Panel.ClientArea.Controls[i] is VxEditBase)
                    ((VxEditBase)Panel.ClientArea.Controls[i]).SetTestValue();
        }

        #region Properties
        /// <summary>
        /// Информация внизу листа
        /// </summary>
        public virtual string VxInfo
        {
            get
            {
                return lVxInfo.Text;
            }
            set
            {
                lVxInfo.Text = value;
            }
        }

        /// <summary>
        /// Номер формы
        /// </summary>
        public virtual string VxForm
        {
            get
            {
                return lVxForm.Text;
            }
            set
            {
                lVxForm.Text = value;
            }
        }

        /// <summary>
        /// Выводит в номер листа в строку вверху страницы
        /// </summary>
        public virtual string VxList
        {
            get
            {
                return lVxList.Text;
            }
            set
            {
                lVxList.Text = value;
            }
        }

        /// <summary>
        /// Заголовок листа
        /// </summary>
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral", typeof(UITypeEditor))]
        public override string CSRCaption
        {
            get
            {
                return lCaption.Text;
            }
            set
            {
                lCaption.Text = value;
                // The header height becomes the caption bottom plus 3, but never less than
                // lVxList.Bottom. For example, caption Top 0 and Height 32 give 35. With
                // lVxList.Bottom at 30, the height stays 35.
                int newPanelHeight = lCaption.Top + lCaption.Height + 3;
                if (lVxList.Bottom > newPanelHeight) newPanelHeight = lVxList.Bottom;
                pCaption.Height = newPanelHeight;
            }
        }
        #endregion Properties

        /// <summary>
        /// Обработка изменения размера объекта
        /// </summary>
        public virtual void VxEditList_Resize(object sender, EventArgs e)
        {
            //выравниваем позиции надписей по пространству грида
            lCaption.Left = (this.Width - lCaption.Width) / 2;
            // The sheet and form labels are right-aligned to the header's client width. lCaption's
            // TextChanged also runs this handler, so a new caption is re-centred too.
            lVxList.Left = pCaption.ClientRectangle.Width - lVxList.Width;
            lVxForm.Left = pCaption.ClientRectangle.Width - lVxForm.Width;
        }

        /// <summary>
        /// Панель листа
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Infragistics.Win.Misc.UltraPanel Panel
        {
            get
            {
                // The Content serialization setting lets the designer write out the panel's
                // contents, so children placed on it are saved in derived sheets.
                return pBlock;
            }
        }

        /// <summary>
        /// Нумерация идет с этого значения
        /// </summary>
        private int _captionPointStart;

        /// <summary>
        /// Нумерация идет с этого значения
        /// </summary>
        public int CaptionPointStart
        {
            get
            {
                return _captionPointStart;
            }
            set
            {
                // Children are walked from the last index down, and each eligible child gets the
                // next number. For example, with start 0 and eligible children at indices 0, 1 and
                // 2, index 2 gets "1", index 1 gets "2" and index 0 gets "3". Hidden children,
                // uncaptioned children and children with a blank point are skipped and use no
                // number.
                _captionPointStart = value;
                int nextNumId = value;
                for (int i = Panel.ClientArea.Controls.Count - 1; i >= 0; i--)
                {
                    if (Panel.ClientArea.Controls[i] is VxEditBase)
                    {
                        VxEditBase ctrl = (VxEditBase)Panel.ClientArea.Controls[i];
                        if (ctrl.Visible && ctrl.CSRCaption != "" && ctrl.CSRCaptionPoint.Trim() != "")
                        {
                            //Добавляем id к подзаголовку только если Caption не содержит пробелов по краям,
                            //т.е. присутствует умышленно (не перещелкиваем при перемещении ручек бокса)
                            nextNumId++;
                            // A point ending in a space still uses up a number but keeps its own
                            // text.
                            if (ctrl.CSRCaptionPoint != "" && ctrl.Visible && ctrl.CSRCaptionPoint.Trim() != "" & !ctrl.CSRCaptionPoint.EndsWith(" "))
                                ctrl.CSRCaptionPoint = nextNumId.ToString();
                            else ctrl.CSRCaptionPoint = ctrl.CSRCaptionPoint;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Вызывается при добавлении подчиненного контрола
        /// </summary>
        private void pBlock_ControlAdded(object sender, ControlEventArgs e)
        {
            //автозаполнение в дизайнерском режиме
            if (VxEditDesign.InDesign || DesignMode)
            {
                // This runs only in design mode. By the time this event fires, the new control is
                // already in the collection, so the counting loop below includes it.
                if (e.Control is VxEditBase)
                {
                    //заполняем класс параметрами контрола
                    e.Control.Dock = DockStyle.Top;
                    int nextNumId = this.CaptionPointStart;

                    //для VxEditBase класса
                    if (e.Control.GetType().IsSubclassOf(typeof(VxEditBase)))
                    {
                        VxEditBase newVx = (VxEditBase)e.Control;
                        // The new child is filled at once from the input object when one is
                        // loaded.
                        if (this.GVxod != null) newVx.SetGVxod(this.GVxod, this.InputService, this.Record);
                        // The new child's number is the start plus the count of eligible children.
                        // For example, with start 0, two numbered children and a visible,
                        // captioned new child, the new child gets "3".
                        for (int i = 0; i < Panel.ClientArea.Controls.Count; i++)
                        {
                            if (Panel.ClientArea.Controls[i] is VxEditBase)
                            {
                                VxEditBase vxCtrloll = (VxEditBase)Panel.ClientArea.Controls[i];
                                if (vxCtrloll.Visible && vxCtrloll.CSRCaption != "" && vxCtrloll.CSRCaptionPoint != " " && vxCtrloll.CSRCaptionPoint != "")
                                    nextNumId++;
                            }
                        }
                        // An empty or single-space point marks the child as unnumbered, so it is
                        // left as it is.
                        if (newVx.CSRCaptionPoint != "" && newVx.CSRCaptionPoint != " ")
                            ((VxEditBase)e.Control).CSRCaptionPoint = nextNumId.ToString();
                        if (_csrIsAutoDock) ((VxEditBase)e.Control).Dock = DockStyle.Top;
                    }
                }
                // Raises Resize so the header labels are aligned again.
                this.OnResize(null);
            }
        }

        /// <summary>
        /// Вызывается при удалении подчиненного контрола
        /// </summary>
        private void pBlock_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Renumbering again closes the gap left by the removed child. Afterwards the header
            // labels are realigned.
            this.CaptionPointStart = this.CaptionPointStart;
            this.OnResize(null);
        }

        private void VxEditList_Load(object sender, EventArgs e)
        {
            // On Load the children created by derived designers exist, so they are numbered here.
            CaptionPointStart = CaptionPointStart;
        }

        private void lVxDate_Click(object sender, EventArgs e)
        {
        }
    }
}
