using System;

namespace LorreNor.Instrumentation
{
    /// <summary>
    /// Формат шаблона для формирования профилирования.
    /// Стандартный вид будет состоять из следующих полей: ГРУППА_ОБЛАСТЬ_ВИД, например: "ПАРТТАЙМ_КОРНЕВОЙПРОЦЕСС_ПЕРВОНАЧАЛЬНОЕЗАПОЛНЕНИЕ".
    /// </summary>
    [Obsolete("Используйте UniversalPlatform.Instrumentation.Profiling.CreateTemplate")]
    public interface IProfilingEntryTemplate
    {
        /// <summary>
        /// Имя группы, к которой относится данное профилируемое действие.
        /// Например: "ПАРТТАЙМ".
        /// Данное поле обязательно.
        /// </summary>
        string GroupName { get; }

        /// <summary>
        /// Область действия профилируемого контексту, в рамках группы.
        /// Например: "КОРНЕВОЙПРОЦЕСС".
        /// Данное поле опционально.
        /// </summary>
        string ScopeName { get; }
    }
}
