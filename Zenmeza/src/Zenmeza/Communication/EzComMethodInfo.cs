namespace Zenmeza.Communication
{
	using System.Collections.ObjectModel;
	using Zenmeza.Collections;
	using Zenmeza.Polyps;
	using System.Reflection;
	using TypeCode = Zenmeza.Polyps.DObject.TypeCode;

	/// <summary>
	/// Информация о методе Ez-Comm-контракта.
	/// </summary>
	public sealed class EzComMethodInfo
	{
		/// <summary>
		/// CLR-метод.
		/// </summary>
		[ValidatedNotNull]
		public readonly MethodInfo MethodInfo;

		/// <summary>
		/// Имя метода.
		/// </summary>
		[ValidatedNotNull]
		public readonly string MethodName;

		/// <summary>
		/// Перечень типов параметров.
		/// </summary>
		[ValidatedNotNull]
		public readonly ReadOnlyCollection<TypeCode> ParameterTypes;

		/// <summary>
		/// Тип возвращаемого параметра.
		/// </summary>
		public readonly TypeCode ReturnType;

		/// <summary>
		/// Информация о том, что метод является void.
		/// </summary>
		public readonly bool IsVoid;

		/// <summary>
		/// CLR-ctor.
		/// </summary>
		/// <param name="methodName"></param>
		/// <param name="methodInfo"></param>
		/// <param name="parameterTypes"></param>
		/// <param name="returnType"></param>
		/// <param name="isVoid"></param>
		public EzComMethodInfo(
			string methodName,
			MethodInfo methodInfo,
			ReadOnlyCollection<TypeCode> parameterTypes,
			TypeCode returnType,
			bool isVoid
		)
		{
			// No checks are done here; TryGetInfo supplies a valid name, the method and the code
			// list. ReturnType is None exactly when IsVoid is true, and ParameterTypes follows the
			// CLR parameter order.
			this.MethodName = methodName;
			this.MethodInfo = methodInfo;
			this.ParameterTypes = parameterTypes;
			this.ReturnType = returnType;
			this.IsVoid = isVoid;
		}
	}
}
