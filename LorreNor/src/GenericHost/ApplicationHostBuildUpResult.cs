/*
 * Pairs a built application host with its environment shell, and the constructor throws
 * ArgumentNullException if either is null.
 */
using System;
using LorreNor.Shared;

namespace LorreNor.GenericHost
{
    internal sealed class ApplicationHostBuildUpResult
    {
        private readonly IApplicationHost applicationHost;
        private readonly EnvironmentShell environmentShell;

        public ApplicationHostBuildUpResult(IApplicationHost applicationHost, EnvironmentShell environmentShell)
        {
            if (applicationHost == null) throw new ArgumentNullException("applicationHost");
            if (environmentShell == null) throw new ArgumentNullException("environmentShell");
            this.applicationHost = applicationHost;
            this.environmentShell = environmentShell;
        }
        public IApplicationHost ApplicationHost => applicationHost;
        /// <summary>
        /// Not stored separately: each read goes through the shell, so it returns whatever the
        /// shell's ServiceCollection returns at that moment.
        /// </summary>
        public IServiceCollection ServiceCollection => environmentShell.ServiceCollection;

        public EnvironmentShell EnvironmentShell => environmentShell;
    }
}
