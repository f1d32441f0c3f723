namespace Zenmeza.Communication.EzCom
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Reflection;
	using Zenmeza.Collections;
	using TypeCode = Zenmeza.Polyps.DObject.TypeCode;

	/// <summary>
	/// Класс инкапсулирует методы для иновации методов облегченного коммуникационного взаимодействия.
	/// Работа с инвокером состоит из трех шагов:
	/// <list type="bullet">
	///		<item>Сканирование контракта ком.взаимодействия ([<see cref="EzComContractInfo"/>]).</item>
	///		<item>Регистрация сервиса(ей).</item>
	///		<item>Симуляция локального или удаленного вызова ([<see cref="MethodInvokeRequest"/>] -> [<see cref="MethodInvokeResult"/>]).</item>
	/// </list>
	/// </summary>
	internal static class ClassicContractInvoker<TContract>
	{
		/// <summary>
		/// Синглетон инвокера.
		/// </summary>
		public static readonly ContractInvoker Instance;

		/// <summary>
		/// CLR-ctor.
		/// </summary>
		static ClassicContractInvoker()
		{
			// Runs once per closed TContract, on first use. An exception here, including one from
			// MethodInvoker.Create, becomes a TypeInitializationException, and the type stays
			// unusable in that AppDomain afterwards.
			ClassicContractInvoker<TContract>.Instance = new ContractInvoker( EzComContractInfo<TContract>.Instance );

			var ms = ClassicContractInvoker<TContract>.Instance.Contract.Methods;
			for ( int l = ms.Count, i = 0 ; i < l ; i++ )
			{
				var mi = ms[i];

				var vk = MethodInvoker.Create( mi );
				// Uses Add rather than the indexer, so a repeated name throws instead of silently
				// replacing an invoker.
				ClassicContractInvoker<TContract>.Instance.Methods.Add( mi.MethodName, vk );
			}
		}
	}

	/// <summary>
	/// Вызыватель контракта ком.взаимодействия: контракт и вызыватели его методов по именам.
	/// </summary>
	internal sealed class ContractInvoker
	{
		/// <summary>
		/// CLR-контракт ком.взаимодействия.
		/// </summary>
		public readonly EzComContractInfo Contract;

		/// <summary>
		/// Вызыватели методов контракта ком.взаимодействия по именам методов.
		/// </summary>
		public readonly Dictionary<string, MethodInvoker> Methods = new Dictionary<string, MethodInvoker>( StringComparer.OrdinalIgnoreCase );

		/// <summary>
		/// CLR-ctor.
		/// </summary>
		/// <param name="contract"></param>
		public ContractInvoker( EzComContractInfo contract )
		{
			// No null check; both static constructors pass in the contract info they obtained.
			this.Contract = contract;
		}
	}

	/// <summary>
	/// Класс для просмотра информации о запросе вызова метода облегченного коммуникационного взаимодействия.
	/// </summary>
	public sealed class MethodInvokeRequest
	{
		/// <summary>
		/// CLR-ctor.
		/// </summary>
		/// <param name="serviceName"></param>
		/// <param name="methodName"></param>
		/// <param name="parameterTypes"></param>
		/// <param name="parameterValues"></param>
		public MethodInvokeRequest( string serviceName, string methodName, IList<TypeCode> parameterTypes, object[] parameterValues )
		{
			// Stored as given, without checks; ServiceInvoker validates names, counts and codes at
			// dispatch. The values array is held by reference.
			this.ServiceName = serviceName;
			this.MethodName = methodName;
			this.ParameterTypes = parameterTypes;
			this.ParameterValues = parameterValues;
		}

		/// <summary>
		/// Имя сервиса.
		/// </summary>
		public readonly string ServiceName;

		/// <summary>
		/// Имя метода.
		/// </summary>
		public readonly string MethodName;

		/// <summary>
		/// Перечень типов параметров.
		/// </summary>
		public readonly IList<TypeCode> ParameterTypes;

		/// <summary>
		/// Перечень значений параметров.
		/// </summary>
		public readonly object[] ParameterValues;
	}

	/// <summary>
	/// Базовый класс вызывателя отдельного метода облегченного коммуникационного взаимодействия.
	/// </summary>
	internal abstract class MethodInvoker
	{
		/// <summary>
		/// Информация о методе ком.взаимодействия.
		/// </summary>
		public readonly EzComMethodInfo Method;

		/// <summary>
		/// CLR-метод invoke-метода.
		/// </summary>
		/// <param name="serviceInstance"></param>
		/// <param name="arguments"></param>
		/// <returns></returns>
		public abstract object Invoke( object serviceInstance, object[] arguments );

		/// <summary>
		/// CLR-ctor.
		/// </summary>
		protected MethodInvoker( EzComMethodInfo method )
		{
			this.Method = method;
		}

		#region CLR-static .Create

		/// <summary>
		/// CLR-Type [Void].
		/// </summary>
		private static readonly Type TypeOfVoid = typeof( void );

		/// <summary>
		/// CLR-Type [Object].
		/// </summary>
		private static readonly Type TypeOfObject = typeof( object );

		/// <summary>
		/// Создает инвокер для метода.
		/// </summary>
		/// <param name="method"></param>
		public static MethodInvoker Create( EzComMethodInfo method )
		{
			var mi = method.MethodInfo;

			var ct = mi.DeclaringType;
			// For an interface method, DeclaringType is the interface that the instance is cast to
			// below.
			if ( ct == null ) throw new ArgumentException( "Не удалось определить тип контракта ком.взаимодействия, в рамках которого определен метод [" + mi.Name + "]." );

			var mps = mi.GetParameters();
			var mpsc = mps.Length;

			// Both branches build the same argument list. They differ only in delegate shape:
			// Action for void, and Func with a boxed result otherwise.
			if ( MethodInvoker.TypeOfVoid == mi.ReturnType )
			{
				var ip = Expression.Parameter( typeof( object ), "instance" );
				var ap = Expression.Parameter( typeof( object[] ), "args" );

				var pp = new Expression[mpsc];
				for ( int i = 0 ; i < mpsc ; i++ )
				{
					var mp = mps[i];
					// args[i] is converted to the declared type, by unboxing for value types and
					// by a cast for reference types. When the delegate runs, a mismatched value
					// throws InvalidCastException, a null for a value type throws
					// NullReferenceException, and a too-short array throws
					// IndexOutOfRangeException.
					pp[i] =
						Expression.Convert(
							Expression.ArrayIndex(
								ap,
								Expression.Constant( i )
							),
							mp.ParameterType
						);
				}

				// Builds (instance, args) => ((ct)instance).M((T0)args[0], ...). An instance that
				// does not implement ct throws InvalidCastException when called.
				var l =
					Expression.Lambda<Action<object, object[]>>(
						Expression.Call(
							Expression.Convert( ip, ct ),
							mi,
							pp
						),
						ip,
						ap
					);

				// Compiled once here, so each call costs a delegate call rather than a reflection
				// invoke.
				return ( new VoidMethodInvoker( method, l.Compile() ) );
			}
			else
			{
				var ip = Expression.Parameter( typeof( object ), "instance" );
				var ap = Expression.Parameter( typeof( object[] ), "args" );

				var pp = new Expression[mpsc];
				for ( int i = 0 ; i < mpsc ; i++ )
				{
					var mp = mps[i];
					pp[i] =
						Expression.Convert(
							Expression.ArrayIndex(
								ap,
								Expression.Constant( i )
							),
							mp.ParameterType
						);
				}

				// The outer Convert to object boxes value-type results, so every method fits the
				// one Func signature.
				var l =
					Expression.Lambda<Func<object, object[], object>>(
						Expression.Convert(
							Expression.Call(
								Expression.Convert( ip, ct ),
								mi,
								pp
							),
							MethodInvoker.TypeOfObject
						),
						ip,
						ap
					);

				return ( new ValueMethodInvoker( method, l.Compile() ) );
			}
		}

		#endregion
	}

	/// <summary>
	/// Класс инкапсулирует методы для иновации методов облегченного коммуникационного взаимодействия.
	/// Работа с инвокером состоит из трех шагов:
	/// <list type="bullet">
	///		<item>Сканирование PUSH-контракта ком.взаимодействия.</item>
	///		<item>Регистрация сервиса(ей).</item>
	///		<item>Симуляция локального или удаленного вызова ([<see cref="MethodInvokeRequest"/>]).</item>
	/// </list>
	/// </summary>
	internal static class PushContractInvoker<TContract>
	{
		/// <summary>
		/// Синглетон инвокера.
		/// </summary>
		public static readonly ContractInvoker Instance;

		/// <summary>
		/// CLR-ctor.
		/// </summary>
		static PushContractInvoker()
		{
			// Same as ClassicContractInvoker, but built from the push contract info.
			PushContractInvoker<TContract>.Instance = new ContractInvoker( EzComPushContractInfo<TContract>.Instance );

			var ms = PushContractInvoker<TContract>.Instance.Contract.Methods;
			for ( int l = ms.Count, i = 0 ; i < l ; i++ )
			{
				var mi = ms[i];

				var vk = MethodInvoker.Create( mi );
				PushContractInvoker<TContract>.Instance.Methods.Add( mi.MethodName, vk );
			}
		}
	}
}
