/*
 * Serializable record for one application entry, with its two enums declared alongside. Id,
 * IdResh, Type, State and Date are non-nullable, so a new struct starts with 0 ids, Обычное,
 * ЖдетРезолюции and DateTime.MinValue.
 */
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    /// <summary>
    /// Хит данных журнал инструмента Исключение ИП - Заявления
    /// </summary>
    [Serializable]
    public struct JourIsklIPZvlData
    {
        public Int64 Id;
        public Int64 IdResh;
        public JourIsklIPZvlType Type;

        public JourIsklIPZvlState State;
        public DateTime Date;
        public string Number;

        public string Caption;
        /// <summary>
        /// The Fl and Ul fields form separate groups; the struct itself lets both be filled or both
        /// be left null.
        /// </summary>
        public string FlOGRNIP;
        public string FlFam;
        public string FlName;
        public string FlOtch;
        public Int64? FlKodDok;
        public string FlSerNumDok;
        public string UlName;
        public string UlOGRN;

        public DateTime? InputDate;
        public Int64? InputIdDl;
        /// <summary>
        /// Resolution is free text here, unlike the enum-typed Resolution of JourIsklIPReshData.
        /// </summary>
        public string Resolution;
        public DateTime? ResolutionDate;
        public Int64? ResolutionIdDl;
        public Guid ZvlGuid;
        public Int64? IdVx;
        public string PrekrReshSVZR;

    }

    // Тип записи - Type
    public enum JourIsklIPZvlType
    {
        Обычное = 0,
        АвтоматическоеФорма = 1
    }
    public enum JourIsklIPZvlState
    {
        ЖдетРезолюции = 0,
        ПринятоРешениеОПрекращенииИсключения = 1,
        ОтказВПрекращенииИсключения = 2
    }
}
