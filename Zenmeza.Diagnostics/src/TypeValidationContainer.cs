using System;
using System.Collections.Generic;
using System.Xml;

namespace Zenmeza.Diagnostics {
    /// <summary>
    /// Selects whether a type is only checked or also built into a profiling unit.
    /// </summary>
    internal enum ActionType {
        ValidateOnly,
        BuildProfilingUnit,
    }

    /// <summary>
    /// Содержит результат анализа типа, предназначенного для создания стадии профилирования.
    /// </summary>
    public interface ITypeValidationContainer {
        /// <summary>
        /// Порядковый номер контейнера в текущей сессии.
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Только для чтения.
        /// Тип единицы профилирования.
        /// </summary>
        Type UnitType { get; }

        /// <summary>
        /// Только для чтения.
        /// Признак наличия ошибок в описании класса-единицы профилирования и его событий.
        /// </summary>
        bool HasErrors { get; }

        /// <summary>
        /// Только для чтения.
        /// Признак наличия предупреждений или замечаний по описанию класса-единицы профилирования и
        /// его событий.
        /// </summary>
        bool HasWarnings { get; }

        /// <summary>
        /// Только для чтения.
        /// Список ошибок (критических) выявленных при проверке.
        /// </summary>
        IList<TypeValidationEvent> Errors { get; }

        /// <summary>
        /// Только для чтения.
        /// Список замечаний и предупреждений выявленных при проверке.
        /// </summary>
        IList<TypeValidationEvent> Warnings { get; }

        /// <summary>
        /// Создает исключение с именем типа, переданного в узел и списком ошибок в данном типе.
        /// </summary>
        /// <param name="exception">Возвращается, null - если метаданные сформированы корректно и
        /// не содержат ошибок. В противном случае возвращается соответствующее исключение.</param>
        /// <returns>False - если найдены ошибки в типе, описывающем единицу профилирования, true -
        /// если ошибки не обнаружены.</returns>
        bool IsValid(out Exception exception);

        /// <summary>
        /// Выполняет сереализацию контейнера в xml документ. Сам контейнер не меняет своего
        /// состояния.
        /// </summary>
        /// <param name="writer">Сериализация в xml и управление записью xml производится 
        /// объектом, предоставляемым через параметр <see cref="XmlWriter"/>.</param>
        void WriteToXml(XmlWriter writer);

        /// <summary>
        /// Добавляет ключ и значение в коллкекцию свойств контейнера. Если данный ключ уже имеется
        /// в наборе, то его содержание вместе со значением обновится.
        /// </summary>
        /// <param name="name">Ключ свойства-строки.</param>
        /// <param name="value">Значение свойства или <see cref="string.Empty"/> или/и <code>null</code>.</param>
        void AddProperty(string name, string value);
    }
}
