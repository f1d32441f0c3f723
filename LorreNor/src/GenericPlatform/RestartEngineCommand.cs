/*
 * Restart command with no data of its own; only its type distinguishes it.
 */
namespace LorreNor.GenericPlatform
{
    internal class RestartEngineCommand: EngineCommand
    {
    }
}
