namespace LorreNor
{
    /// <summary>
    /// Исключение из общих правил.
    /// </summary>
    public class Exclusion
    {
    }
}
