/*
 * Marks an interface method as a lightweight communication method and turns it into an
 * EzComMethodInfo. TryGetInfo picks the method name (the attribute's Name, or the CLR name when
 * Name is blank) and validates it with CheckMethodName. It then rejects generic method
 * definitions, out and ref parameters, and any parameter or return type that is not a key of
 * DObjectTypes.TypeCodesByType. Each accepted parameter type and the return type are mapped to a
 * TypeCode, and void methods get TypeCode.None with IsVoid set. Failures return false with a
 * message instead of throwing, so a caller such as EzComPushContractAttribute.GetInfo decides how
 * to report them.
 */
namespace Zenmeza.Communication
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using Zenmeza.Collections;
	using Zenmeza.Polyps;
	using TypeCode = Zenmeza.Polyps.DObject.TypeCode;

	/// <summary>
	/// Атрибут, определяющий метод облегченного коммуникационного взаимодействия.
	/// </summary>
	[AttributeUsage( AttributeTargets.Method, AllowMultiple = false, Inherited = true )]
	public sealed class EzComMethodAttribute : Attribute
	{
		#region CLR-property .Name

		/// <summary>
		/// Имя метода облегченного коммуникационного взаимодействия.
		/// Если имя не задано, используется CLR-имя метода.
		/// </summary>
		public string Name { get; set; }

		#endregion

		/// <summary>
		/// CLR-тип данного атрибута.
		/// </summary>
		public static readonly Type TypeOfSelf = typeof( EzComMethodAttribute );

		/// <summary>
		/// CLR-тип [Void].
		/// </summary>
		private static readonly Type TypeOfVoid = typeof( void );

		/// <summary>
		/// CLR-тип [Object].
		/// </summary>
		private static readonly Type TypeOfObject = typeof( object );

		/// <summary>
		/// Осуществляет попытку извлечения информации о методе из данного атрибута.
		/// </summary>
		/// <param name="contractMethod"></param>
		/// <param name="methodInfo"></param>
		/// <param name="errorMessage"></param>
		/// <returns></returns>
		public bool TryGetInfo( MethodInfo contractMethod, out EzComMethodInfo methodInfo, out string errorMessage )
		{
			#region Проверяем корректность указанного имени метода и вычисляем фактическое имя метода ...

			// The attribute's Name wins over the CLR name. A null, empty or whitespace-only Name
			// falls back to contractMethod.Name, and both paths are checked by the same
			// CheckMethodName rule.
			string mn = this.Name;
			if ( string.IsNullOrWhiteSpace( mn ) == true )
			{
				//	В атрибуте не задано имя метода. В этом случае в качестве имени метода
				//	ком.взаимодействия будет использовано CLR-имя метода.
				mn = contractMethod.Name;
				// A CLR name can still fail, for example one with non-Latin letters. The checker's
				// message is wrapped rather than replaced, so the caller sees both the method and
				// the exact offending character.
				if ( CheckMethodName( mn, out errorMessage ) == false )
				{
					//	Ошибка в проверке CLR-имени метода ком.взаимодействия.
					errorMessage = "В атрибуте [" + TypeOfSelf.FullName + "] метода [" + contractMethod.Name + "] не переопределено имя метода, а CLR-имя метода не удовлетворяет требованиям к имени метода облегченного коммуникационного взаимодействия: " + errorMessage;
					methodInfo = null;
					return ( false );
				}
			}
			else
			{
				//	В атрибуте задано имя метода ком.взаимодействия. Проверим корректность
				//	его задания:
				if ( CheckMethodName( mn, out errorMessage ) == false )
				{
					//	Ошибка в задании имени метода в атрибуте.
					errorMessage = "Заданное в атрибуте [" + TypeOfSelf.FullName + "] метода [" + contractMethod.Name + "] имя метода [" + mn + "] не удовлетворяет требованиям к имени метода облегченного коммуникационного взаимодействия: " + errorMessage;
					methodInfo = null;
					return ( false );
				}
			}

			#endregion

			#region Проверяем контрактный метод на ограничения по значениям параметров и возвращаемого значения и создаем из него EzComMethod ...

			// A generic definition has no concrete parameter types to map to TypeCodes, so it is
			// rejected before the parameters are inspected.
			if ( contractMethod.IsGenericMethodDefinition == true )
			{
				//	Обнаружено определение generic-метода.
				errorMessage = "Метод [" + contractMethod.Name + "], помеченный атрибутом [" + TypeOfSelf.Name + "], является определением Generic-метода. Generic-методы не поддерживаются в качестве методов облегченного коммуникационного взаимодействия.";
				methodInfo = null;
				return ( false );
			}

			#region Проверяем и мапим параметры метода ...

			ParameterInfo[] mps;
			mps = contractMethod.GetParameters();

			int l;
			l = mps.Length;

			TypeCode[] ptypes;
			ptypes = new TypeCode[ l ];

			// ptypes keeps declaration order. ServiceInvoker compares a request's ParameterTypes
			// against it index by index, so this order is part of the call contract.
			for ( int i = 0 ; i < l ; i++ )
			{
				ParameterInfo mp;
				mp = mps[i];

				#region Проверяем наличие out- и ref-параметров ...

				// out is tested first because an out parameter's type is also by-ref. Without this
				// check, an out parameter would be reported by the ref branch below with a less
				// precise message.
				if ( mp.IsOut == true )
				{
					//	Обнаружен out-параметр.
					errorMessage = "Метод [" + contractMethod.Name + "], помеченный атрибутом [" + TypeOfSelf.Name + "], содержит out-параметр. Out-параметры не допускаются в методах облегченного коммуникационного взаимодействия.";
					methodInfo = null;
					return ( false );
				}

				Type mptype;
				mptype = mp.ParameterType;
				if ( mptype.IsByRef == true )
				{
					//	Обнаружен ref-параметр.
					errorMessage = "Метод [" + contractMethod.Name + "], помеченный атрибутом [" + TypeOfSelf.Name + "], содержит ref-параметр. Ref-параметры не допускаются в методах облегченного коммуникационного взаимодействия.";
					methodInfo = null;
					return ( false );
				}

				#endregion

				#region Проверка типа и мапинг параметра ...

				TypeCode mptc;
				// The lookup needs an exact Type match, so only the 36 listed types pass. int?,
				// enum types, List<int> and int[][] are not keys and are rejected.
				if ( DObjectTypes.TypeCodesByType.TryGetValue( mptype, out mptc ) == false )
				{
					//	Обнаружен параметр недопустимого типа.
					errorMessage = "Метод [" + contractMethod.Name + "], помеченный атрибутом [" + TypeOfSelf.Name + "], содержит параметр недопустимого типа [" + mptype.FullName + "].";
					methodInfo = null;
					return ( false );
				}

				ptypes[i] = mptc;

				#endregion
			}

			#endregion

			#region Проверяем и мапим тип возвращаемого методом значения ...

			//	Проверяем тип возвращаемого методом значения:
			Type rtype;
			rtype = contractMethod.ReturnType;
			// Void methods stop here with TypeCode.None and isVoid = true. The return-type lookup
			// below would fail for them, because typeof(void) is not a map key.
			if ( TypeOfVoid == rtype )
			{
				//	Метод возвращает [void].
				methodInfo = new EzComMethodInfo( mn, contractMethod, Array.AsReadOnly( ptypes ), TypeCode.None, true );
				errorMessage = null;
				return ( true );
			}

			//	Метод возвращает значение, тип которого должен быть преобразуем в тип DObject:
			TypeCode rtc;
			// A non-void return type must map just like a parameter type. For example, a method
			// returning int gets ReturnType Int32 and isVoid false, which ServiceInvoker uses to
			// choose SuccessValue over SuccessVoid.
			if ( DObjectTypes.TypeCodesByType.TryGetValue( rtype, out rtc ) == false )
			{
				//	Обнаружено недопустимое значение возвращаемого значения.
				errorMessage = "Метод [" + contractMethod.Name + "], помеченный атрибутом [" + TypeOfSelf.Name + "], имеет выходное значение недопустимого типа [" + rtype.FullName + "].";
				methodInfo = null;
				return ( false );
			}

			#endregion

			#region Создаем сам EzComMethod ...

			// Array.AsReadOnly wraps ptypes, so the validated parameter list cannot be changed
			// through the EzComMethodInfo.
			methodInfo =
				new EzComMethodInfo(
					mn,
					contractMethod,
					Array.AsReadOnly( ptypes ),
					rtc,
					false
				);
			errorMessage = null;
			return ( true );

			#endregion

			#endregion
		}

		/// <summary>
		/// Проверяет корректность задания имени метода.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="message">
		/// [<b>null</b>] - имя метода корректно.<para/>
		/// [<b>not null</b>] - имя метода некорректно, текст содержит описание ошибки.
		/// </param>
		/// <returns></returns>
		public static bool CheckMethodName( [ValidatedNotNull] string name, out string message )
		{
			// The result and message are paired: false always comes with a non-null message, and
			// true always comes with a null message.
			if ( name == null )
			{
				message = "Не задано имя метода. Имя метода должно быть непустым и состоять из латинских букв, цифр, символов '_' и начинаться с латинской буквы.";
				return ( false );
			}

			int l;
			l = name.Length;
			if ( l < 1 )
			{
				message = "Задано пустое имя метода. Имя метода должно быть непустым и состоять из латинских букв, цифр, символов '_' и начинаться с латинской буквы.";
				return ( false );
			}

			char c;
			c = name[0];
			// The first character must be an ASCII letter, tested by code range, so Cyrillic or
			// other Unicode letters fail. For example, "2Get" fails here with c = '2'.
			if ( ( ( c < 'a' ) || ( c > 'z' ) ) &&
				 ( ( c < 'A' ) || ( c > 'Z' ) )
				)
			{
				message = "Задано некорректное значение имени метода [" + name + "]: заданное значение начинается с символа '" + c + "', не являющегося латинской буквой. Имя сервиса должно быть непустым и состоять из латинских букв, цифр, символов '_' и начинаться с латинской буквы.";
				return ( false );
			}

			// Later characters may also be digits or '_'. "Get_Value2" passes, while "Get-Value"
			// fails with c = '-' at position [3].
			for ( int i = 1 ; i < l ; i++ )
			{
				c = name[i];
				// char.IsDigit accepts any Unicode decimal digit, so the digit rule is wider than
				// the ASCII-only letter rule.
				if ( ( ( c < 'a' ) || ( c > 'z' ) ) &&
					 ( ( c < 'A' ) || ( c > 'Z' ) ) &&
					 ( char.IsDigit( c ) == false ) &&
					 ( c != '_' )
					)
				{
					message = "Задано некорректное значение имени метода [" + name + "]: заданное значение содержит символ '" + c + "' в позиции [" + i + "], не являющийся латинской буквой, цифрой или символом '_'. Имя сервиса должно быть непустым и состоять из латинских букв, цифр, символов '_' и начинаться с латинской буквы.";
					return ( false );
				}
			}

			message = null;
			return ( true );
		}

		/// <summary>
		/// Статический класс, содержащий маппинг допустимых CLR-типов
		/// в [<see cref="TypeCode"/>].
		/// </summary>
		private static class DObjectTypes
		{
			/// <summary>
			/// Each accepted CLR type is held in a static field so it can serve as a key below.
			/// Static initializers run in textual order, so these fields must stay above
			/// TypeCodesByType; otherwise the dictionary would be built with null keys and its Add
			/// would throw.
			/// </summary>
			public static readonly Type DObject = typeof( DObject );
			public static readonly Type Boolean = typeof( System.Boolean );
			public static readonly Type Char = typeof( System.Char );
			public static readonly Type SByte = typeof( System.SByte );
			public static readonly Type Byte = typeof( System.Byte );
			public static readonly Type Int16 = typeof( System.Int16 );
			public static readonly Type UInt16 = typeof( System.UInt16 );
			public static readonly Type Int32 = typeof( System.Int32 );
			public static readonly Type UInt32 = typeof( System.UInt32 );
			public static readonly Type Int64 = typeof( System.Int64 );
			public static readonly Type UInt64 = typeof( System.UInt64 );
			public static readonly Type Single = typeof( System.Single );
			public static readonly Type Double = typeof( System.Double );
			public static readonly Type Decimal = typeof( System.Decimal );
			public static readonly Type DateTime = typeof( System.DateTime );
			public static readonly Type TimeSpan = typeof( System.TimeSpan );
			public static readonly Type String = typeof( System.String );
			public static readonly Type Guid = typeof( System.Guid );

			/// <summary>
			/// Only single-dimension arrays of the scalar types above are allowed.
			/// Multi-dimensional or nested arrays are different Type objects and are not keys.
			/// </summary>
			public static readonly Type DObjectArray = typeof( DObject[] );
			public static readonly Type BooleanArray = typeof( System.Boolean[] );
			public static readonly Type CharArray = typeof( System.Char[] );
			public static readonly Type SByteArray = typeof( System.SByte[] );
			public static readonly Type ByteArray = typeof( System.Byte[] );
			public static readonly Type Int16Array = typeof( System.Int16[] );
			public static readonly Type UInt16Array = typeof( System.UInt16[] );
			public static readonly Type Int32Array = typeof( System.Int32[] );
			public static readonly Type UInt32Array = typeof( System.UInt32[] );
			public static readonly Type Int64Array = typeof( System.Int64[] );
			public static readonly Type UInt64Array = typeof( System.UInt64[] );
			public static readonly Type SingleArray = typeof( System.Single[] );
			public static readonly Type DoubleArray = typeof( System.Double[] );
			public static readonly Type DecimalArray = typeof( System.Decimal[] );
			public static readonly Type DateTimeArray = typeof( System.DateTime[] );
			public static readonly Type TimeSpanArray = typeof( System.TimeSpan[] );
			public static readonly Type StringArray = typeof( System.String[] );
			public static readonly Type GuidArray = typeof( System.Guid[] );

			/// <summary>
			/// Maps each allowed CLR type to the TypeCode used in request matching. A lookup
			/// matches only the exact Type, with no base-type or conversion fallback.
			/// </summary>
			public static readonly Dictionary<Type, TypeCode> TypeCodesByType = new Dictionary<Type, TypeCode> {
				{ DObject, TypeCode.DObject },
				{ Boolean, TypeCode.Boolean },
				{ Char, TypeCode.Char },
				{ SByte, TypeCode.SByte },
				{ Byte, TypeCode.Byte },
				{ Int16, TypeCode.Int16 },
				{ UInt16, TypeCode.UInt16 },
				{ Int32, TypeCode.Int32 },
				{ UInt32, TypeCode.UInt32 },
				{ Int64, TypeCode.Int64 },
				{ UInt64, TypeCode.UInt64 },
				{ Single, TypeCode.Single },
				{ Double, TypeCode.Double },
				{ Decimal, TypeCode.Decimal },
				{ DateTime, TypeCode.DateTime },
				{ TimeSpan, TypeCode.TimeSpan },
				{ String, TypeCode.String },
				{ Guid, TypeCode.Guid },

				{ DObjectArray, TypeCode.DObjectArray },
				{ BooleanArray, TypeCode.BooleanArray },
				{ CharArray, TypeCode.CharArray },
				{ SByteArray, TypeCode.SByteArray },
				{ ByteArray, TypeCode.ByteArray },
				{ Int16Array, TypeCode.Int16Array },
				{ UInt16Array, TypeCode.UInt16Array },
				{ Int32Array, TypeCode.Int32Array },
				{ UInt32Array, TypeCode.UInt32Array },
				{ Int64Array, TypeCode.Int64Array },
				{ UInt64Array, TypeCode.UInt64Array },
				{ SingleArray, TypeCode.SingleArray },
				{ DoubleArray, TypeCode.DoubleArray },
				{ DecimalArray, TypeCode.DecimalArray },
				{ DateTimeArray, TypeCode.DateTimeArray },
				{ TimeSpanArray, TypeCode.TimeSpanArray },
				{ StringArray, TypeCode.StringArray },
				{ GuidArray, TypeCode.GuidArray }
			};
		}
	}
}
