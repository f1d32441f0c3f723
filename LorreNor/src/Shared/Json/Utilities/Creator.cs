/*
 * Delegate that produces a T with no arguments, serving as a parameterless factory.
 */
namespace LorreNor.Shared.Json.Utilities
{
    internal delegate T Creator<T>();
}
