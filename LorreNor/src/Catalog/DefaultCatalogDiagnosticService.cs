/*
 * Composable-part diagnostic sink that sends messages to the debug listeners through
 * Debug.WriteLine, which is compiled out unless DEBUG is defined. Warnings and errors go to the
 * console with no prefix, so on the console the two levels look the same.
 */
using System;
using System.Diagnostics;
using LorreNor.CompositeEnvironment;

namespace LorreNor.Catalog
{
	[ComposablePart(typeof(ICatalogDiagnosticService))]
	public sealed class DefaultCatalogDiagnosticService: ICatalogDiagnosticService
	{
		#region ICatalogDiagnosticService 

		void ICatalogDiagnosticService.WriteMessage(string format, params object[] args)
		{
			Debug.WriteLine(format, args);
		}

		void ICatalogDiagnosticService.WriteWarning(string format, params object[] args)
		{
			Console.WriteLine(format, args);
		}

		void ICatalogDiagnosticService.WriteError(string format, params object[] args)
		{
			Console.WriteLine(format, args);
		}

		#endregion
	}
}
