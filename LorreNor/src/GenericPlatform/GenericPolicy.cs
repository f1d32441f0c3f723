namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Параметры политик времени исполнения.
    /// </summary>
    public abstract class GenericPolicy { internal GenericPolicy() { } }
}
