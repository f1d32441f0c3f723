using System;

namespace LorreNor.Cache
{
    /// <summary>
    /// Расширение над классом <see cref="CacheClaim"/>.
    /// </summary>
    public static class CacheClaimExtention
    {
        /// <summary>Получить значение алиаса.</summary>
        /// <param name="claim"></param>
        /// <returns>Алиас.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidOperationException"></exception>
        public static string GetAlias(this CacheClaim claim)
        {
            // The null check comes before GetType(), which would otherwise throw
            // NullReferenceException.
            if (claim == null)
                throw new ArgumentNullException(nameof(claim));

            // This delegates to the static lookup, which throws InvalidOperationException if the
            // runtime type lacks CacheCliamAttribute.
            return CacheClaim.GetAlias(claim.GetType());
        }

        /// <summary>Получить значение приоритета.</summary>
        /// <param name="claim"></param>
        /// <returns>Приоритет.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidOperationException"></exception>
        public static byte GetPriority(this CacheClaim claim)
        {
            // The same null guard is needed before the type of the claim is read.
            if (claim == null)
                throw new ArgumentNullException(nameof(claim));

            return CacheClaim.GetPriority(claim.GetType());
        }
    }
}
