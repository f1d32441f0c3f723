
/*
 * Published service contract exposing a single parameterless Run operation.
 */
namespace LorreNor.GenericHost
{
    public interface IApplicationHostRunService : IPublishedService
    {
        void Run();
    }

}
