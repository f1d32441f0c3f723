namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Осуществляет бинарный поиск по массиву вероятностенных интервалов
    /// </summary>
    internal static class ChainSearch
    {
        /// <summary>
        /// Поиск в массиве на основе списка чисел
        /// </summary>
        /// <param name="array">Список</param>
        /// <param name="probability">Целевое значение</param>
        /// <param name="chain">Целевая цепочка выполнения</param>
        /// <returns>Возвращает <c>true</c> если элемент был найден</returns>
        public static bool TrySearch(ChainProbabilityHalfInterval[] array, int probability, out Chain chain)
        {
            // The search assumes the array is sorted by limits and holds no null entries; a null
            // entry throws here.
            int left = 0;
            int right = array.Length;

            chain = null;

            // right is exclusive, so an empty array returns false at once.
            while (left < right)
            {
                int mid = left + (right - left) / 2;
                // A match needs the value to be at least the lower limit and below the upper
                // limit. Example: with [0-30) and [30-100), 30 matches the second interval.
                if (probability >= array[mid].LowerLimit && probability < array[mid].UpperLimit)
                {
                    chain = array[mid].Chain;
                    return true;
                }

                // When the value lies in a gap or beyond the last upper limit, the search narrows
                // to nothing and returns false.
                if (probability < array[mid].LowerLimit)
                {
                    right = mid;
                }
                else
                {
                    left = mid + 1;
                }
            }

            return false;
        }
    }
}
