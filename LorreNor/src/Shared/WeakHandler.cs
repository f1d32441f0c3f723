using System;
using System.Reflection;

namespace LorreNor.Shared
{
	/// <summary>
	/// Обеспечиватель слабых ссылок на объекты.
	/// Разрешает проблему "утечки памяти".
	/// </summary>
	/// <typeparam name="THandler">Тип делегата-обработчика.</typeparam>
	internal sealed class WeakHandler<THandler> : IEquatable<Delegate>
		where THandler : class
	{
		#region Static methods

		/// <summary>
		/// Создает экземпляр WeakHandler.
		/// </summary>
		/// <param name="handler">Делегат-обработчик.</param>
		/// <exception cref="System.ArgumentNullException">Параметр <paramref name="handler"/> не может быть null.</exception>
		public static WeakHandler<THandler> Create(THandler handler)
		{
			if (handler == null)
				throw new ArgumentNullException("handler");

			// Проверка реализации контракта Delegate
			Delegate del = handler as Delegate;
			if (del == null)
				throw new ArgumentException("Параметр должен быть типа Delegate", "handler");

			// Идентифицируем объект, которому принадлежит метод
			object target = del.Target;

			return Create(target, del.Method);
		}

		/// <summary>
		/// Создает экземпляр WeakHandler.
		/// </summary>
		/// <param name="target">Объект-источник метода.</param>
		/// <param name="mi">Информация о методе.</param>
		private static WeakHandler<THandler> Create(object target, MethodInfo mi)
		{
			// A delegate with no target is a static method, so there is nothing to hold weakly. A
			// null reference then stands for "static" and keeps the handler alive forever.
			if (target == null) // static method
			{
				return new WeakHandler<THandler>(null, mi.MethodHandle);
			}

			// Only the target is held weakly and the method is kept as a handle. The handler alone
			// therefore does not keep the subscriber from being collected.
			return new WeakHandler<THandler>(new WeakReference(target, false), mi.MethodHandle);
		}

		#endregion Static methods

		private readonly WeakReference wr;
		private readonly RuntimeMethodHandle mi;

		/// <summary>
		/// Создает экземпляр WeakHandler.
		/// </summary>
		/// <param name="wr">Слабая ссылка на объект.</param>
		/// <param name="mi">Информация о методе.</param>
		private WeakHandler(WeakReference wr, RuntimeMethodHandle mi)
		{
			this.wr = wr;
			this.mi = mi;
		}

		/// <summary>
		/// Проверяет, имеет ли ссылка действительный объект. 
		/// Для статических ссылок всегда возвращает true.
		/// </summary>
		public bool IsAlive
		{
			get { return wr == null || wr.IsAlive; }
		}

		/// <summary>
		/// Пытается получить точный делегат-обработчик по слабой ссылке.
		/// </summary>
		/// <param name="handler">Делегат-обработчик, если операция выполнена успешно, иначе значение параметра не определено.</param>
		/// <returns>Успех операции.</returns>
		public bool TryGetHandler(out THandler handler)
		{
			// Получим объект, чтобы не допустить его сборку мусора..
			WeakReference localWr = wr;

			// Статический метод
			if (localWr == null)
			{
				MethodInfo info = (MethodInfo)MethodInfo.GetMethodFromHandle(mi);
				handler = (THandler)(object)Delegate.CreateDelegate(typeof(THandler), info);
				return true;
			}

			// Получаем объект
			object localTarget = localWr.Target;

			// Проверим действительность объекта
			if (localTarget != null)
			{
				MethodInfo info = (MethodInfo)MethodInfo.GetMethodFromHandle(mi);
				handler = (THandler)(object)Delegate.CreateDelegate(typeof(THandler), localTarget, info);
				return true;
			}

			handler = null;
			return false;
		}

		/// <summary>
		/// Проверяет на равенство делегата и слабой ссылки.
		/// </summary>
		/// <param name="other">Делегат.</param>
		public bool Equals(Delegate other)
		{
			if (other == null)
				return false;

			// A static entry compares a null target with other.Target, so it matches only
			// delegates with no target that point to the same method.
			return (((wr == null ? null : wr.Target) == other.Target) && other.Method.MethodHandle.Equals(mi));
		}
	}
}
