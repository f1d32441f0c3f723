/*
 * Routes catalog diagnostics to a supplied ICustomFormatter. Messages, warnings and errors alike
 * go to its Format method as the format string and argument array, with a null provider and no
 * level prefix. The returned string is not used here.
 */
using System;

namespace LorreNor.Catalog
{
	public sealed class CustomFormatterDiagnosticService: ICatalogDiagnosticService
	{
		#region Constructors

		public CustomFormatterDiagnosticService(ICustomFormatter formatter)
		{
			// A formatter is required because every write method calls it without checking for
			// null.
			if (formatter == null) throw new ArgumentNullException("formatter");

			this.formatter = formatter;
		}

		#endregion

		#region Instance data

		private readonly ICustomFormatter formatter;

		#endregion

		#region ICatalogDiagnosticService 

		void ICatalogDiagnosticService.WriteMessage(string format, params object[] args)
		{
			formatter.Format(format, args, null);
		}

		void ICatalogDiagnosticService.WriteWarning(string format, params object[] args)
		{
			formatter.Format(format, args, null);
		}

		void ICatalogDiagnosticService.WriteError(string format, params object[] args)
		{
			formatter.Format(format, args, null);
		}

		#endregion
	}
}
