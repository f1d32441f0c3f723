/*
 * Holds provider invariant names for Oracle, SQL Server, Teradata and PostgreSQL, each paired with
 * a lower-case short alias. It also declares the handler delegate for bulk-copy rows-copied
 * events, which follows the usual sender and event-args pattern.
 */
using System;

namespace LorreNor.Dal
{
	public delegate void DalBulkCopyRowsCopiedEventHandler(Object sender, DalBulkCopyRowsCopiedEventArgs e);

	public static class DalEngineDbProviderNames
	{
		/// <summary>
		/// The full names are the invariant names of the ADO.NET providers; the short names are
		/// aliases kept next to them.
		/// </summary>
		public const string OracleProviderName = "Oracle.DataAccess.Client";
		public const string OracleProviderShortName = "oracle";

		public const string MsSqlProviderName = "System.Data.SqlClient";
		public const string MsSqlProviderShortName = "sql";

		public const string TeradataProviderName = "Teradata.Client.Provider";
		public const string TeradataProviderShortName = "teradata";

		public const string PostgreSqlProviderName = "Npgsql";
		public const string PostgreSqlProviderShortName = "postgresql";
	}
}
