/// <summary>
/// Вспомогательный тип констант базы данных.
/// </summary>
internal class DBConstHelper
{
}
