using System;
using System.Threading;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Результат асинхронной операции скачивания приложений
	/// </summary>
	internal sealed class DownloadAttachesAsyncResult : IAsyncResult, IDisposable {
		readonly SelectAttachesScope selectAttachesScope;
		readonly AttachToken[] attachTokens;
		readonly ManualResetEvent asyncWaitHandle; // Событие, сигнализирующее о завершении асинхронной операции.
		int isCompleted; // Признак завершенности асинхронной операции

		/// <summary>
		/// Инициализация экземпляра класса DownloadAttachesAsyncResult
		/// </summary>
		public DownloadAttachesAsyncResult(SelectAttachesScope selectAttachesScope, AttachToken[] attachTokens) {
			this.attachTokens = attachTokens;
			this.selectAttachesScope = selectAttachesScope;
			asyncWaitHandle = new ManualResetEvent(false);
		}

		/// <summary>
		/// Метод вызываемый на завершение асинхронной операции
		/// </summary>
		internal void Complete(Exception exception = null) {
			// The result is built before the flag and the event are set, so a caller woken by
			// either one finds AsyncState already filled.
			AsyncState = new DownloadAttachesResult(selectAttachesScope, attachTokens, exception);
			Interlocked.Exchange(ref isCompleted, 1);
			asyncWaitHandle.Set();
		}



		void Dispose(bool disposing) {
			asyncWaitHandle.Dispose();
			if (disposing) {
			}
		}

		/// <summary>
		/// The finalizer also disposes the wait handle. Dispose suppresses finalization so this
		/// runs only once.
		/// </summary>
		~DownloadAttachesAsyncResult() {
			Dispose(false);
		}



		#region IAsyncResult implementation

		/// <summary>
		/// Completed flag
		/// </summary>
		public bool IsCompleted {
			// CompareExchange with equal values reads the flag atomically and never changes it.
			get { return Interlocked.CompareExchange(ref isCompleted, 1, 1) == 1; }
		}

		/// <summary>
		/// Async wait handle
		/// </summary>
		public WaitHandle AsyncWaitHandle {
			get { return asyncWaitHandle; }
		}

		/// <summary>
		/// Gets the state of asynchronous operation
		/// </summary>
		public object AsyncState { get; private set; }

		/// <summary>
		/// Completed synchronously
		/// </summary>
		public bool CompletedSynchronously {
			get { return false; }
		}
		#endregion

		#region IDisposable implementation



		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
