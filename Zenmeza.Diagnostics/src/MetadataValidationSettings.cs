namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Клас - настроек сессии верификации.
    /// </summary>
    public sealed class MetadataValidationSettings
    {
        /// <summary>
        /// Shared instance: because a settings object binds to a single session, the parameterless
        /// CreateValidationSession works only once per domain.
        /// </summary>
        public static readonly MetadataValidationSettings Default = new MetadataValidationSettings();

        internal MetadataValidationSession Session;
    }
}
