/*
 * A disposable engine instance that runs DAL commands in four ways: as a full DalResult, as an
 * affected-row count, as a scalar value, or as a bulk copy. Every operation accepts either a ready
 * DalCommand or an IDalCommandFactory, each with or without a connection alias name. Bulk copy
 * reads its rows from either a DataTable or an IDataReader.
 */
using System;
using System.Data;

namespace LorreNor.Dal
{
	public interface IDalEngineInstance : IDisposable
	{
		/// <summary>
		/// Lets callers check whether the instance has already been disposed before they call it.
		/// </summary>
		Boolean IsDisposed { get; }

		DalResult Execute(DalCommand dalCommand);
		DalResult Execute(DalCommand dalCommand, String connectionAliasName);
		DalResult Execute(IDalCommandFactory dalCommand);
		DalResult Execute(IDalCommandFactory dalCommand, String connectionAliasName);

		Int32 ExecuteNonQuery(DalCommand dalCommand);
		Int32 ExecuteNonQuery(DalCommand dalCommand, String connectionAliasName);
		Int32 ExecuteNonQuery(IDalCommandFactory dalCommand);
		Int32 ExecuteNonQuery(IDalCommandFactory dalCommand, String connectionAliasName);

		/// <summary>
		/// Unlike the overloads above, these return a DalCommandLocker and pass the row count
		/// through out processed.
		/// </summary>
		DalCommandLocker ExecuteNonQuery(DalCommand dalCommand, out Int32 processed);
		DalCommandLocker ExecuteNonQuery(DalCommand dalCommand, String connectionAliasName, out Int32 processed);
		DalCommandLocker ExecuteNonQuery(IDalCommandFactory dalCommand, out Int32 processed);
		DalCommandLocker ExecuteNonQuery(IDalCommandFactory dalCommand, String connectionAliasName, out Int32 processed);
		
		Object ExecuteScalar(DalCommand dalCommand);
		Object ExecuteScalar(DalCommand dalCommand, String connectionAliasName);
		Object ExecuteScalar(IDalCommandFactory dalCommand);
		Object ExecuteScalar(IDalCommandFactory dalCommand, String connectionAliasName);
		
		/// <summary>
		/// The same pattern for scalars: the value comes back through out commandResult and a
		/// DalCommandLocker is returned.
		/// </summary>
		DalCommandLocker ExecuteScalar(DalCommand dalCommand, out Object commandResult);
		DalCommandLocker ExecuteScalar(DalCommand dalCommand, String connectionAliasName, out Object commandResult);
		DalCommandLocker ExecuteScalar(IDalCommandFactory dalCommand, out Object commandResult);
		DalCommandLocker ExecuteScalar(IDalCommandFactory dalCommand, String connectionAliasName, out Object commandResult);

		/// <summary>
		/// Bulk copy returns nothing, so any outcome reaches the caller through the
		/// DalBulkCopyCommand or by exceptions.
		/// </summary>
		void ExecuteBulk(DalBulkCopyCommand bulkCommand, DataTable table);
		void ExecuteBulk(DalBulkCopyCommand bulkCommand, DataTable table, String connectionAliasName);
		void ExecuteBulk(DalBulkCopyCommand bulkCommand, IDataReader reader);
		void ExecuteBulk(DalBulkCopyCommand bulkCommand, IDataReader reader, String connectionAliasName);
	}
}
