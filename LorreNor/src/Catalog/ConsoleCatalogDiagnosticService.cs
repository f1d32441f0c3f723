/*
 * Console-backed catalog diagnostic sink registered as a composable part for
 * ICatalogDiagnosticService. Warnings and errors get a text prefix, and messages are written as
 * given.
 */
using System;
using LorreNor.CompositeEnvironment;

namespace LorreNor.Catalog
{
	[ComposablePart(typeof(ICatalogDiagnosticService))]
	public sealed class ConsoleCatalogDiagnosticService: ICatalogDiagnosticService
	{
		#region ICatalogDiagnosticService 

		void ICatalogDiagnosticService.WriteMessage(string format, params object[] args)
		{
			// Console.WriteLine applies the format itself, so args are substituted into format
			// just as String.Format would do it.
			Console.WriteLine(format, args);
		}

		void ICatalogDiagnosticService.WriteWarning(string format, params object[] args)
		{
			Console.WriteLine("WARNING: " + String.Format(format, args));
		}

		void ICatalogDiagnosticService.WriteError(string format, params object[] args)
		{
			Console.WriteLine("ERROR: " + String.Format(format, args));
		}

		#endregion
	}
}
