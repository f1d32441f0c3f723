/*
 * A serializable Document subtype with its own fixed DocKind and one lazily created list of child
 * documents.
 */
using System;
using System.Collections.Generic;

namespace IT.LORRARA.ElectronicArchive.Contract
{
    [Serializable]
    public class RegistrationSet : Document
    {
        public RegistrationSet()
        {
            DocKind = "EA_RDSET";
        }

        private List<Document> _documents;
        /// <summary>
        /// Exposes the concrete List rather than IList, and is never null.
        /// </summary>
        public List<Document> Documents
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
