/*
 * Delegate that calls a method on target with a variable argument array and returns TResult.
 */
namespace LorreNor.Shared.Json.Utilities
{
    internal delegate TResult MethodCall<T, TResult>(T target, params object[] args);
}
