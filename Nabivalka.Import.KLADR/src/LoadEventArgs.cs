using System;

namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// Аргументы события загрузки
    /// </summary>
    public class LoadEventArgs : EventArgs
    {
        /// <summary>
        /// Конструктор аргументов события загрузки
        /// </summary>
        /// <param name="Pos">Текущий шаг</param>
        /// <param name="Count">Количество шагов</param>
        /// <param name="Info">Описание текущей операции</param>
        public LoadEventArgs(long Pos, long Count, String Info)
        {
            // Pos is the zero-based record index at the time of the event, so the last report can
            // fall short of Count.
            this.Pos = Pos;
            this.Count = Count;
            this.Info = Info;
        }

        /// <summary>
        /// Текущий шаг
        /// </summary>
        public long Pos;

        /// <summary>
        /// Всего шагов
        /// </summary>
        public long Count;

        /// <summary>
        /// Описание текущей операции
        /// </summary>
        public string Info;
    }
}
