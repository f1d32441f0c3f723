/*
 * Holds string constants for a regulation and its activities, so callers share one spelling.
 * Because these are const fields, their values are compiled into the callers, and any assembly
 * that uses them must be rebuilt after a change.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Класс с константами, содержит имена и пути всех активностей регламента
    /// </summary>
    public static class RegulationActivityNames
    {
        /// <summary>
        /// The last path segment repeats RegulationActivityName, so rename both together.
        /// </summary>
        public const string RegulationActivityPath = @"logicalcatalog://RoleCatalog/Csr/Regulations/VxWorkMainPathRegulation";
        public const string RegulationActivityName = "VxWorkMainPathRegulation";

        /// <summary>
        /// Each activity constant below has a value equal to its own field name.
        /// </summary>
        public const string RegistrVxActivity = "RegistrVxActivity";

        public const string CheckDocBeforeScanActivity = "CheckDocBeforeScanActivity";
        public const string VxScanActivity = "VxScanActivity";

        public const string InputVxActivity = "InputVxActivity";

        public const string VxAutoCheck = "VxAutoCheck";

        public const string VxMakeConclusionActivity = "VxMakeConclusionActivity";
        public const string ExpertConclusionActivity = "ExpertConclusionActivity";

        public const string InputDecisionActivity = "InputDecisionActivity";

        public const string ConfirmDecisionActivity = "ConfirmDecisionActivity";

        public const string InBrindingActivity = "InBrindingActivity";

        public const string PrintVxDocsActivity = "PrintVxDocsActivity";


        public const string GiveOutDocActivity = "GiveOutDocActivity";
    }
}
