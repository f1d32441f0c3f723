using System;
using System.Linq;
using IT.LORRARA.ElectronicArchive.Contract;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive
{
    /// <summary>Документ электронного архива: реквизиты хранятся в Attributes контракта по именам из <see cref="EAAttributeName"/>.</summary>
    [Serializable]
    public abstract class EADocumentBase : Document
    {
        /// <summary>Формат дат в реквизитах (читается DateTime.TryParse при любой культуре).</summary>
        public const string DateTimeFormat = "yyyy-MM-ddTHH:mm:ss";

        /// <summary>Значение реквизита или null, если его нет.</summary>
        protected string GetAttributeValue(string name)
        {
            return Attributes.FirstOrDefault(a => a.Key == name)?.Value;
        }

        /// <summary>Задать реквизит: заменяет значение уже заданного, иначе добавляет.</summary>
        protected void SetAttributeValue(string name, string value)
        {
            var attribute = Attributes.FirstOrDefault(a => a.Key == name);
            if (attribute != null) attribute.Value = value;
            else Attributes.Add(new ValuePair<string, string>(name, value));
        }
    }
}
