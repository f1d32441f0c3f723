/*
 * Contract for a form control that binds to part of a CSRObjectGVxod record tree, validates its
 * value and holds child controls of the same kind. Binding goes through SetGVxod, which fills
 * Record, Table, BaseTable and parentRecord from the CSRRecord* settings; SetChildGVxod then
 * passes the result down to each control in CsrControls. Validate leaves its outcome in
 * ValidateResult and ValidateMessage, and failures are reported through Error. The list members
 * address numbered lists by index.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    /// <summary>
    /// Both delegates pass only the sender or the new text, so handlers receive no event arguments.
    /// </summary>
    public delegate void ValueChangedHandler(object sender);
    public delegate void BeforeValueChangedHandler(string newvalue);
    public interface IValidator
    {
        string CSRControlName
        {
            get; set;
        }
        string CSRCaptionPoint
        {
            get;set;
        }
        string CSRCaption
        {
            get; set;
        }
        string CSRRecordType
        {
            get; set;
        }
        /// <summary>
        /// When this is set and a parent record exists, the filter value is read from the parent's
        /// CSRRecordFilterField field instead of CSRRecordFilterValue1.
        /// </summary>
        bool CSRRecordFilterByParent
        {
            get; set;
        }
        bool CSRRecordFilterByParent2
        {
            get; set;
        }
        string CSRRecordFilterField
        {
            get; set;
        }
        string CSRRecordFilterField2
        {
            get; set;
        }
        /// <summary>
        /// A control with this flag is left out of the error list, together with all of its
        /// children.
        /// </summary>
        bool CSRSkipValidate 
        {
            get; set;
        }

        long CSRRecordFilterValue
        {
            get; set;
        }

        
        long CSRRecordFilterValue1
        {
            get; set;
        }
        
        string CSRRecordFilterValue2
        {
            get; set;
        }
        string SaveAndValidate();
        bool CanBeEmpty
        {
            get;  set;
        }

        bool Enabled
        {
            get; set;
        }
       
    
        string Name
        {
            get;set;
        }

        string CSRRecordName
        {
            get; set;
        }

        /// <summary>
        /// When true, the parent's SetChildGVxod does not bind this child at all.
        /// </summary>
        bool CSRScipGVxod
        {
            get; set;
        }

        bool IsVisible
        {
            get; set;
        }

        bool IsEmpty();
        Record MainRecord
        {
            get;set;
        }

        IVxInputService InputService
        {
            get;
            set;
       }
        
        IEnumerable<IValidator> CsrControls
        {
            get;
        }
        string Error
        {
            get; set;
        }
        /// <summary>
        /// BaseTable holds the unfiltered table found by name; Table is the one the control works
        /// with, either that same object or a FilteredTable over it.
        /// </summary>
        ITable BaseTable
        {
            get; set;
        }
        ITable Table
        {
            get; set;
        }
        Record Record
        {
            get; set;
        }

        Record parentRecord
        {
            get; set;
        }
        CSRField Field
        {
            get; set;
        }
        CSRField Field2
        {
            get; set;
        }
        CSRField Field3
        {
            get; set;
        }
        void OnValueChanged(EventArgs e);
        void OnBeforeValueChanged(string NyValue);
        bool InDesign
        {
            get;
        }

        CSRObjectGVxod GVxod
        {
            get; set;
        }

        IValidator Control
        {
            get;set;
        }

        

        bool SetGVxod(
        CSRObjectGVxod gVxod,
        IVxInputService inputService,
        Record record);

        bool SetChildGVxod();

        string ValidateMessage
        {
            get; set;
        }

        ValidateRes ValidateResult
        {
            get; set;
        }

        ValidateRes Validate();

        void OnValidateFinish();
        void Clear();

        bool UpdateControl();

        IValidator FindControl(string name, bool mastPresent = true);
        int ListCount();

        string GetListName(int index);

        IValidator AddList();

        void DeleteList(int index);

        void SelectList(int index)
       ;
    }
}
