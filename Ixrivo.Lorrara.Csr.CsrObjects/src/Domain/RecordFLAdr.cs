using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Физическое лицо из реестра вместе с его адресом (ответ поиска по ИНН/документу; формы копируют из него ФЛ и адрес).</summary>
    [Serializable]
    public class RecordFLAdr : RecordFL
    {
        public RecordAdr Adr = new RecordAdr();

        public RecordFLAdr()
        {
            Adr.IsSeparate = false;
            AddRecord(Adr);
        }

        /// <summary>Фамилия, имя, отчество через пробел.</summary>
        public override string ToString()
        {
            return string.Join(" ", new[] { FamFL.Value, NameFL.Value, OtchFL.Value }).Trim();
        }
    }
}
