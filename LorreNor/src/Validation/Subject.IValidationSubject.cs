/*
 * Internal counters for a validation subject: errors and warnings rise by one or by a 16-bit
 * count, and message fragments append.
 */
using System;

namespace LorreNor.Validation
{
    internal interface IValidationSubjectInfoInternal
    {
        void IncrementError();
        void IncrementError(UInt16 count);

        void IncrementWarning();
        void IncrementWarning(UInt16 count);

        void AppendToValidationResultMessage(string fragment);
    }
}
