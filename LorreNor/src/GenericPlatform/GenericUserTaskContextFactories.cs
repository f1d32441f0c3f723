using System.Collections.Generic;

using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Хранит сигнатуры операций фабрик методов для создания контекстов.
    /// </summary>
    /// <remarks>Для построения контекста может использоваться:
    /// полные данные пользовательской сессии, часть данных пользовательской сессии или прецендентный контекст.
    /// Разработчик контроллеров и узлов задач может расширить этот список другими контекстами.
    /// И при работе с политиками они будут передаваться фреймворком.
    /// Однако, в этом случае необходимо разработать и зарегестрировать такую фабрику.</remarks>
    public sealed class GenericUserTaskContextFactories
    {
        /// <summary>
        /// Never null after the default constructor. The second constructor stores its argument as
        /// given, including null.
        /// </summary>
        private IReadOnlyCollection<GenericMethodSignature> signatures;

        /// <summary>
        /// Конструктор класса по умолчанию.
        /// </summary>
        public GenericUserTaskContextFactories()
        {
            // Starts with an empty set so callers do not need to check for null.
            this.signatures = ArrayHelpers<GenericMethodSignature>.Empty;
        }

        /// <summary>
        /// Конструктор класса инициализирует фабричные сигнатуры.
        /// </summary>
        /// <param name="signatures">Сигнатуры методов фабрик контекстов.</param>
        public GenericUserTaskContextFactories(IReadOnlyCollection<GenericMethodSignature> signatures)
        {
            this.signatures = signatures;
        }
    }
}
