namespace Ixrivo.Lorrara.Csr.SharedTypes.Epgu
{
    /// <summary>
    /// Коды ошибок
    /// </summary>
    public enum EpguErrorCode
    {
        /// <summary>
        /// Без ошибки
        /// </summary>
        Ok = 0,

        /// <summary>
        /// 1 - Доступ закрыт
        /// </summary>
        AccessDenied = 1,

        /// <summary>
        /// 2 - Не найден вложенный объект-эл-т
        /// </summary>
        AttachmentIsAbsent = 2,

        /// <summary>
        /// 4 - Не найден код состояния заявки
        /// </summary>
        StatusNotFound = 4,

        /// <summary>
        /// 5 - Некорректные параметры запроса
        /// </summary>
        IncorrectRequestParameters = 5,

        /// <summary>
        /// 7 - Пользователь не найден
        /// </summary>
        UserNotFound = 7,

        /// <summary>
        /// 8 - Системная ошибка
        /// </summary>
        InternalError = 8,

        /// <summary>
        /// 9 - Организация не найдена
        /// </summary>
        OrganizationNotFound = 9,

        /// <summary>
        /// 10 - В запросе указаны неуникальные коды состояния
        /// </summary>
        NoUniqueStatusesProvided = 10,

        /// <summary>
        /// 11 - Завершено с ошибками
        /// </summary>
        CompletedWithErrors = 11,

        /// <summary>
        /// 12 - Не найдена система
        /// </summary>
        SystemNotFound = 12,

        /// <summary>
        /// 13 - Некорректный код услуги или системы
        /// </summary>
        IncorrectServiceCode = 13,

        /// <summary>
        /// 14 - Эта система отключена пользователем для получения статусов по услугам.
        /// Обратитесь, пожалуйста, к Вашему представителю с инструкцией по его включению в Личном кабинете.
        /// </summary>
        SystemBlockedByUser = 14,

        /// <summary>
        /// 20 - Информационная система-отправитель не поставляет статусы по указанным услугам
        /// </summary>
        UnknownSender = 20,

        /// <summary>
        /// 21 - Информационная система-отправитель является поставщиком статусов только для указанных услуг
        /// </summary>
        SenderDoesNotMatch = 21,

        /// <summary>
        /// 22 - Информационной системе-отправителю запрещено отправлять статусы по указанной услуге
        /// </summary>
        SenderIsBlocked = 22,

        /// <summary>
        /// 23 - Филиал организации не найден
        /// </summary>
        BranchOfOrganizationNotFound = 23,

        /// <summary>
        /// 24 - Пользователь с соответствующей фамилией и датой рождения не найден
        /// </summary>
        UserNameOrBirthdateDoesNotMatch = 24,

        /// <summary>
        /// 25 - Тип заявителя не совпадает с типом заявителя переданного в качестве кода состояния заявки
        /// </summary>
        ApplicantTypeDoesNotMatch = 25,

        /// <summary>
        /// 26 - Поиск по типу документа удостоверяющего личность пока не поддерживается
        /// </summary>
        SearchByDocumentTypeIsNotSupportedYet = 26,

        /// <summary>
        /// 27 - Поиск пока не поддерживается
        /// </summary>
        SearchIsNotSupportedYet = 27,

        /// <summary>
        /// 28 - Заявка не найдена
        /// </summary>
        OrderNotFound = 28,

        /// <summary>
        /// 29 - Тип сообщения истории статусов не поддерживается
        /// </summary>
        UnknownStatusHistoryMessageType = 29,

        /// <summary>
        /// 30 - Ошибка обработки шаблона сообщения истории статусов
        /// </summary>
        ErrorProcessingStatusHistoryMessageTemplate = 30,

        /// <summary>
        /// 31 - Указан некорректный код состояния заявки
        /// </summary>
        IncorrectOrderStatusSecified = 31,

        /// <summary>
        /// 32 - Некорректно указан признак приема заявления
        /// </summary>
        IncorrectApplicationAcceptance = 32,

        /// <summary>
        /// 33 - Не указан код заявки
        /// </summary>
        OrderNumberIsNotSpecified = 33,

        /// <summary>
        /// 34 - Заявка уже существует
        /// </summary>
        OrderAlreadyExists = 34,
    }
}
