using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{    
    //Структура для получения информации о номерах регистрации в выгрузку.
    [Serializable]
    public class GRNRecord
    {
        public long IdReg;
        public Int64 RegNum;
    }
}
