using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace LorreNor.GenericHost
{
	/// <summary>
	/// Предоставляет механизмы обнаружения запущенных хостов в пределах компьютера.
	/// </summary>
	public static class LogicalHostGlobalLocator
	{
		/// <summary>
		/// Предельное количество возможных слотов хостов.
		/// </summary>
		public const int MaxHostCount = 280;

		/// <summary>
		/// Подготавливает подробности безопасности для разделяемых семафоров.
		/// </summary>
		/// <returns></returns>
		private static SemaphoreSecurity PrepareSecurity()
		{
			// Only the current account gets full rights to the semaphores created here.
			string name = Environment.UserDomainName + "\\" + Environment.UserName;
			var semaphoreSecurity = new SemaphoreSecurity();
			var rule = new SemaphoreAccessRule(name, SemaphoreRights.FullControl, AccessControlType.Allow);
			semaphoreSecurity.AddAccessRule(rule);
			return semaphoreSecurity;
		}
		/// <summary>
		/// Проверяет, существует ли межпроцессный объект с указанным ключом.
		/// </summary>
		/// <returns></returns>
		internal static bool LookUpIndex(string interprocessKey)
		{
			bool createdNew;
			// Opening a named semaphore either creates it or joins an existing one. If createdNew
			// is false, another process already holds the name, so the slot counts as taken.
			var semaphore = new Semaphore(0, 1, interprocessKey, out createdNew, PrepareSecurity());
			// The probe semaphore is closed at once. If the name did not exist, the object goes
			// away with this handle, so checking a slot never leaves it claimed.
			semaphore.Close();
			return !createdNew;
		}
		/// <summary>
		/// Подготовить ключ имя межпроцессного объекта для заданного экземпляра хоста.
		/// </summary>
		/// <param name="instance">Ревизионный идентификатор хоста.</param>
		/// <returns></returns>
		public static string MakeInterprocessKey(int instance)
		{
			// For example, instance 5 gives "LorreNor-Host-5".
			return "LorreNor-Host-" + instance.ToString();
		}
		/// <summary>
		/// Поиск зарегистрированных слотов хостов.
		/// </summary>
		/// <returns></returns>
		public static List<string> LookUpRegisteredSlots(int maxCount)
		{
			var inst = 1;
			var result = new List<string>();
			// Instance numbers run from 1 to maxCount - 1, so maxCount itself is never checked. A
			// maxCount of 1 or less gives an empty list.
			while (inst < maxCount)
			{
				string interprocessKey = MakeInterprocessKey(inst);
				if (IsRegisteredSlot(interprocessKey)) result.Add(interprocessKey);
				inst++;
			}
			return result;
		}
		/// <summary>
		/// Поиск зарегистрированных слотов хостов.
		/// </summary>
		/// <returns></returns>
		public static List<int> LookUpRegisteredInstances(int maxCount)
		{
			var inst = 1;
			var result = new List<int>();
			// Uses the same range as LookUpRegisteredSlots, but returns the numbers instead of the
			// key names.
			while (inst < maxCount)
			{
				string interprocessKey = MakeInterprocessKey(inst);
				if (IsRegisteredSlot(interprocessKey)) result.Add(inst);
				inst++;
			}
			return result;
		}
		/// <summary>
		/// Проверяет занятость слота с указанным именем.
		/// </summary>
		/// <param name="interprocessKey">Имя, по которому идет проверка..</param>
		/// <returns></returns>
		public static bool IsRegisteredSlot(string interprocessKey)
		{
			if(string.IsNullOrEmpty(interprocessKey))
				throw new ArgumentException("interprocessKey is null or empty.", "interprocessKey");
			return LookUpIndex(interprocessKey);
		}
		/// <summary>
		/// Проверяет занятость слота с указанным порядковым номером.
		/// </summary>
		/// <param name="instance">Номер обнаруживаемых хостов.</param>
		/// <returns></returns>
		public static bool IsRegisteredSlot(int instance)
		{
			// Accepts 1 to MaxHostCount inclusive, which is one more than the scan loops check.
			if(instance < 1 || instance > MaxHostCount)
				throw new ArgumentOutOfRangeException("instance");
			return LookUpIndex(MakeInterprocessKey(instance));
		}
	}
}
