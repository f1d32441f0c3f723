/*
 * Keeps one child validator per row of Table, each built from MainValidator as a template and
 * sharing one control. Children sit in Controls in insertion order, and item i is row i of Table;
 * AddList, DeleteList and AfterSetGVxod keep the two in step. SelectList and AddList leave only
 * one child with its control link enabled, while AfterSetGVxod enables every child as it rebinds
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    public class TableListValidator : MultiListValidator
    {
        /// <summary>
        /// Template whose type and settings each new child copies; it must be set before AddList or
        /// AfterSetGVxod creates a child.
        /// </summary>
        public Validator MainValidator;
        public delegate void AfterRecordAppendedEvent(Record record);
        public TableListValidator(IValidator control, Validator parent)
            : base(control, parent)
        {
        }

        public override int ListCount()
        {
            return Table.RecordCount();
        }

        public override void SetControl(IValidator control)
        {
            Control = control;
            UpdateControl();
            // Every child gets the same control with its link disabled; SelectList later enables
            // one.
            foreach (KeyValuePair<string, Validator> v in Controls)
            {
                v.Value.SetControl(control);
                v.Value.ControlLinkEnabled = false;
            }
        }

        public override void DeleteList(int index)
        {
            var c = Controls.ElementAtOrDefault(index);
            // On a dictionary, ElementAtOrDefault returns an empty pair past the end, and its null
            // Value triggers the exception.
            Validator val = Controls.ElementAtOrDefault(index).Value;
            if (val == null)
            {
                throw new ApplicationException("Индекс элемента вне диапазона");
            }
            var record = val.Record;
            // The row's child tables are cleared and its linked data dropped before the row itself
            // is removed.
            if (record.VxEditChildTables != null)
            {
                foreach (ITable t in record.VxEditChildTables)
                {
                    t.Clear(); 
                }
            }
            if (record is CSRObject)
            {
                ((CSRObject)record).ClearLinked(); 
            }
            Table.RemoveAt(index);
            Controls.Remove(c.Key);
            // Rebuilt so that a later AddList appends at the end (a dictionary refills a removed entry's place first).
            Controls = new Dictionary<string, Validator>(Controls);
            // Selection is reset because indexes after the removed item have shifted.
            SelectedListIndex = -1;
        }

        public override void SelectList(int index)
        {
            Validator val;
            val = Controls.ElementAtOrDefault(index).Value;
            if (val == null) 
                throw new ApplicationException("Индекс элемента вне диапазона");
            SelectedListIndex = index;
            
            foreach (var v in Controls)
            {
                v.Value.ControlLinkEnabled = false;
            }
            val.ControlLinkEnabled = true;
            // The chosen child then pushes GVxod to its own children and is validated at once.
            val.SetChildGVxod();
            RefreshCaptionPoint();
            val.Validate();
        }

        private Validator CreateValidator(Record record)
        {
            // The list's own link is off while the child is constructed, then turned back on, and
            // the shared control is pointed back at this list.
            ControlLinkEnabled = false;
            // MainValidator's type must have a constructor taking (IValidator, Validator).
            var v = (Validator)Activator.CreateInstance(MainValidator.GetType(), new object[] {_Control, this});
            
            ControlLinkEnabled = true;
            if (Control != null) { Control.Control = this; }
            
            v.AssignControl(MainValidator);
            v.ControlLinkEnabled = false;
            v.CanBeEmpty = false;
            // The number comes from the count before adding: with two children the new one gets
            // "(3)". It goes in VxList when the type has that property, otherwise in CSRCaption.
            if (ValidatorHelper.HaveProperty(v, "VxList"))
            {
                ValidatorHelper.SetProperty(v, "VxList", "(" + (Controls.Count + 1).ToString() + ")");
            }
            else
            {
                v.CSRCaption = "(" + (Controls.Count + 1).ToString() + ")";
            }

            v.CSRCaptionPoint = "";
            v.Control = null;
            v.InputService = InputService;
            v.GVxod = GVxod;
            v.Record = record;
            v.BaseTable = BaseTable;
            v.Table = Table;
            v.parentRecord = record;
            // Each child gets a fresh Guid key, so keys never clash; position, not key, ties a
            // child to its row.
            Controls.Add(Guid.NewGuid().ToString(), v);
            return v;
        }

        public override IValidator AddList()
        {
            Record record;
            foreach (KeyValuePair<string, Validator> v in Controls)
            {
                v.Value.ControlLinkEnabled = false;
            }

            record = AppendTable(CSRAutoIncrementField);
            Validator val = CreateValidator(record);
            val.ControlLinkEnabled = true;
            val.AfterSetGVxod();
            val.SetChildGVxod();
            OnAfterRecordAppended(record);
            return val;
        }

        public event AfterRecordAppendedEvent AfterRecordAppended;

        public void OnAfterRecordAppended(Record record)
        {
            if (AfterRecordAppended != null)
            {
                AfterRecordAppended(record);
            }
        }
        public override bool AfterSetGVxod()
        {
            // Set before the base call; the base here is MultiListValidator's, which always
            // returns true.
            BlockChildGvxod = true;
            if (!base.AfterSetGVxod()) return false;
            for (int i = 0; i < Table.RecordCount(); i++)
            {
                Record record = Table.GetRecord(i);
                Validator val;

                // Existing children are reused by position and rebound to the row; only rows
                // beyond the end of Controls get a new child.
                val = Controls.ElementAtOrDefault(i).Value;
                if (val == null)
                {
                    val = CreateValidator(record);
                }
                else
                {
                    val.Record = record;
                    val.parentRecord = record;
                }
                val.ControlLinkEnabled = true;
                val.AfterSetGVxod();
                val.SetChildGVxod();
                val.RefreshCaptionPoint();
            }
            if (Control != null)
            {
                Control.GVxod = GVxod;
                Control.Record = Record;
                Control.BaseTable = BaseTable;
                Control.Table = Table;
                Control.parentRecord = Record;
            }
            return true;
        }

        public override bool IsEmpty()
        {
            // A missing table counts as empty, whereas ListCount needs Table set.
            return Table == null || Table.RecordCount() == 0;
        }
    }
}
