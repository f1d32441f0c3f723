namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип задачи комплекса противодействия
    /// </summary>
    public enum TechEditJobType
    {
        /// <summary>
        /// The value 4 is not assigned. Because numbers may be stored, a new job type must not take
        /// a number that was used before.
        /// </summary>
        TechEdit = 0      // Техническое редактирование
        ,ChangeRO = 1      // Замена данных реестровой записи
        ,AdrChange = 2     // Изменение адресов
        ,UnloadXMLOGV = 3  // Выгрузка XML ОГВ
        ,LoadFIAS = 5      // Загрузка адресных объектов из ФИАС в КСР
        ,CheckCriminalIPTransort = 6
        // Проверка ИП из выгрузки ИПВТ на сведения о привлечении к административной ответств и уголовной
    }

    /// <summary>
    /// Параметры задачи комплекса противодействия
    /// </summary>
    public struct TechEditJobParams
    {
        /// <summary>
        /// This struct has no [Serializable] attribute, unlike TechEdit_Record.
        /// </summary>
        public int CountStream;
        public int RecordPerStream;
        public int RecordPerDay;
    }

    /// <summary>
    /// Статус записи комплекса противодействия
    /// </summary>
    public enum TechEditStatus
    {
        /// <summary>
        /// The gaps (2–9, 12–13, 16–99) leave room for new values. Values of 10 and above are
        /// failure outcomes, and 100 means success.
        /// </summary>
        AddForProcessing = 0        // На обработку
        ,NotImplemented = 1          // Не реализовано

        ,NotFind = 10                // не найдена
        ,BadStatus = 11              // Плохой статус
        ,BadCommand = 14             // Плохая команда
        ,Error = 15                  // Ошибка применения команды

        ,Success = 100                // Успешно
    }

    /// <summary>
    /// Запись комплекса противодействия
    /// </summary>
    [System.Serializable]
    public struct TechEdit_Record
    {
        /// <summary>
        /// Each field mirrors a column of repTECHEDIT, as the trailing %TYPE notes show. Grn and
        /// Data have no column note.
        /// </summary>
        public System.Int64 Id;                 // repTECHEDIT.ID%TYPE,
        public int VidReestr;                   // repTECHEDIT.VID_REESTR%Type,
        public int Id_Corr_Command;             // repTECHEDIT.ID_CORR_COMMAND%Type,
        public int Priority;                    // repTECHEDIT.PRIORITY%Type,
        public string Par1;                     // repTECHEDIT.PAR1%Type,
        public string Par2;                     // repTECHEDIT.PAR2%Type,
        public System.Int64 IdObj;              // repTECHEDIT.ID_OBJ%Type,
        public string Ogrn;                     // repTECHEDIT.OGRN%Type,
        public string Name_Fio;                 // repTECHEDIT.NAME_FIO%Type,
        public string Soun_Ro;                  // repTECHEDIT.SOUN_RO%Type,
        public System.Int64 Iddl;               // repTECHEDIT.IDDL%Type,
        /// <summary>
        /// Dt_Zap and Dt_Status are non-nullable DateTime, so a missing database value has to be
        /// mapped to something, for example DateTime.MinValue.
        /// </summary>
        public System.DateTime Dt_Zap;          // repTECHEDIT.DT_ZAP%Type,
        public int IdStatus;                    // repTECHEDIT.ID_STATUS%Type,
        public System.DateTime Dt_Status;       // repTECHEDIT.DT_STATUS%Type,
        public string Error_Text;               // repTECHEDIT.ERROR_TEXT%Type,
        public string Grn;
        public string Data;
    }
}
