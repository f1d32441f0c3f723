using System;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Описание статического фильтра.
    /// </summary>
    [Serializable]
    public sealed class StaticFilterDefinition
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="clause">Условие фильтра.</param>
        /// <param name="shortName">Краткое наименование.</param>
        /// <param name="description">Описание.</param>
        internal StaticFilterDefinition(StaticFilterClause clause, string shortName, string description)
        {
            // Both names must be non-blank. The clause is a struct, so it is copied on the way in
            // and is not validated again here.
            if (String.IsNullOrWhiteSpace(shortName))
                throw new ArgumentException(@"Value cannot be null or whitespace.", "shortName");

            if (String.IsNullOrWhiteSpace(description))
                throw new ArgumentException(@"Value cannot be null or whitespace.", "description");

            // GetClause returns a copy of this struct, so changing the copy does not change the
            // definition.
            this.clause = clause;
            ShortName = shortName;
            Description = description;
        }

        /// <summary>
        /// Назначение фильтра.
        /// </summary>
        public FilterPurpose FilterPurpose
        {
            // The purpose is read from the stored clause, so the two can never disagree.
            get { return clause.Purpose; }
        }

        /// <summary>
        /// Краткое наименование.
        /// </summary>
        public string ShortName { get; private set; }

        /// <summary>
        /// Описание.
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// Возвращает условие фильтра.
        /// </summary>
        public StaticFilterClause GetClause()
        {
            return clause;
        }

        private readonly StaticFilterClause clause;
    }
}
