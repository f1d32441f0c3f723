/*
 * Declares two enumerations for the process flow: a public numbering of serviced unit kinds and an
 * internal byte-backed numbering of identifier kinds.
 */
namespace LorreNor.ProcessFlow
{
    public enum PfServicedUnitType
    {
        /// <summary>
        /// Zero is the default enum value, so an uninitialised field reads as Unspecified.
        /// </summary>
        Unspecified = 0,
        Domain = 1,
        Model = 2,
        WorkProcess = 3,
        Job = 4,
        Operation = 5,
        OperationMetadata = 6,
        RegulationModel = 7,
        RegulationRuleMetadata = 8,
        Metadata = 99,
    }

    internal enum IdentifierType : byte
    {
        /// <summary>
        /// Unknown is 250 rather than zero, so a default or zeroed IdentifierType reads as Host,
        /// not Unknown.
        /// </summary>
        Unknown                       = 250,

        /// <summary>
        /// Host and Session share 0, so they compare equal and cannot be told apart at run time.
        /// </summary>
        Host                          = 0,
        Session                       = 0,

        WorkProcess                   = 1,
        Message                       = 2,

        Job                           = 3,
        JobInstance                   = 4,

        Domain                        = 5,
        DomainDetails                 = 6,

        Model                         = 7,

        HealerRequest                 = 8,
        LogEntry                      = 9,

        Operation                     = 10,

        DistributionToken             = 11,

        Regulation                    = 12,

        OperationMetadata             = 13,
        RuntimeOperationMetadata      = 14,

        RegulationModel               = 15,

        RuntimeRegulationRuleMetadata = 16,
        RegulationRuleMetadata        = 17,

        ProfilingCorrelation          = 40,
    }
}
