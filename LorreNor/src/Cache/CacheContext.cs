/*
 * Groups cache claims into one context. The constructors copy the claims into a list, reject null
 * elements, take the smallest claim TTL and mark each claim in the type mask. Two contexts combine
 * with + into a new context over both lists. A string plus a context builds a CacheKey. Both
 * constructors run the same steps, one for a params array and one for any sequence.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace LorreNor.Cache
{
    /// <summary>Контекст кеширования.</summary>
    [DebuggerDisplay("{ToString()}")]
    // ReSharper disable once UnusedMember.Global
    public class CacheContext
    {
        #region constructors

        /// <summary>Конструктор.</summary>
        /// <param name="claims">Клеймы для инициализации контекста.</param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public CacheContext(params CacheClaim[] claims)
        {
            if (claims == null)
                throw new ArgumentNullException(nameof(claims));

            // An empty context gets TimeSpan.Zero. Otherwise the search starts at MaxValue so the
            // first claim always lowers it. For example, claims with TTLs of 10 and 5 minutes give
            // 5 minutes.
            this.TTL = claims.Length == 0 ? TimeSpan.Zero : TimeSpan.MaxValue;
            this.Mask = new CacheClaimTypesMask();

            // ToList copies the array, so later writes to the caller's array do not change Claims.
            this.Claims = claims.ToList();

            foreach (var claim in this.Claims)
            {
                if (claim == null)
                    throw new ArgumentException("Claim element is null.");
                
                // The TTL is kept as the minimum of the claim TTLs.
                if (claim.TTL < this.TTL)
                    this.TTL = claim.TTL;

                this.Mask[claim] = true;
            }
        }

        /// <summary>Конструктор.</summary>
        /// <param name="claims">Клеймы для инициализации контекста.</param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public CacheContext(IEnumerable<CacheClaim> claims)
        {
            if (claims == null)
                throw new ArgumentNullException(nameof(claims));

            this.Mask = new CacheClaimTypesMask();

            // The sequence is enumerated once here. The Any check below then runs on this list,
            // not on the source.
            this.Claims = claims.ToList();
            this.TTL = this.Claims.Any() ? TimeSpan.MaxValue : TimeSpan.Zero;

            foreach (var claim in this.Claims)
            {
                if (claim == null)
                    throw new ArgumentException("Claim element is null.");
                
                if (claim.TTL < this.TTL)
                    this.TTL = claim.TTL;

                this.Mask[claim] = true;
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// Клеймы.
        /// </summary>
        public IEnumerable<CacheClaim> Claims { get; }

        /// <summary>
        /// TTL.
        /// Минимальный TTL от всех клеймов.
        /// </summary>
        public TimeSpan TTL { get; }

        /// <summary>
        /// Маска типов клеймов.
        /// Для внутреннего использования.
        /// </summary>
        internal CacheClaimTypesMask Mask { get; }

        #endregion

        #region operators

        /// <summary>[op].</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static CacheContext operator +(
            CacheContext a,
            CacheContext b)
        {
            if (a == null)
                throw new ArgumentNullException(nameof(a));

            if (b == null)
                throw new ArgumentNullException(nameof(b));

            // Concat keeps duplicates, so a claim present in both contexts appears twice. The new
            // TTL is recomputed over the combined list, so it is the smallest claim TTL across
            // both.
            return new CacheContext(a.Claims.Concat(b.Claims));
        }

        /// <summary>[op].</summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        // ReSharper disable once UnusedMember.Global
        public static CacheKey operator +(
            string a,
            CacheContext b)
        {
            // Null and empty keys are rejected with ArgumentNullException, but a whitespace-only
            // key passes.
            if (string.IsNullOrEmpty(a))
                throw new ArgumentNullException(nameof(a));

            if (b == null)
                throw new ArgumentNullException(nameof(b));

            return new CacheKey(a, b);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Each claim adds its [alias:id] text with no separator, giving for example
            // [A:1][B:2]. An empty context gives an empty string.
            return
                this.Claims.Aggregate(
                    new StringBuilder(), 
                    (strBuilder, cliam) => strBuilder.Append(cliam.ToString()), 
                    strBuilder => strBuilder.ToString());
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The accumulator is discarded on every step. The result is therefore the hash of the
            // last claim in the list, or 0 for an empty context.
            return this.Claims.Aggregate(0, (_, claim) => claim.GetHashCode());
        }

        #endregion
    }
}
