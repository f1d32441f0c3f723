using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// A mutable struct, so every assignment or method argument copies all the fields; a change
    /// made to a copy does not reach the original. The sizes given in the field comments mark
    /// length limits that the values must fit.
    /// </summary>
    public struct IdentPostRSB
    {
        //ID записи тип long
        public long ID;
        //ИНН ФЛ тип string(14)
        public string INNFL;
        //ФИО тип string
        public string FIO;
        //ФАМИЛИЯ тип string
        public string FAMFL;
        //ИМЯ ФЛ тип string
        public string NAMEFL;
        //ОТЧЕСТВО тип string
        public string OTCHFL;
        //ТИП ПОСТ тип string(30)
        public string NAMEPOST;
        //ДАТА ПОСТ тип date
        public DateTime DTPOST;
        //СУММ тип float
        public float SUMM;
        //ОБЕСП тип float
        public float SUMMOB;
        //КОД ИФНС тип string(4)
        public string IDSOUN;
        //FID тип long
        public long FID;
        //ДАТА_Р тип date
        public DateTime BIRTHDAY;
        //КОД ДОК ФЛ тип string(2)
        public string IDDOK;
        //Док ФЛ тип string(40)
        public string KNAMEDOK;
        //АДРЕС тип string
        public string ADRESFL;
    }
}
