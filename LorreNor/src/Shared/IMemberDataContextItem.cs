/*
 * Data context item that is also a policy and exposes the reflected member it belongs to.
 */
using System.Reflection;

namespace LorreNor.Shared
{
    /// <summary>
    /// волнительный интерфейс
    /// </summary>
    public interface IMemberDataContextItem
        : IDataContextItem
        , IPolicy
    {
        MemberInfo MemberInfo { get; }
    }
}
