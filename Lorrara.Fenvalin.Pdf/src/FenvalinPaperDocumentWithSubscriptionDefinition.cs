/*
 * Extends the paper document definition with a list of dependency record numbers, registered as a
 * list property. Numbers enter one at a time through AddDependencyRecordNumber, which skips ones
 * already present, or all at once through the setter, which replaces the list; both reject null
 * and undefined numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform.Entities;

namespace Lorrara.Fenvalin.Pdf
{
    [Serializable]
    [PublishedType("FenvalinPaperDocumentWithSubscriptionDefinition", "1.0.0.0")]
    public class FenvalinPaperDocumentWithSubscriptionDefinition : FenvalinPaperDocumentDefinition,
        IFenvalinPaperDocumentWithSubscriptionDefinition
    {
        private readonly IReadOnlyValueContainer<IList<DocumentRecordNumberValueType>> dependenciesRecordNumbers;

        public FenvalinPaperDocumentWithSubscriptionDefinition()
        {
            dependenciesRecordNumbers = RegisterListProperty<DocumentRecordNumberValueType>("DependenciesRecordNumbers");
        }

        public bool AddDependencyRecordNumber(DocumentRecordNumber documentRecordNumber)
        {
            if (documentRecordNumber == null)
            {
                throw new ArgumentNullException("documentRecordNumber");
            }
            if (documentRecordNumber.IsUndefined)
            {
                throw new ArgumentException("documentRecordNumber");
            }
            // Duplicates are found by calling Equals on each stored number against the argument; a
            // repeat leaves the list unchanged and returns false, so true means the number was
            // added.
            if (dependenciesRecordNumbers.PropertyValue.Any(
                dependencyRecordNumber => dependencyRecordNumber.TypedValue.Equals(documentRecordNumber)))
                return false;
            dependenciesRecordNumbers.PropertyValue.Add(new DocumentRecordNumberValueType {TypedValue = documentRecordNumber});
            return true;
        }

        public DocumentRecordNumber[] DependenciesRecordNumbers
        {
            get
            {
                // Builds a new array on every read, so changing the returned array does not change
                // the stored list.
                return
                    dependenciesRecordNumbers.PropertyValue.Select(dependencyRecordNumber => dependencyRecordNumber.TypedValue)
                        .ToArray();
            }
            set
            {
                // The list is cleared before entries are checked, so a null or undefined entry
                // throws with only the entries before it kept: {A, B, null} leaves [A, B].
                // Distinct keeps first occurrences in order, so {A, B, A} stores [A, B], and
                // assigning null just empties the list.
                dependenciesRecordNumbers.PropertyValue.Clear();
                if (value == null)
                {
                    return;
                }
                foreach (var number in value.Distinct())
                {
                    if (number == null)
                    {
                        throw new ArgumentNullException("value", "Среди переданных учётных номеров присутствует null!");
                    }
                    if (number.IsUndefined)
                    {
                        throw new ArgumentException("Среди переданных учётных номеров присутствует пустой!", "value");
                    }
                    dependenciesRecordNumbers.PropertyValue.Add(new DocumentRecordNumberValueType { TypedValue = number });
                }
            }
        }
    }
}
