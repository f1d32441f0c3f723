/*
 * Writes catalog diagnostics to the log of a System.Configuration.Install InstallContext through
 * LogMessage. Each call is formatted with String.Format, and warnings and errors are prefixed with
 * WARNING: or ERROR:.
 */
using System;
using System.Configuration.Install;

namespace LorreNor.Catalog
{
	public sealed class InstallContextDiagnosticService: ICatalogDiagnosticService
	{
		#region Constructors

		public InstallContextDiagnosticService(InstallContext installContext)
		{
			// Rejected up front because each write method uses the context directly.
			if (installContext == null) throw new ArgumentNullException("installContext");

			this.installContext = installContext;
		}

		#endregion

		#region Instance data

		private readonly InstallContext installContext;

		#endregion

		#region ICatalogDiagnosticService 

		void ICatalogDiagnosticService.WriteMessage(string format, params object[] args)
		{
			installContext.LogMessage(String.Format(format, args));
		}

		void ICatalogDiagnosticService.WriteWarning(string format, params object[] args)
		{
			installContext.LogMessage("WARNING: " + String.Format(format, args));
		}

		void ICatalogDiagnosticService.WriteError(string format, params object[] args)
		{
			installContext.LogMessage("ERROR: " + String.Format(format, args));
		}

		#endregion
	}
}
