using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Типы документов АФП для сведений реестра АФП
    /// </summary>
    [Serializable]
    public sealed class DocumentTypeRafp : DocumentTypeBase
    {
        /// <summary>
        /// This must stay above the static entries, because each constructor adds itself to the
        /// dictionary while the type is starting up.
        /// </summary>
        static readonly Dictionary<string, DocumentTypeRafp> _instance = new Dictionary<string, DocumentTypeRafp>();

        /// <summary>
        /// Свидетельство о постановке на учет в налоговом органе аккредитованного филиала, представительства иностранной организации
        /// </summary>
        public static readonly DocumentTypeRafp SvidUchetAFP = new DocumentTypeRafp("01", "СвидетельствоУчетАФП", "SvidUchetAFP", "Свидетельство о постановке на учет в налоговом органе аккредитованного филиала, представительства иностранной организации");
        /// <summary>
        /// Уведомление о снятии с учета в налоговом органе аккредитованного филиала, представительства иностранной организации
        /// </summary>
        public static readonly DocumentTypeRafp UvedSnUchetAFP = new DocumentTypeRafp("02", "УведомлениеСнятииУчетАФП", "UvedSnUchetAFP", "Уведомление о снятии с учета в налоговом органе аккредитованного филиала, представительства иностранной организации");
        /// <summary>
        /// Информационный лист
        /// </summary>
        public static readonly DocumentTypeRafp InfZapRAFP = new DocumentTypeRafp("03", "ИнфЗапРАФП", "InfZapRAFP", "Информационный лист о внесении записи в РАФП");
        /// <summary>
        /// Выписка из РАФП
        /// </summary>
        public static readonly DocumentTypeRafp VypRAFP = new DocumentTypeRafp("04", "ВыпискаРАФП", "VypRAFP", "Выписка из РАФП");

        /// <summary>
        /// The constructor is private, so the catalogue is fixed. Each entry is keyed by Code, for
        /// example "01". A repeated code would overwrite the earlier entry.
        /// </summary>
        private DocumentTypeRafp(string code, string type, string abbreviationType, string desc)
        {
            this.Code = code;
            this.Type = type;
            this.AbbreviationType = abbreviationType;
            this.Desc = desc;

            _instance[code] = this;
        }

        // преобразование в строку
        public override string ToString() { return this.Type; }

        // преобразование из строки
        public static explicit operator DocumentTypeRafp(string code)
        {
            // Matches are tried in this order: exact case-sensitive Code ("01"), then
            // case-insensitive Type ("выпискарафп"), then case-insensitive AbbreviationType
            // ("VypRAFP").
            DocumentTypeRafp res;

            // A null code throws ArgumentNullException here.
            if (_instance.TryGetValue(code, out res)) return res;

            // ToString returns Type, so this step is the one that parses ToString output back into
            // the same entry.
            var ress = _instance.Where(d => String.Compare(d.Value.Type, code, StringComparison.OrdinalIgnoreCase) == 0);
            if (ress.Any())
                return ress.First().Value;
            ress = _instance.Where(d => String.Compare(d.Value.AbbreviationType, code, StringComparison.OrdinalIgnoreCase) == 0);
            if (ress.Any())
                return ress.First().Value;

            // Text that matches no code, type or abbreviation is rejected with
            // InvalidCastException.
            throw new InvalidCastException(string.Format("Значение {0} не удалось преобразовать к типу {1}", code, typeof(DocumentTypeRafp)));
        }

    }
}
