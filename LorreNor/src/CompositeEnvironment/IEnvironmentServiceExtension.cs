/*
 * Obsolete convenience overloads on IEnvironmentService that build an environment from a
 * configuration file name or a ConfigurationSection without parameters, each forwarding to the
 * service's own overload with an empty parameter sequence and the given environments.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using LorreNor.Shared;
using Parameter = System.Collections.Generic.KeyValuePair<string, object>;

namespace LorreNor.CompositeEnvironment
{
	[Obsolete("Расширения устаревшего сервиса IEnvironmentService.")]
	public static class IEnvironmentServiceExtension
	{
		public static IServiceCollection CreateEnvironment(this IEnvironmentService service, string configFilename, params IReadOnlyServiceCollection[] environments)
		{
			// The null check is explicit because an extension method can be invoked on a null
			// reference without an immediate NullReferenceException.
			if (ReferenceEquals(service, null))
				throw new ArgumentNullException("service");

			return service.CreateEnvironment(configFilename, Enumerable.Empty<Parameter>(), environments);
		}

		public static IServiceCollection CreateEnvironment(this IEnvironmentService service, ConfigurationSection config, params IReadOnlyServiceCollection[] environments)
		{
			if (ReferenceEquals(service, null))
				throw new ArgumentNullException("service");

			return service.CreateEnvironment(config, Enumerable.Empty<Parameter>(), environments);
		}
       
	}
}
