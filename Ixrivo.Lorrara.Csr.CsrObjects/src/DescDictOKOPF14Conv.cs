using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Cправочник ОПФ в ОКОПФ14.
    /// </summary>
    public static class DescDictOKOPF14Conv
    {
        /// <summary>
        /// Id - идентификатор записи.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField(nameof(Id), "", "", "", 1, 9999999, 0L, DescrFlags.PrimaryKey);

        /// <summary>
        /// IdOPF - код ОПФ 
        /// </summary>
        public static readonly DescLongField IdOPF = new DescLongField(nameof(IdOPF), "", "", "Старое значение ОПФ", 1, 555, 0);

        /// <summary>
        /// PrzLikv - признак условия: 0 - действующие, 1 - ликвидированные, 2 - для обоих.
        /// </summary>
        public static readonly DescLongField PrzLikv = new DescLongField(nameof(PrzLikv), "", "", "Признак условие для 0- действ 1 ликв 2 - для обоих", 0L, 2L, 0L);

        /// <summary>
        /// World1 - слово-условие.
        /// </summary>
        public static readonly DescStringField World1 = new DescStringField(nameof(World1), "", "", "слово - условие 1", 0, 555);

        /// <summary>
        /// World2 - слово-условие.
        /// </summary>
        public static readonly DescStringField World2 = new DescStringField(nameof(World2), "", "", "слово - условие 1", 0, 555);

        /// <summary>
        /// World3 - слово-условие.
        /// </summary>
        public static readonly DescStringField World3 = new DescStringField(nameof(World3), "", "", "слово - условие 1", 0, 555);

        /// <summary>
        /// World4 - слово-условие.
        /// </summary>
        public static readonly DescStringField World4 = new DescStringField(nameof(World4), "", "", "слово - условие 1", 0, 555);

        /// <summary>
        /// World5 - слово-условие.
        /// </summary>
        public static readonly DescStringField World5 = new DescStringField(nameof(World5), "", "", "слово - условие 1", 0, 555);


        /// <summary>
        /// OKOPF14 - код ОКОПФ14.
        /// </summary>
        public static readonly DescLongField OKOPF14 = new DescLongField(nameof(OKOPF14), "", "", "", 10000, 99999, 0);

        /// <summary>
        /// Step.
        /// </summary>
        public static readonly DescStringField Step = new DescStringField(nameof(Step), "", "", "слово - условие 1", 0, 555);


        /// <summary>
        /// Справочник конвертации ОПФ в ОКОПФ14.
        /// </summary>
        public static readonly DescDict Description = new DescDict(
            "OKOPF14Conv",
            name: "",
            caption: "",
            comment: "Справочник конвертации ОПФ в ОКОПФ14",
            key: "ID",
            readOnly: false,
            lookupField: nameof(IdOPF));
    }
}
