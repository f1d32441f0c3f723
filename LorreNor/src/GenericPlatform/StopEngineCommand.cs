/*
 * Stop command with no members of its own; only its type distinguishes it.
 */
namespace LorreNor.GenericPlatform
{
    internal class StopEngineCommand: EngineCommand
    {
    }
}
