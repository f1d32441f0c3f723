using System;
using System.Collections.Generic;
using System.Reflection;

namespace Zenmeza.Communication
{
    /// <summary>
    /// Атрибут контракта общение с которым осуществляется при помощи облегченного коммуникационного взаимодействия (<see cref="EzCom"/>).
    /// <para>
    /// Интерфейс (<see cref="Type"/> помеченный атрибутом <see cref="EzComContractAttribute"/>)
    /// </para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed class EzComContractAttribute : Attribute
    {
        /// <summary>
        /// Возвращает <see cref="Type"/> этого класса.
        /// </summary>
        public static readonly Type TypeOfSelf = typeof(EzComContractAttribute);

        /// <summary>
        /// Определяет имя сервиса по-умолчанию.
        /// В случае совпадения имен сервисов на стороне сервера и клиента, указание <see cref="DefaultServiceName"/> необязательно.
        /// </summary>
        private readonly string defaultServiceName;
        /// <summary>
        /// Конструктор атрибута <see cref="EzComContractAttribute"/>.
        /// </summary>
        /// <param name="defaultServiceName">Имя сервиса по-умолчанию.</param>
        public EzComContractAttribute(string defaultServiceName)
        {
            // The name is not checked here. A null or malformed name is accepted and only rejected
            // later by GetInfo.
            this.defaultServiceName = defaultServiceName;
        }

        public string DefaultServiceName
        {
            get { return defaultServiceName; }
        }

        #region Инициализация информации о контракте

        /// <summary>
        /// Возвращает информацию о контракте <paramref name="contractType"/> общение с которым осуществляется при помощи облегченного коммуникационного взаимодействия (<see cref="EzCom"/>).
        /// <para>
        /// Если заданный тип <paramref name="contractType"/> не помечен атрибутом контракта <see cref="EzComContractAttribute"/>, метод выбрасывает исключение <see cref="ArgumentException"/>.
        /// Если заданный тип <paramref name="contractType"/>, помеченный атрибутом контракта <see cref="EzComContractAttribute"/>, имеет некорректно оформленные методы <see cref="Type.GetMethods(BindingFlags)"/>(<see cref="BindingFlags"/>.<see cref="BindingFlags.Instance"/> | <see cref="BindingFlags"/>.<see cref="BindingFlags.Public"/>),
        /// для которых реализован атрибут методов контракта <see cref="EzComMethodAttribute"/>, метод выбрасывает исключение <see cref="ArgumentException"/>.
        /// </para>
        /// </summary>
        /// <param name="contractType">Описание контракта.</param>
        /// <returns>Возвращает информацию о контракте <paramref name="contractType"/> общение с которым осуществляется при помощи облегченного коммуникационного взаимодействия (<see cref="EzCom"/>).</returns>
        /// <exception cref="ArgumentException">
        /// Контракт <paramref name="contractType"/> не отмечен атрибутом <see cref="EzComContractAttribute"/>.
        /// Контракт <paramref name="contractType"/> содержит некорректное имя сервиса по-умолчанию.
        /// Контракт <paramref name="contractType"/> содержит некорректные определения методов <see cref="Type.GetMethods(BindingFlags)"/>(<see cref="BindingFlags"/>.<see cref="BindingFlags.Instance"/> | <see cref="BindingFlags"/>.<see cref="BindingFlags.Public"/>) контракта.
        /// </exception>
        /// <exception cref="ArgumentNullException"><paramref name="contractType"/> равен <c>null</c>.</exception>
        public static EzComContractInfo GetInfo(Type contractType)
        {
            if (contractType == null) throw new ArgumentNullException(nameof(contractType));
            // Only an attribute declared directly on contractType counts. Because AllowMultiple is
            // false there is at most one, so index 0 is it.
            object[] attributes = contractType.GetCustomAttributes(TypeOfSelf, false);
            if (attributes.Length < 1)
            {
                throw new ArgumentException("Тип [" + contractType.FullName + "] не помечен атрибутом контракта облегченного коммуникационного взаимодействия [" + TypeOfSelf.Name + "].");
            }
            EzComContractAttribute attribute = (EzComContractAttribute)attributes[0];
            if(!contractType.IsInterface)
            {
                throw new ArgumentException("Тип [" + contractType.FullName + "] помечен атрибутом контракта облегченного коммуникационного взаимодействия [" + TypeOfSelf.Name + "], но не является интерфейсом. В качестве контрактов облегченного коммуникационного взаимодействия допускаются только интерфейсы.");
            }
            // An open definition such as IFoo<> is rejected, while a closed type such as IFoo<int>
            // passes this check.
            if (contractType.IsGenericTypeDefinition)
            {
                throw new ArgumentException("Тип [" + contractType.FullName + "] помечен атрибутом контракта облегченного коммуникационного взаимодействия [" + TypeOfSelf.Name + "], но является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве контрактов облегченного коммуникационного взаимодействия.");
            }
            string message;
            // Every contract must carry a valid default name. A null or empty name in the
            // attribute fails the whole contract, even if callers always pass explicit names.
            if (!CheckServiceName(attribute.defaultServiceName, out message))
            {
                throw new ArgumentException("Тип [" + contractType.FullName + "] помечен атрибутом контракта облегченного коммуникационного взаимодействия [" + TypeOfSelf.Name + "], в котором задано некорректное имя сервиса по-умолчанию: " + message);
            }
            // For an interface, GetMethods returns only the methods declared on that interface, so
            // methods of base interfaces never become part of the contract.
            MethodInfo[] restMethods = contractType.GetMethods(BindingFlags.Instance | BindingFlags.Public);
            int restMethodsCount = restMethods.Length;
            //Для контроля уникальности обнаруженных методов.
            var uniqueMethodNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // The array is sized for the case where every public method is marked, and it is
            // trimmed after the loop.
            EzComMethodInfo[] resultMethods = new EzComMethodInfo[restMethodsCount];
            int resultMethodsCounter = 0;
            for (int methodIndex = 0; methodIndex < restMethodsCount; methodIndex++)
            {
                MethodInfo restMethod = restMethods[methodIndex];
                object[] methodAttributes = restMethod.GetCustomAttributes(EzComMethodAttribute.TypeOfSelf, false);
                // Unmarked methods are skipped without error, so a contract may mix marked and
                // unmarked methods.
                if (methodAttributes.Length < 1)
                {
                    //Метод контракта не является методом облегченного коммуникационного взаимодействия.
                    continue;
                }
                EzComMethodAttribute methodAttribute = (EzComMethodAttribute)methodAttributes[0];
                EzComMethodInfo resultMethod;
                if (!methodAttribute.TryGetInfo(restMethod, out resultMethod, out message))
                {
                    throw new ArgumentException("Тип [" + contractType.FullName + "], помеченный атрибутом контракта облегченного коммуникационного взаимодействия [" + TypeOfSelf.Name + "], содержит некорректный метод облегченного коммуникационного взаимодействия [" + restMethod.Name + "]: " + message);
                }
                resultMethods[resultMethodsCounter++] = resultMethod;
                // Uniqueness is checked on MethodName, ignoring letter case, so names such as
                // "Send" and "send" count as duplicates.
                if (!uniqueMethodNames.Add(resultMethod.MethodName))
                {
                    throw new ArgumentException("В рамках типа [" + contractType.FullName + "], помеченного атрибутом контракта облегченного коммуникационного взаимодействия [" + TypeOfSelf.Name + "], обнаружено дублирование методов по имени [" + restMethod.Name + "].");
                }
            }
            // This also covers an interface that has public methods but none carrying
            // EzComMethodAttribute.
            if (resultMethodsCounter < 1)
            {
                //Контракт без единого метода излишен.
                throw new ArgumentException("Тип [" + contractType.FullName + "] помечен атрибутом контракта облегченного коммуникационного взаимодействия [" + TypeOfSelf.Name + "], однако не содержит ни одного метода облегченного коммуникационного взаимодействия. Контракты облегченного коммуникационного взаимодействия должны содержать по крайней мере один метод.");
            }
            // For example, with 5 public methods of which 3 are marked, the array shrinks from 5
            // to 3. When all are marked, no copy is made.
            if (resultMethodsCounter < restMethodsCount) System.Array.Resize(ref resultMethods, resultMethodsCounter);
            return new EzComContractInfo(contractType, attribute.defaultServiceName, resultMethods);
        }

        /// <summary>
        /// Проверяет корректность имени, заданного атрибуту контракта <see cref="EzComContractAttribute"/>.
        /// </summary>
        /// <param name="name">Заданное имя.</param>
        /// <param name="message">Сообщение об ошибки, если не корректно.</param>
        /// <returns>Была ли успешной проверка корректности заданного имени контракта.</returns>
        public static bool CheckServiceName(string name, out string message)
        {
            if (name == null)
            {
                message = "Не задано имя сервиса. Имя сервиса должно быть непустым и состоять из латинских букв, цифр, символов '.' и начинаться с латинской буквы.";
                return false;
            }
            int length = name.Length;
            if (length < 1)
            {
                message = "Задано пустое имя сервиса. Имя сервиса должно быть непустым и состоять из латинских букв, цифр, символов '.' и начинаться с латинской буквы.";
                return false;
            }
            char ch = name[0];
            // The range checks admit only ASCII letters, so a non-Latin letter such as 'é' fails
            // even as the first character. For example, "2Orders" fails at position 0.
            if ((ch < 'a' || ch > 'z') && (ch < 'A' || ch > 'Z'))
            {
                message = "Задано некорректное значение имени сервиса [" + name + "]: заданное значение начинается с символа '" + ch + "', не являющегося латинской буквой. Имя сервиса должно быть непустым и состоять из латинских букв, цифр, символов '.' и начинаться с латинской буквы.";
                return false;
            }
            // Position 0 was checked above, so the loop starts at 1. "Orders.V2" passes, and
            // "Orders-V2" fails at position 6. Dots may repeat or end the name, so "A.." passes.
            for (int charIndex = 1; charIndex < length; charIndex++)
            {
                ch = name[charIndex];
                if ((ch < 'a' || ch > 'z') &&
                    (ch < 'A' || ch > 'Z') &&
                    !char.IsDigit(ch) &&
                    ch != '.')
                {
                    message = "Задано некорректное значение имени сервиса [" + name + "]: заданное значение содержит символ '" + ch + "' в позиции [" + charIndex + "], не являющийся латинской буквой, цифрой или символом '.'. Имя сервиса должно быть непустым и состоять из латинских букв, цифр, символов '.' и начинаться с латинской буквы.";
                    return false;
                }
            }
            // On success the message is always null. Callers read it only when the result is
            // false.
            message = null;
            return true;
        }

        #endregion
    }
}
