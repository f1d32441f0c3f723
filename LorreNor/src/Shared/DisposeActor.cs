/*
 * Runs a stored action on a stored object when disposed, letting a using block end with that
 * cleanup.
 */
using System;

namespace LorreNor.Shared
{
	/// <summary>
	/// Реализация управляемого контекста освобождения ресурсного объекта.
	/// </summary>
	/// <typeparam name="TItem">Тип ресурсного объекта.</typeparam>
	internal class DisposeActor<TItem> : IDisposable
		where TItem : class
	{
		private TItem item;
		private Action<TItem> action;

		public DisposeActor(Action<TItem> action, TItem item)
		{
			this.action = action;
			this.item = item;
		}

		#region Члены IDisposable

		void IDisposable.Dispose()
		{
			// A null action or object skips the call, and clearing both fields afterwards makes a
			// second Dispose do nothing.
			if (action != null && item != null)
				action.Invoke(item);

			this.item = null;
			this.action = null;

			GC.SuppressFinalize(this);
		}

		#endregion Члены IDisposable
	}
}
