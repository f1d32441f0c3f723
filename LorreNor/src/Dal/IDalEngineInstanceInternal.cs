/*
 * Extends the public DAL engine instance with the internal execution surface: readers,
 * non-queries, scalars and bulk copies, each called with a service provider, plus running
 * statistics. It also joins IDisposable and IDalCommandBuilder, so one object builds commands,
 * runs them and reports IsDisposed.
 */
using System;
using System.Data;

namespace LorreNor.Dal
{
	using Instrumentation;
	using Shared;

	public interface IDalEngineInstanceInternal : IDalEngineInstance, IDisposable, IDalCommandBuilder
	{
		#region Methods

		/// <summary>
		/// Execute overloads form a two-by-two grid: the command comes as a DalCommand or an
		/// IDalCommandFactory, and a connectionAliasName may be added. The same grid repeats for
		/// every execution kind below.
		/// </summary>
		DalResult Execute(IServiceProvider serviceProvider, DalCommand dalCommand);
		DalResult Execute(IServiceProvider serviceProvider, DalCommand dalCommand, string connectionAliasName);
		DalResult Execute(IServiceProvider serviceProvider, IDalCommandFactory dalCommand);
		DalResult Execute(IServiceProvider serviceProvider, IDalCommandFactory dalCommand, string connectionAliasName);
		/// <summary>
		/// These ExecuteNonQuery overloads return the Int32 directly.
		/// </summary>
		int ExecuteNonQuery(IServiceProvider serviceProvider, DalCommand dalCommand);
		int ExecuteNonQuery(IServiceProvider serviceProvider, DalCommand dalCommand, string connectionAliasName);
		int ExecuteNonQuery(IServiceProvider serviceProvider, IDalCommandFactory dalCommand);
		int ExecuteNonQuery(IServiceProvider serviceProvider, IDalCommandFactory dalCommand, string connectionAliasName);
		/// <summary>
		/// These overloads return a DalCommandLocker instead and hand the Int32 back through the
		/// processed out parameter.
		/// </summary>
		DalCommandLocker ExecuteNonQuery(IServiceProvider serviceProvider, DalCommand dalCommand, out Int32 processed);
		DalCommandLocker ExecuteNonQuery(IServiceProvider serviceProvider, DalCommand dalCommand, string connectionAliasName, out Int32 processed);
		DalCommandLocker ExecuteNonQuery(IServiceProvider serviceProvider, IDalCommandFactory dalCommand, out Int32 processed);
		DalCommandLocker ExecuteNonQuery(IServiceProvider serviceProvider, IDalCommandFactory dalCommand, string connectionAliasName, out Int32 processed);
		/// <summary>
		/// These ExecuteScalar overloads return the Object directly.
		/// </summary>
		Object ExecuteScalar(IServiceProvider serviceProvider, DalCommand dalCommand);
		Object ExecuteScalar(IServiceProvider serviceProvider, DalCommand dalCommand, string connectionAliasName);
		Object ExecuteScalar(IServiceProvider serviceProvider, IDalCommandFactory dalCommand);
		Object ExecuteScalar(IServiceProvider serviceProvider, IDalCommandFactory dalCommand, string connectionAliasName);
		/// <summary>
		/// The ExecuteScalar variants that return a locker pass the Object result out through
		/// commandResult.
		/// </summary>
		DalCommandLocker ExecuteScalar(IServiceProvider serviceProvider, DalCommand dalCommand, out Object commandResult);
		DalCommandLocker ExecuteScalar(IServiceProvider serviceProvider, DalCommand dalCommand, string connectionAliasName, out Object commandResult);
		DalCommandLocker ExecuteScalar(IServiceProvider serviceProvider, IDalCommandFactory dalCommand, out Object commandResult);
		DalCommandLocker ExecuteScalar(IServiceProvider serviceProvider, IDalCommandFactory dalCommand, string connectionAliasName, out Object commandResult);
		/// <summary>
		/// ExecuteBulk takes a DalBulkCopyCommand and source rows, either as an in-memory DataTable
		/// or as a forward-only IDataReader, with an optional connection alias, and returns
		/// nothing.
		/// </summary>
		void ExecuteBulk(IServiceProvider serviceProvider, DalBulkCopyCommand bulkCommand, DataTable table);
		void ExecuteBulk(IServiceProvider serviceProvider, DalBulkCopyCommand bulkCommand, DataTable table, string connectionAliasName);
		void ExecuteBulk(IServiceProvider serviceProvider, DalBulkCopyCommand bulkCommand, IDataReader reader);
		void ExecuteBulk(IServiceProvider serviceProvider, DalBulkCopyCommand bulkCommand, IDataReader reader, string connectionAliasName);

		#endregion Methods

		#region Properties

		/// <summary>
		/// Timing and volume statistics: times are TimeSpan, counts are Int32 and received bytes
		/// are Int64.
		/// </summary>
		TimeSpan ElapsedExecutionTime { get; }
		TimeSpan CurrentExecutionTime { get; }
		Int32 TotalExecutionCount { get; }
		TimeSpan ElapsedResultTime { get; }
		Int32 TotalResultCount { get; }
		Int32 ActiveDalResultCount { get; }
		TimeSpan TotalInstanceTime { get; }
		Int64 TotalReceivedBytes { get; }
		Boolean IsDisposed { get; }

		#endregion Properties
	}
}
