/*
 * Internal hook with a single parameterless Activate call that returns nothing.
 */
namespace LorreNor.Shared
{
    internal interface ILicenseActivator
    {
        void Activate();
    }
}
