namespace LorreNor.Shared.Json.Serialization
{
    /// <summary>
    /// Called when an object is being deserialized.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="args"></param>
    /// <returns></returns>
    public delegate object ObjectConstructor<T>(params object[] args);
}
