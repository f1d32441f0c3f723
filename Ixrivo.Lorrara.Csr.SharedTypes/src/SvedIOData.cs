using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// This is a value type with [Serializable], so renaming a field breaks serialized data. FID is
    /// Int64 and is 0 when unset. Status is compared as text; the expected value is "yes".
    /// </summary>
    [Serializable]
    public struct SvedIOData
    {
        // Полное наименование ИО
        public string NameFull;
        // ИНН юридического лица
        public string Inn;
        // КИО, “12345678-87654321-0001”
        public string Kio;
        // ОГРН ИО
        public string RegId;
        // Код налогового органа, выдавшего свидетельство о постановке на учет
        public string CodeNp;
        // Значение значимого атрибута “Сведения о возможности представления юрлица в качестве ИО” (возможное значение – “yes”)
        public string Status;
        // Код страны гражданства ИО ЮЛ из ФИДО (третий символ)
        public string OksmCode;
        // Идентификатор ФЛ
        public Int64 FID;
    }
}
