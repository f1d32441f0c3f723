using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Сервис, предоставляющий доступ к выполнению именованных пользовательских заданий.
    /// </summary>
    /// <remarks>
    /// Выполнение пользовательского задания, вызывается в 3 этапа:
    /// - "Выбор". Выбор пользовательских заданий, доступных в данный момент времени.
    /// - "Авторизация". Авторизация выбранного задания на его выполнение.
    /// - "Выполнение". Выполнение пользовательского задания.
    /// </remarks>
    public interface IGenericUserTaskService
    {
        /// <summary>
        /// Этап "Выбора". Выбор подходящих пользовательских заданий по политике.
        /// </summary>
        /// <typeparam name="TPolicy">Тип политики выбора.</typeparam>
        /// <returns>
        /// Сформированная последовательность пользовательских заданий, соответствующих политике.
        /// </returns>
        IEnumerable<PublishedGenericUserTaskNode> SelectTasksByPolicy<TPolicy>() where TPolicy : GenericUserTaskPolicy, IPublishedGenericUserTaskPolicy;

        /// <summary>
        /// Этап "Выбора". Выбор подходящих пользовательских заданий по политике с применением дополнительных фильтров.
        /// </summary>
        /// <typeparam name="TPolicy">Тип политики выбора.</typeparam>
        /// <param name="policyFilter">Дополнительный фильтр по параметрам политики. Если 
        /// параметры политики не подходят  под критерии фильтра, то получение пользовательских заданий по
        /// такой политике не разрешается.</param> 
        /// <returns>
        /// Сформированная последовательность пользовательских заданий, соответствующих политике.
        /// </returns>
        IEnumerable<PublishedGenericUserTaskNode> SelectTasksByPolicy<TPolicy>(Func<TPolicy, bool> policyFilter) where TPolicy : GenericUserTaskPolicy, IPublishedGenericUserTaskPolicy;

        /// <summary>
        /// Этап "Авторизации". Авторизация пользовательского задания.
        /// </summary>
        /// <param name="userTask">Пользовательское задание.</param>
        /// <returns>
        /// Признак успешного завершения авторизации.
        /// </returns>
        bool Authorize(PublishedGenericUserTaskNode userTask);

        /// <summary>
        /// Сконструировать параметры для выполнения пользовательского задания.
        /// </summary>
        /// <returns>
        /// Параметры для выполнения пользовательского задания.
        /// </returns>
        GenericFactoryParameters CreateParameters();

        /// <summary>
        /// Этап "Выполнения". Выполнение пользовательского задания.
        /// </summary>
        /// <param name="userTask">Выполняемое пользовательское задание.</param>
        /// <param name="parameters">Параметры для выполнения пользовательского задания.</param>
        void Execute(PublishedGenericUserTaskNode userTask, GenericFactoryParameters parameters);
    }
}
