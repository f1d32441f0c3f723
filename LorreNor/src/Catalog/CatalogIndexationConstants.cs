/*
 * Gathers the fixed string values used in catalog indexation: a default log file name, default key
 * names, argument keys, and the element and attribute names written to the XML log. Every value is
 * a constant except DiagnosticArgKey, which is a static field.
 */
namespace LorreNor.Catalog
{
    public static class CatalogIndexationConstants
    {
        /// <summary>
        /// The .xml extension goes with the element and attribute names in LogTagNames.
        /// </summary>
        public const string DefaultLogFileName = "CatalogIndexationLog.xml";

        public const string DefaultPigmyPrimaryKeyName = "PKey";
        public const string DefaultPigmyUniqueKeyName = "UqKey";

        public static class Arguments
        {
            public const string DebugArgKey = "debug";
            public const string StrictArgKey = "strict";
            public const string WaitOnErrorArgKey = "waitOnError";
            public static string DiagnosticArgKey = "diagnostic";
        }

        public static class LogTagNames
        {
            public const string LogElement = "log";
            public const string LogStartAttribute = "start";
            public const string LogEndAttribute = "end";
            public const string LogElapsedAttribute = "elapsed";

            public const string ScopeElement = "scope";
            public const string ScopeDescriptionAttribute = "description";

            public const string SubjectElement = "subject";
            /// <summary>
            /// Has the same value as ScopeDescriptionAttribute, so only the enclosing element tells
            /// the two apart.
            /// </summary>
            public const string SubjectDescriptionAttribute = "description";
            public const string ObjectIsNullAttribute = "isNull";
            public const string ObjectTypeAttribute = "type";

            public const string ItemElement = "item";

            public const string PairElement = "pair";
            public const string PairKeyAttribute = "key";

            public const string PropertyElement = "prop";
            public const string PropertyNameAttribute = "name";
            public const string PropertyHasExceptionAttribute = "hasException";

            public const string ExceptionElement = "exception";
            /// <summary>
            /// ObjectTypeAttribute, ExceptionTypeAttribute and MessageTypeAttribute all share the
            /// value "type", so a reader of the log must go by the enclosing element.
            /// </summary>
            public const string ExceptionTypeAttribute = "type";

            public const string MessageElement = "message";
            public const string MessageTypeAttribute = "type";
            public const string MessageTextElement = "text";
        }
    }
}
