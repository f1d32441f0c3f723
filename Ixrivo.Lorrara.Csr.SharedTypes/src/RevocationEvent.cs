/*
 * RevocationEvent holds a stored event with nullable columns, and ToGetRevocationMesResult turns
 * it into the flat GetRevocationMesResult, replacing nulls with defaults and trimming strings.
 * GetRevocationMesRequest carries a starting FirstID and an optional MaxCount, and DataDeathFl is
 * a separate record with match counts and dates.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    [Serializable]
    public class RevocationEvent
    {
        public long Id { get; set; }
        public string IdSoun { get; set; }
        public int VidReestr { get; set; }
        public long? IdReg { get; set; }
        public int? Prz { get; set; }
        public DateTime? EventDate { get; set; }
        public long? ObjID { get; set; }
        public string Ogrn { get; set; }
        public string InnUL { get; set; }
        public string InnFL { get; set; }
        public string Snils { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string SecondName { get; set; }

        /// <summary>
        /// Copies only the fields the result has, so IdSoun, VidReestr, IdReg and ObjID are
        /// dropped. Example: Prz = null, EventDate = null, Ogrn = " 123 " gives PRZ = 0, DATE =
        /// DateTime.MinValue, OGRN = "123".
        /// </summary>
        public GetRevocationMesResult ToGetRevocationMesResult()
        {
            var result = new GetRevocationMesResult
                             {
                                 ID = Id,
                                 PRZ = Prz.GetValueOrDefault(),
                                 DATE = EventDate ?? DateTime.MinValue,
                                 OGRN = Ogrn?.Trim(),
                                 INNUL = InnUL?.Trim(),
                                 INNFL = InnFL?.Trim(),
                                 SNILS = Snils?.Trim(),
                                 LAST_NAME = LastName?.Trim(),
                                 FIRST_NAME = FirstName?.Trim(),
                                 SECOND_NAME = SecondName?.Trim()
                             };

            return result;
        }

    }
    [Serializable]
    public class GetRevocationMesResult
    {
        public long ID { get; set; }
        public int PRZ { get; set; }
        /// <summary>
        /// Not nullable, so a missing event date arrives here as DateTime.MinValue rather than null
        /// and can only be detected by comparing with that value.
        /// </summary>
        public DateTime DATE { get; set; }
        public string OGRN { get; set; }
        public string INNUL { get; set; }
        public string INNFL { get; set; }
        public string SNILS { get; set; }
        public string LAST_NAME { get; set; }
        public string FIRST_NAME { get; set; }
        public string SECOND_NAME { get; set; }
    }

    [Serializable]
    public class GetRevocationMesRequest
    {
        public long FirstID { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from any count, including 0.
        /// </summary>
        public long? MaxCount { get; set; }
    }

    [Serializable]
    public class DataDeathFl
    {
        public long IdDeath { get; set; }
        public DateTime? DtZap { get; set; }
        public long FidFL { get; set; }
        public string FamFL { get; set; }   //Фамилия
        public string NameFL { get; set; }  //Имя
        public string OtchFL { get; set; }  //Отчество
        public string Inn { get; set; }    //ИНН
        public string SerDok { get; set; }  //Серия паспорта
        public string NumDok { get; set; }  //Номер паспорта
        public long Soun { get; set; } //Код СОУН
        public DateTime? Birthday { get; set; } //Дата рождения
        public DateTime? DtDeath { get; set; }  //Дата смерти
        public DateTime? DtFindDolgn { get; set; }  //Дата последнего формирования
        /// <summary>
        /// The counts default to 0 while their matching dates stay null until set.
        /// </summary>
        public int CountDolgn { get; set; }    //Кол-во должностных лиц найденных по ID
        public DateTime? DtFindUchr { get; set; }   //Дата последнего формирования
        public int CountUchr { get; set; }     //Кол-во учредителей, найденных по ID

    }
}
