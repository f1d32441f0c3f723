namespace Zenmeza.Communication.EzCom
{
	using System;
	using System.Linq.Expressions;
	using System.Reflection;
	using Zenmeza.Collections;

	#region Класс EzComMethodInvoker ...

	/// <summary>
	/// Класс инкапсулирует функциональность иновации методов облегченного коммуникационного взаимодействия.
	/// </summary>
	internal sealed class ValueMethodInvoker : MethodInvoker
	{
		/// <summary>
		/// CLR.
		/// </summary>
		[ValidatedNotNull]
		private readonly Func<object, object[], object> invoke;

		/// <summary>
		/// CLR-ctor.
		/// </summary>
		/// <param name="method"></param>
		/// <param name="invoke"></param>
		internal ValueMethodInvoker( EzComMethodInfo method, Func<object, object[], object> invoke )
			: base( method )
		{
			//	invoke - не проверяем, т.к. этим занимается вышестоящий класс.
			this.invoke = invoke;
		}

		/// <summary>
		/// Выполняет вызов метода.
		/// </summary>
		/// <param name="serviceInstance"></param>
		/// <param name="arguments"></param>
		/// <returns></returns>
		public override object Invoke( object serviceInstance, object[] arguments )
		{
			// Exceptions from the compiled call pass through unchanged; ServiceInvoker catches
			// them.
			return ( this.invoke( serviceInstance, arguments ) );
		}
	}

	/// <summary>
	/// Класс инкапсулирует функциональность иновации методов облегченного коммуникационного взаимодействия.
	/// </summary>
	internal sealed class VoidMethodInvoker : MethodInvoker
	{
		/// <summary>
		/// CLR.
		/// </summary>
		[ValidatedNotNull]
		private readonly Action<object, object[]> invoke;

		/// <summary>
		/// CLR-ctor.
		/// </summary>
		/// <param name="method"></param>
		/// <param name="invoke"></param>
		internal VoidMethodInvoker( EzComMethodInfo method, Action<object, object[]> invoke )
			: base( method )
		{
			//	invoke - не проверяем, т.к. этим занимается вышестоящий класс.
			this.invoke = invoke;
		}

		/// <summary>
		/// Выполняет вызов метода.
		/// </summary>
		/// <param name="serviceInstance"></param>
		/// <param name="arguments"></param>
		/// <returns></returns>
		public override object Invoke( object serviceInstance, object[] arguments )
		{
			this.invoke( serviceInstance, arguments );
			// Missing.Value rather than null marks "no value", so a void call stays distinct from
			// a method that returned null. ServiceInvoker decides by IsVoid and discards this
			// value.
			return ( Missing.Value );
		}
	}

	#endregion
}
