namespace Zenmeza.Communication.EzCom
{
	using System;
	using System.Collections.Generic;
	using Zenmeza.Collections;

	/// <summary>
	/// Класс возвращает информацию об инстанцируемом сервисе контракта ком.взаимодействия.
	/// </summary>
	internal abstract class ServiceInstanceInvoker
	{
		#region Construction

		/// <summary>
		/// CLR-ctor.
		/// </summary>
		/// <param name="contract"></param>
		/// <param name="serviceName"></param>
		protected ServiceInstanceInvoker( ContractInvoker contract, string serviceName )
		{
			if ( contract == null ) throw new ArgumentNullException( "contract" );
			// A blank or whitespace-only name is rejected here, and it is thrown as
			// ArgumentNullException.
			if ( string.IsNullOrWhiteSpace( serviceName ) == true ) throw new ArgumentNullException( "serviceName" );

			this.Contract = contract;
			this.ServiceName = serviceName;
		}

		/// <summary>
		/// CLR-ctor.
		/// </summary>
		/// <param name="contract"></param>
		protected ServiceInstanceInvoker( ContractInvoker contract )
		{
			if ( contract == null ) throw new ArgumentNullException( "contract" );

			this.Contract = contract;
			// Takes the contract's default name without any check of its own.
			this.ServiceName = contract.Contract.DefaultServiceName;
		}

		#endregion

		#region Public members

		/// <summary>
		/// Вызыватель контракта ком.взаимодействия.
		/// </summary>
		public readonly ContractInvoker Contract;

		/// <summary>
		/// Имя инстанцируемого сервиса.
		/// </summary>
		public readonly string ServiceName;

		#endregion

		#region Virtual methods

		/// <summary>
		/// Возвращает экземпляр сервиса.
		/// </summary>
		/// <returns></returns>
		public abstract object GetServiceInstance();

		/// <summary>
		/// Уведомляет об освобождении экземпляра сервиса.
		/// </summary>
		/// <param name="instance"></param>
		public abstract void RecycleServiceInstance( object instance );

		#endregion
	}

	/// <summary>
	/// Класс, осуществляющий вызов методов облегченного коммуникационного взаимодействия.
	/// </summary>
	internal sealed class ServiceInvoker : IClassicServiceInvoker, IPushServiceInvoker
	{
		/// <summary>
		/// Регистрирует сервис для предоставления доступа к нему в рамках данного сервиса.
		/// </summary>
		/// <param name="instanceInvoker"></param>
		/// <returns></returns>
		public bool TryRegisterService( ServiceInstanceInvoker instanceInvoker )
		{
			if ( instanceInvoker == null ) throw new ArgumentNullException( "instanceInvoker" );

			// Names compare case-insensitively, so "Orders" blocks a later "orders". The first
			// registration wins, and later ones return false.
			if ( this.services.ContainsKey( instanceInvoker.ServiceName ) != false ) return ( false );

			// Any exception from Add, such as a duplicate key, also yields false instead of
			// propagating.
			try
			{
				this.services.Add( instanceInvoker.ServiceName, instanceInvoker );
				return ( true );
			}
			catch ( Exception )
			{
				return ( false );
			}
		}

		/// <summary>
		/// Зарегистрированные сервисы по именам.
		/// </summary>
		private readonly Dictionary<string, ServiceInstanceInvoker> services = new Dictionary<string, ServiceInstanceInvoker>( StringComparer.OrdinalIgnoreCase );

		#region IClassicServiceInvoker.Invoke

		/// <summary>
		/// Осуществляет вызов метода существующего сервиса.
		/// </summary>
		/// <param name="request"></param>
		/// <exception cref="ArgumentNullException">request == null</exception>
		MethodInvokeResult IClassicServiceInvoker.Invoke( MethodInvokeRequest request )
		{
			if ( request == null ) throw new ArgumentNullException( "request" );

			#region Перебираем в поиске сервиса ...

			ServiceInstanceInvoker sh;
			// A null ServiceName makes the dictionary lookup throw ArgumentNullException rather
			// than return ServiceNotFound.
			if ( services.TryGetValue( request.ServiceName, out sh ) == false )
			{
				//	Сервис не найден.
				return ( MethodInvokeResult.Error( MethodInvokeResultCode.ServiceNotFound, null ) );
			}

			#endregion

			#region Ищем в сервисе запрошенный метод и проверяем соответствие параметров ...

			MethodInvoker mk;
			if ( sh.Contract.Methods.TryGetValue( request.MethodName, out mk ) == false )
			{
				//	Запрошенный метод в сервисе не определен.
				return ( MethodInvokeResult.Error( MethodInvokeResultCode.MethodNotFound, null ) );
			}

			var m = mk.Method;

			var pts = request.ParameterTypes;
			var vs = request.ParameterValues;

			// Both lists are required even for a parameterless method; send empty ones, not null.
			if ( ( vs == null ) || ( pts == null ) ) return ( MethodInvokeResult.Error( MethodInvokeResultCode.InvalidParameters, null ) );

			int l;
			l = pts.Count;
			// All three counts must agree. Example: a method with 2 parameters and a request with
			// 2 types but 3 values gives InvalidParameters.
			if ( ( l != vs.Length ) || ( l != m.ParameterTypes.Count ) )
			{
				//	Количество параметров некорректно.
				return ( MethodInvokeResult.Error( MethodInvokeResultCode.InvalidParameters, null ) );
			}

			for ( int i = 0 ; i < l ; i++ )
			{
				// Only the declared codes are compared here; the values themselves are not
				// inspected. A value whose runtime type differs from its code, or a null for a
				// value-type parameter, fails inside the compiled call and comes back as
				// MethodException.
				if ( pts[i] != m.ParameterTypes[i] )
				{
					//	Тип параметра неверен.
					return ( MethodInvokeResult.Error( MethodInvokeResultCode.InvalidParameters, null ) );
				}
			}

			#endregion

			#region Ловим исключения метода и возвращаем, в случае если методо отработал некорректно. либо возвращаем результат ...

			object rv;
			object si = null;
			try
			{
				// GetServiceInstance is inside the try, so exceptions it throws are also reported
				// as MethodException.
				rv = mk.Invoke( ( si = sh.GetServiceInstance() ), request.ParameterValues );
				// The contract's return code is sent along with the value. For a void method, the
				// Missing.Value from the invoker is dropped.
				if ( m.IsVoid == false ) return ( MethodInvokeResult.SuccessValue( rv, m.ReturnType ) );
				return ( MethodInvokeResult.SuccessVoid() );
			}
			catch ( Exception ex )
			{
				// Only the exception type and message travel back; the stack trace and inner
				// exceptions do not.
				return (
					MethodInvokeResult.Error(
						MethodInvokeResultCode.MethodException,
						"Exception of type [" + ex.GetType().FullName + "] with message [" + ex.Message + "] when invoking method."
					)
				);
			}
			finally
			{
				if ( si != null ) sh.RecycleServiceInstance( si );
			}

			#endregion
		}

		#endregion

		#region IPushServiceInvoker.Invoke

		/// <summary>
		/// Вызывает метод указанного сервиса и не дожидается получения результата.
		/// </summary>
		/// <param name="request"></param>
		/// <exception cref="ArgumentNullException">request == null</exception>
		void IPushServiceInvoker.Invoke( MethodInvokeRequest request )
		{
			// Same checks as the classic call, but every failure returns silently because the
			// caller does not wait for a result.
			if ( request == null ) throw new ArgumentNullException( "request" );

			#region Перебираем в поиске сервиса ...

			ServiceInstanceInvoker sh;
			if ( services.TryGetValue( request.ServiceName, out sh ) == false )
			{
				//	Сервис не найден.
				return;
			}

			#endregion

			#region Ищем в сервисе запрошенный метод и проверяем соответствие параметров ...

			MethodInvoker mk;
			if ( sh.Contract.Methods.TryGetValue( request.MethodName, out mk ) == false )
			{
				//	Запрошенный метод в сервисе не определен.
				return;
			}

			var m = mk.Method;

			var pts = request.ParameterTypes;
			var vs = request.ParameterValues;

			if ( ( vs == null ) || ( pts == null ) ) return;

			int l;
			l = pts.Count;
			if ( ( l != vs.Length ) || ( l != m.ParameterTypes.Count ) )
			{
				//	Количество параметров некорректно.
				return;
			}

			for ( int i = 0 ; i < l ; i++ )
			{
				if ( pts[i] != m.ParameterTypes[i] )
				{
					//	Тип параметра неверен.
					return;
				}
			}

			#endregion

			#region Ловим исключения метода ...

			object si = null;
			try
			{
				// Exceptions from the instance lookup or the call are swallowed below for the same
				// reason.
				mk.Invoke( ( si = sh.GetServiceInstance() ), request.ParameterValues );
			}
			catch ( Exception )
			{
			}
			finally
			{
				if ( si != null ) sh.RecycleServiceInstance( si );
			}

			#endregion
		}

		#endregion
	}
}
