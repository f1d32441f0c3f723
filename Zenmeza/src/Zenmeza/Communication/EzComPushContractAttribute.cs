namespace Zenmeza.Communication
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using Zenmeza.Collections;
	using Zenmeza.Polyps;

	/// <summary>
	/// Атрибут, определяющий контракт push-модели облегченного коммуникационного взаимодействия.
	/// </summary>
	[AttributeUsage( AttributeTargets.Interface, AllowMultiple = false, Inherited = false )]
	public sealed class EzComPushContractAttribute : Attribute
	{
		#region CLR-property .DefaultServiceName

		/// <summary>
		/// Имя сервиса, которое будет применено по-умолчанию при регистрации сервиса.
		/// </summary>
		[ValidatedNotNull]
		public string DefaultServiceName
		{
			get { return ( defaultServiceName ); }
		}

		/// <summary>
		/// Имя сервиса, которое будет применено по-умолчанию при регистрации сервиса.
		/// </summary>
		private readonly string defaultServiceName;

		#endregion

		/// <summary>
		/// CLR-тип данного атрибута.
		/// </summary>
		public static readonly Type TypeOfSelf = typeof( EzComPushContractAttribute );

		/// <summary>
		/// CLR-ctor.
		/// </summary>
		/// <param name="defaultServiceName"></param>
		public EzComPushContractAttribute( string defaultServiceName )
		{
			// The name is not checked here. GetInfo validates it with CheckServiceName, so a bad
			// name only surfaces when the contract is scanned.
			this.defaultServiceName = defaultServiceName;
		}

		/// <summary>
		/// Возвращает информацию о контракте облегченного коммуникационного взаимодейтсвия.
		/// </summary>
		/// <param name="contractType"></param>
		/// <exception cref="ArgumentNullException">contractType == null</exception>
		/// <exception cref="ArgumentException">Тип [<paramref name="contractType"/>] не помечен атрибутом облегченного коммуникационного взаимодействия.</exception>
		public static EzComContractInfo GetInfo( [ValidatedNotNull] Type contractType )
		{
			if ( contractType == null ) throw new ArgumentNullException( "contractType" );

			#region Проверяем наличие атрибутов у контракта ...

			object[] cas;
			// AllowMultiple is false, so at most one attribute is found and cas[0] is that
			// attribute.
			cas = contractType.GetCustomAttributes( EzComPushContractAttribute.TypeOfSelf, false );
			if ( cas.Length < 1 )
			{
				//	Контракт не помечен атрибутом облегченного коммуникационного взаимодействия.
				throw new ArgumentException( "Тип [" + contractType.FullName + "] не помечен атрибутом PUSH-контракта облегченного коммуникационного взаимодействия [" + EzComPushContractAttribute.TypeOfSelf.Name + "]." );
			}

			EzComPushContractAttribute dca;
			dca = ( EzComPushContractAttribute ) cas[0];

			#endregion

			#region Проверяем сам тип контракта + задание имени по-умолчанию ...

			// This is also checked at run time because GetInfo accepts any Type.
			if ( contractType.IsInterface == false )
			{
				//	Класс не является интерфейсом - не контракт. : (
				throw new ArgumentException( "Тип [" + contractType.FullName + "] помечен атрибутом PUSH-контракта облегченного коммуникационного взаимодействия [" + EzComPushContractAttribute.TypeOfSelf.Name + "], но не является интерфейсом. В качестве контрактов облегченного коммуникационного взаимодействия допускаются только интерфейсы." );
			}

			if ( contractType.IsGenericTypeDefinition == true )
			{
				//	Class является определением generic-типа и не может быть контрактом.
				throw new ArgumentException( "Тип [" + contractType.FullName + "] помечен атрибутом PUSH-контракта облегченного коммуникационного взаимодействия [" + EzComPushContractAttribute.TypeOfSelf.Name + "], но является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве контрактов облегченного коммуникационного взаимодействия." );
			}

			//	Контракт проверен успешно. Теперь осталось проверить задание default-имени
			//	сервиса, зарегистрированного в контракте, на корректность:
			string message;
			if ( CheckServiceName( dca.defaultServiceName, out message ) == false )
			{
				//	Обнаружено некорректное имя сервиса контракта:
				throw new ArgumentException( "Тип [" + contractType.FullName + "] помечен атрибутом PUSH-контракта облегченного коммуникационного взаимодействия [" + EzComPushContractAttribute.TypeOfSelf.Name + "], в котором задано некорректное имя сервиса по-умолчанию: " + message );
			}

			#endregion

			#region Собираем методы контракта ...

			MethodInfo[] mis;
			// For an interface, GetMethods returns only the methods declared on it, not those of
			// interfaces it extends. Marked methods in a base interface are therefore not picked
			// up.
			mis = contractType.GetMethods( BindingFlags.Instance | BindingFlags.Public );

			int l;
			l = mis.Length;

			HashSet<string> msnames;
			// Case-insensitive to match the OrdinalIgnoreCase method dictionary used for dispatch,
			// so "Send" and "send" count as duplicates.
			msnames = new HashSet<string>( StringComparer.OrdinalIgnoreCase );

			EzComMethodInfo[] ms;
			// Sized for every public method and trimmed to the marked count below.
			ms = new EzComMethodInfo[l];

			int msc;
			msc = 0;

			for ( int i = 0 ; i < l ; i++ )
			{
				MethodInfo mi;
				mi = mis[i];

				object[] macs;
				macs = mi.GetCustomAttributes( EzComMethodAttribute.TypeOfSelf, false );
				if ( macs.Length < 1 )
				{
					//	Обнаружен метод, не помеченный как метод ком.взаимодействия.
					continue;
				}

				EzComMethodAttribute mca;
				mca = ( EzComMethodAttribute ) macs[0];

				EzComMethodInfo mm;
				if ( mca.TryGetInfo( mi, out mm, out message ) == false )
				{
					//	Обнаружен некорректный метод.
					throw new ArgumentException( "Тип [" + contractType.FullName + "], помеченный атрибутом PUSH-контракта облегченного коммуникационного взаимодействия [" + EzComPushContractAttribute.TypeOfSelf.Name + "], содержит некорректный метод облегченного коммуникационного взаимодействия [" + mi.Name + "]: " + message );
				}

				// Push calls are fire-and-forget, so a method that returns a value has nowhere to
				// send it and is rejected.
				if ( mm.IsVoid == false )
				{
					//	Обнаружен метод, имеющий возвращаемое значение. Это некорректно.
					throw new ArgumentException( "Тип [" + contractType.FullName + "], помеченный атрибутом PUSH-контракта облегченного коммуникационного взаимодействия [" + EzComPushContractAttribute.TypeOfSelf.Name + "], содержит некорректный метод облегченного коммуникационного взаимодействия [" + mi.Name + "]: методы с возвращаемым значением недопустимы." );
				}

				ms[msc++] = mm;

				// Names are compared by communication name, so two CLR overloads without distinct
				// Name values collide. Overloading is not supported.
				if ( msnames.Add( mm.MethodName ) == false )
				{
					//	Обнаружено дублирование методов. : (
					throw new ArgumentException( "В рамках типа [" + contractType.FullName + "], помеченного атрибутом PUSH-контракта облегченного коммуникационного взаимодействия [" + EzComPushContractAttribute.TypeOfSelf.Name + "], обнаружено дублирование методов по имени [" + mi.Name + "]." );
				}
			}

			if ( msc < 1 )
			{
				//	Обнаружен контракт, не содержащий в себе ни одного метода ком.взаимодействия.
				throw new ArgumentException( "Тип [" + contractType.FullName + "] помечен атрибутом PUSH-контракта облегченного коммуникационного взаимодействия [" + EzComPushContractAttribute.TypeOfSelf.Name + "], однако не содержит ни одного метода облегченного коммуникационного взаимодействия. Контракты облегченного коммуникационного взаимодействия должны содержать по крайней мере один метод." );
			}

			if ( msc < l )
			{
				// Example: with 5 public methods of which 3 are marked, msc is 3 and the array
				// shrinks from 5 to 3.
				Array.Resize( ref ms, msc );
			}

			#endregion

			#region Формируем контракт ...

			return ( new EzComContractInfo( contractType, dca.defaultServiceName, ms ) );

			#endregion
		}

		/// <summary>
		/// Проверяет корректность задания имени сервиса.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="message">
		/// [<b>null</b>] - имя сервиса корректно.<para/>
		/// [<b>not null</b>] - имя сервиса некорректно, текст содержит описание ошибки.
		/// </param>
		/// <returns></returns>
		public static bool CheckServiceName( [ValidatedNotNull] string name, out string message )
		{
			if ( name == null )
			{
				// Same shape as CheckMethodName, but '.' takes the place of '_'. "Orders.Push2"
				// passes; "Orders_Push" and ".Orders" fail.
				message = "Не задано имя сервиса. Имя сервиса должно быть непустым и состоять из латинских букв, цифр, символов '.' и начинаться с латинской буквы.";
				return ( false );
			}

			int l;
			l = name.Length;
			if ( l < 1 )
			{
				message = "Задано пустое имя сервиса. Имя сервиса должно быть непустым и состоять из латинских букв, цифр, символов '.' и начинаться с латинской буквы.";
				return ( false );
			}

			char c;
			c = name[0];
			if ( ( ( c < 'a' ) || ( c > 'z' ) ) &&
				 ( ( c < 'A' ) || ( c > 'Z' ) )
				)
			{
				message = "Задано некорректное значение имени сервиса [" + name + "]: заданное значение начинается с символа '" + c + "', не являющегося латинской буквой. Имя сервиса должно быть непустым и состоять из латинских букв, цифр, символов '.' и начинаться с латинской буквы.";
				return ( false );
			}

			for ( int i = 1 ; i < l ; i++ )
			{
				c = name[i];
				if ( ( ( c < 'a' ) || ( c > 'z' ) ) &&
					 ( ( c < 'A' ) || ( c > 'Z' ) ) &&
					 ( char.IsDigit( c ) == false ) &&
					 ( c != '.' )
					)
				{
					message = "Задано некорректное значение имени сервиса [" + name + "]: заданное значение содержит символ '" + c + "' в позиции [" + i + "], не являющийся латинской буквой, цифрой или символом '.'. Имя сервиса должно быть непустым и состоять из латинских букв, цифр, символов '.' и начинаться с латинской буквы.";
					return ( false );
				}
			}

			message = null;
			return ( true );
		}
	}
}
