namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Строковые константы - названия шаблонов поиска массового ввода
    /// </summary>
    public static class NavigatorTemplateAddress
    {
        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра ВИО.
        /// </summary>
        public const string JournalVipQuery = @"logicalCatalog://roleCatalog/Csr/Templates/JournalVip.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра ВИО.
        /// </summary>
        public const string JournalVipPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/JournalVip.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра ВИО.
        /// </summary>
        public const string JournalVipCondition = @"logicalCatalog://roleCatalog/Csr/Templates/JournalVip.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра Информационной описи выдачи документов.
        /// </summary>
        public const string ReceiveInventoryQuery = @"logicalCatalog://roleCatalog/Csr/Templates/ReceiveInventory.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра Информационной описи выдачи документов
        /// </summary>
        public const string ReceiveInventoryPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/ReceiveInventory.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра Информационной описи выдачи документов
        /// </summary>
        public const string ReceiveInventoryCondition = @"logicalCatalog://roleCatalog/Csr/Templates/ReceiveInventory.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра Заявлений о государственной регистрации в отношении юр. лиц к выдаче
        /// </summary>
        public const string VxFindGiveOutQuery = @"logicalCatalog://roleCatalog/Csr/Templates/VxFindGiveOut.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра Заявлений о государственной регистрации в отношении юр. лиц к выдаче
        /// </summary>
        public const string VxFindGiveOutPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/VxFindGiveOut.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра Заявлений о государственной регистрации в отношении юр. лиц к выдаче
        /// </summary>
        public const string VxFindGiveOutCondition = @"logicalCatalog://roleCatalog/Csr/Templates/VxFindGiveOut.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра заявлений на предоставление услуг, связанных с представлением документов к выдаче
        /// </summary>
        public const string VxRequestFindGiveOutQuery = @"logicalCatalog://roleCatalog/Csr/Templates/VxRequestFindGiveOut.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра заявлений на предоставление услуг, связанных с представлением документов к выдаче
        /// </summary>
        public const string VxRequestFindGiveOutPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/VxRequestFindGiveOut.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра заявлений на предоставление услуг, связанных с представлением документов к выдаче
        /// </summary>
        public const string VxRequestFindGiveOutCondition = @"logicalCatalog://roleCatalog/Csr/Templates/VxRequestFindGiveOut.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра документов к возврату почтой
        /// </summary>
        public const string VxReturnPostQuery = @"logicalCatalog://roleCatalog/Csr/Templates/VxReturnPost.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра документов к возврату почтой
        /// </summary>
        public const string VxReturnPostPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/VxReturnPost.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра документов к возврату почтой
        /// </summary>
        public const string VxReturnPostCondition = @"logicalCatalog://roleCatalog/Csr/Templates/VxReturnPost.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра информирующих писем.
        /// </summary>
        public const string JournalInfNoQuery = @"logicalCatalog://roleCatalog/Csr/Templates/JournalInfNo.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра информирующих писем.
        /// </summary>
        public const string JournalInfNoPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/JournalInfNo.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра информирующих писем.
        /// </summary>
        public const string JournalInfNoCondition = @"logicalCatalog://roleCatalog/Csr/Templates/JournalInfNo.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра информирующих писем для адреса.
        /// </summary>
        public const string JournalInfNoAdrQuery = @"logicalCatalog://roleCatalog/Csr/Templates/JournalInfNoAdr.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра информирующих писем для адреса.
        /// </summary>
        public const string JournalInfNoAdrPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/JournalInfNoAdr.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра информирующих писем для адреса.
        /// </summary>
        public const string JournalInfNoAdrCondition = @"logicalCatalog://roleCatalog/Csr/Templates/JournalInfNoAdr.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра информирующих писем для РО.
        /// </summary>
        public const string JournalInfNoROQuery = @"logicalCatalog://roleCatalog/Csr/Templates/JournalInfNoRO.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра информирующих писем для РО.
        /// </summary>
        public const string JournalInfNoROPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/JournalInfNoRO.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра информирующих писем для РО.
        /// </summary>
        public const string JournalInfNoROCondition = @"logicalCatalog://roleCatalog/Csr/Templates/JournalInfNoRO.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра Сведений о доступности статуса.
        /// </summary>
        public const string AvailabilityVxStatQuery = @"logicalCatalog://roleCatalog/Csr/Templates/AvailabilityVxStat.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра Сведений о доступности статуса.
        /// </summary>
        public const string AvailabilityVxStatPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/AvailabilityVxStat.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра Сведений о доступности статуса.
        /// </summary>
        public const string AvailabilityVxStatCondition = @"logicalCatalog://roleCatalog/Csr/Templates/AvailabilityVxStat.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра входящих почтовых документов.
        /// </summary>
        public const string JournalPostalListQuery = @"logicalCatalog://roleCatalog/Csr/Templates/JournalPostalList.query";
        
        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра входящих почтовых документов.
        /// </summary>
        public const string JournalPostalListPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/JournalPostalList.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра входящих почтовых документов.
        /// </summary>
        public const string JournalPostalListCondition = @"logicalCatalog://roleCatalog/Csr/Templates/JournalPostalList.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона журнала уведомлений СМЭВ.
        /// </summary>
        public const string JourNoticeQuery = @"logicalCatalog://roleCatalog/Csr/Templates/JourNotice.query";
        
        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона журнала уведомлений СМЭВ.
        /// </summary>
        public const string JourNoticePresentations = @"logicalCatalog://roleCatalog/Csr/Templates/JourNotice.presentations/BasicPresentation";
        
        /// <summary>
        /// Физический адрес файла условий (condition) шаблона журнала уведомлений СМЭВ.
        /// </summary>
        public const string JourNoticeCondition = @"logicalCatalog://roleCatalog/Csr/Templates/JourNotice.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона журнала уведомлений
        /// </summary>
        public const string JoNotiQuery = @"logicalCatalog://roleCatalog/Csr/Templates/JoNoti.query";
        
        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона журнала уведомлений
        /// </summary>
        public const string JoNotiPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/JoNoti.presentations/BasicPresentation";
        
        /// <summary>
        /// Физический адрес файла условий (condition) шаблона журнала уведомлений
        /// </summary>
        public const string JoNotiCondition = @"logicalCatalog://roleCatalog/Csr/Templates/JoNoti.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра заявлений на предоставление услуг в РАФП, связанных с представлением документов к выдаче
        /// </summary>
        public const string VxRafpFindGiveOutQuery = @"logicalCatalog://roleCatalog/Rafp/Templates/VxRafpFindGiveOut.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра заявлений на предоставление услуг в РАФП, связанных с представлением документов к выдаче
        /// </summary>
        public const string VxRafpFindGiveOutPresentations = @"logicalCatalog://roleCatalog/Rafp/Templates/VxRafpFindGiveOut.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра заявлений на предоставление услуг в РАФП, связанных с представлением документов к выдаче
        /// </summary>
        public const string VxRafpFindGiveOutCondition = @"logicalCatalog://roleCatalog/Rafp/Templates/VxRafpFindGiveOut.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра заявлениЯ на выдачу свидетельств в РАФП
        /// </summary>
        public const string VxRequestRafpFindGiveOutQuery = @"logicalCatalog://roleCatalog/Rafp/Templates/VxRequestRafpFindGiveOut.query";
        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра заявлениЯ на выдачу свидетельств в РАФП
        /// </summary>
        public const string VxRequestRafpFindGiveOutPresentations = @"logicalCatalog://roleCatalog/Rafp/Templates/VxRequestRafpFindGiveOut.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра заявлений на выдачу свидетельств в РАФП
        /// </summary>
        public const string VxRequestRafpFindGiveOutCondition = @"logicalCatalog://roleCatalog/Rafp/Templates/VxRequestRafpFindGiveOut.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра заявлений на печать в ИС МИС.
        /// </summary>
        public const string SpMisPrintQuery = @"logicalCatalog://roleCatalog/Csr/Templates/SpMisPrint.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра заявлений на печать в ИС МИС.
        /// </summary>
        public const string SpMisPrintPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/SpMisPrint.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра заявлений на печать в ИС МИС.
        /// </summary>
        public const string SpMisPrintCondition = @"logicalCatalog://roleCatalog/Csr/Templates/SpMisPrint.condition/BasicCondition";

        /// <summary>
        /// Физический адрес файла запроса (query) шаблона реестра нецензурных слов.
        /// </summary>
        public const string SpBadWordsQuery = @"logicalCatalog://roleCatalog/Csr/Templates/SpBadWords.query";

        /// <summary>
        /// Физический адрес файла представления (presentation) шаблона реестра нецензурных слов.
        /// </summary>
        public const string SpBadWordsPresentations = @"logicalCatalog://roleCatalog/Csr/Templates/SpBadWords.presentations/BasicPresentation";

        /// <summary>
        /// Физический адрес файла условий (condition) шаблона реестра нецензурных слов.
        /// </summary>
        public const string SpBadWordsCondition = @"logicalCatalog://roleCatalog/Csr/Templates/SpBadWords.condition/BasicCondition";
    }
}
