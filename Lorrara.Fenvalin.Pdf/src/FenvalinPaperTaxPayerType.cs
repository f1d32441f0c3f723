namespace Lorrara.Fenvalin.Pdf
{
    /// <summary>
    /// Тип налогоплательщика, указывается для задачи на оцифровку, определяют правила хранения и доступа к
    /// отсканированным образцам бумажных носителей
    /// </summary>
    public enum FenvalinPaperTaxPayerType
    {
        /// <summary>
        /// Физическое лицо
        /// </summary>
        Fl = 1,

        /// <summary>
        /// Юридическое лицо
        /// </summary>
        Ul = 2,
    }
}
