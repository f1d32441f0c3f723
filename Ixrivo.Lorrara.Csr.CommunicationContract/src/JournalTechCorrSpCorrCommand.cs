using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Хит данных журнал запросов к ЕГРЮЛ ИАС РС - для записи при тех корректировке
    /// </summary>
    [Serializable]
    public struct JournalTechCorrSpCorrCommand
    {
        /// <summary>
        /// Condition and Data are strings whose format is not defined in this struct.
        /// </summary>
        public Int64 Id;
        public Int64 VidReestr;
        public Int64 Priority;
        public string Name;
        public string Description;
        public string Condition;
        public string Data;
    }
}
