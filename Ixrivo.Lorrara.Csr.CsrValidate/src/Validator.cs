/*
 * Holds one node in a tree of validators for a form that mirrors a tree of designer controls. Each
 * node keeps state such as visibility, enablement, caption numbering and the current validation
 * result, and forwards each change to its linked control while the link is enabled. SetGVxod binds
 * data into a node, pushes it to the control and then recurses into children. A value change
 * bubbles up to the root, which revalidates the whole tree. Validate combines this node's own
 * check with the worst result from its children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    public class Validator : IValidator
    {
        /// <summary>
        /// Signature of a custom check hooked onto a validator. The handler returns a result, a
        /// message, and whether the caller should skip the child validation that would otherwise
        /// follow.
        /// </summary>
        public delegate ValidateRes EventValidateCSR(out string mes, out bool stopValidate);

        /// <summary>
        /// Child validators keyed by name. FindControl, SetControl, validation, clearing and
        /// caption numbering all walk this dictionary.
        /// </summary>
        public Dictionary<string, Validator> Controls = new Dictionary<string, Validator>();
        private bool _ControlLinkEnabled = true;
        /// <summary>
        /// Links both ways: the control's own Control property is pointed back at this validator.
        /// The controlLink flag can cut the link off for this node and for every descendant,
        /// because ControlLinkEnabled also checks the parent chain.
        /// </summary>
        public Validator(IValidator control, Validator parent, bool controlLink)
        {
            ControlLinkEnabled = controlLink;

            Parent = parent;
            Control = control;
            if (control != null)
                control.Control = this;

        }
        /// <summary>
        /// Same as the three-argument constructor, but it leaves the link flag at its default of
        /// true.
        /// </summary>
        public Validator(IValidator control, Validator parent)
        {
            Parent = parent;

            Control = control;
            if (control != null)
                control.Control = this;

        }

        private string _CSRControlName { get; set; }

        /// <summary>
        /// The getter composes the name from CSRCaptionPoint and CSRCaption, with line breaks
        /// turned into spaces. For example, point "2.1" and a caption of "Name" and "Full" on two
        /// lines give "2.1 Name Full". Assigned values go to a separate backing property.
        /// </summary>
        public virtual string CSRControlName
        {
            get
            {
                return CSRCaptionPoint + " " + CSRCaption.Replace(Environment.NewLine, " ");
            }
            set { _CSRControlName = value; }
        }

        public string Name { get; set; }

        protected string _CSRCaptionPoint;
        public virtual string CSRCaptionPoint
        {
            get { return _CSRCaptionPoint; }
            // Like the other forwarding setters here, it writes through to the linked control
            // first, if there is one, and then stores the value locally.
            set
            {
                if (Control != null)
                    Control.CSRCaptionPoint = value;
                _CSRCaptionPoint = value;
            }
        }

        public string CSRCaption { get; set; }
        public string CSRRecordType { get; set; }
        public bool CSRRecordFilterByParent { get; set; }
        public bool CSRRecordFilterByParent2 { get; set; }
        public string CSRRecordFilterField { get; set; }
        public string CSRRecordFilterField2 { get; set; }
        public bool CSRSkipValidate { get; set; }
        public long CSRRecordFilterValue { get; set; }
        public long CSRRecordFilterValue1 { get; set; }
        public string CSRRecordFilterValue2 { get; set; }

        private bool _CanBeEmpty;
        public bool CanBeEmpty
        {
            get { return _CanBeEmpty; }
            set
            {
                if (Control != null)
                    Control.CanBeEmpty = value;
                _CanBeEmpty = value;
            }
        }

        public string CSRRecordName { get; set; }
        public bool CSRScipGVxod { get; set; }

        private bool _Enabled;
        public bool Enabled
        {
            get { return _Enabled; }
            // Turning a node off also clears it. Clear only does work when a linked control
            // exists.
            set
            {
                _Enabled = value;
                if (Control != null)
                    Control.Enabled = value;
                if (!value)
                    Clear();
            }
        }

        public CsrObjects.Record MainRecord { get; set; }
        public IVxInputService InputService { get; set; }
        /// <summary>
        /// A live projection of the Controls values, so it always reflects the dictionary's current
        /// contents.
        /// </summary>
        public IEnumerable<IValidator> CsrControls
        {
            get { return Controls.Select(r => r.Value); }
        }

        private string _error;
        public string Error

        {
            get { return _error; }
            set
            {
                if (Control != null)
                    Control.Error = value;
                _error = value;
            }
        }

        public ITable BaseTable { get; set; }
        public ITable Table { get; set; }
        public Record Record { get; set; }
        public Record parentRecord { get; set; }
        public CSRField Field { get; set; }
        public CSRField Field2 { get; set; }
        public CSRField Field3 { get; set; }

        public Record ParentRecord { get { return parentRecord; } }

        /// <summary>
        /// Sets a property on the linked control by name through ValidatorHelper. It does nothing
        /// when the link is disabled or no control is linked.
        /// </summary>
        public void SetControlProperty(string name, object value)
        {
            if (Control != null)
                ValidatorHelper.SetProperty(Control, name, value);
        }

        /// <summary>
        /// Reads the raw _Control field, so design mode is reported even while ControlLinkEnabled
        /// is false.
        /// </summary>
        public bool InDesign => _Control != null && _Control.InDesign;
        public CSRObjectGVxod GVxod { get; set; }

        public bool ControlLinkEnabled
        {
            // The link is enabled only if this node's flag is set and every ancestor's link is
            // enabled. Disabling one node therefore detaches the controls of its whole subtree.
            get
            {
                if (!_ControlLinkEnabled)
                    return false;
                return Parent == null || Parent.ControlLinkEnabled;
            }
            set { _ControlLinkEnabled = value; }
        }

        public IValidator _Control;
        public IValidator Control
        {
            // Returns null whenever the link is disabled. Every "if (Control != null)" forwarding
            // in this class then becomes a local-only update.
            get { return ControlLinkEnabled ? _Control : null; }
            set { _Control = value; }
        }

        private bool _IsVisible;
        public bool IsVisible
        {
            get { return _IsVisible; }
            set
            {
                if (Control != null)
                    Control.IsVisible = value;
                _IsVisible = value;
            }
        }

        public bool IsVisibleEnabled
        {
            // Reads the backing fields directly. The setter instead goes through Enabled and
            // IsVisible, so setting it to false also clears the node and updates the control.
            get { return _IsVisible && _Enabled; }
            set
            {
                Enabled = value;
                IsVisible = value;
            }
        }

        public IValidator FindControl(string name, bool mastPresent)
        {
            return Controls[name];
        }

        /// <summary>
        /// A node counts as empty when each child is skipped, is itself empty, or is hidden but
        /// enabled. With no children, All returns true, so a leaf is empty unless a subclass
        /// overrides this.
        /// </summary>
        public virtual bool IsEmpty()
        {
            return Controls.All(r => r.Value.CSRSkipValidate || r.Value.IsEmpty() || (!r.Value.IsVisible && r.Value.Enabled));
        }

        public string ValidateMessage { get; set; }
        protected int SelectedListIndex = -1;

        private ValidateRes? _ValidateResult;

        public ValidateRes ValidateResult
        {
            // Computed lazily: if no result has been stored yet, Validate is run. Validate stores
            // Ok before anything else, so the fallback error below is reached only if an override
            // skips that step.
            get
            {
                if (!_ValidateResult.HasValue)
                    Validate();
                if (!_ValidateResult.HasValue)
                {
                    ValidateMessage = "Ошибка валидатора-валидация элемента не вызывалась";
                    _ValidateResult = ValidateRes.Error;
                }
                return _ValidateResult.Value;
            }
            set
            {
                if (Control != null)
                    Control.ValidateResult = value;
                _ValidateResult = value;
            }
        }         

        /// <summary>
        /// The message is set before the result, so a control notified through the ValidateResult
        /// setter can already read the matching ValidateMessage.
        /// </summary>
        public void SetValidateRes(ValidateRes res, string mes = "")
        {
            ValidateMessage = mes;
            ValidateResult = res;
        }

        /// <summary>
        /// Walks up the Parent chain, for at most 200 levels, until a node's parentRecord or Record
        /// is a CSRObjectUL. It prefers parentRecord and returns null if no such node is found.
        /// </summary>
        public CSRObjectUL GetUL()
        {
            Validator control = this;
            for (int i = 0; i < 200; i++)
            {
                if (control == null)
                    break;
                if (control.parentRecord is CSRObjectUL)
                    break;
                else if (control.Record is CSRObjectUL)
                    break;
                control = control.Parent;
            }

            if ((control?.parentRecord) is CSRObjectUL objectUl)
                return objectUl;
            else if (control?.Record is CSRObjectUL)
                return (CSRObjectUL)control.Record;

            return null;
        }

        /// <summary>
        /// Pushes the current state to the control through UpdateControl, then clears children
        /// recursively. Nothing happens, not even the recursion, when this node has no linked
        /// control.
        /// </summary>
        public virtual void Clear()
        {
            if (Control != null)
            {
                UpdateControl();
                foreach (var val in CsrControls)
                {
                    ((Validator)val).Clear();
                }
            }
        }

        /// <summary>
        /// Copies the bound data and state onto the linked control, then asks the control to
        /// refresh. On failure, the control's Error is copied back here. The method returns true
        /// when there is no control or when ScipUpdateControl is set.
        /// </summary>
        public virtual bool UpdateControl()
        {
            if ((Control != null) && !ScipUpdateControl)
            {
                Control.InputService = InputService;
                Control.Control = this;
                Control.GVxod = GVxod;
                Control.Record = Record;
                Control.BaseTable = BaseTable;
                Control.Table = Table;
                Control.parentRecord = parentRecord;
                Control.Field = Field;
                Control.Field2 = Field2;
                Control.Field3 = Field3;
                Control.IsVisible = IsVisible;
                Control.Enabled = Enabled;
                Control.CanBeEmpty = CanBeEmpty;

                var res = Control.UpdateControl();
                if (!res)
                    Error = Control.Error;
                return res;
            }
            return true;
        }

        public Validator Parent
        {
            get { return _Parent; }
            // PurentTopLevel is taken from the parent at assignment time. The parent's own chain
            // must therefore be set first, and reparenting does not update the PurentTopLevel of
            // existing descendants.
            set
            {
                _Parent = value;
                if (Parent != null)
                    PurentTopLevel = Parent.PurentTopLevel;
                else
                    PurentTopLevel = this;
            }
        }

        public Validator PurentTopLevel;
        public Validator _Parent;
        public ValueChangedHandler ValueChanged;
        public BeforeValueChangedHandler BeforeValueChanged;
        public EventValidateCSR ValidateCSR;
        protected bool ScipUpdateControl;
        protected bool BlockChildGvxod;
        protected bool Inupdate;

        /// <summary>
        /// Bubbles up to the root. The root then revalidates the entire tree. While Inupdate is
        /// set, for example during SetGVxod, neither handlers nor validation run.
        /// </summary>
        public virtual void OnValueChanged(EventArgs e)
        {

            if (Inupdate)
                return;
            ValueChanged?.Invoke(this);   
            
            if (Parent != null)
                Parent.OnValueChanged(e);
            else
                Validate();
        }

        public virtual void AfterCreate()
        {
        }

        public virtual void OnBeforeValueChanged(string NyValue)
        {
            if (!Inupdate)
                BeforeValueChanged?.Invoke(NyValue);
        }

        /// <summary>
        /// Returns the part of CSRRecordName after the first dot. For example, "Doc.Row.Item" gives
        /// "Row.Item". A name with no dot, or one starting with a dot, gives "".
        /// </summary>
        public string CSRSubRecordName
        {
            get
            {
                var i = CSRRecordName.IndexOf('.');
                if (i > 0)
                    return CSRRecordName.Substring(i + 1);
                return "";
            }
        }

        /// <summary>
        /// With no handler attached, the result is Ok and children are still validated. Otherwise
        /// the handler decides both the result and stopValidate.
        /// </summary>
        public virtual ValidateRes OnValidateCSR(out string mes, out bool stopValidate)
        {
            mes = "";
            if (ValidateCSR != null)
                return ValidateCSR(out mes, out stopValidate);
            stopValidate = false;
            return ValidateRes.Ok;
        }

        public virtual void BeforeValidate()
        {
        }

        public virtual ValidateRes AfterValidate()
        {
            return ValidateRes.Ok;
        }

        /// <summary>
        /// Marks the whole subtree Ok. It is used when this node's own state decides the outcome,
        /// so stale child errors do not stay on the controls.
        /// </summary>
        private void SetChildValidateResOk()
        {
            foreach (var val in CsrControls)
            {
                ((Validator)val).SetValidateRes(ValidateRes.Ok);
                ((Validator)val).SetChildValidateResOk();
            }
        }

        public void OnValidateFinish()
        {
        }


        /// <summary>
        /// The result is first reset to Ok. Later results replace it only when they are greater, so
        /// the code treats larger ValidateRes values as more severe and keeps the worst one.
        /// Skipped nodes return Ok without looking at children.
        /// </summary>
        public virtual ValidateRes Validate()
        {
            BeforeValidate();
            SetValidateRes(ValidateRes.Ok);
            if (CSRSkipValidate)
                return ValidateRes.Ok;
            if (IsEmpty())
            {
                // Empty and active: the node is Ok through the custom check if it may be empty,
                // and an error otherwise. Empty and inactive: the whole subtree is Ok.
                if (IsVisible && Enabled)
                {
                    if (CanBeEmpty)
                    {
                        bool stopValidate;
                        string mes;
                        // Whatever the custom check returns here is what the method returns.
                        // Children are forced to Ok and are not validated.
                        var res = OnValidateCSR(out mes, out stopValidate);
                        if (res > ValidateResult)
                            SetValidateRes(res, mes);
                        SetChildValidateResOk();
                        return res;
                    }

                    // The message depends on whether CSRControlName contains "Форма". Only the
                    // root notifies its control that validation finished.
                    SetValidateRes(ValidateRes.Error, CSRControlName.IndexOf("Форма") >= 0 ? "Форма не заполнена" : "Не заполнен");
                    if (Control != null && Parent == null)
                        Control.OnValidateFinish();

                    // In this class, CSRControlName always contains at least a space, so this
                    // branch returns unless a subclass overrides the name. Otherwise, control
                    // falls through to child validation.
                    if (CSRControlName  != "")
                    {
                        SetChildValidateResOk();
                        return ValidateRes.Error;
                    }
                }
                else 
                {
                    SetChildValidateResOk();
                    return ValidateRes.Ok;
                }
            }
            else
            {
                // Any disabled node that has content gets an error. The custom check and the
                // children are still evaluated afterwards and can only raise the severity.
                if (((!IsVisible) && (!Enabled)) || ((IsVisible) && (!Enabled)))
                    SetValidateRes(ValidateRes.Error, "Не должен быть заполнен");
                // Hidden but enabled content is accepted as is, and the subtree is set to Ok.
                if ((!IsVisible) && (Enabled))
                {
                    SetChildValidateResOk();
                    return ValidateRes.Ok;
                }

                bool stopValidate2;
                string mes2;
                ValidateRes res2 = OnValidateCSR(out mes2, out stopValidate2);
                if (res2 > ValidateResult)
                    SetValidateRes(res2, mes2);

                // A handler that asks to stop gets its own result returned. AfterValidate, child
                // validation and the root's finish notification are all skipped.
                if (stopValidate2)
                    return res2;
                AfterValidate();
            }
            // Children can only make the result worse. For example, if this node is Ok and one
            // child returns an error, the node's result becomes that error, with an empty message.
            ValidateRes valid = ValidateChild();
            if (valid > ValidateResult)
                SetValidateRes(valid, "");
            if (Control != null && Parent == null)
                Control.OnValidateFinish();
            return ValidateResult;
        }

        public virtual ValidateRes ValidateChild()
        {
            ValidateRes MaxRes = ValidateRes.Ok;
            // Visits children from last to first through ElementAt. Every child is validated even
            // after an error is found, so each one stores its own result.
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                ValidateRes res = Controls.ElementAt(i).Value.Validate();
                if (MaxRes < res)
                    MaxRes = res;
            }
            return MaxRes;
        }

        public virtual bool AfterSetGVxod()
        {
            return true;
        }

        protected virtual bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            return true;
        }

        public string SaveAndValidate()
        {
            return "";
        }

        /// <summary>
        /// Inupdate suppresses change events while data is bound. Error is preset so that any false
        /// return leaves a message, and a thrown exception replaces it with the exception's
        /// message. BeforeSetGVxod can veto the binding before anything is assigned.
        /// </summary>
        public virtual bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            Inupdate = true;
            try
            {
                Error = "Ошибка Setgvxod";
                InputService = inputService;
                if (!BeforeSetGVxod(gVxod))
                {
                    Inupdate = false;
                    return false;
                }
                ValidatorHelper.SetGVxod(this, gVxod, inputService, record);
                // State is pushed to the control both before and after AfterSetGVxod, so the
                // control sees the bound values during the hook and also any changes the hook
                // makes.
                if (Control != null)
                {
                    Control.InputService = inputService;
                    Control.Control = this;
                    Control.GVxod = GVxod;
                    Control.Record = Record;
                    Control.BaseTable = BaseTable;
                    Control.Table = Table;
                    Control.parentRecord = parentRecord;
                    Control.Field = Field;
                    Control.Field2 = Field2;
                    Control.Field3 = Field3;
                    Control.IsVisible = IsVisible;
                    Control.Enabled = Enabled;
                    Control.CanBeEmpty = CanBeEmpty;

                }
                bool res = AfterSetGVxod();
                if (Control != null)
                {
                    Control.InputService = inputService;
                    Control.Control = this;
                    Control.GVxod = GVxod;
                    Control.Record = Record;
                    Control.BaseTable = BaseTable;
                    Control.Table = Table;
                    Control.parentRecord = parentRecord;
                    Control.Field = Field;
                    Control.Field2 = Field2;
                    Control.Field3 = Field3;
                    Control.IsVisible = IsVisible;
                    Control.Enabled = Enabled;
                    Control.CanBeEmpty = CanBeEmpty;
                }
                if (!res)
                {
                    Inupdate = false;
                    return false;
                }
                // Children are bound unless BlockChildGvxod is set, and a child failure aborts the
                // binding. Only the root renumbers caption points, once the whole subtree is
                // bound.
                if (!BlockChildGvxod)
                {
                    bool childRes = SetChildGVxod();
                    Inupdate = false;
                    if (!childRes)
                    {
                        Inupdate = false;
                        return false;
                    }
                }
                if (Parent == null) RefreshCaptionPoint();
                Inupdate = false;
                // Inupdate is cleared before UpdateControl, so events raised by the control's
                // refresh are handled normally.
                return UpdateControl();
            }
            catch (Exception ex)
            {
                Inupdate = false;
                Error = ex.Message;
                return false;
            }
        }

        public virtual bool SetChildGVxod()
        {
            if (!ValidatorHelper.SetChildGVxod(this))
                return false;
            return true;
        }


        /// <summary>
        /// Copies the designer control's settings into this validator. It then copies, through
        /// reflection, each property marked [ValidatorProperty] that this validator also has under
        /// the same name. Control is assigned only after copying, so the forwarding setters do not
        /// write the copied values back into the source control unless it was already linked.
        /// </summary>
        public void AssignControl(IValidator control)
        {
            CSRControlName = control.CSRControlName;
            CSRCaptionPoint = control.CSRCaptionPoint;
            CSRCaption = control.CSRCaption;
            CSRRecordType = control.CSRRecordType;
            CSRRecordFilterByParent = control.CSRRecordFilterByParent;
            CSRRecordFilterByParent2 = control.CSRRecordFilterByParent2;
            CSRRecordFilterField = control.CSRRecordFilterField;
            CSRRecordFilterField2 = control.CSRRecordFilterField2;
            CSRRecordFilterValue = control.CSRRecordFilterValue;
            CSRRecordFilterValue1 = control.CSRRecordFilterValue1;
            CSRRecordFilterValue2 = control.CSRRecordFilterValue2;
            CSRRecordName = control.CSRRecordName;
            CSRScipGVxod = control.CSRScipGVxod;
            IsVisible = control.IsVisible;
            CSRSkipValidate = control.CSRSkipValidate;
            CanBeEmpty = control.CanBeEmpty;
            Enabled = control.Enabled;
            Name = control.Name;
            var interfaces = control.GetType().GetProperties();
            foreach (var prop in interfaces)
            {
                var isValidatorProperty = prop.CustomAttributes.Any(r => r.AttributeType == typeof(ValidatorProperty));
                if (!isValidatorProperty)
                    continue;
                var val = prop.GetValue(control);
                if (ValidatorHelper.HaveProperty(this, prop.Name))
                    ValidatorHelper.SetProperty(this, prop.Name, val);

            }

            Control = control;

        }

        /// <summary>
        /// Appends a record to Table. When an auto-increment field is given, the new value is one
        /// below the smallest existing value, capped at zero, across the unfiltered base table. For
        /// example, existing values 5, -2 and -7 give -8, and all non-negative values give -1.
        /// </summary>
        protected Record AppendTable(string autoIncrementField)
        {
            long autoValue = 0;
            if (!string.IsNullOrEmpty(autoIncrementField))
            {
                var table = BaseTable;
                while (table.FilteredOrLinked()) table = table.GetBaseTable();
                for (int i = 0; i < table.RecordCount(); i++)
                {
                    var field = table.GetRecord(i).FieldByName(autoIncrementField, false);
                    // If any record lacks the field, nothing is appended, Error is set, and null
                    // is returned.
                    if (field == null)
                    {
                        Error = "Не найдено поле автоинкремента";
                        return null;
                    }
                    if (field.AsInt < autoValue)
                        autoValue = field.AsInt;

                }

                autoValue--;

            }
            Record = Table.Append();
            if (Record is RecordRegObj regObj)
            {
                // A new RecordRegObj whose IdVidObj is still 0 gets that field's default.
                if (regObj.IdVidObj.Value == 0)
                    regObj.IdVidObj.SetDefault();
            }

            // When a field name is given, autoValue is always negative by this point, so the value
            // is skipped only when no field was requested.
            if (autoValue != 0)
                Record.FieldByName(autoIncrementField, true).AsInt = autoValue;
            return Record;
        }

        public virtual int ListCount()
        {
            return 0;
        }

        /// <summary>
        /// Relinks this subtree to a new control tree, matching each child to the control's child
        /// under the same dictionary key.
        /// </summary>
        public virtual void SetControl(IValidator control)
        {
            Control = control;
            foreach (var val in Controls)
            {
                val.Value.SetControl(control.FindControl(val.Key, true));
            }
        }

        public virtual string GetListName(int index)
        {
            // Builds the name from a fixed prefix followed by the index. For example, index 2
            // gives the prefix followed by "2".
            return "Лист" + index;
        }

        public virtual IValidator AddList()
        {
            throw new NotSupportedException();
        }

        public virtual void DeleteList(int index)
        {
            throw new NotSupportedException();
        }

        public virtual void SelectList(int index)
        {
            SelectedListIndex = index;
        }

        private bool _CSRCaptionInvisible;

        /// <summary>
        /// Marked [ValidatorProperty] so that AssignControl copies it. It is forwarded only when
        /// the linked control actually has a property of this name.
        /// </summary>
        [ValidatorProperty]
        public bool CSRCaptionInvisible
        {
            get { return _CSRCaptionInvisible; }
            set
            {
                if ((Control != null) && ValidatorHelper.HaveProperty(Control, "CSRCaptionInvisible"))
                    ValidatorHelper.SetProperty(Control, "CSRCaptionInvisible", value);
                _CSRCaptionInvisible = value;
            }
        }

        private int _CaptionPointStart = -1;
        /// <summary>
        /// A value of -1 means this node does not start numbering and only passes
        /// RefreshCaptionPoint on to its children. Any other value is the number after which its
        /// children's points begin.
        /// </summary>
        [ValidatorProperty] public virtual int CaptionPointStart
        {
            get { return _CaptionPointStart; }
            set
            {
                _CaptionPointStart = value;
            }
        }

        /// <summary>
        /// An alias of CaptionPointStart, so that a control exposing either name is copied by
        /// AssignControl.
        /// </summary>
        [ValidatorProperty]
        public virtual int CSRCaptionPointStart
        {
            get
            {
                return CaptionPointStart;
            }
            set
            {
                CaptionPointStart = value;
            }
        }


        /// <summary>
        /// A node takes a number when it is visible or in design mode, has a non-empty caption, and
        /// its current point does not end with a space. A trailing space therefore opts a node out
        /// of numbering.
        /// </summary>
        public bool CaptionPointNeed()
        {
            if (IsVisible || InDesign)
                if (CSRCaption != "" && !CSRCaptionPoint.EndsWith(" ")) return true;
            return false;
        }
        /// <summary>
        /// The count of numbers this node uses up: 1 if it is numbered itself, otherwise the sum
        /// over its children. Caption-invisible containers rely on this to reserve numbers for
        /// their children.
        /// </summary>
        public int CaptionPointValue()
        {
            if (CaptionPointNeed())
                return 1;
            return Controls.Sum(r => r.Value.CaptionPointValue());
        }

        private bool _CSRCaptionPointSkip;
        [ValidatorProperty]
        public bool CSRCaptionPointSkip
        {
            get { return _CSRCaptionPointSkip; }
            set
            {
                _CSRCaptionPointSkip = value;
            }
        }

        /// <summary>
        /// Clears the caption points of the whole subtree below this node, but not this node's own
        /// point.
        /// </summary>
        void ScipCaptionPoint()
        {
            foreach (var val in Controls)
            {
                val.Value.CSRCaptionPoint = "";
                val.Value.ScipCaptionPoint();
            }
        }

        /// <summary>
        /// Numbers children one level deep, from last to first. A child's point is the counter
        /// alone when this node's point is blank, and otherwise this node's point, a dot and the
        /// counter. For example, under "3" the children become "3.1" and "3.2".
        /// </summary>
        public virtual void RefreshCaptionPoint()
        {
            if (CaptionPointStart == -1)
            {
                foreach (var val in Controls)
                    val.Value.RefreshCaptionPoint();
            }
            else
            {
                if (CSRCaptionPointSkip)
                {
                    ScipCaptionPoint();
                    return;
                }
                int startCaptionPoint = CSRCaptionPointStart;

                for (int i = Controls.Count - 1; i >= 0; i--)
                {
                    var child = Controls.ElementAt(i).Value;
                    // A visible child whose caption is hidden gets no point of its own. Its
                    // children continue this level's sequence. For example, with the counter at 1
                    // and such a child whose caption is empty and whose two children are
                    // captioned, those children become "2" and "3", and the counter moves to 3.
                    if ((child.IsVisible) && (child.CSRCaptionInvisible))
                    {
                        child.CSRCaptionPoint = "";
                        child.CaptionPointStart = startCaptionPoint;
                        child.RefreshCaptionPoint();
                        startCaptionPoint += child.CaptionPointValue();
                    }
                    else
                        if (child.CaptionPointNeed())
                    {
                        startCaptionPoint++;
                        child.CSRCaptionPoint = CSRCaptionPoint.Trim() == "" ? startCaptionPoint.ToString() : CSRCaptionPoint + "." + startCaptionPoint;
                        child.RefreshCaptionPoint();
                    }
                }
            }
        }
    }

    /// <summary>
    /// A marker that tells AssignControl which properties to copy by reflection from a control to
    /// its validator.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ValidatorProperty : Attribute
    {
        public ValidatorProperty()
        {
        }
    }
}
