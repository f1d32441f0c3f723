/*
 * Defines two validators for an edit list. The first only forwards to its multi-list base. The
 * second keeps three string properties that are also passed to the control, plus an auto-increment
 * field name. After setup, it points Record at the table's first row, or at a new row if the table
 * is empty.
 */
using System;

using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Adds no members; both constructor arguments go straight to VxEditListMultiList_.
    /// </summary>
    public class VxEditListTable_ : VxEditListMultiList_
    {
        public VxEditListTable_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent) { }
    }

    public class VxEditList_ : Ixrivo.Lorrara.Csr.CsrValidate.Validator
    {
        string _VxInfo;
        string _VxForm;
        string _VxList;
        string _CSRAutoIncrementField;

        public VxEditList_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent) { }

        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty]
        public string VxInfo
        {
            get { return _VxInfo; }
            // Passes the value to SetControlProperty before caching it, so the getter returns the
            // last value set.
            set
            {
                SetControlProperty("VxInfo", value);
                _VxInfo = value;
            }
        }

        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty]
        public string VxForm
        {
            get { return _VxForm; }
            set
            {
                SetControlProperty("VxForm", value);
                _VxForm = value;
            }
        }

        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty]
        public string VxList
        {
            get { return _VxList; }
            set
            {
                SetControlProperty("VxList", value);
                _VxList = value;
            }
        }

        /// <summary>
        /// Unlike its siblings, this property has no ValidatorProperty mark and never reaches the
        /// control; AfterSetGVxod uses it only as the AppendTable argument.
        /// </summary>
        public string CSRAutoIncrementField
        {
            get { return _CSRAutoIncrementField; }
            set
            {
                _CSRAutoIncrementField = value;
            }
        }

        /// <summary>
        /// Returns false at once if the base step fails. With three records, Record becomes
        /// GetRecord(0); with zero, a new record is appended.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (base.AfterSetGVxod() == false)
                return false;
            if (Table != null)
            {
                if (Table.RecordCount() == 0)
                {
                    Record = AppendTable(CSRAutoIncrementField);
                }
                else
                {
                    Record = Table.GetRecord(0);
                }
            }
            return true;
        }

        public override string CSRControlName
        {
            // An empty or whitespace-only VxList gives the fixed caption instead of the list name.
            get { return VxList.Trim() == "" ? "Титульный лист" : VxList; }
        }
    }
}
