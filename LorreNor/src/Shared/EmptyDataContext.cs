using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace LorreNor.Shared
{
	#region class EmptyDataContext

	/// <summary>
	/// Empty data context.
	/// </summary>
	[Serializable]
	public class EmptyDataContext : IDataContext, IEnumerable<IDataContextItem>
	{
		/// <summary>
		/// Singleton instance.
		/// </summary>
		public static readonly IDataContext Value = new EmptyDataContext();

		/// <summary>
		/// Singleton <see cref="DataContextHelper"/> instance.
		/// </summary>
		public static readonly DataContextHelper HelperValue = new DataContextHelper(Value);

		/// <summary>
		/// Protected constructor.
		/// </summary>
		protected EmptyDataContext()
		{
		}

		#region IDataContext Members

		#region Properties

		/// <summary>
		/// Gets the empty data context name.
		/// </summary>
		string IDataContext.Name
		{
			get { return String.Empty; }
		}

		/// <summary>
		/// Gets the value that indicates whether the current data context hides the parent context.
		/// </summary>
		bool IDataContext.HideParentContext
		{
			// Returning true means a lookup never falls through to a parent context, which matches
			// ParentContext being null.
			get { return true; }
		}

		/// <summary>
		/// Gets the parent data context. Always returns null.
		/// </summary>
		IDataContext IDataContext.ParentContext
		{
			get { return null; }
		}

		/// <summary>
		/// Gets the value that indicates whether the object has been disposed.
		/// </summary>
		bool IDataContext.IsDisposed
		{
			// The context is never disposed, so a shared singleton can be handed out again and
			// again with no lifetime tracking.
			get { return false; }
		}

		/// <summary>
		/// Always returns 0.
		/// </summary>
		int IDataContext.Count
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the value that indicates whether the current context is read-only.
		/// Alway returns true.
		/// </summary>
		bool IDataContext.IsReadOnly
		{
			get { return true; }
		}

		#endregion //Properties

		#region Methods

		/// <summary>
		/// Not supported. Throws NotSupportedException.
		/// </summary>
		IDataContext IDataContext.CreateChildContext(string name)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Not supported. Throws NotSupportedException.
		/// </summary>
		IDataContext IDataContext.CreateChildContext(string name, bool hideParentContext)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Not supported. Throws NotSupportedException.
		/// </summary>
		void IDataContext.Clear()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Not supported. Throws NotSupportedException.
		/// </summary>
		bool IDataContext.Remove(string name)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		bool IDataContext.Contains(string name)
		{
			return false;
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		bool IDataContext.Contains(string name, bool localOnly)
		{
			return false;
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		bool IDataContext.Contains(IDataContextItem item, bool localOnly)
		{
			return false;
		}

		/// <summary>
		/// Always returns null.
		/// </summary>
		IDataContextItem IDataContext.GetItem(string name)
		{
			return null;
		}

		/// <summary>
		/// Always returns null.
		/// </summary>
		IDataContextItem IDataContext.GetItem(string name, bool localOnly)
		{
			return null;
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		bool IDataContext.TryGetItem(string name, out IDataContextItem item)
		{
			item = null;

			return false;
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		bool IDataContext.TryGetItem(string name, bool localOnly, out IDataContextItem item)
		{
			item = null;

			return false;
		}

		/// <summary>
		/// Not supported. Throws NotSupportedException.
		/// </summary>
		void IDataContext.Add(IDataContextItem item)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Not supported. Throws NotSupportedException.
		/// </summary>
		void IDataContext.AddRange(IEnumerable<IDataContextItem> items)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Not supported. Throws NotSupportedException.
		/// </summary>
		bool IDataContext.Remove(IDataContextItem item)
		{
			throw new NotSupportedException();
		}

		#endregion //Methods

		#endregion // IDataContext Members

		#region IEnumerable Members

		/// <summary>
		/// Always returns empty enumerator.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// The generic and non-generic enumerators both yield nothing, so a foreach runs zero
			// times over either interface.
			return Enumerable.Empty<IDataContextItem>().GetEnumerator();
		}

		#endregion // IEnumerable Members

		#region IEnumerable<IDataContextItem> Members

		/// <summary>
		/// Always returns empty enumerator.
		/// </summary>
		public IEnumerator<IDataContextItem> GetEnumerator()
		{
			return Enumerable.Empty<IDataContextItem>().GetEnumerator();
		}

		#endregion // IEnumerable<IDataContextItem> Members
	}

	#endregion // class EmptyDataContext
}
