/*
 * A serializable Document subtype that sets a fixed DocKind when constructed and holds two child
 * lists, registration sets and plain documents, each created lazily.
 */
using System;
using System.Collections.Generic;

namespace IT.LORRARA.ElectronicArchive.Contract
{
    [Serializable]
    public class RegistrationCase : Document
    {
        public RegistrationCase()
        {
            DocKind = "EA_REGDELO";
        }

        private List<RegistrationSet> _sets;
        public IList<RegistrationSet> Sets
        {
            get
            {
                // Created on first read, so Sets never returns null and callers can add to it
                // directly.
                if (_sets == null)
                {
                    _sets = new List<RegistrationSet>();
                }
                return _sets;
            }
        }

        private List<Document> _documents;
        public IList<Document> Documents
        {
            get
            {
                if (_documents == null)
                {
                    _documents = new List<Document>();
                }
                return _documents;
            }
        }
    }
}
