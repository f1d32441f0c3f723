/*
 * Abstract base whose internal constructor limits direct derivation to code that can reach it.
 */
namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Представляет выражение.
    /// </summary>
    public abstract class ExpressionTree
    {
        internal ExpressionTree()
        {
        }
    }
}
