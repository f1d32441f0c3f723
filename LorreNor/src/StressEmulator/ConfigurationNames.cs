/*
 * Holds the string constants for stress emulator configuration: names of elements and attributes,
 * plus the two trigger values, weight and iteration.
 */
namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Only const members are declared, so they are read through the type name and an instance
    /// carries nothing.
    /// </summary>
    internal sealed class ConfigurationNames
    {
        #region Constants
        #region Public members
        public const string ChainsElement = "chains";
        public const string ChainElement = "chain";
        public const string MethodsElement = "methods";
        public const string MethodElement = "method";
        public const string StrategyElement = "strategy";
        public const string ChainDefinitionElement = "chainDefinition";

        public const string NameAttribute = "name";
        public const string RateAttribute = "rate";
        public const string IterationAttribute = "iterationRate";
        public const string TriggerAttribute = "trigger";
        public const string AssemblyModulesAttribute = "assemblyModules";

        public const string WeightTriggerValue = "weight";
        public const string IterationTriggerValue = "iteration";
        #endregion
        #endregion
    }
}
