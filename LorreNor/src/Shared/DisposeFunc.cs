/*
 * Calls a stored function on a stored object when disposed and drops its return value; clearing
 * both fields afterwards makes later Dispose calls do nothing.
 */
using System;

namespace LorreNor.Shared
{
	internal class DisposeFunc<TItemIn, TItemOut> : IDisposable
		where TItemIn : class
	{
		private TItemIn item;
		private Func<TItemIn, TItemOut> func;

		public DisposeFunc(Func<TItemIn, TItemOut> func, TItemIn item)
		{
			this.func = func;
			this.item = item;
		}

		#region Члены IDisposable

		void IDisposable.Dispose()
		{
			if (func != null && item != null)
				func.Invoke(item);

			item = null;
			func = null;
			GC.SuppressFinalize(this);
		}

		#endregion Члены IDisposable
	}
}
