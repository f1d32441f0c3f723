namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Тип идентификатора.
    /// </summary>
    internal enum IdentifierType : byte
    {
        /// <summary>Неизвестный тип.</summary>
        Unknown = 0,

        /// <summary>Рабочий процесс.</summary>
        WorkProcess = 1,

        /// <summary>Операция.</summary>
        Operation = 2,

        /// <summary>Сообщение.</summary>
        Message = 3,

        /// <summary>Регламент.</summary>
        Regulation = 4,

        /// <summary>Экземпляр задания.</summary>
        JobInstance = 5,

        /// <summary>Отчет.</summary>
        Report = 6,

        /// <summary>Документ.</summary>
        Document = 7,

        /// <summary>Вложение.</summary>
        Attach = 8,

        /// <summary>Подпись.</summary>
        Signature = 9,
    }
}
