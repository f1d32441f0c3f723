namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип групповой проверки
    /// </summary>
    public enum RmoCheckType
    {
        /// <summary>
        /// Numbering starts at 1, so default(RmoCheckType) is 0 and does not name any member. Treat
        /// 0 as "not set".
        /// </summary>
        IPMiner = 1,
        DolgnFLMinerUL = 2,
        DolgnFLOperatorUL = 3,
        DolgnFLBeneficiar = 4,
        IPOperator = 5,
        UchrFLMinerUL = 6,
        UchrFLOperatorUL = 7,
        OtherFLOperator = 8
    }

    /// <summary>
    /// Типы проверок ВРО
    /// </summary>
    public enum RmoProvTypes
    {
        /// <summary>
        /// Numbering starts at 1 with no 0 member. The values can be stored externally, so existing
        /// numbers must never be renumbered or reused.
        /// </summary>
        СтатусЮЛвЕГРЮЛ = 1,
        СтатусИПвЕГРИП = 2,
        ПовторнаяРегистрация = 3,
        НедостоверностьЮЛ = 4,
        ОператорвРОМИ = 5,
        ЕФРСБ = 6,
        РДЛ = 7,
        СудимостьФЛ = 8,
        Росфинмониторинг = 9,
        ФактСмертиФЛпоЦУН = 10,
        ОПБ = 11,
        СтатусСетевогоЮЛвЕГРЮЛ = 12,
        МайнервРМВЦ = 13,
        РучнаяАдмОтветств = 14,
        РучнаяКвалификация = 15,
        ЕФРСБ_ИП = 16,
        ПроверкаДанныхЗаявления = 17,
        ПроверкаСетевогоЮЛвФАС = 18,
        ПроверкаНаличияИдентификацииФЛ = 19,
        ПроверкаФЛпоЦУН = 20,
        РучнаяОтсутствиеДокументов = 21,
        РучнаяОтсутствиеСведенийДокументов = 22,
    }

    /// <summary>
    /// Результаты проведения проверки
    /// </summary>
    public enum RmoProvResultTypes
    {
        /// <summary>
        /// The values 2 and 9 are skipped. Every member that is defined has the same number and
        /// name as its member in VxProvResultTypes, which lets the two be cast to each other. Keep
        /// it that way.
        /// </summary>
        НеПроводилась = 0,
        ПричинДляОтказаНет = 1,
        /// <summary>
        /// The value 3 is intentional and must not become 2. It matches ЕстьПричиныДляОтказа in
        /// VxProvResultTypes.
        /// </summary>
        ЕстьПричиныДляОтказа = 3,
        НеЗавершена = 4,
        НечегоПроверять = 5,
        СистемнаяОшибкаПО = 6,
        ВремяЖизниЗапросаИстекло = 7,
        ОтказВРегистрации = 8,
        ВниманиеВозможенОтказВРегистрации = 10,
    }
    /// <summary>
    /// Результат обработки заявки
    /// </summary>
    public enum RoChangeStatusType
    {
        // На обработку
        AddForProcessing = 0,
        // Нужен НиАД
        NeedNandAdr = 1,
        // Отложено МВ
        PutOff = 2,

        // Не найдено
        NotFind = 10,
        // Заявка в плохом статусе
        BadStatus = 11,
        // РО не найдена
        RoNotFound = 12,
        // РО не актуальна
        RoNotActual = 13,
        // Запись уже заведена в очередь
        RecordInputBefore = 14,

        // Запись не заведена в очередь
        RecordNotBringIn = 15,
        // Ошибка добавления
        ErrorBringIn = 16,



        // Запись заведена в очередь
        RecordBringIn = 100,
        // На удаление из очереди
        AddForRemove = 101,
        // Запись удалена из очереди
        RecordRemoved = 102
    }
}
