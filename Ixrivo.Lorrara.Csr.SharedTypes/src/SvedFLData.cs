using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// This is a value type, so assigning it copies all the fields. It is marked [Serializable], so
    /// renaming or retyping a field breaks binary payloads that were already serialized.
    /// </summary>
    [Serializable]
    public struct SvedFLData
    {
        /// <summary>
        /// Фамилия
        /// </summary>
        public string Fam;
        /// <summary>
        /// Имя
        /// </summary>
        public string Name;
        /// <summary>
        /// Отчество
        /// </summary>
        public string Otch;
        /// <summary>
        /// Идентификатор документа удостоверяющего личность из словаря FIDO_DOC
        /// </summary>
        public long IdDokFL;
        /// <summary>
        /// Серии докумена удостоверяющего личность
        /// </summary>
        public string SerDok;
        /// <summary>
        /// Номер документа удостоверяющего личность
        /// </summary>
        public string NumDok;
        /// <summary>
        /// Дата выдачи документа удостоверяющего личность
        /// </summary>
        public DateTime? DateDok;
        /// <summary>
        /// Название организации, выдавшей документ удостоверяющего личность
        /// </summary>
        public string NameOrg;
        /// <summary>
        /// Код организации, выдавшей документ удостоверяющего личность
        /// </summary>
        public string CodeOrg;
        /// <summary>
        /// ИНН по базе данных ФНС
        /// </summary>
        public string INN;
        /// <summary>
        /// ИНН по базе данных ЕГРН
        /// </summary>
        public string INN_EGRN;
        /// <summary>
        /// Идентификатор ФЛ
        /// </summary>
        public long FID;
        /// <summary>
        /// Дата смерти ФЛ
        /// </summary>
        public DateTime? DateDeath;
        /// <summary>
        /// Номер свидетельства о смерти ФЛ
        /// </summary>
        public string NumSviDeath;
        /// <summary>
        /// Дата свидетельства о смерти ФЛ
        /// </summary>
        public DateTime? DateSvidDeath;
        /// <summary>
        /// ОГРНИП
        /// </summary>
        public string OGRNIP;
        /// <summary>
        /// Дата рождения ФЛ
        /// </summary>
        public DateTime? Birthday;
        /// <summary>
        /// Место рожения
        /// </summary>
        public string BirthPlace;
        /// <summary>
        /// Адрес ФЛ
        /// </summary>
        public string Adres;
        /// <summary>
        /// СНИЛС ФЛ
        /// </summary>
        public string SNILS;
        /// <summary>
        /// Код страны гражданства ФЛ
        /// </summary>
        public string CodeOksmChar2;
        /// <summary>
        /// Код страны гражданства ФЛ
        /// </summary>
        public string CodeOksmChar3;
        /// <summary>
        /// Код страны гражданства ФЛ
        /// </summary>
        public int CodeOksm;
        /// <summary>
        /// Пол ФЛ
        /// </summary>
        public long Sex;
        /// <summary>
        /// Сведения об адресе места жительства ФЛ
        /// </summary>
        public FIASData SvedAdr;
    }
}
