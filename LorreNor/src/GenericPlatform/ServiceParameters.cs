/*
 * Serializable parameter type with no members; Empty is one shared instance created when the type
 * is initialized.
 */
namespace LorreNor.GenericPlatform
{
    using System;

    [Serializable]
    internal class ServiceParameters
    {
        #region Constructors and destructors

        public ServiceParameters()
        {
        }

        #endregion

        public static readonly ServiceParameters Empty = new ServiceParameters();
    }
}
