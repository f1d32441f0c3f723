/*
 * Passes the policy name AuthorizationPolicy to the base Policy and carries two settable strings:
 * an authorization context and the name of the parameter holding the structural context. The type
 * is marked obsolete.
 */
using System;
using System.ComponentModel;

namespace LorreNor.Regulations
{
    /// <summary>
    /// Представляет политику авторизации.
    /// </summary>
    [Serializable]
    [RegulationPolicy]
    [Description("Авторизационная политика.")]
    [Obsolete]
    public sealed class AuthorizationPolicy : Policy
    {
        public AuthorizationPolicy() : base("AuthorizationPolicy")
        {
        }

        [Description("Авторизационный контекст вида o:Subsystem1.Operation1")]
        public string AuthorizationContext { get; set; }

        [Description("Параметр, содержащий имя структурного контекста.")]
        public string StructContextParameter { get; set; }
    }
}
