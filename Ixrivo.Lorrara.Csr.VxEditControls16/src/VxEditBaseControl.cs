/*
 * Provides a base UserControl for editing forms that binds each control to a shared
 * CSRObjectGVxod, a record and an IVxInputService, and acts as an IValidator by handing its work
 * to a Validator. That Validator is either a generated type found by reflection or a plain
 * default. At runtime a caller passes the data down through SetGVxod, which raises BeforeSetGVxod,
 * gives the data to the validator and then validates. In the designer, a one-second timer started
 * by the constructor runs SetGvxodInDesign once setup has settled, building a validator tree over
 * nested controls and showing any failure as a background colour. Resize and visibility changes
 * bubble up to a VxEditBase parent, and child validation results are folded into one message.
 */
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using CommunicationContract;
    using CsrObjects;
    using CsrValidate;

    public class VxEditBaseControl : UserControl, IValidator
    {
        /// <summary>
        /// One-shot timer started by the constructor. Its tick marks initialisation as finished and
        /// then does one of two things: it disposes itself, or, for a top-level designer control,
        /// disables itself and runs SetGvxodInDesign. UpdateControl stops it, and
        /// SetParentGvxodInDesign re-enables the top control's timer so the design setup runs
        /// again.
        /// </summary>
        private Timer tSetGVxodDis;

        public void StartLog()
        {
        }

        private List<Stopwatch> stopWatch;


        /// <summary>
        /// _blockChildResize stops ChildResize from reaching the parent. _ChildResize records that
        /// a resize arrived while blocked, so ResumeChildResize can pass on a single notification.
        /// </summary>
        private bool _blockChildResize;
        private bool _ChildResize;

        protected CSRObjectGVxod _GVxod;

        /// <summary>
        /// When true, OnBeforeValueChanged and OnValueChanged return at once, so neither
        /// subscribers nor the validator see the change.
        /// </summary>
        public bool BlockOnChange;

        /// <summary>
        /// Pair with ResumeChildResize around a batch of child changes. Clearing the pending flag
        /// here means only resizes that arrive after this call are replayed.
        /// </summary>
        public void BlockChildResize()
        {
            _blockChildResize = true;
            _ChildResize = false;
        }

        public void ResumeChildResize()
        {
            _blockChildResize = false;

            // Forwards only if a resize was recorded while blocked, and only to a VxEditBase
            // parent; any number of blocked resizes become one call.
            if (_ChildResize)
            {
                if (Parent is VxEditBase)
                {
                    ((VxEditBase)Parent).ChildResize();
                }
            }
        }

        /// <summary>
        /// Relays out this control and, unless blocked, asks a VxEditBase parent to do the same, so
        /// a size change climbs the chain of nested editors. The global VxEditDesign.BlockResize
        /// flag skips everything, including the local OnResize. While blocked, the request is only
        /// recorded for ResumeChildResize.
        /// </summary>
        public virtual void ChildResize()
        {
            if (VxEditDesign.BlockResize)
            {
                return;
            }

            OnResize(null);
            if (!_blockChildResize)
            {
                if (Parent is VxEditBase)
                {
                    ((VxEditBase)Parent).ChildResize();
                }

                _ChildResize = false;
            }
            else
            {
                _ChildResize = true;
            }
        }

        public void LogTime(string stepName)
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PrzPPDGR
        {
            get
            {
                // False when no GVxod is attached; otherwise mirrors the GVxod flag of the same
                // name.
                return GVxod != null && GVxod.PrzPPDGR;
            }
        }

        public delegate void ValueChangedEventHandler(object sender, string NyValue);

        public event ValueChangedEventHandler BeforeValueChanged;

        /// <summary>
        /// Subscribers hear the new value before the validator does, which is the reverse of the
        /// order in OnValueChanged.
        /// </summary>
        public virtual void OnBeforeValueChanged(string NyValue)
        {
            if (BlockOnChange)
            {
                return;
            }

            if (BeforeValueChanged != null)
            {
                BeforeValueChanged(this, NyValue);
            }

            if (Validator != null)
            {
                Validator.OnBeforeValueChanged(NyValue);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidator Control
        {
            // The getter goes through Validator, so reading it may create the default validator.
            // The setter replaces the cached validator directly, and later Validator reads return
            // the replacement.
            get { return Validator; }
            set { _validator = value; }
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// The validator handles the change before any ValueChanged subscriber runs.
        /// </summary>
        public virtual void OnValueChanged(EventArgs e)
        {
            if (BlockOnChange)
            {
                return;
            }

            if (Validator != null)
            {
                Validator.OnValueChanged(e);
            }

            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Child editors that take part in the validator tree. CsrControls exposes this list, and
        /// both GenerateValidatorTree and FindControl search it.
        /// </summary>
        protected List<VxEditBaseControl> _CsrControls = new List<VxEditBaseControl>();

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IEnumerable<IValidator> CsrControls
        {
            get
            {
                return _CsrControls;
            }
        }

        /// <summary>
        /// Design-time counterpart of SetGVxod. It clears the record links and the error, picks a
        /// sample record, makes an empty GVxod if none is returned, and pushes both through a
        /// freshly built validator tree so captions and numbering show in the designer. It does
        /// nothing at runtime, or before the timer's first tick has set InitFinished.
        /// </summary>
        public void SetGvxodInDesign()
        {
            if ((!InDesign) || (!InitFinished))
            {
                return;
            }

            parentRecord = null;
            Record = null;
            _GVxod = null;
            // Setting Error also recolours the control through OnsetGvxodError; an empty error
            // paints it pale green.
            Error = "";

            Record designRecord = Record;
            try
            {
                // A control placed directly on an overlay, with a record type set, gets a new
                // record of that type built by reflection. Every other control uses ParentRecord.
                if (!String.IsNullOrEmpty(CSRRecordType) && Parent != null && Parent.GetType().Name == "OverlayControl")
                {
                    designRecord = CreateCSRRecord(CSRRecordType);
                }
                else
                {
                    designRecord = ParentRecord;
                }
            }
            catch (Exception e1)
            {
                // OnsetGvxodError looks for the word that begins this message and paints the
                // control gray, which sets system failures apart from ordinary errors.
                Error = "Системный сбой: " + e1.ToString();
                return;
            }

            // A new empty GVxod is made only when the GVxod property returns null.
            if (GVxod == null)
            {
                _GVxod = new CSRObjectGVxod();
            }

            try
            {
                // GenerateValidatorTree throws on a duplicate child key. That message, like any
                // failure in SetGVxod, goes into Error without the system prefix. It is painted
                // light gray, or dark gray with a leading colon if it spans lines.
                Validator comp_validator = GenerateValidatorTree();

                comp_validator.SetGVxod(_GVxod, InputService, designRecord);
                comp_validator.RefreshCaptionPoint();
            }
            catch (Exception e)
            {
                Error = e.Message;
            }
        }


        public event EventSetGVxod BeforeSetGVxod;

        public delegate void EventSetGVxod(object sender, CSRObjectGVxod gVxod, Record rec);

        /// <summary>
        /// Called by SetGVxod before the validator receives the data, so handlers see the incoming
        /// GVxod and record first.
        /// </summary>
        public virtual void OnSetGVxod(CSRObjectGVxod gVxod, Record rec)
        {
            if (BeforeSetGVxod != null)
            {
                BeforeSetGVxod(this, gVxod, rec);
            }
        }

        /// <summary>
        /// The base version cancels any pending design-time setup by stopping the timer while it
        /// still exists, and reports success.
        /// </summary>
        public virtual bool UpdateControl()
        {
            if (tSetGVxodDis != null)
            {
                tSetGVxodDis.Enabled = false;
            }

            return true;
        }

        /// <summary>
        /// Loads MainUl only when it is still null. It asks the input service using the OGRN value
        /// of the first UL entry, then calls DropNotActual with a cut-off date. That date is now,
        /// or the day before DtVx when PrzKorr is set. Requires GVxod, InputService and at least
        /// one UL entry.
        /// </summary>
        public void GetMainUL()
        {
            DateTime dt = DateTime.Now;
            if (GVxod.PrzKorr)
            {
                dt = GVxod.DtVx.AsDate.AddDays(-1);
            }

            if (GVxod.MainUl == null)
            {
                GVxod.MainUl = InputService.GetUL(GVxod.UL[0].OGRN.Value);
                if (GVxod.MainUl != null)
                {
                    GVxod.MainUl.DropNotActual(dt);
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool InDesign
        {
            get
            {
                // DesignMode is false until the control is sited, for example inside its
                // constructor. The shared static flag covers those cases once any control has seen
                // design mode.
                return VxEditDesign.InDesign || DesignMode;
            }
        }

        private bool _isVisible = true;
        private string _csrRecordName = "";
        protected string _csrRecordFilterField = "";
        protected string _csrRecordFilterField2 = "";
        protected string _csrCaptionPoint = "";
        protected string _Error = "";
        protected string _csrcaption = "";
        /// <summary>
        /// Set on the timer's first tick; the design-time setup methods ignore calls made before
        /// it.
        /// </summary>
        protected bool InitFinished = false;

        /// <summary>
        /// DesignMode is checked again in the tick once the control is sited. The Windows Forms
        /// timer fires one second after creation, on the UI thread.
        /// </summary>
        public VxEditBaseControl()
        {
            if (this.DesignMode)
            {
                VxEditDesign.InDesign = true;
            }
            tSetGVxodDis = new Timer();
            tSetGVxodDis.Interval = 1000;
            tSetGVxodDis.Tick += tSetGVxodDis_Tick;
            tSetGVxodDis.Enabled = true;
        }

        /// <summary>
        /// Each enable leads to one run, because every path disables the timer. At runtime, or in
        /// the designer when nested inside anything other than an overlay, it flags a missing GVxod
        /// as an error, then disposes the timer for good. Only a designer control with no parent or
        /// an overlay parent keeps its disabled timer, so SetParentGvxodInDesign can re-arm it, and
        /// runs SetGvxodInDesign.
        /// </summary>
        private void tSetGVxodDis_Tick(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                VxEditDesign.InDesign = true;
            }
            InitFinished = true;

            if ((!InDesign) || (Parent != null && Parent.GetType().Name != "OverlayControl"))
            {
                if (GVxod == null)
                {
                    // If no GVxod has been assigned by the first tick, the control is marked with
                    // an error, which paints it light gray.
                    Error = "не инициализирован";
                }

                tSetGVxodDis.Enabled = false;

                tSetGVxodDis.Dispose();
                tSetGVxodDis = null;
                return;
            }
            tSetGVxodDis.Enabled = false;

            SetGvxodInDesign();
        }

        /// <summary>
        /// Searches CsrControls by Name first. If nothing is found, it reads an instance field of
        /// that name on the runtime type through reflection. Private fields declared in base
        /// classes are not found that way. With mastPresent, a miss throws with the owner and
        /// requested names; otherwise null is returned.
        /// </summary>
        public virtual IValidator FindControl(string name, bool mastPresent)
        {
            IValidator c = CsrControls.FirstOrDefault(r => r.Name == name);

            FieldInfo field = this.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (c == null && field != null)
            {
                c = field.GetValue(this) as IValidator;
            }

            if ((c == null) && mastPresent)
            {
                throw new ApplicationException("Не найден контрол " + Name + "->" + name);
            }

            return c;
        }

        /// <summary>
        /// Tracks the requested visibility apart from Visible, which in Windows Forms reads false
        /// whenever a parent is hidden. A change toggles Visible and triggers ChildResize so
        /// parents can relay out.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                if (value != _isVisible)
                {
                    Visible = value;
                    _isVisible = value;

                    this.ChildResize();
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected override void SetVisibleCore(bool value)
        {
            _isVisible = value;
            base.SetVisibleCore(value);
        }

        public virtual bool ShowError(FormValidateError err, string path)
        {
            return true;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool CSRisEgrip
        {
            // True only when a GVxod is attached and its VidReestr value is 2.
            get { return GVxod != null && GVxod.VidReestr.Value == 2; }
            set { _isegrip = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int VidReestr
        {
            // Maps CSRisEgrip to 2 or 1. Any other VidReestr value, such as 3, reads back as 1,
            // and so does a missing GVxod.
            get
            {
                if (CSRisEgrip)
                {
                    return 2;
                }
                return 1;
            }
        }

        /// <summary>
        /// Near-white background that ErrorColor uses for any result other than Error or Warning.
        /// </summary>
        protected Color NormalBackColor
        {
            get
            {
                return Color.FromArgb(250, 250, 253);
            }
        }



        protected bool ScipUpdateControl = false;

        protected bool _isegrip;
        private bool _CSRReadOnly;
        private bool _CSRScipGVxod = false;
        private string _csrRecordType;

        public virtual bool CSRReadOnly
        {
            get
            {
                return _CSRReadOnly;
            }
            set
            {
                _CSRReadOnly = value;
            }
        }

        public virtual bool CSRScipGVxod
        {
            get
            {
                return _CSRScipGVxod;
            }
            set
            {
                _CSRScipGVxod = value;
            }
        }

        /// <summary>
        /// Name of a Record subclass in Record's own namespace, later built by CreateCSRRecord.
        /// Changing it asks the top-level control to run the design-time setup again.
        /// </summary>
        [Description("Тип объекта назначаемый контролу")]
        [TypeConverter(typeof(CSRParentRecordTypeConverter))]
        public virtual string CSRRecordType
        {
            get
            {
                return _csrRecordType;
            }
            set
            {
                _csrRecordType = value;

                SetParentGvxodInDesign();
            }
        }

        /// <summary>
        /// Default list hooks: no lists, AddList returns null, and deleting or selecting does
        /// nothing.
        /// </summary>
        public virtual int ListCount()
        {
            return 0;
        }

        /// <summary>
        /// Appends the index to a fixed prefix, so index 3 gives a name ending in "3".
        /// </summary>
        public virtual string GetListName(int index)
        {
            return "Лист" + index.ToString();
        }

        public virtual IValidator AddList()
        {
            return null;
        }

        public virtual void DeleteList(int index)
        {
        }

        public virtual void SelectList(int index)
        {
        }

        /// <summary>
        /// Either a table name or "Table.SubRecord"; CSRTableName and CSRSubRecordName split it at
        /// the first dot. Changing it reruns design-time setup.
        /// </summary>
        [Description("Таблица.Запись используемая контролом для редактирования")]
        [TypeConverter(typeof(CSRTableTypeConverter))]
        public virtual string CSRRecordName
        {
            get
            {
                return _csrRecordName;
            }
            set
            {
                _csrRecordName = value;
                SetParentGvxodInDesign();
            }
        }


        /// <summary>
        /// Climbs to the outermost ancestor below any overlay and re-enables that control's timer,
        /// so its next tick reruns SetGvxodInDesign for the whole tree. It checks DesignMode rather
        /// than InDesign. Nothing happens if that ancestor is not a VxEditBaseControl or its timer
        /// was already disposed.
        /// </summary>
        public void SetParentGvxodInDesign()
        {
            if ((!DesignMode) || (!InitFinished) || (Parent == null))
            {
                return;
            }

            Control p = this;
            while (p.Parent != null && p.Parent.GetType().Name != "OverlayControl")
            {
                p = p.Parent;
            }

            if (p.Parent == null || p.Parent.GetType().Name == "OverlayControl")
            {
                if (p is VxEditBaseControl && ((VxEditBaseControl)p).tSetGVxodDis != null)
                {
                    ((VxEditBaseControl)p).tSetGVxodDis.Enabled = true;
                }
            }
        }

        [Description("Поле для фильтрации записей таблицы")]
        [TypeConverter(typeof(CSRFilterFieldTypeConverter))]
        public virtual string CSRRecordFilterField
        {
            get
            {
                return _csrRecordFilterField;
            }
            set
            {
                _csrRecordFilterField = value;
            }
        }

        [Description("Поле 2 для фильтрации записей таблицы")]
        [TypeConverter(typeof(CSRFilterFieldTypeConverter))]
        public virtual string CSRRecordFilterField2
        {
            get
            {
                return _csrRecordFilterField2;
            }
            set
            {
                _csrRecordFilterField2 = value;
            }
        }

        [Description("Значение для фильтра 1 берётся из родительской записи из поля CSRRecordFilterField")]
        public virtual bool CSRRecordFilterByParent
        {
            get;
            set;
        }

        [Description("Значение для фильтра берётся из родительской записи из поля CSRRecordFilterField")]
        public virtual bool CSRRecordFilterByParent2
        {
            get;
            set;
        }

        public virtual string CSRCaption
        {
            get
            {
                return _csrcaption;
            }
            set
            {
                _csrcaption = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CSRCaptionPoint
        {
            get { return _csrCaptionPoint; }
            set { _csrCaptionPoint = value; }
        }

        /// <summary>
        /// Appends a record to Table. When an auto-increment field is named, the record gets a key
        /// one below the smallest existing key, with 0 as the ceiling, so new keys are negative.
        /// Example: keys 5, -1 and -3 give -4, while keys 5 and 7, or an empty table, give -1. A
        /// record lacking the field aborts with an error before anything is appended.
        /// </summary>
        protected Record AppendTable(string autoIncrementField)
        {
            long minKey = 0;
            if (!string.IsNullOrEmpty(autoIncrementField))
            {
                ITable table1 = BaseTable;
                // Filtered or linked views are unwrapped down to the base table, so keys of
                // records hidden by a filter are counted too.
                while (table1.FilteredOrLinked())
                {
                    table1 = table1.GetBaseTable();
                }

                for (int i = 0; i < table1.RecordCount(); i++)
                {
                    CSRField fld = table1.GetRecord(i).FieldByName(autoIncrementField, false);
                    if (fld == null)
                    {
                        Error = "Не найдено поле автоинкремента";
                        return null;
                    }

                    if (fld.AsInt < minKey)
                    {
                        minKey = fld.AsInt;
                    }
                }

                minKey--;
            }

            // Appends to Table rather than the unwrapped base; the new record also becomes this
            // control's Record.
            Record = Table.Append();

            // A RecordRegObj whose IdVidObj is still 0 gets that field's default.
            if (Record is RecordRegObj && ((RecordRegObj)Record).IdVidObj.Value == 0)
            {
                ((RecordRegObj)Record).IdVidObj.SetDefault();
            }

            // When a field was named, minKey is at most -1 here, so the key is always written.
            // With no field it stays 0 and the key is left to the table.
            if (minKey != 0)
            {
                Record.FieldByName(autoIncrementField, true).AsInt = minKey;
            }


            return Record;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual long CSRRecordFilterValue
        {
            get;
            set;
        }

        public virtual long CSRRecordFilterValue1
        {
            get;
            set;
        }

        public virtual string CSRRecordFilterValue2
        {
            get;
            set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITable BaseTable
        {
            get; set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITable Table
        {
            get; set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Record Record
        {
            get; set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CSRField Field
        {
            get;
            set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CSRField Field2
        {
            get;
            set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CSRField Field3
        {
            get;
            set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Record CSRRecord
        {
            // Reads the record held by the validator, which may differ from this control's own
            // Record; the validator is created on first use.
            get
            {
                return Validator.Record;
            }
        }

        public string CSRRecordDesc
        {
            get
            {
                // Gives the record's type name and description annotation, or an empty string when
                // there is no record.
                if (Record != null)
                {
                    return Record.GetType().Name + " " + Record.Description.Annotation;
                }

                return "";
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Record MainRecord
        {
            get;
            set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Record parentRecord
        {
            get;
            set;
        }

        public Record ParentRecord
        {
            get
            {
                return parentRecord;
            }
        }

        public virtual string SaveAndValidate()
        {
            return "";
        }

        /// <summary>
        /// Walks direct children from last to first and clears only those that are VxEditBase.
        /// </summary>
        public virtual void Clear()
        {
            for (int i = Controls.Count - 1; i >= 0; --i)
            {
                if (Controls[i] is VxEditBase)
                {
                    ((VxEditBase)Controls[i]).Clear();
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CSRObjectGVxod GVxod
        {
            get
            {
                return _GVxod;
            }
            set
            {
                _GVxod = value;
            }
        }

        /// <summary>
        /// Maps the error text to a background. Empty text gives pale green, and text holding the
        /// system-failure word gives gray. Text with a line break after its first character gives
        /// dark gray plus a leading colon, and anything else gives light gray. The colon is written
        /// to _Error directly so the Error setter does not run again.
        /// </summary>
        protected virtual void OnsetGvxodError()
        {
            if (String.IsNullOrEmpty(Error))
            {
                BackColor = Color.FromArgb(230, 255, 230);
            }
            else if (Error.IndexOf("Системный") >= 0)
            {
                BackColor = Color.Gray;
            }
            else if (Error.IndexOf(Environment.NewLine) > 0)
            {
                BackColor = Color.DarkGray;
                _Error = ":" + _Error;
            }
            else
            {
                BackColor = Color.LightGray;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Error
        {
            get
            {
                return _Error;
            }
            set
            {
                _Error = value;
                OnsetGvxodError();
            }
        }

        public virtual string GVxodSetError
        {
            get
            {
                return _Error;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CSRControlName
        {
            get
            {
                VxEditBase vxEdit = this as VxEditBase;
                if (vxEdit != null)
                {
                    return vxEdit.CSRCaptionPoint + " " + (CSRCaption ?? "").Replace(Environment.NewLine, " ");
                }

                return CSRCaption;
            }
            set { }
        }


        public delegate bool EventIsEmptyControl(object sender);

        public event EventIsEmptyControl IsEmptyControl;
        /// <summary>
        /// With no handler the control counts as empty. With several handlers, only the last one's
        /// result is returned, as with any multicast delegate.
        /// </summary>
        public virtual bool OnIsEmptyControl()
        {
            return IsEmptyControl == null || IsEmptyControl(this);
        }

        public delegate ValidateRes EventValidateCSR(object sender, out string mes, out bool stopValidate);

        public event EventValidateCSR ValidateCSR;
        /// <summary>
        /// With no handler the result is Ok, with an empty message and no stop request; with
        /// several handlers, the last one's outputs win.
        /// </summary>
        public virtual ValidateRes OnValidateCSR(out string mes, out bool stopValidate)
        {
            if (ValidateCSR != null)
            {
                return ValidateCSR(this, out mes, out stopValidate);
            }

            mes = "";
            stopValidate = false;

            return ValidateRes.Ok;
        }

        public virtual bool CSRSkipValidate
        {
            get;
            set;
        }

        /// <summary>
        /// Only ever sets the error colour; passing false leaves the background as it is.
        /// </summary>
        public void SetErrState(bool err)
        {
            if (err)
            {
                this.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Runs Validate and returns the ValidateMessage it left behind.
        /// </summary>
        public virtual ValidateRes Validate(out string mes)
        {
            ValidateRes res = Validate();
            mes = ValidateMessage;

            return res;
        }

        /// <summary>
        /// Validates enabled, IsVisible direct child editors from last to first and keeps the
        /// highest ValidateRes value seen. Non-empty messages are joined one per line and prefixed
        /// with this control's name and a colon. Example: two reporting children give "name:"
        /// followed by a line break, then each message on its own line. One child gives "name:"
        /// plus that message.
        /// </summary>
        public virtual ValidateRes ValidateChild(out string mes)
        {
            ValidateRes res = ValidateRes.Ok;
            mes = "";
            int n = 0;
            for (int i = Controls.Count - 1; i >= 0; --i)
            {
                if (Controls[i].Enabled && Controls[i] is VxEditBaseControl && ((VxEditBaseControl)Controls[i]).IsVisible && Controls[i].Enabled)
                {
                    string mes1;
                    ValidateRes res1 = ((VxEditBaseControl)Controls[i]).Validate(out mes1);
                    if (res < res1)
                    {
                        res = res1;
                    }

                    if (mes1 != "")
                    {
                        mes += mes1 + Environment.NewLine;
                        n++;
                    }
                }
            }

            if (mes != "")
            {
                if (n > 1)
                {
                    mes = Environment.NewLine + mes;
                }
                mes = (CSRControlName ?? "").Replace(Environment.NewLine, " ") + ":" + mes;
            }

            return res;
        }

        public virtual bool IsEmpty()
        {
            // A null validator counts as not empty; otherwise the validator decides.
            if (Validator == null)
            {
                return false;
            }

            return Validator.IsEmpty();
        }

        public bool CanBeEmpty
        {
            get;
            set;
        }

        /// <summary>
        /// Text before the first dot of CSRRecordName, so "Tab.Sub" gives "Tab". With no dot, or a
        /// dot at position 0, the whole name is returned.
        /// </summary>
        protected string CSRTableName
        {
            get
            {
                string csrTableName = CSRRecordName;
                int i = csrTableName.IndexOf('.');
                if (i > 0)
                {
                    csrTableName = csrTableName.Substring(0, i);
                }

                return csrTableName;
            }
        }

        /// <summary>
        /// Text after the first dot, so "Tab.Sub.X" gives "Sub.X". Empty when there is no dot or
        /// the name starts with one.
        /// </summary>
        protected string CSRSubRecordName
        {
            get
            {
                int i = CSRRecordName.IndexOf('.');
                if (i > 0)
                {
                    return CSRRecordName.Substring(i + 1);
                }

                return "";
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IVxInputService InputService
        {
            get; set;
        }

        /// <summary>
        /// Runtime entry point without a record; see the three-argument overload.
        /// </summary>
        public bool SetGVxod(CSRObjectGVxod gvxod, IVxInputService inputService)
        {
            return SetGVxod(gvxod, inputService, null);
        }

        /// <summary>
        /// Created lazily on first read. It looks in the generated validator assembly for a type
        /// named after this control's runtime type plus an underscore, so a class Foo uses Foo_,
        /// and uses it only outside design mode. Otherwise a plain Validator is used. AssignControl
        /// binds the result to this control, but the fallback taken when loading throws skips that
        /// call.
        /// </summary>
        protected virtual IValidator Validator
        {
            get
            {
                if (_validator == null)
                {
                    try
                    {
                        Type validateType = Assembly.Load("Ixrivo.Lorrara.Csr.CsrValidateGeneratred").GetTypes().FirstOrDefault(r => r.Name == GetType().Name + "_");
                        if (validateType != null && !VxEditDesign.InDesign && !DesignMode)
                        {
                            // The generated type is built with this control and null, the same
                            // arguments the plain Validator takes.
                            _validator = (Validator)Activator.CreateInstance(validateType, this, null);
                        }
                        else
                        {
                            _validator = new Validator(this, null);
                        }
                        ((Validator)_validator).AssignControl(this);
                    }
                    catch (Exception)
                    {
                        _validator = new Validator(this, null);
                    }
                }

                return _validator;
            }
        }

        protected IValidator _validator = null;

        /// <summary>
        /// Works like the Validator getter but has no design-mode check and no AssignControl. If
        /// the generated type is missing, _validator stays null and null is returned; only a load
        /// failure falls back to a plain Validator.
        /// </summary>
        public virtual IValidator CreateValidator()
        {
            if (_validator == null)
            {
                try
                {
                    Type validateType = Assembly.Load("Ixrivo.Lorrara.Csr.CsrValidateGeneratred").GetTypes().FirstOrDefault(r => r.Name == GetType().Name + "_");
                    if (validateType != null)
                    {
                        _validator = (Validator)Activator.CreateInstance(validateType, this, null);
                    }
                }
                catch (Exception)
                {
                    _validator = new Validator(this, null);
                }
            }

            return _validator;
        }
        /// <summary>
        /// Result stored through the ValidateResult setter; while null, the getter validates on
        /// every read.
        /// </summary>
        protected ValidateRes? _ValidateResult;

        /// <summary>
        /// Text left by the last Validate or OnValidateFinish; Validate(out) returns it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ValidateMessage { get; set; }

        /// <summary>
        /// Error gives strong red, Warning gives pale yellow, and
        /// any other value gives the normal background.
        /// </summary>
        public Color ErrorColor(ValidateRes value)
        {
            if (value == ValidateRes.Error)
            {
                return Color.FromArgb(255, 89, 89);
            }

            if (value == ValidateRes.Warning)
            {
                return Color.FromArgb(255, 250, 230);
            }

            return NormalBackColor;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ValidateRes ValidateResult
        {
            // Returns the stored result when one was set; otherwise it validates on each read
            // without storing the outcome. Setting a value stores it and recolours the control
            // through ErrorColor.
            get
            {
                if (_ValidateResult != null)
                {
                    return (ValidateRes)_ValidateResult;
                }


                return Validate();
            }

            set
            {
                _ValidateResult = value;
                BackColor = ErrorColor((ValidateRes)_ValidateResult);
            }
        }

        /// <summary>
        /// Rebuilds ValidateMessage from the validator's current state without running validation
        /// again.
        /// </summary>
        public virtual void OnValidateFinish()
        {
            FormErrorList errors = ValidatorHelper.CreateValidateList("", "", (Validator)Validator, null);
            ValidateMessage = errors.ToString();
        }

        /// <summary>
        /// Validation runs only when a GVxod is attached and its NewForm value is 4 or more.
        /// Otherwise the result is Ok and ValidateMessage keeps its previous text, so NewForm 3
        /// returns Ok without touching the validator.
        /// </summary>
        public virtual ValidateRes Validate()
        {
            if (GVxod != null && GVxod.NewForm.Value >= 4)
            {
                Validator.Validate();
                FormErrorList errors = ValidatorHelper.CreateValidateList("", "", (Validator)Validator, null);
                ValidateMessage = errors.ToString();

                return Validator.ValidateResult;
            }

            return ValidateRes.Ok;
        }

        protected virtual Validator DefaultDisignValidator()
        {
            return new Validator(this, null);
        }

        /// <summary>
        /// Builds the tree recursively: the root is DefaultDisignValidator bound to this control,
        /// and each CsrControls entry adds its own subtree. The key is the child's Name plus its
        /// list index, so "Edit" at index 2 becomes "Edit2". The duplicate check fires only when
        /// two such keys collide, as "A1" at index 0 and "A" at index 10 would. Each entry is cast
        /// to VxEditBaseControl.
        /// </summary>
        public Validator GenerateValidatorTree()
        {
            Validator tree = DefaultDisignValidator();
            tree.AssignControl(this);

            List<IValidator> ctrls = CsrControls.ToList();

            for (int i = 0; i < ctrls.Count; i++)
            {
                IValidator ctrl = ctrls[i];
                Validator parentValidator = ((VxEditBaseControl)ctrl).GenerateValidatorTree();
                parentValidator.AssignControl(ctrl);
                Validator v;
                if (tree.Controls.TryGetValue(ctrl.Name + i.ToString(), out v))
                {
                    throw new ApplicationException("Контрол \"" + parentValidator.Name + "\" уже добавлен");
                }
                else
                {
                    tree.Controls.Add(ctrl.Name + i.ToString(), parentValidator);
                }
            }

            return tree;
        }

        /// <summary>
        /// Runtime setup: stores the input service, raises BeforeSetGVxod, passes GVxod, service
        /// and record to the validator, then validates, subject to the NewForm rule in Validate.
        /// Returns what the validator's SetGVxod reported.
        /// </summary>
        public virtual bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record rec)
        {
            InputService = inputService;
            OnSetGVxod(gVxod, rec);
            bool updtd = Validator.SetGVxod(gVxod, inputService, rec);
            Validate();

            return updtd;
        }

        public virtual bool SetChildGVxod()
        {
            return ValidatorHelper.SetChildGVxod(this);
        }

        /// <summary>
        /// Resolves the type by name inside Record's assembly and namespace, so "Foo" means
        /// Record's namespace plus ".Foo", and builds it with its parameterless constructor. An
        /// unknown name throws from GetType, because throwOnError is true.
        /// </summary>
        public static Record CreateCSRRecord(string recordtype)
        {
            Type recordType = typeof(Record).Assembly.GetType(typeof(Record).Namespace + "." + recordtype, true);
            if (recordType == null)
            {
                throw new ArgumentException("Record do not support text");
            }

            return (Record)Activator.CreateInstance(recordType);
        }

        public virtual void SetTestValue()
        {
        }

        /// <summary>
        /// Parameterless relayout that respects the global BlockResize flag; the base OnResize
        /// receives null event args.
        /// </summary>
        public void OnResize()
        {
            if (!VxEditDesign.BlockResize)
            {
                OnResize(null);
            }
        }

        #region [IValidator]
        /// <summary>
        /// Explicit IValidator members map straight onto the Windows Forms Enabled and Name
        /// properties.
        /// </summary>
        bool IValidator.Enabled
        {
            get
            {
                return Enabled;
            }
            set
            {
                Enabled = value;
            }
        }

        string IValidator.Name
        {
            get
            {
                return Name;
            }
            set
            {
                Name = value;
            }
        }
        #endregion
    }
}
