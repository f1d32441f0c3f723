using System;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Описатель клиентского сеанса, используемый клиентскими стратегиями, использующими блок Универсальная платформа.
	/// </summary>
	abstract class SessionHandler
	{
		/// <summary>
		/// Implementations return false with a non-null exception when no key can be obtained; both
		/// conversion operators rethrow that exception as is.
		/// </summary>
		protected abstract bool TryGetSessionKey(out ulong sessionKey, out Exception exception);

		/// <summary>
		/// Метод для проверки валидности описателя сеанса.
		/// </summary>
		public bool IsValid()
		{
			// Validity means only that a key can be obtained; the key itself and the exception are
			// discarded.
			ulong key;
			Exception exception;
			return TryGetSessionKey(out key, out exception);
		}

		public static implicit operator long(SessionHandler handler)
		{
			ulong key;
			Exception exception;
			if (!handler.TryGetSessionKey(out key, out exception))
				throw exception;
			// Keys above long.MaxValue wrap to negative values, since the cast is unchecked by
			// default.
			return (long)key;
		}

		public static implicit operator ulong(SessionHandler handler)
		{
			ulong key;
			Exception exception;
			if (!handler.TryGetSessionKey(out key, out exception))
				throw exception;
			return key;
		}
	}
}
