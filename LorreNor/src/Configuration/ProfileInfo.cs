using System;
using System.Collections.Generic;

namespace LorreNor.Configuration
{
	/// <summary>
	/// Информация о профиле настроек.
	/// </summary>
	public sealed class ProfileInfo
	{
		/// <summary>
		/// Профиль по умолчанию.
		/// </summary>
		public static readonly ProfileInfo Default = new ProfileInfo();

		/// <summary>
		/// Only Default uses this constructor; it is the sole way to get an empty Name, since the
		/// public constructor rejects it.
		/// </summary>
		ProfileInfo()
		{
			Name = string.Empty;
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ProfileInfo"/>.
		/// </summary>
		/// <param name="name">Имя профиля.</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="name"/> равен <see langword="null" /> или является пустой строкой.</exception>
		public ProfileInfo(string name)
		{
			// Empty names are rejected along with null, and both raise ArgumentNullException.
			if (string.IsNullOrEmpty(name))
				throw new ArgumentNullException(nameof(name));

			Name = name;
		}

		/// <summary>
		/// Entries are keyed by type, so one profile holds at most one data object per key type.
		/// Initial capacity 1 fits the usual single attachment.
		/// </summary>
		readonly Dictionary<Type, ProfileData> data = new Dictionary<Type, ProfileData>(1);
		/// <summary>
		/// All access to data goes through this lock, so attaching and reading from several threads
		/// cannot corrupt the dictionary.
		/// </summary>
		readonly object dataLock = new object();
		/// <summary>
		/// Предоставляет дополнительные данные профиля.
		/// </summary>
		/// <param name="profileData">Добавляемые данные.</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="profileData"/> равен <see langword="null" />.</exception>
		public void AttachData(ProfileData profileData)
		{
			if (profileData == null)
				throw new ArgumentNullException(nameof(profileData));

			// The key is the runtime type of the object, not a base type. Looking it up later with
			// TryGetData or GetData for a base type will not find it. Attaching a second object of
			// the same type throws ArgumentException from Dictionary.Add.
			lock (dataLock)
				data.Add(profileData.GetType(), profileData);
		}

		/// <summary>
		/// Создает и предоставляет дополнительные данные профиля.
		/// </summary>
		/// <typeparam name="TProfileData">Тип создаваемых данных.</typeparam>
		/// <param name="createDataFunc">Функция создания данных.</param>
		/// <returns>Созданные данные.</returns>
		/// <exception cref="ArgumentNullException">Если <paramref name="createDataFunc"/> равен <see langword="null" />.</exception>
		public TProfileData AttachData<TProfileData>(Func<ProfileInfo, TProfileData> createDataFunc)
			where TProfileData: ProfileData
		{
			if (createDataFunc == null)
				throw new ArgumentNullException(nameof(createDataFunc));

			lock (dataLock)
			{
				ProfileData profileData;
				// Create-or-get under one lock, so the factory runs at most once per type and
				// concurrent callers get the same instance. The factory runs while the lock is
				// held.
				if (!data.TryGetValue(typeof(TProfileData), out profileData))
				{
					profileData = createDataFunc(this);
					// A factory that returns null fails here and nothing is stored, so a later
					// call runs the factory again.
					if (profileData == null)
						throw new InvalidOperationException();

					// The key is typeof(TProfileData), which can differ from the created object's
					// runtime type when the factory returns a subclass.
					data.Add(typeof(TProfileData), profileData);
				}
				return (TProfileData)profileData;
			}
		}

		/// <summary>
		/// Пытается получить дополнительные данные профиля.
		/// </summary>
		/// <typeparam name="TProfileData">Тип запрашиваемых данных.</typeparam>
		/// <param name="result">
		/// Когда метод возвращает <see langword="true"/>, содержит данные запрашиваемого типа.
		/// Когда метод возвращает <see langword="false"/>, содержит значение null.
		/// </param>
		/// <returns>
		/// <code>true</code> если данные найдены, иначе <code>false</code>.
		/// </returns>
		public bool TryGetData<TProfileData>(out TProfileData result) where TProfileData : ProfileData
		{
			lock (dataLock)
			{
				ProfileData profileData;
				if (data.TryGetValue(typeof(TProfileData), out profileData))
				{
					result = (TProfileData)profileData;
					return true;
				}
			}
			// Set after the lock is released; the lock only guards the dictionary, not the out
			// parameter.
			result = null;
			return false;
		}

		/// <summary>
		/// Возвращает дополнительные данные профиля.
		/// </summary>
		/// <typeparam name="TProfileData">Тип запрашиваемых данных.</typeparam>
		/// <returns>Запрашиваемые данные.</returns>
		/// <exception cref="InvalidOperationException">Если данных запрашиваемого типа нет.</exception>
		public TProfileData GetData<TProfileData>()
			where TProfileData : ProfileData
		{
			lock (dataLock)
			{
				ProfileData profileData;
				if (!data.TryGetValue(typeof(TProfileData), out profileData))
					throw new InvalidOperationException($"Не найдены дополнительные данные типа {typeof(TProfileData).FullName}");
				return (TProfileData)profileData;
			}
		}

		/// <summary>
		/// Возвращает имя профиля.
		/// </summary>
		public string Name { get; }
	}
}
