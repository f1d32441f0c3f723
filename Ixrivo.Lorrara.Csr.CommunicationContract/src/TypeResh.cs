namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Разные признаки для внесения сведений
    /// </summary>
    public enum TypeSource
    {
        /// <summary>
        /// Нарушение Предельного срока регистрации
        /// </summary>
        NarushSrokReg = 1,

        /// <summary>
        /// Признаки недействия
        /// </summary>
        Invalidity = 2,

        /// <summary>
        /// Решение об отказе в регистрации
        /// </summary>
        OtkazRCH = 3,

        /// <summary>
        /// Решение об отказе в проведении операции
        /// </summary>
        OtkazOP = 4,

        /// <summary>
        /// Признаки недействия  по списку причин 34-001
        /// </summary>
        Invalidity34001 = 5,

        /// <summary>
        /// Values 6 to 8 fill the gap between 5 and 9; 10 is unused, and 20 stands apart.
        /// </summary>
        Okved1 = 6,

        Okved2 = 7,

        Okved3 = 8,

        /// <summary>
        /// Данные введены вручную пользователем
        /// </summary>
        Manual = 9,

        /// <summary>
        /// Данные внесены по дисквалифицированному лицу
        /// </summary>
        Discv = 11,

        /// <summary>
        /// OtkazRCHIP = 20 stands apart from the rest of the sequence.
        /// </summary>
        OtkazRCHIP = 20
    }

    public enum TypeReshInput
    {
        /// <summary>
        /// Unlike TypeSource, this numbering starts at 0, so a default value reads as Manual.
        /// </summary>
        Manual = 0,
        Automatic = 1,
    }

    /// <summary>
    /// Виды документов
    /// </summary>
    public enum TypeResh
    {
        /// <summary>
        /// Решение о недействии
        /// </summary>
        SetResh = 1,

        /// <summary>
        /// Решение об исключении
        /// </summary>
        SetIskl = 2,
    }
}
