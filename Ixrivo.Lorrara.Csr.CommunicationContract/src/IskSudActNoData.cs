using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Информация о выбранном сведении 
    /// "ИСК (ЗАЯВЛЕНИЕ) О ПРИЗНАНИИ БАНКРОТОМ КУ,
    ///  СУДЕБНЫЙ АКТ О ВЕДЕНИИ В ОТНОШЕНИИ ЮЛ ПП,
    ///  СУДЕБНЫЙ АКТ О ПРИЗНАНИИ БАНКРОТОМ ЮЛ,
    ///  СУДЕБНЫЙ АКТ О ЗАВЕРШЕНИИ КО ЮЛ"
    /// </summary>
    [Serializable]
    public struct IskSudActNoData
    {
        /// <summary>
        /// Nullable so that a record not yet saved can carry no id.
        /// </summary>
        public long? Id;

        /// <summary>
        /// Links this record to a parent record; null means there is no parent.
        /// </summary>
        public long? IdParent;

        /// <summary>
        /// Required code, unlike the other codes, so a default struct carries 0 here.
        /// </summary>
        public long VidActNo;// Вид акта НО (ЦС_125)

        public string VidActNoName;

        /// <summary>
        /// May be null when the registration kind is not set.
        /// </summary>
        public long? VidReg; // Вид регистрации (ЦС_142)

        public string VidRegName;

        public string NumReshNo; // Номер акта

        public DateTime? DtReshNo; // Дата акта

        /// <summary>
        /// Code of the claim-size category; the text in KatSummTrebName must be kept in step with
        /// it.
        /// </summary>
        public long? KatSummTreb; // Размер претензий (ЦС_154)

        public string KatSummTrebName;
    }
}
