/*
 * Binds a record editor to one record of a table, and in VxEditRecordTable_ to a list of records
 * with one child validator per record. During AfterSetGVxod the base class picks or creates the
 * single record. The table subclass stops that creation, takes its first designed child as a
 * template and clones the template once for each table record. Child validators, table records and
 * the control's CsrControls are matched by position, so AddList and DeleteList must keep all three
 * in step. Outside design mode, SetChildGVxod sets the collapse state from whether the editor is
 * empty.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// List form of the record editor: each record of Table gets its own child validator cloned
    /// from MainValidator and stored in Controls under a fresh GUID string key.
    /// </summary>
    public class VxEditRecordTable_ : VxEditRecord_
    {
        /// <summary>
        /// Template validator taken from the first designed child in AfterSetGVxod; CreateValidator
        /// instantiates its runtime type, so that type needs a constructor taking (IValidator,
        /// Validator).
        /// </summary>
        public Validator MainValidator;
        public IValidator MainControl;
        public VxEditRecordTable_(IValidator control, Validator parent) : base(control, parent) { }
        /// <summary>
        /// Returns true without calling the base, so the base binding and collapse logic are
        /// skipped for the list itself.
        /// </summary>
        public override bool SetChildGVxod()
        {
            return true;
        }
        public override int ListCount()
        {
            return this.Table.RecordCount();
        }
        /// <summary>
        /// Does nothing when no table is bound; otherwise clears the table, drops every child
        /// validator, then lets the base clear its own state.
        /// </summary>
        public override void Clear()
        {
            if (this.Table == null) return;
            Table.Clear(0);
            Controls.Clear();
            base.Clear();
        }
        /// <summary>
        /// Rebinds to a new control and hands each child validator the CsrControls entry at the
        /// same position; a missing entry is passed as null.
        /// </summary>
        public override void SetControl(IValidator control)
        {
            this.Control = control;
            UpdateControl();
            for (int i = 0; i < Controls.Count; i++)
            {
                var valid = Controls.ElementAtOrDefault(i).Value;
                var iValid = control.CsrControls.ElementAtOrDefault(i);
                valid.SetControl(iValid);
            }
        }
        /// <summary>
        /// ControlLinkEnabled is off only while the child is constructed, and the child stays
        /// hidden until it is bound and added. The caption uses the current record count: in
        /// AddList, with two records already present, the appended record makes the count three and
        /// the caption "(3)".
        /// </summary>
        private Validator CreateValidator(Record record)
        {
            IValidator childControl = null;
            if (Control != null)
                childControl = Control.AddList();
            ControlLinkEnabled = false;
            var subVal = (Validator)Activator.CreateInstance(MainValidator.GetType(), new object[] { childControl, this });
            subVal.IsVisible = false;
            ControlLinkEnabled = true;
            MainValidator.IsVisible = false;
            subVal.AssignControl(MainValidator);
            subVal.IsVisible = false;
            subVal.Control = childControl;
            subVal.CSRCaption = "(" + this.ListCount() + ")";
            subVal.SetGVxod(GVxod, InputService, record);
            Controls.Add(Guid.NewGuid().ToString(), subVal);
            subVal.IsVisible = true;
            if (childControl != null)
                childControl.IsVisible = true;

            return subVal;
        }
        /// <summary>
        /// The record is appended first, so ListCount already includes it when CreateValidator
        /// builds the caption; captions are then renumbered.
        /// </summary>
        public override IValidator AddList()
        {
            var rec = AppendTable(CSRAutoIncrementField);
            var subVal = CreateValidator(rec);
            RefreshCaptionPoint();
            return subVal;
        }
        public override bool IsEmpty()
        {
            return this.Table == null || this.Table.RecordCount() == 0;
        }

        public override ValidateRes ValidateChild()
        {
            return base.ValidateChild();
        }

        /// <summary>
        /// Throws ApplicationException when no validator exists at the index. Child tables and
        /// linked objects of the record are cleared before the record is removed, then the
        /// validator is dropped and the selection reset to -1.
        /// </summary>
        public override void DeleteList(int index)
        {
            var validator = Controls.ElementAtOrDefault(index);
            if (Controls.ElementAtOrDefault(index).Value == null) throw new ApplicationException("Индекс элемента вне диапазона");
            Record rec = Table.GetRecord(index);
            if (rec != null && rec.VxEditChildTables != null)
            {
                foreach (var item in rec.VxEditChildTables)
                {
                    item.Clear(0);
                }
            }
            if (rec is CSRObject ) ((CSRObject)rec).ClearLinked(0);
            if (rec != null) Table.RemoveAt(index);
            Controls.Remove(validator.Key);
            SelectedListIndex = -1;
        }

        public override bool AfterSetGVxod()
        {
            // Set before the base runs so VxEditRecord_.AfterSetGVxod leaves Record null on an
            // empty table instead of appending a record.
            this.ScipRecordCreate = true;

            if (!base.AfterSetGVxod())
                return false;
            // On the first pass the designed child becomes the template and is removed, so
            // Controls afterwards holds only per-record clones.
            if (this.MainValidator == null && Controls.Any())
            {
                MainValidator = Controls.ElementAt(0).Value;
                MainControl = MainValidator.Control;
                Controls.Clear();
            }
           
            if (Table == null)
            {
                Error = "Не назначена таблица для контрола " + base.CSRControlName;
                return false;
            }

            // Outside design mode, an editor that may be empty stops the base from binding a child
            // record.
            if (!InDesign && CanBeEmpty)
                this.BlockChildGvxod = true;

            // Starts at the current count, so only records without a validator get one; each
            // CreateValidator call grows Controls by one.
            for (var i = Controls.Count; i < Table.RecordCount(); i++)
            {
                var rec = Table.GetRecord(i);
                if (Controls.ElementAtOrDefault(i).Value == null)
                    CreateValidator(rec);
            }
            RefreshCaptionPoint();

            // Creates validators for any records still without one after the captions are
            // refreshed.
            for (var i = Controls.Count; i < this.Table.RecordCount(); i++)
            {
                var record = this.Table.GetRecord(i);
                this.CreateValidator(record);
            }

            // Passes the binding context to the control first, then binds each child to the
            // control entry at the same position; the first child whose SetGVxod fails ends the
            // method with false.
            if (Control != null)
            {
                Control.GVxod = this.GVxod;
                Control.Record = Record;
                Control.BaseTable = BaseTable;
                Control.Table = Table;
                Control.parentRecord = Record;
                Control.UpdateControl();

                for (int i = 0; i < Controls.Count; i++)
                {
                    var valid = Controls.ElementAt(i).Value;
                    valid.SetControl(Control.CsrControls.ElementAt(i));
                    if (!valid.SetGVxod(GVxod, InputService, valid.ParentRecord)) return false;
                }
            }
            

            return true;
        }
    }
    /// <summary>
    /// Base record editor: binds one record of Table and creates it when the table is empty, unless
    /// ScipRecordCreate is set.
    /// </summary>
    public class VxEditRecord_ : Validator
    {
        /// <summary>
        /// Setters push the value to the control through SetControlProperty before storing it
        /// locally.
        /// </summary>
        [ValidatorProperty()]
        public bool Colapsable
        {
            get { return _Colapsable; }
            set { SetControlProperty("Colapsable", value); _Colapsable = value; }
        }
        private bool _Colapsable;
        [ValidatorProperty()]
        public bool Colapsed
        {
            get { return _Colapsed; }
            set { SetControlProperty("Colapsed", value); _Colapsed = value; }
        }
        private bool _Colapsed;

        public string CSRAutoIncrementField
        {
            get { return _CSRAutoIncrementField; }
            set { _CSRAutoIncrementField = value; }
        }
        private string _CSRAutoIncrementField;
        /// <summary>
        /// When true, an empty table leaves Record null instead of getting a new record.
        /// </summary>
        public bool ScipRecordCreate;

        public VxEditRecord_(IValidator control, Validator parent) : base(control, parent) { }
        
        /// <summary>
        /// Empty when the caption is hidden; otherwise CSRCaptionPoint is put in front unless it is
        /// empty or "-", so point "3" and caption "X" give "3 X". Assigned values are ignored.
        /// </summary>
        public override string CSRControlName
        {
            get { if (CSRCaptionInvisible) return ""; if (CSRCaptionPoint != "" && CSRCaptionPoint != "-") return CSRCaptionPoint + " " + CSRCaption; else return CSRCaption; }
            set {}
        }

        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;

            // Runs only when no record is bound and child binding isn't blocked. An empty table
            // yields a new record from AppendTable, or null when ScipRecordCreate is set;
            // otherwise the first record is used.
            if (Record == null && !this.BlockChildGvxod)
            {
                if (Table != null)
                {
                    try
                    {
                        Record = Table.RecordCount() == 0 ? ScipRecordCreate ? null : AppendTable(CSRAutoIncrementField) : Table.GetRecord(0);
                        // In design mode a RecordRegObj gets fixed values for Num and IdVidObj
                        // while they are still zero.
                        if (InDesign && Record is RecordRegObj)
                        {
                            if (((RecordRegObj)Record).Num.Value == 0)
                                ((RecordRegObj)Record).Num.Value = -1000;
                            if (((RecordRegObj)Record).IdVidObj.Value == 0)
                                ((RecordRegObj)Record).IdVidObj.Value = 1;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception from the table becomes Error, and the method returns
                        // false.
                        this.Error = this.CSRControlName + "Record: Ошибка добавления записи в таблицу " + e.ToString();
                        return false;
                    }
                }
                else
                {
                    // With no table and no bound record, binding fails.
                    Error = " Не определена запись для блока " + CSRCaptionPoint + " " + this.CSRRecordName;
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Outside design mode a non-empty editor is always expanded, and an empty one is collapsed
        /// only when it is collapsible; otherwise Colapsed keeps its value. The base result is
        /// returned in every case.
        /// </summary>
        public override bool SetChildGVxod()
        {
            bool result = base.SetChildGVxod();

            if (!base.InDesign)
            {
                if (!IsEmpty())
                {
                    this.Colapsed = false;
                }
                else
                {
                    if (this.Colapsable)
                        this.Colapsed = true;
                }
            }

            return result;
        }
    }
}
