using Zenmeza.Reflection;
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;

namespace Zenmeza.Communication
{
    /// <summary>
    /// Контракт облегченного коммуникационного взаимодействия (<see cref="EzCom"/>) - контракт общение с которым осуществляется при помощи облегченного коммуникационного взаимодействия (<see cref="EzCom"/>).
    /// <para>
    /// Интерфейс, помеченный атрибутом <see cref="EzComContractAttribute"/>.
    /// В свойстве <c>ContractType</c> которого задано значение отличное от <c>null</c>.
    /// В свойстве <c>DefaultServiceName</c> которого задано корректное значение - строку, начинающуюся с латинской буквы и содержащую только латинские буквы, цифры и символы '.'.
    /// В свойстве <c>Methods</c> которого задан список из одного или более <see cref="EzComMethodInfo"/> описывающих методы, реализованные в контракте.
    /// </para>
    /// </summary>
    public sealed class EzComContractInfo
    {
        #region Утилитные функции - конструктор

        /// <summary>
        /// Создает экземпляр <see cref="EzComContractInfo"/>, описывающий контракт облегченного коммуникационного взаимодействия (<see cref="EzCom"/>), с заданными входными параметрами, причем <paramref name="methods"/> заменяется на <see cref="ReadOnlyCollection{T}"/> <see cref="EzComMethodInfo"/>.
        /// </summary>
        /// <param name="contractType">Интерфейс контракта.</param>
        /// <param name="defaultServiceName">Имя сервиса контракта по умолчанию.</param>
        /// <param name="methods">Методы, реализованные в контракте.</param>
        public EzComContractInfo(Type contractType, string defaultServiceName, EzComMethodInfo[] methods)
        {
            // No argument is validated here. The rules in the class summary hold for instances
            // built by EzComContractAttribute.GetInfo.
            this.ContractType = contractType;
            this.DefaultServiceName = defaultServiceName;
            // ReadOnlyCollection wraps the array rather than copying it, so later writes to the
            // caller's array show through Methods.
            this.Methods = new ReadOnlyCollection<EzComMethodInfo>(methods);
        }

        #endregion

        /// <summary>
        /// Интерфейс контракта.
        /// </summary>
        public readonly Type ContractType;
        /// <summary>
        /// Имя сервиса контракта по умолчанию.
        /// </summary>
        public readonly string DefaultServiceName;

        /// <summary>
        /// Методы, реализованные в контракте.
        /// </summary>
        public readonly ReadOnlyCollection<EzComMethodInfo> Methods;
    }

    /// <summary>
    /// Контракт облегченного коммуникационного взаимодействия (<see cref="EzCom"/>) - контракт общение с которым осуществляется при помощи облегченного коммуникационного взаимодействия (<see cref="EzCom"/>).
    /// </summary>
    public sealed class EzComContractInfo<TContract>
    {
        /// <summary>
        /// Описание контракта облегченного коммуникационного взаимодействия (<see cref="EzCom"/>).
        /// </summary>
        public static readonly EzComContractInfo Instance = EzComContractAttribute.GetInfo(typeof(TContract));
    }
}
