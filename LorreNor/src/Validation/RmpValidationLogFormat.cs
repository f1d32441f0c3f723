/*
 * Holds the string keys a validation log uses for its scope and message properties, so that log
 * writers and log readers refer to the same names.
 */
using System;

namespace LorreNor.Validation
{
    /// <summary>
    /// Constants for log format in for validation services.
    /// That can be used in log reader.
    /// </summary>
    public static class RmpValidationLogFormat
    {
        /// <summary>
        /// The scope properties name and its item type share the same string value.
        /// </summary>
        public const string ValidationScopePropertiesName = "ValidationScope";
        public const string ValidationScopePropertiesItemType = "ValidationScope";
        public const string ValidationScopeDescriptionPropertyName = "Description";
        public const string ValidationScopeSubjectDescriptionPropertyName = "SubjectDescription";
        public const string ValidationScopeSubjectPropertyName = "Subject";
        public const string ValidationScopeTotalErrorsPropertyName = "TotalErrors";
        public const string ValidationScopeTotalWarningsPropertyName = "TotalWarnings";

        /// <summary>
        /// As with scopes, the message properties name and its item type share one value.
        /// </summary>
        public const string MessagePropertiesName = "Message";
        public const string MessagePropertiesItemType = "Message";
        public const string MessageEntryTypePropertyName = "EntryType";
        public const string MessageValidationMessagePropertyName = "ValidationMessage";
        public const string MessageExceptionPropertyName = "Exception";
    }
}
