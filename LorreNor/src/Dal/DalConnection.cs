using System;
using System.Data;
using System.Data.Common;
using System.Threading;

namespace LorreNor.Dal
{
	/// <summary>
	/// Представляет диагностику по соединениям с БД
	/// </summary>
	public abstract class DalConnection : IDalCleanItem
	{
		private readonly string diagnosticId;
		private readonly DateTime createTime;
		/// <summary>
		/// The adapter handed to callers; it stays set after disposal, so later calls fail in the
		/// adapter instead.
		/// </summary>
		private readonly IDbConnection connection;
		/// <summary>
		/// The real connection; cleared exactly once on dispose, which is how the adapter detects
		/// disposal.
		/// </summary>
		private IDbConnection dbConnection;
		private TimeSpan workTime;
		private bool isDisposed;

		internal DalConnection(DbConnection connection, string diagnosticId)
		{
			this.dbConnection = connection ?? throw new ArgumentNullException(nameof(connection));
			this.diagnosticId = diagnosticId ?? throw new ArgumentNullException(nameof(diagnosticId));
			createTime = DateTime.UtcNow;
			isDisposed = false;
			this.connection = new DbConnectionAdapter(this);
		}

		public IDbConnection Connection
		{
			get
			{
				var conn = connection;
				if (conn == null)
					throw new ObjectDisposedException(nameof(DalConnection));
				return conn;
			}
		}

		/// <summary>
		/// Live age while in use; frozen at dispose time afterwards.
		/// </summary>
		TimeSpan IDalCleanItem.WorkTime
		{
			get
			{
				if (isDisposed)
					return workTime;
				else
					return DateTime.UtcNow.Subtract(createTime);
			}
		}

		public void Dispose()
		{
			if (isDisposed)
				return;

			// Timing is recorded after the connection is released, so WorkTime includes the close.
			Dispose(true);

			workTime = DateTime.UtcNow.Subtract(createTime);
			isDisposed = true;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!disposing)
				return;

			// Atomic swap lets concurrent dispose calls release the connection only once.
			var dbConn = Interlocked.Exchange(ref dbConnection, null);
			if (dbConn == null)
				return;

			try
			{
				// A closed connection is left undisposed and simply dropped.
				if (dbConn.State == ConnectionState.Closed)
					return;

				dbConn.Close();
				dbConn.Dispose();
			}
			catch
			{
				// Ignore exceptions on disposing
			}
		}

		/// <summary>
		/// Returns true only when this call did the dispose; the diagnostic id is reported either
		/// way.
		/// </summary>
		bool IDalCleanItem.CleanItem(out string message)
		{
			message = diagnosticId;
			if (isDisposed)
				return false;

			Dispose();
			return true;
		}

		/// <summary>
		/// Обертывает IDbConnection, для использования Connection.Close(), без реального закрытия "настоящего" подключения
		/// </summary>
		private sealed class DbConnectionAdapter : IDbConnection
		{
			private readonly DalConnection owner;

			public DbConnectionAdapter(DalConnection owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// Gets or sets the string used to open a connection.
			/// Returns the connection-string used to open a database.
			/// </summary>
			public string ConnectionString
			{
				get
				{
					return GetConnection().ConnectionString;
				}
				set
				{
					GetConnection().ConnectionString = value;
				}
			}

			/// <summary>
			/// Gets the time to wait while trying to establish a connection before terminating the attempt and generating an error. 
			/// Returns the connection timeout.
			/// </summary>
			public int ConnectionTimeout
			{
				get
				{
					return GetConnection().ConnectionTimeout;
				}
			}

			/// <summary>
			/// Gets the name of the current database after a connection is opened.
			/// Returns the name of the current database or the name of the database to be used one a connection is open. The default value is an empty string.
			/// </summary>
			public string Database
			{
				get
				{
					return GetConnection().Database;
				}
			}

			/// <summary>
			/// Returns the current state of the connection.
			/// </summary>
			public ConnectionState State
			{
				get
				{
					return GetConnection().State;
				}
			}

			/// <summary>
			/// Releases all resources used by the IDbConnection.
			/// </summary>
			public void Dispose()
			{
				// Disposes the real connection but not the owner, so the owner's timing and state
				// do not change.
				GetConnection().Dispose();
			}

			/// <summary>
			/// Begins a database transaction.
			/// Returns a transaction object representing the new transaction.
			/// </summary>
			public IDbTransaction BeginTransaction()
			{
				return GetConnection().BeginTransaction();
			}

			/// <summary>
			/// Begins a transaction with the specified isolation level.
			/// Returns few DBMS systems, such as Oracle, support nested transactions, in which expects ArgumentException.
			/// Returns a transaction object representing the new transaction.
			/// </summary>
			public IDbTransaction BeginTransaction(IsolationLevel il)
			{
				return GetConnection().BeginTransaction(il);
			}

			/// <summary>
			/// Closes the connection to the database.
			/// </summary>
			public void Close()
			{
				GetConnection().Close();
			}

			/// <summary>
			/// Changes the current database for an open Connection object.
			/// <param name="databaseName">The name of the database to use in place of the current database.</param>
			/// </summary>
			public void ChangeDatabase(string databaseName)
			{
				GetConnection().ChangeDatabase(databaseName);
			}

			/// <summary>
			/// Creates and returns a Command object associated with the IDbConnection.
			/// Returns a Command object associated with the IDbConnection.
			/// </summary>
			public IDbCommand CreateCommand()
			{
				return GetConnection().CreateCommand();
			}

			/// <summary>
			/// Opens a database connection with the property settings specified by the connectionString.
			/// </summary>
			public void Open()
			{
				GetConnection().Open();
			}

			/// <summary>
			/// Reads the owner's field every call so any use after the owner is disposed throws
			/// ObjectDisposedException.
			/// </summary>
			private IDbConnection GetConnection()
			{
				var conn = owner.dbConnection;
				if (conn == null)
					throw new ObjectDisposedException(nameof(DalConnection));
				return conn;
			}
		}
	}
}
