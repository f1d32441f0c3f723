namespace LorreNor.Catalog
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    #region Class CatalogSearchResult.

    /// <summary>Результат обработки запроса каталога.
    /// </summary>
    ///
    [Serializable]
    public sealed class CatalogSearchResult
    {
        /// <summary>Характеристика неудачного исходя из заданных настроек запроса
        /// поиска в каталоге.
        /// </summary>
        /// 
        public CatalogSearchFailureReason FailureReason
        {
            get { return failureReason; }
        }

        /// <summary>Перечисление делегатов методов фабрик, удовлетворяющих условиям
        /// заданного в запросе поиска.
        /// </summary>
        /// 
        public IEnumerable<IItemFactory> FoundFactories
        {
            get { return foundFactories; }
        }

        /// <summary>Свойство, показывающее что найден хотя бы один делегат, создающий
        /// объект в соответствии с заданными условиями.
        /// </summary>
        /// 
        public bool Success
        {
            // Success depends only on the failure flags; a result with no reported failures and no
            // found factories still counts as success.
            get { return failureReason == CatalogSearchFailureReason.None; }
        }

        /// <summary>Возвращает исключение, сгенерированное инфраструктурой при попытке
        /// выолнить запрос к хранилищу каталогов, если таковое было.
        /// </summary>
        public Exception InfrastructureException
        {
            // Returns null whenever no failure was reported, because the diagnostics object is
            // created lazily.
            get { return failureDiagnostics == null ? null : failureDiagnostics.Exception; }
        }

        /// <summary>Регистрирует факт ошибки, вызванной тем, что нельзя найти заданную комбинацию роли и версии.
        /// </summary>
        /// 
        public void ReportRoleOrVersionNotFound(string roleName, string versionString)
        {
            // Failures combine through OR, so one result can carry several reasons. A repeated
            // report of the same kind keeps the flag but overwrites the stored names.
            failureReason |= CatalogSearchFailureReason.RoleOrVersionNotFound;
            // The diagnostics object is allocated on the first failure; every Report method has to
            // keep this null check, because GetErrorMessage reads the object whenever a flag is
            // set.
            if (failureDiagnostics == null) failureDiagnostics = new FailureDiagnostics();
            failureDiagnostics.NotFoundRoleName = roleName;
            failureDiagnostics.NotFoundVersionString = versionString;
        }

        /// <summary>Регистрирует факт ошибки, вызванной тем, что нельзя найти заданный каталог.
        /// </summary>
        /// 
        public void ReportCatalogNotFound(string catalogName)
        {
            failureReason |= CatalogSearchFailureReason.CatalogNotFound;
            if (failureDiagnostics == null) failureDiagnostics = new FailureDiagnostics();
            failureDiagnostics.NotFoundCatalogName = catalogName;
        }

        /// <summary>Регистрирует факт ошибки, вызванной тем, что нельзя найти заданный домен.
        /// </summary>
        public void ReportDomainNotFound(string domainName)
        {
            failureReason |= CatalogSearchFailureReason.DomainNotFound;
            if (failureDiagnostics == null) failureDiagnostics = new FailureDiagnostics();
            failureDiagnostics.NotFoundDomainName = domainName;
        }

        /// <summary>Регистрирует факт ошибки, вызванной тем, что нельзя найти заданную группу.
        /// </summary>
        public void ReportGroupNotFound(string groupName)
        {
            failureReason |= CatalogSearchFailureReason.GroupNotFound;
            if (failureDiagnostics == null) failureDiagnostics = new FailureDiagnostics();
            failureDiagnostics.NotFoundGroupName = groupName;
        }

        /// <summary>Регистрирует факт ошибки, вызванной тем, что нельзя найти заданный тип элемента.
        /// </summary>
        public void ReportItemTypeNotFound(string itemTypeName)
        {
            failureReason |= CatalogSearchFailureReason.ItemTypeNotFound;
            if (failureDiagnostics == null) failureDiagnostics = new FailureDiagnostics();
            failureDiagnostics.NotFoundItemTypeName = itemTypeName;
        }

        /// <summary>Регистрирует факт ошибки, вызванной тем, что обнаружено конфликт группы и типа элемента.
        /// </summary>
        public void ReportGroupItemTypeConflict(string groupName, string itemTypeName)
        {
            failureReason |= CatalogSearchFailureReason.GroupItemTypeConflict;
            if (failureDiagnostics == null) failureDiagnostics = new FailureDiagnostics();
            failureDiagnostics.ConflictGroupName = groupName;
            failureDiagnostics.ConflictItemTypeName = itemTypeName;
        }

        /// <summary>Регистрирует факт ошибки, вызванной неуиспешной попыткой идентификации
        /// фабрики, подходящей по заданному фильтру.
        /// </summary>
        /// <param name="filterName">Имя фильтра, который не был идентифицирован как поддерживаемый.
        /// </param>
        /// 
        public void ReportUnsupportedFilterName(string filterName)
        {
            failureReason |= CatalogSearchFailureReason.UnsupportedFilterNames;
            if (failureDiagnostics == null) failureDiagnostics = new FailureDiagnostics();
            // Filter names accumulate, so repeated reports, duplicates included, all appear in the
            // message.
            failureDiagnostics.UnsupportedFilterNames.Add(filterName);
        }

        /// <summary>Регистрирует факт ошибки, вызванной неуиспешной попыткой распознавания
        /// значения фильтра, которое не соответствует формату, определяемому типом фильтра.
        /// </summary>
        /// <param name="filterName">Имя фильтра, для которого не удалось опознать соответствующего
        /// формата.</param>
        /// <param name="filterValue">Значение фильтра, формат которого не удалось опознать.</param>
        /// 
        public void ReportUnsupportedFilterValueFormat(string filterName, string filterValue)
        {
            failureReason |= CatalogSearchFailureReason.InvalidFilterValuesFormat;
            if (failureDiagnostics == null) failureDiagnostics = new FailureDiagnostics();
            // Each pair is later rendered through KeyValuePair.ToString, for example "[name,
            // value]".
            failureDiagnostics.InvalidFilterValueFormats.Add(new KeyValuePair<string, string>(filterName, filterValue));
        }

        /// <summary>Добавляет заданные фабрики в перечень найденных.
        /// </summary>
        /// <param name="factories">Перечисление фабрик, которые необходимо добавить
        /// в перечень найденных.</param>
        /// <exception cref="ArgumentNullException">При попытке добавить несозданное
        /// перечисление.</exception>
        /// 
        public void AddFoundFactories(IEnumerable<IItemFactory> factories)
        {
            if (factories == null) throw new ArgumentNullException("factories");
            // Comparing against the shared empty sentinel by reference skips one Concat layer on
            // the first add. The sequence is stored lazily, so later changes to the passed
            // collection show through.
            foundFactories = foundFactories == EmptyFactoriesEnumerable ?
                factories : foundFactories.Concat(factories);
        }

        /// <summary>Добавляет заданную фабрику в список найденных.
        /// </summary>
        /// <param name="factory">Фабрика для добавления в список найденных.</param>
        /// <exception cref="ArgumentNullException">При попытке добавить несозданный
        /// объект фабрики.</exception>
        /// 
        public void AddFoundFactory(IItemFactory factory)
        {
            if (factory == null) throw new ArgumentNullException("factory");
            // Each call wraps the previous sequence in another Concat, so many single additions
            // build a deep chain that is walked on every enumeration.
            foundFactories = foundFactories == EmptyFactoriesEnumerable ?
                Enumerable.Repeat(factory, 1) : foundFactories.Concat(Enumerable.Repeat(factory, 1));
        }

        /// <summary>Регистрирует факт ошибки, вызванной тем, что при попытке выполнения запроса из хранилища
        /// каталога было сгенерировано исключение.
        /// </summary>
        public void SetInfrastuctureException(Exception ex)
        {
            // A null exception is rejected so that InfrastructureException never returns null
            // while its flag is set.
            if(ex == null) throw new ArgumentNullException("ex");
            failureReason |= CatalogSearchFailureReason.InfrastructureException;
            if (failureDiagnostics == null) failureDiagnostics = new FailureDiagnostics();
            failureDiagnostics.Exception = ex;
        }

        /// <summary>Выполняет форматирование сообщения об ошибках при обработке
        /// запроса к каталогу.
        /// </summary>
        /// <returns>Строка с сообщениями об ошибках в случае, если обработка не увенчалась
        /// успехом. В противном случае - фиксированная строка об успехе обработки.</returns>
        /// 
        public string GetErrorMessage()
        {
            // Success means no flags, and only then is the diagnostics object possibly null; every
            // later branch depends on a flag having set it.
            if (Success)
            {
                return "Запрос каталога был успешно обработан.";
            }

            // The numeric flag value goes into the header; for example, two combined reasons with
            // values 2 and 4 give "(6)".
            var message = new StringBuilder("Ошибка обработки запроса каталога (" + (int)failureReason + ")");
            // Tracks whether a section has already been written, so later sections open with "; "
            // instead of ": ".
            bool isInLine = false;

            //
            // Если в части заголовка, указывающей часть значения, по
            // которой произошел неуспех поиска, то добавляем эту часть в сообщение.
            // В противном случае дополнительную информацию для этих случае генерировать
            // объект не будет.
            //

            // Сначала смотрим, не было попросту не найдено соответствие по какой-
            // либо из составляющих типа индексации.
            if ((failureReason & CatalogSearchFailureReason.PartNotFound) != 0)
            {
                // PartNotFound is tested as a mask; any one of its part flags enters this branch.
                message.AppendLine(": не удалось найти ");

                // Decides whether a ", " separator goes before the next part name.
                bool notFirstAppended = false;

                if (failureReason.HasFlag(CatalogSearchFailureReason.RoleOrVersionNotFound))
                {
                    message.Append("роль [" + failureDiagnostics.NotFoundRoleName + "]");
                    // The version is shown only when it is neither null nor empty, while the role
                    // is always shown, even when it is null.
                    if (!string.IsNullOrEmpty(failureDiagnostics.NotFoundVersionString))
                        message.Append(" и/или версию [" + failureDiagnostics.NotFoundVersionString + "]");
                    notFirstAppended = true;
                }

                if (failureReason.HasFlag(CatalogSearchFailureReason.CatalogNotFound))
                {
                    if (notFirstAppended) message.Append(", ");
                    message.Append("каталог [" + failureDiagnostics.NotFoundCatalogName + "]");
                    notFirstAppended = true;
                }

                if (failureReason.HasFlag(CatalogSearchFailureReason.DomainNotFound))
                {
                    if (notFirstAppended) message.Append(", ");
                    // AppendLine here, unlike Append for role and catalog, puts a line break
                    // before any following part.
                    message.AppendLine("домен [" + failureDiagnostics.NotFoundDomainName + "]");
                    notFirstAppended = true;
                }

                if (failureReason.HasFlag(CatalogSearchFailureReason.GroupNotFound))
                {
                    if (notFirstAppended) message.Append(", ");
                    message.AppendLine("группу [" + failureDiagnostics.NotFoundGroupName + "]");
                    notFirstAppended = true;
                }

                if (failureReason.HasFlag(CatalogSearchFailureReason.ItemTypeNotFound))
                {
                    if (notFirstAppended) message.Append(", ");
                    // This is the last part in the list, so it does not update notFirstAppended.
                    message.AppendLine("тип элемента [" + failureDiagnostics.NotFoundItemTypeName + "]");
                }

                // Set once after the not-found parts so that later sections are joined with "; ".
                isInLine = true;
            }

            //
            // Далее смотрим части, указывающие на несоответствия индексов.
            //
            if (failureReason.HasFlag(CatalogSearchFailureReason.GroupItemTypeConflict))
            {
                message.Append(isInLine ? "; " : ": ");
                message.AppendLine("обнаружен конфликт группы [" + failureDiagnostics.ConflictGroupName +
                    "] и типа элемента [" + failureDiagnostics.ConflictItemTypeName + "]");
                isInLine = true;
            }

            //
            // Информация о неуспешной обработке фильтров.
            //
            if (failureReason.HasFlag(CatalogSearchFailureReason.UnsupportedFilterNames))
            {
                message.Append(isInLine ? "; " : ": ");
                message.AppendLine("обнаружены неподдерживаемые фильтры [" +
                    string.Join("], [", failureDiagnostics.UnsupportedFilterNames) + "]");
                isInLine = true;
            }

            if (failureReason.HasFlag(CatalogSearchFailureReason.InvalidFilterValuesFormat))
            {
                message.Append(isInLine ? "; " : ": ");
                message.AppendLine("обнаружены фильтры с некорректным форматом значений " +
                    string.Join(", ", failureDiagnostics.InvalidFilterValueFormats) + "]");
                // The sections go in a fixed order: not-found parts, conflict, filter names,
                // filter values, infrastructure.
                isInLine = true;
            }

            //
            // Информация об исключительной ситуации инфраструктуры.
            //
            if (failureReason.HasFlag(CatalogSearchFailureReason.InfrastructureException))
            {
                message.Append(isInLine ? "; " : ": ");
                // Only a note is added; the exception text itself has to be read from
                // InfrastructureException.
                message.AppendLine("в ходе обработки перехвачено инфраструктурное исключение");
            }

            // The closing period is always added, even right after a line break left by
            // AppendLine.
            message.Append('.');

            return message.ToString();
        }


        #region Overrides of Object

        /// <summary>
        /// ToString returns the error message, or the fixed success text, so a result can be logged
        /// directly.
        /// </summary>
        public override string ToString()
        {
            return GetErrorMessage();
        }
        #endregion

        /// <summary>
        /// Lets a result be used in a condition; a null result throws NullReferenceException here.
        /// </summary>
        public static implicit operator bool(CatalogSearchResult result)
        {
            return result.Success;
        }

        /// <summary>
        /// Starts as the shared empty sentinel, which AddFoundFactories and AddFoundFactory detect
        /// by reference.
        /// </summary>
        private IEnumerable<IItemFactory> foundFactories = EmptyFactoriesEnumerable;
        /// <summary>
        /// A single static instance, so the reference comparison works across all results.
        /// </summary>
        private static readonly IEnumerable<IItemFactory> EmptyFactoriesEnumerable = Enumerable.Empty<IItemFactory>();
        private CatalogSearchFailureReason failureReason;
        private FailureDiagnostics failureDiagnostics;

        /// <summary>
        /// Created only on the first failure report, which keeps successful results light.
        /// </summary>
        private sealed class FailureDiagnostics
        {
            public Exception Exception;
            public string NotFoundRoleName;
            public string NotFoundVersionString;
            public string NotFoundCatalogName;
            public string NotFoundDomainName;
            public string NotFoundGroupName;
            public string NotFoundItemTypeName;
            public string ConflictGroupName;
            public string ConflictItemTypeName;
            /// <summary>
            /// Read-only list references: the lists are added to but never replaced.
            /// </summary>
            public readonly List<string> UnsupportedFilterNames = new List<string>();
            public readonly List<KeyValuePair<string, string>> InvalidFilterValueFormats = new List<KeyValuePair<string, string>>();
        }
    }

    #endregion
}
