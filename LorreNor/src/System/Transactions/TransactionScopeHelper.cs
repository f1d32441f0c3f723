namespace System.Transactions
{
    /// <summary>
    /// Вспомогательный класс, предоставляющий настройки олицетворения транзакций.
    /// </summary>
    public static class TransactionScopeHelper
    {
        /// <summary>
        /// Получить минимальный уровень изоляции для пары указанный уровень изоляции/окружающей транзации
        /// </summary>
        /// <param name="preferredLevel">требуемый оптимальный уровень изоляции, Read Committed - если не задан</param>
        /// <returns></returns>
        public static IsolationLevel GetMinimumIsolationLevel( IsolationLevel preferredLevel )
        {
            // Returns the lower of the two levels by enum value: with ambient Serializable and
            // preferred ReadCommitted, the result is Serializable, because its enum value is the
            // lower one.
            IsolationLevel minimalLevel = preferredLevel;
            Transaction currentTransaction = Transaction.Current;
            // With no ambient transaction, the preferred level is returned unchanged.
            if ( currentTransaction != null )
            {
                if ( currentTransaction.IsolationLevel < minimalLevel )
                    minimalLevel = currentTransaction.IsolationLevel;
            }
            return minimalLevel;
        }

        /// <summary>
        /// Фабричный метод создания объекта TransactionScope с уровнем изоляции минимум ReadCommitted
        /// </summary>
        public static TransactionScope CreateRequiredTxScopeWithReadCommittedOrHigherLevel()
        {
            const IsolationLevel preferredLevel = IsolationLevel.ReadCommitted;
            // Required joins an ambient transaction whose isolation level must match the options;
            // taking the ambient level when there is one keeps them equal.
            Transaction currentTransaction = Transaction.Current;
            IsolationLevel level = currentTransaction != null ? currentTransaction.IsolationLevel : GetMinimumIsolationLevel( preferredLevel );
            return new TransactionScope( TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = level } );
        }
    }
}
