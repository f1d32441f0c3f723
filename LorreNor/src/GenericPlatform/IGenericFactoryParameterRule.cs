/*
 * Tries to produce a value for a given parameter aspect.
 */
namespace LorreNor.GenericPlatform
{
    internal interface IGenericFactoryParameterRule
    {
        bool TryGet(IGenericFactoryParameterAspect parameterAspect, out object value);
    }
}
