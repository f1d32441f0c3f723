namespace LorreNor.Catalog
{
    using System;

    public static class CatalogVersionExtensions
    {
        /// <summary>
        /// Undefined Build or Revision (-1) becomes 0. For example, 1.2 becomes 1.2.0.0.
        /// </summary>
        public static Version NormalizeDistributionVersion(this Version version)
        {
            return new Version(version.Major,
                               version.Minor,
                               Math.Max(version.Build, 0),
                               Math.Max(version.Revision, 0));
        }


        /// <summary>
        /// Определяет, соответствует ли <paramref name="current"/> указанной <paramref name="required"/> версии.
        /// </summary>
        /// <param name="current">Проверяемая версия.</param>
        /// <param name="required">Требуемый уровень соответствия.</param>
        /// <param name="fullMatch">Определяет, является ли соответствие полным.</param>
        /// <returns>
        /// <c>true</c>, если версия <paramref name="current"/> соответствует определенному критерию, иначе - <c>false</c>.
        /// </returns>
        public static bool IsMatch(this Version current, Version required, out bool fullMatch)
        {
            fullMatch = false;
            if (current.Major != required.Major || current.Minor != required.Minor)
                return false;

            if (required.Build == -1)
                return true;

            if (current.Build != required.Build)
                return false;

            if (required.Revision == -1)
                return true;

            return fullMatch = (current.Revision == required.Revision);
        }

        /// <summary>
        /// Проверяет, является ли текущая версия более достойной и соответствующей версии, определённой как "хорошая"
        /// (best).
        /// </summary>
        /// <param name="current">Проверяемая версия.</param>
        /// <param name="best">Версия, которая является версией определённой ранее как "хорошая"</param>
        /// <returns><c>true</c>, если <paramref name="current"/> является более предпочтительным, чем <paramref name="best"/>, иначе - <c>false</c>.</returns>
        public static bool IsBetterMatchThan(this Version current, Version best)
        {
            if (current.Major > best.Major)
                return true;

            if (current.Major < best.Major)
                return false;

            if (current.Minor > best.Minor)
                return true;

            if (current.Minor < best.Minor)
                return false;

            if (current.Build > best.Build)
                return true;

            if (current.Build < best.Build)
                return false;

            if (current.Revision > best.Revision)
                return true;

            return false;
        }

        /// <summary>
        /// Ignores Major and Minor. Callers should compare only versions that already match on
        /// those.
        /// </summary>
        public static bool IsBetterMatchThanByBuildAndRevision(this Version current, Version best)
        {
            if (current.Build > best.Build)
                return true;

            if (current.Build < best.Build)
                return false;

            if (current.Revision > best.Revision)
                return true;

            return false;
        }
    }
}
