/*
 * Names the default cache context and returns its settings or settings for a named context.
 */
namespace LorreNor.Caching.Services
{
    public interface ICachingConfigurationService
    {
        string GetDefaultContextName();

        CacheContextSettings GetContextSettgins(string contextName);

        CacheContextSettings GetDefaultContextSettings();
    }
}
