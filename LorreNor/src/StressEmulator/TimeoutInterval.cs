using System;

namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Интервал времени в секундах <c>[a, r...b]</c>
    /// </summary>
    internal sealed class TimeoutInterval
    {
        /// <summary>
        /// Создает временной интервал
        /// </summary>
        /// <param name="lowerLimit">Нижняя граница</param>
        /// <param name="upperLimit">Верхняя граница</param>
        public TimeoutInterval(int lowerLimit, int upperLimit)
        {
            if (lowerLimit < 0)
                throw new ArgumentNullException(nameof(lowerLimit));
            // Negative bounds are rejected, and a zero upper bound is rejected too, so "[0..0]"
            // fails.
            if (upperLimit <= 0)
                throw new ArgumentNullException(nameof(upperLimit));

            if (lowerLimit > upperLimit)
                throw new ArgumentException($"{nameof(lowerLimit)} должен быть меньше чем {nameof(upperLimit)}");

            this.lowerLimit = lowerLimit;
            this.upperLimit = upperLimit;
            randomizer = new Random();
        }

        /// <summary>
        /// Возвращает значение интервала
        /// </summary>
        /// <returns>Случайное число из интервала</returns>
        public int GetRandomValue() => randomizer.Next(lowerLimit, upperLimit);

        #region Fields
        #region Private members
        private readonly int lowerLimit;
        private readonly int upperLimit;
        private readonly Random randomizer;
        #endregion
        #endregion
    }
}
