using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Base for the company and sole-trader form catalogues. The setters are protected so that only
    /// the private constructors of the derived classes fill an entry.
    /// </summary>
    [Serializable]
    public abstract class ApplicationTypeBase
    {
        public string Code{ get; protected set; }
        public string AbbreviationType { get; protected set; }
        public string Desc { get; protected set; }
        /// <summary>
        /// Holds a second code for the same form that is kept next to Code. For example, Р11001
        /// pairs with "010011". The text conversions never search this value.
        /// </summary>
        public string CodeSvdreg { get; protected set; }

        protected ApplicationTypeBase() { }

    }

    [Serializable]
    public sealed class ApplicationTypeUl : ApplicationTypeBase
    {
        /// <summary>
        /// This registry must be declared above the static entries. Static fields start up in the
        /// order they are written, and every constructor below adds itself to this dictionary. If
        /// the dictionary were moved below them, it would still be null and the type would fail to
        /// start up.
        /// </summary>
        static readonly Dictionary<string, ApplicationTypeUl> _instance = new Dictionary<string, ApplicationTypeUl>();

        //  Р11001 – Заявление о государственной регистрации юридического лица (по форме Р11001);
        public static readonly ApplicationTypeUl ЗаявлениеПоФормеР11001 = new ApplicationTypeUl("Р11001", "Заявление по форме Р11001", "Заявление о государственной регистрации юридического лица (по форме Р11001)", "010011");
        //  Р12001 – Заявление о государственной регистрации юридического лица, создаваемого путем реорганизации (по форме Р12001);
        public static readonly ApplicationTypeUl ЗаявлениеПоФормеР12001 = new ApplicationTypeUl("Р12001", "Заявление по форме Р12001", "Заявление о государственной регистрации юридического лица, создаваемого путем реорганизации (по форме Р12001)", "010020");
        //  Р12003 – Уведомление о начале процедуры реорганизации;
        public static readonly ApplicationTypeUl ЗаявлениеПоФормеР12003 = new ApplicationTypeUl("Р12003", "Заявление по форме Р12003", "Уведомление о начале процедуры реорганизации", "010120");
        //  Р13001 – Заявление о государственной регистрации изменений, вносимых в учредительные документы юридического лица  (по форме Р13001);
        public static readonly ApplicationTypeUl ЗаявлениеПоФормеР13001 = new ApplicationTypeUl("Р13001", "Заявление по форме Р13001", "Заявление о государственной регистрации изменений, вносимых в учредительные документы юридического лица  (по форме Р13001)", "010031");
        //  Р13002 – Уведомление о внесении изменений в учредительные документы юридического лица  (по форме Р13002);
        public static readonly ApplicationTypeUl ЗаявлениеПоФормеР13002 = new ApplicationTypeUl("Р13002", "Заявление по форме Р13002", "Уведомление о внесении изменений в учредительные документы юридического лица  (по форме Р13002)", "010032");
        //  Р14001 – Заявление о внесении в Единый государственный реестр юридических лиц изменений в сведения о юридическом лице, не связанных с внесением изменений в учредительные документы (по форме Р14001);
        public static readonly ApplicationTypeUl ЗаявлениеПоФормеР14001 = new ApplicationTypeUl("Р14001", "Заявление по форме Р14001", "Заявление о внесении в Единый государственный реестр юридических лиц изменений в сведения о юридическом лице, не связанных с внесением изменений в учредительные документы (по форме Р14001)", "010040");
        //  Р14002 – Заявление о внесении в Единый государственный реестр юридических лиц сведений о том, что хозяйственное общество находится в процессе уменьшения уставного капитала (по форме Р14002)
        public static readonly ApplicationTypeUl ЗаявлениеПоФормеР14002 = new ApplicationTypeUl("Р14002", "Заявление по форме Р14002", "Заявление о внесении в Единый государственный реестр юридических лиц сведений о том, что хозяйственное общество находится в процессе уменьшения уставного капитала (по форме Р14002)", "010044");

        /// <summary>
        /// The constructor is private, so the set of form types is fixed to the static fields of
        /// this class. It registers each entry by its Code. Two entries with the same code would
        /// leave only the later one in the registry.
        /// </summary>
        private ApplicationTypeUl(string code, string abbreviationType, string desc, string codeSvdreg)
        {
            this.Code = code;
            this.AbbreviationType = abbreviationType;
            this.Desc = desc;
            this.CodeSvdreg = codeSvdreg;

            // The indexer, not Add, is used here, so a repeated code overwrites the earlier entry
            // instead of throwing.
            _instance[code] = this;
        }

        // преобразование в строку
        public override string ToString() { return this.Code; }

        // преобразование из строки
        public static explicit operator ApplicationTypeUl(string code)
        {
            // The lookup runs in two steps. First it tries an exact, case-sensitive match on Code,
            // such as "Р11001". If that fails, it tries a case-insensitive match on
            // AbbreviationType, such as "заявление по форме р11001".
            ApplicationTypeUl res;
            // A null code throws ArgumentNullException here, from the dictionary, before any other
            // check runs.
            if (_instance.TryGetValue(code, out res)) return res;
            
            // This is a linear scan over all entries. It runs only when the exact code match has
            // failed.
            var ress = _instance.Where(d => String.Compare(d.Value.AbbreviationType, code, StringComparison.OrdinalIgnoreCase) == 0);
            if (ress.Any())
                return ress.First().Value;
            
            // Any text that matches neither the code nor the abbreviation is rejected with
            // InvalidCastException. No fallback value is returned.
            throw new InvalidCastException(string.Format("Значение {0} не удалось преобразовать к типу {1}", code, typeof(ApplicationTypeUl)));
        }
    }

    /// <summary>
    /// Catalogue of sole-trader forms. It mirrors ApplicationTypeUl but keeps its own separate
    /// registry.
    /// </summary>
    [Serializable]
    public sealed class ApplicationTypeIp : ApplicationTypeBase
    {
        /// <summary>
        /// This registry has to stay above the static entries, for the same start-up order reason
        /// as in ApplicationTypeUl.
        /// </summary>
        static readonly Dictionary<string, ApplicationTypeIp> _instance = new Dictionary<string, ApplicationTypeIp>();

        //  Р21001 – Заявление о государственной регистрации физического лица в качестве индивидуального предпринимателя (по форме Р21001);
        public static readonly ApplicationTypeIp ЗаявлениеПоФормеР21001 = new ApplicationTypeIp("Р21001", "Заявление по форме Р21001", "Заявление о государственной регистрации физического лица в качестве индивидуального предпринимателя (по форме Р21001)", "011011");
        //  Р21002 – Заявление о государственной регистрации крестьянского (фермерского) хозяйства (по форме Р21002);
        public static readonly ApplicationTypeIp ЗаявлениеПоФормеР21002 = new ApplicationTypeIp("Р21002", "Заявление по форме Р21002", "Заявление о государственной регистрации крестьянского (фермерского) хозяйства (по форме Р21002)", "011012");
        //  Р24001 – Заявление о внесении изменений в сведения об индивидуальном предпринимателе, содержащиеся в Едином государственном реестре индивидуальных предпринимателей (по форме Р24001);
        public static readonly ApplicationTypeIp ЗаявлениеПоФормеР24001 = new ApplicationTypeIp("Р24001", "Заявление по форме Р24001", "Заявление о внесении изменений в сведения об индивидуальном предпринимателе, содержащиеся в Едином государственном реестре индивидуальных предпринимателей (по форме Р24001)", "011020");
        //  Р24002 – Заявление о внесении изменений в сведения о главе крестьянского (фермерского) хозяйства, содержащиеся в Едином государственном реестре индивидуальных предпринимателей (по форме Р24002);
        public static readonly ApplicationTypeIp ЗаявлениеПоФормеР24002 = new ApplicationTypeIp("Р24002", "Заявление по форме Р24002", "Заявление о внесении изменений в сведения о главе крестьянского (фермерского) хозяйства, содержащиеся в Едином государственном реестре индивидуальных предпринимателей (по форме Р24002)", "011030");
        //  Р26001 – Заявление о государственной регистрации прекращения физическим лицом деятельности в качестве индивидуального предпринимателя в связи с принятием им решения о прекращении данной деятельности  (по форме Р26001);
        public static readonly ApplicationTypeIp ЗаявлениеПоФормеР26001 = new ApplicationTypeIp("Р26001", "Заявление по форме Р26001", "Заявление о государственной регистрации прекращения физическим лицом деятельности в качестве индивидуального предпринимателя в связи с принятием им решения о прекращении данной деятельности  (по форме Р26001)", "011040");
        //  Р26002 – Заявление о государственной регистрации прекращения крестьянского (фермерского) хозяйства, в связи с решением членов крестьянского (фермерского) хозяйства   (по форме Р26002);
        public static readonly ApplicationTypeIp ЗаявлениеПоФормеР26002 = new ApplicationTypeIp("Р26002", "Заявление по форме Р26002", "Заявление о государственной регистрации прекращения крестьянского (фермерского) хозяйства, в связи с решением членов крестьянского (фермерского) хозяйства   (по форме Р26002)", "011051");
        //  Р27002 – Заявление о внесении в Единый государственный реестр индивидуальных предпринимателей записи о крестьянском (фермерском) хозяйстве, зарегистрированном до вступления в силу части первой Гражданского кодекса Российской Федерации   (по форме Р27002)
        public static readonly ApplicationTypeIp ЗаявлениеПоФормеР27002 = new ApplicationTypeIp("Р27002", "Заявление по форме Р27002", "Заявление о внесении в Единый государственный реестр индивидуальных предпринимателей записи о крестьянском (фермерском) хозяйстве, зарегистрированном до вступления в силу части первой Гражданского кодекса Российской Федерации   (по форме Р27002)", "011062");

        /// <summary>
        /// The constructor is private and registers each entry by Code. A repeated code would
        /// overwrite the earlier entry.
        /// </summary>
        private ApplicationTypeIp(string code, string abbreviationType, string desc, string codeSvdreg)
        {
            this.Code = code;
            this.AbbreviationType = abbreviationType;
            this.Desc = desc;
            this.CodeSvdreg = codeSvdreg;

            _instance[code] = this;
         }
        // преобразование в строку
        public override string ToString()
        {
            // Code is the only value this produces. Parsing that text back returns the same entry
            // through the exact code lookup.
            return this.Code;
        }

        // преобразование из строки
        public static explicit operator ApplicationTypeIp(string code)
        {
            // Lookup order: exact case-sensitive Code first, then a case-insensitive
            // AbbreviationType. A null code throws from TryGetValue.
            ApplicationTypeIp res;
            if (_instance.TryGetValue(code, out res)) return res;

            var ress = _instance.Where(d => String.Compare(d.Value.AbbreviationType, code, StringComparison.OrdinalIgnoreCase) == 0);
            if (ress.Any())
                return ress.First().Value;

            // Text that matches nothing is rejected with InvalidCastException.
            throw new InvalidCastException(string.Format("Значение {0} не удалось преобразовать к типу {1}", code, typeof(ApplicationTypeIp)));
        }
    }

}
