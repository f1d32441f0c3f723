using System;

namespace LorreNor.Communication
{
	/// <summary>
	/// Атрибут, указывающий, что сообщения используемого типа или возвращаемого типа операции контракта службы могут передаваться пользователю неявно, без ведома системы механизма.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class CommunicationTransparentAttribute: Attribute
	{
	}
}
