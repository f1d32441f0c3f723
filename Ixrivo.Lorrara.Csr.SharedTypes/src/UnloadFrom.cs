namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип выгрузки.
    /// </summary>
    public enum UnloadFrom
    {
        /// <summary> Не определено. </summary>
        Undefined = 0,
        
        /// <summary> ЕГРЮЛ </summary>
        Egrul = 1,

        /// <summary> ЕГРИП </summary>
        Egrip = 2,

        /// <summary> РАФП </summary>
        Rafp = 3
    }
}
