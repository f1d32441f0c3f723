/*
 * Collects save errors as key/value pairs in a lazily created list.
 */
using System;
using System.Collections.Generic;

namespace IT.LORRARA.ElectronicArchive.Contract
{
    [Serializable]
    public class SaveResult
    {
        private List<ValuePair<string, string>> _errors;
        public List<ValuePair<string, string>> errors
        {
            get
            {
                if (_errors == null)
                {
                    _errors = new List<ValuePair<string, string>>();
                }
                return _errors;
            }
        }

        public bool Success
        {
            // Reads the backing field, not errors, so checking Success never creates the list;
            // null and empty both mean success.
            get { return _errors == null || _errors.Count == 0; }
        }
    }
}
