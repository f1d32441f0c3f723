/*
 * A command that adds nothing to EngineCommand, so only its type distinguishes it.
 */
namespace LorreNor.GenericPlatform
{
    internal class ActivateProcessingEngineCommand: EngineCommand
    {
    }
}
