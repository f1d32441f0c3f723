using System;
using System.Diagnostics;

namespace LorreNor.Communication
{
	/// <summary>
	/// Настройка открытия канала.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Key = {Key}, Value={Value}")]
	[DebuggerStepThrough]
	public readonly struct CommunicationSetting : IEquatable<CommunicationSetting>
	{
		private readonly string key;
		private readonly object value;

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="CommunicationSetting"/>.
		/// </summary>
		/// <param name="key">Ключ настройки.</param>
		/// <param name="value">Значения настройки.</param>
		/// <exception cref="ArgumentNullException">Если ключ равен <see langword="null" /> или является пустой строкой.</exception>
		public CommunicationSetting(string key, object value)
		{
			// An empty key is rejected like null, so only default(CommunicationSetting) can carry
			// a null key.
			if (string.IsNullOrEmpty(key))
				throw new ArgumentNullException(nameof(key));

			this.key = key;
			this.value = value;
		}

		/// <summary>
		/// Ключ.
		/// </summary>
		public string Key => key;

		/// <summary>
		/// Значение.
		/// </summary>
		public object Value => value;

		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="other">An object to compare to this instance.</param>
		/// <returns>
		/// <para>true if <paramref name="other" /> has the same value as this instance; otherwise, false.</para>
		/// </returns>
		public bool Equals(CommunicationSetting other) => string.Equals(key, other.key, StringComparison.Ordinal) && object.Equals(value, other.value);

		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="obj">An object to compare to this instance.</param>
		/// <returns>
		/// <para>true if <paramref name="obj" /> has the same value as this instance; otherwise, false.</para>
		/// </returns>
		public override bool Equals(object obj)
		{
			if (obj is CommunicationSetting j)
				return Equals(j);
			return false;
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// <para>A 32-bit signed integer that is the hash code for this instance.</para>
		/// </returns>
		public override int GetHashCode()
		{
			// Null key or value hashes as 0, which covers default(CommunicationSetting). Example:
			// key hash 2 and null value give 2*397 ^ 0 = 794.
			return ((key != null ? key.GetHashCode() : 0) * 397) ^ (value != null ? value.GetHashCode() : 0);
		}
	}
}
