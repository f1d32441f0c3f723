namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип функции в ЦСР
    /// </summary>
    public enum FunctionType
    {
        /// <summary>
        /// Регистрация входящих документов ЕГРЮЛ.
        /// </summary>
        РегистрацияВходящихДокументовЕГРЮЛ = 17,

        /// <summary>
        /// Регистрация входящих документов ЕГРИП.
        /// </summary>
        РегистрацияВходящихДокументовЕГРИП = 10017,

        /// <summary>
        /// Ввод данных.
        /// </summary>
        ВводДанных = 18,
    }
}
