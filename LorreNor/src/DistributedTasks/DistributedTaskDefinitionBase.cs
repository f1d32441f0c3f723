using System;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Abstract implementation of distributed task definition contract.
    /// </summary>
    public abstract class DistributedTaskDefinitionBase : IDistributedTaskDefinition
    {
        #region Constants

        /// <summary>
        /// Every new definition starts with this format version unless it is set explicitly
        /// afterwards.
        /// </summary>
        private const string DistributedTaskDefinitionDefaultFormatVersion = "1.0";

        // Распределенные задачи (пространство параметров базового определения распределенной задачи).
        private const string DistributedTaskParameterPrefix = "DistributedTask";
        // Идентификатор экземпляра задачи (проставляет сервер).
        private const string DistributedTaskInstanceIdParameterName = "DistributedTaskInstanceId";
        // Развернутое имя экземпляра задачи (проставляет сервер).
        private const string DistributedTaskInstanceNameParameterName = "DistributedTaskInstanceName";
        // Имя канала, в котором выполняется задача (проставляет сервер).
        private const string DistributedTaskChannelNameParameterName = "DistributedTaskChannelName";
        // Версия формата транспортного представления, в котором записано определениу и результат задачи.
        private const string DistributedTaskFormatVersionParameterName = "DistributedTaskFormatVersion";

        #endregion
        
        #region Private Fields

        private readonly string distributedTaskDefinitionName;
        private readonly DistributedTaskParameters distributedTaskParameters;
        private readonly DistributedTaskParameter<Guid> distributedTaskInstanceIdParameter;
        private readonly DistributedTaskParameter<string> distributedTaskInstanceNameParameter;
        private readonly DistributedTaskParameter<string> distributedTaskChannelNameParameter;
        private readonly DistributedTaskParameter<string> distributedTaskFormatVersionParameter;

        #endregion
        
        #region .Ctor

        /// <summary>
        /// Builds the four server-filled base parameters and groups them under the
        /// "DistributedTask" namespace so they travel as their own container.
        /// </summary>
        protected DistributedTaskDefinitionBase(string distributedTaskDefinitionName)
        {
            if (String.IsNullOrEmpty(distributedTaskDefinitionName))
                throw new ArgumentNullException("distributedTaskDefinitionName");
            
            this.distributedTaskDefinitionName = distributedTaskDefinitionName;

            // Parameter names must stay stable: deserialization matches values by name within the
            // container.
            distributedTaskInstanceIdParameter = new DistributedTaskParameter<Guid>(DistributedTaskInstanceIdParameterName);
            distributedTaskInstanceNameParameter = new DistributedTaskParameter<string>(DistributedTaskInstanceNameParameterName);
            distributedTaskChannelNameParameter = new DistributedTaskParameter<string>(DistributedTaskChannelNameParameterName);
            distributedTaskFormatVersionParameter = new DistributedTaskParameter<string>(DistributedTaskFormatVersionParameterName);

            // Assigned before the collection is built so the default version is part of the first
            // serialization.
            distributedTaskFormatVersionParameter.TypedValue = DistributedTaskDefinitionDefaultFormatVersion;

            // Derived definitions must not add a container with the "DistributedTask" namespace,
            // or it would collide with this one.
            distributedTaskParameters = new DistributedTaskParameters(DistributedTaskParameterPrefix,
                                                                      new DistributedTaskParameter[]
                                                                      {
                                                                          distributedTaskInstanceIdParameter,
                                                                          distributedTaskInstanceNameParameter,
                                                                          distributedTaskChannelNameParameter,
                                                                          distributedTaskFormatVersionParameter,
                                                                      });
        }

        #endregion

        #region Public Properties

        #region Колекции параметров распределенной задачи

        /// <summary>
        /// Gets or sets set идентификатор экземпляра распределенной задачи.
        /// </summary>
        public Guid DistributedTaskInstanceId
        {
            get
            {
                return distributedTaskInstanceIdParameter.TypedValue;
            }

            set
            {
                distributedTaskInstanceIdParameter.TypedValue = value;
            }
        }

        /// <summary>
        /// Gets or sets set имя экземпляра распределенной задачи.
        /// </summary>
        /// <remarks>
        /// ВНИМАНИЕ!!!
        /// Свойство следует использовать только для идентификации задачи внутри текущего приложения.
        /// Экземпляры задач в разных приложениях могут иметь одинаковое имя, если при запуске этих
        /// задач никак не используется свойство имя заявки.
        /// </remarks>
        public string DistributedTaskInstanceName
        {
            get
            {
                return distributedTaskInstanceNameParameter.TypedValue;
            }

            set
            {
                distributedTaskInstanceNameParameter.TypedValue = value;
            }
        }

        /// <summary>
        /// Gets or sets set имя канала распределенной задачи.
        /// </summary>
        /// <remarks>
        /// Установка имени канала не имеет смысла, поскольку канал выбирается внутри рантайма.
        /// Свойство добавлено для работы "внутренностей".
        /// </remarks>
        public string ChannelName
        {
            get
            {
                return distributedTaskChannelNameParameter.TypedValue;
            }

            set
            {
                distributedTaskChannelNameParameter.TypedValue = value;
            }
        }

        /// <summary>
        /// Gets or sets set версия формата распределенной задачи.
        /// </summary>
        public string FormatVersion
        {
            get
            {
                return distributedTaskFormatVersionParameter.TypedValue;
            }

            set
            {
                distributedTaskFormatVersionParameter.TypedValue = value;
            }
        }

        /// <summary>
        /// Gets collection параметров распределенной задачи.
        /// </summary>
        internal DistributedTaskParameters Parameters
        {
            get
            {
                return distributedTaskParameters;
            }
        }

        #endregion
        
        /// <summary>
        /// Gets имя определения распределенной задачи.
        /// </summary>
        public string DistributedTaskDefinitionName
        {
            get
            {
                return distributedTaskDefinitionName;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Restores the base parameters from the transport data; it runs before the derived
        /// DeserializeDefinition so derived code sees the restored id, name, channel and version.
        /// </summary>
        private void DeserializeDefinitionBase(DistributedTaskData distributedTaskData)
        {
            // В данном случае никакие особые проверки делать не нужно
            var definitionBaseDataValidator = new DefinitionBaseDataValidator();

            // Перекладываем данные, полученные в транспортном контейнере в
            // локальные
            DistributedTaskParameters definitionBaseParameters;
            // A missing base container means the data was not produced by SerializeDefinition for
            // this base layout, so deserialization stops.
            if (!distributedTaskData.TryGetContainer(distributedTaskParameters.DataNamespace,
                                                     out definitionBaseParameters))
                throw new DistributedTaskDefinitionException(GetType().FullName,
                                                             "В полученном транспортном контейнере отсутствуют данные определения отчета.");

            // тут по ходу мы проверяем полученные от сервера данные и
            // перекладываем в локальные переменные
            if (!distributedTaskParameters.TryUpdateValues(definitionBaseParameters,
                                                           definitionBaseDataValidator))
            {
                // если метод вернул false, значит коллекция параметров не соответствовала
                // коллекции параметров, полученных от сервера, поэтому просто
                // возбуждаем исключение
                throw new DistributedTaskDefinitionException(GetType().FullName,
                                                             "Не удалось обновить данные определения отчета.");
            }
        }

        #endregion

        /// <summary>
        /// Производит создание (Фабричный метод) новой задачи по текущему её определению.
        /// </summary>
        /// <returns>
        /// Созданный экземпляр распределённой задачи.
        /// </returns>
        protected abstract IDistributedTask MakeTask();

        /// <summary>
        /// Производит сериализацию текущего состояния определения.
        /// </summary>
        /// <param name="distributedTaskData">
        /// Буфер для записи.
        /// </param>
        protected abstract void SerializeDefinition(DistributedTaskData distributedTaskData);

        /// <summary>
        /// Производит десериализацию текущего состояния определения задачи.
        /// </summary>
        /// <param name="distributedTaskData">
        /// Буфер для чтения.
        /// </param>
        protected abstract void DeserializeDefinition(DistributedTaskData distributedTaskData);

        #region IDistributedTaskDefinition Members

        /// <summary>
        /// Производит создание (Фабричный метод) новой задачи по текещему определению.
        /// </summary>
        /// <returns>
        /// Созданный экземпляр распределённой задачи.
        /// </returns>
        IDistributedTask IDistributedTaskDefinition.MakeTask()
        {
            return MakeTask();
        }

        /// <summary>
        /// Производит сериализацию текущего состояния определения.
        /// </summary>
        /// <returns>
        /// Возвращает транспортное представление определения.
        /// </returns>
        DistributedTaskData IDistributedTaskDefinition.SerializeDefinition()
        {
            // The container is named after the definition, not the CLR type, so the receiving side
            // resolves it by definition name.
            var distributedTaskData = new DistributedTaskData(distributedTaskDefinitionName);
            try
            {
                // The base container goes in before derived data so its namespace is already taken
                // when derived code adds containers.
                distributedTaskData.AddContainer(distributedTaskParameters);
                SerializeDefinition(distributedTaskData);
            } 
            catch(DistributedTaskException)
            {
                throw;
            }
            catch(Exception exception)
            {
                throw new DistributedTaskSerializeDefinitionException(distributedTaskDefinitionName, exception);
            }

            return distributedTaskData;
        }

        /// <summary>
        /// Производит десериализацию текущего состояния определения задачи.
        /// </summary>
        /// <param name="distributedTaskData">
        /// Транспортное представление определения задачи.
        /// </param>
        void IDistributedTaskDefinition.DeserializeDefinition(DistributedTaskData distributedTaskData)
        {
            if (distributedTaskData == null)
                throw new ArgumentNullException("distributedTaskData");

            try
            {
                // Base first, then derived; see DeserializeDefinitionBase for why the order
                // matters.
                DeserializeDefinitionBase(distributedTaskData);
                DeserializeDefinition(distributedTaskData);
            }
            catch (DistributedTaskException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new DistributedTaskDeserializeDefinitionException(distributedTaskDefinitionName, exception);
            }
        }

        /// <summary>
        /// Производит упаковку распределённого результата выполнения задачи в транспортный контейнер.
        /// </summary>
        /// <param name="dtsResultInfo">
        /// Распределённый результат выполнения задачи.
        /// </param>
        /// <returns>
        /// Возвращает транспортное представление результата выполнения.
        /// </returns>
        DistributedTaskTransportResult IDistributedTaskDefinition.SerializeResult(DtsResultInfo<IDistributedTask> dtsResultInfo)
        {
            if (dtsResultInfo == null)
                throw new ArgumentNullException("dtsResultInfo");

            DistributedTaskTransportResult distributedTaskResult;
            // An exception in the result takes precedence: only its message is transported and the
            // task result is not read.
            var exception = dtsResultInfo.GetException();

            if (exception == null)
            {
                try
                {
                    // Получаем задачу.
                    var dtsResultInfoValue = dtsResultInfo.GetResult();
                    if (dtsResultInfoValue == null)
                        throw new DistributedTaskSerializeResultException(distributedTaskDefinitionName, "Получен пустой результат.");

                    // The result container is named after the task type name, unlike the
                    // definition container, which uses the definition name.
                    var distributedTaskData = new DistributedTaskData(dtsResultInfoValue.DistributedTaskTypeName);

                    // Упаковываем результаты выполнения распределённой задачи
                    SerializeResult(distributedTaskData, dtsResultInfoValue);

                    distributedTaskResult = new DistributedTaskTransportResult
                                            {
                                                Data = distributedTaskData,
                                                ExceptionMessage = null
                                            };
                }
                catch (DistributedTaskException)
                {
                    throw;
                }
                catch(Exception exception2)
                {
                    throw new DistributedTaskSerializeResultException(distributedTaskDefinitionName, exception2);
                }
            }
            else
            {
                // Only the message is carried; the exception type and stack trace are lost in
                // transport.
                distributedTaskResult = new DistributedTaskTransportResult
                                        {
                                            Data = null,
                                            ExceptionMessage = exception.Message
                                        };
            }

            return distributedTaskResult;
        }
        
        /// <summary>
        /// Производит упаковку результата выполнения задачи в транспортный контейнер.
        /// </summary>
        /// <param name="distributedTaskData">
        /// Результат выполнения задачи.
        /// </param>
        protected abstract void SerializeResult(DistributedTaskData distributedTaskData, IDistributedTask dtsResultInfo);

        /// <summary>
        /// Производит распаковку результата выполнения распределённой задачи.
        /// </summary>
        /// <param name="distributedTaskData">
        /// Транспортный контейнер с результатом выполнения распределённой задачи.
        /// </param>
        /// <returns>
        /// Возвращает новый программного контракта на создание распределённой задачи.
        /// </returns>
        DtsResultInfo<IDistributedTask> IDistributedTaskDefinition.DeserializeResult(DistributedTaskTransportResult distributedTaskData)
        {
            if (distributedTaskData == null)
                throw new ArgumentNullException("distributedTaskData");

            // Non-null Data means success; otherwise the error is rebuilt from ExceptionMessage as
            // a generic DistributedTaskException.
            if (distributedTaskData.Data != null)
            {
                // Получаем транспортный контейнер по значению с результатом выполнения распределённой задачи.
                DistributedTaskData taskDataValue = distributedTaskData.Data;

                try
                {
                    return new DistributedTaskServiceResult(this, DeserializeResult(taskDataValue), null);
                }
                catch (DistributedTaskException)
                {
                    throw;
                }
                catch(Exception exception)
                {
                    throw new DistributedTaskDeserializeResultException(distributedTaskDefinitionName, exception);
                }
            }
            
            // A transport result with both Data and ExceptionMessage null still produces a failed
            // result, with a null message.
            return new DistributedTaskServiceResult(this, null,
                                                    new DistributedTaskException(distributedTaskData.ExceptionMessage));
        }

        /// <summary>
        /// Производит распаковку результата выполнения задачи из транспортного контейнера.
        /// </summary>
        /// <param name="distributedTaskData">
        /// Транспортный контейнер.
        /// </param>
        protected abstract IDistributedTask DeserializeResult(DistributedTaskData distributedTaskData);

        #endregion

        #region Private Types

        /// <summary>
        /// The default validator policy is used as is; the subclass only gives this use a distinct
        /// type.
        /// </summary>
        private class DefinitionBaseDataValidator : DistributedTaskParameterValidator
        {}

        #endregion
    }
}
