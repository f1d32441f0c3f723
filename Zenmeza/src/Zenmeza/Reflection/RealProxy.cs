using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Serialization.Formatters;

namespace Zenmeza.Reflection
{
    /// <summary>
    /// Прокси класс, предоставляющий возможность переопределить диспетчеризацию вызова методов.
    /// Предоставляет интерфейс, упрощающий происходящее при базовом типе <see cref="Proxy"/>.
    /// </summary>
    public abstract class RealProxy : Proxy
    {
        #region Инициализация

        /// <summary>
        /// Создает экземпляр прокси.
        /// Генерирует тип прокси, производный от <paramref name="baseType"/>, и реализующего интерфейсы <paramref name="interfaces"/>.
        /// </summary>
        /// <param name="baseType">Тип базового класса прокси.</param>
        /// <param name="interfaces">Список интерфейсов прокси.</param>
        protected RealProxy(Type baseType, Type[] interfaces)
            : base(baseType, interfaces, DefaultMethodDispatcherFactory.Instance)
        {
        }

        /// <summary>
        /// Создает экземпляр прокси.
        /// Генерирует тип прокси, производный от <paramref name="baseType"/>.
        /// </summary>
        /// <param name="baseType">Тип базового класса прокси.</param>
        protected RealProxy(Type baseType)
            : base(baseType, DefaultMethodDispatcherFactory.Instance)
        {
        }

        /// <summary>
        /// Создает экземпляр прокси.
        /// Генерирует тип прокси, производный от <see cref="Object"/>, и реализующего интерфейсы <paramref name="interfaces"/>.
        /// </summary>
        /// <param name="interfaces">Список интерфейсов прокси.</param>
        protected RealProxy(Type[] interfaces)
            : base(interfaces, DefaultMethodDispatcherFactory.Instance)
        {
        }

        #endregion

        #region Реализация интерфейса Proxy

        /// <summary>
        /// <inheritdoc cref="Proxy.Invoke"/>
        /// </summary>
        protected override object Invoke(object context)
        {
            // Only a MethodCallContext is accepted here. Any other context object makes this cast
            // throw InvalidCastException.
            MethodCallContext callContext = (MethodCallContext)context;
            // The result of the overridable Invoke is written back onto the same context, so a
            // subclass only returns the value and never handles the context itself.
            callContext.ReturnValue = this.Invoke(callContext.MethodInfo, callContext.Arguments);
            // The caller gets back the same context object, which now carries the return value.
            return callContext;
        }

        /// <summary>
        /// Выполняет переопределяемую диспетчеризацию вызова методов.
        /// Если метод имеет возвращаемое значение, оно и будет возвращаемым значением метода.
        /// </summary>
        /// <param name="method">Метод, который проксируется.</param>
        /// <param name="args">Параметры метода.</param>
        /// <returns>Возвращаемое методом значение.</returns>
        protected abstract object Invoke(MethodInfo method, object[] args);

        #endregion
    }
}
