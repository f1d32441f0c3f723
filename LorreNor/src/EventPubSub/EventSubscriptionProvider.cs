namespace LorreNor.EventPubSub
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.Diagnostics;
	using System.Linq;
	using LorreNor.EventPubSub.Utils;
	using LorreNor.ExceptionHandling;
	using LorreNor.Instrumentation;
	using LorreNor.Shared;

	/// <summary>
	/// Провайдер подписок, ассоциирующий подписчиков с подписками.
	/// </summary>
	internal class EventSubscriptionProvider : IEventSubscriptionProvider
	{
		#region EventSubscriptionProvider()

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="EventSubscriptionProvider"/>
		/// </summary>
		[ImportingConstructor]
		public EventSubscriptionProvider(IInstrumentationService instrumentationService, IPerformanceCountersService performanceCountersService)
		{
			// -1 means no message processed yet, so the first queued message with a key of 0 or
			// more counts as new.
			this.lastEventMessageProcessed = -1;

			if (instrumentationService == null)
			{
				throw new ArgumentNullException("instrumentationService");
			}

			if (performanceCountersService == null)
			{
				throw new ArgumentNullException("performanceCountersService");
			}

			this.instrumentationService = instrumentationService;
			this.totalMessagesProcessedCounter = performanceCountersService.Get<EventPubSubPerformanceCounters.TotalMessagesProcessed>();
		}
		#endregion

		#region private methods
		/// <summary>
		/// Обрабатывает события - сообщения.
		/// </summary>
		/// <param name="subscriber">Подписчик на события.</param>
		/// <param name="e">Событие.</param>
		/// <returns>Информация о процессинге события.</returns>
		private static EventMessageProcessingInfo ProcessEventMessage(IEventSubscriber subscriber, EventMessage e)
		{
			// TimeTaken is set only on success; on failure the result carries the exception
			// instead.
			Stopwatch internalStopwatch = new Stopwatch();
			EventMessageProcessingInfo info = new EventMessageProcessingInfo();

			try
			{
				internalStopwatch.Start();
				subscriber.OnNewEventPublished(e);
				internalStopwatch.Stop();

				info.Result = true;
				info.TimeTaken = internalStopwatch.Elapsed;
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ExceptionOccured = ex;
			}

			return info;
		}

		/// <summary>
		/// Обрабатывает новое событие, вызывая соответствующие обработчики в подписчиках.
		/// </summary>
		public void OnNewEventPublished()
		{
			this.subscribersNotifier.Notify();
		}

		#endregion

		#region IEventSubscriptionProvider implementation

		/// <summary>
		/// Инициализирует провайдер-ассоциатор подписок.
		/// </summary>
		/// <param name="service">Сервис, использующийся для обработки событий.</param>
		/// <exception cref="ArgumentNullException">Service is null.</exception>
		/// <exception cref="ArgumentException">The event message queue within the event publication subscription service is null.</exception>
		public void Initialize(EventPubSubService service)
		{
			if (service == null)
			{
				throw new ArgumentNullException("service");
			}

			if (service.Queue == null)
			{
				throw new ArgumentException("Очередь сообщений в сервисе координации подписок и публикаций не инициализирована.", "service");
			}

			this.eventPubSubService = service;
			this.queue = service.Queue;
			
			// The consumer calls HasItemsToConsume and then ConsumeNewItems on the queue;
			// exceptions escaping consumption are logged through OnExceptionOccured.
			subscribersNotifier = 
				new AsyncConsumer<EventMessageQueue>(
					queue, 
					HasItemsToConsume, 
					ConsumeNewItems, 
					null,
					OnExceptionOccured,
					null);
		}

		/// <summary>
		/// Уведомляет подписчиков о событиях.
		/// </summary>
		/// <param name="q">Очередь, по которой производится нотификация подписчиков.</param>
		private void ConsumeNewItems(EventMessageQueue q)
		{
			// The check is repeated because the consumer may invoke this after another pass
			// already caught up.
			if (!this.HasItemsToConsume(q))
			{
				return;
			}

			// Only one message, the first with a key above the last processed one, is delivered
			// per call; the consumer must call again to reach later messages.
			var newEventMessageWithNumber =
				q.FirstOrDefault(item => item.Key > this.lastEventMessageProcessed);

			// No newer message is present, for example after the garbage collector removed it; the
			// position is left unchanged.
			if (newEventMessageWithNumber.Equals(default(KeyValuePair<long, EventMessage>)))
			{
				return;
			}

			this.totalMessagesProcessedCounter.Increment();

			// Quarantined subscribers are skipped for this message and do not receive it later
			// when their quarantine ends.
			foreach (var subWithInfo in
				from subWithInfo in eventPubSubService.GetSubscriberIDsWithInfo()
				where !subWithInfo.Value.GetIsInQuarantine(DateTime.Now) 
					  && subWithInfo.Value.Filter.Invoke(newEventMessageWithNumber.Value)
				select subWithInfo)
			{
				IEventSubscriber subscriber;

				try
				{
					subscriber = eventPubSubService.GetSubscriberByID(subWithInfo.Key);
				}
				catch (Exception getSubscriberByIDException)
				{
					// A subscriber that cannot be resolved is skipped for this message only; its
					// info record has already been removed by GetSubscriberByID.
					OnExceptionOccured(queue, getSubscriberByIDException);
					continue;
				}

				SubscriberInfo info = subWithInfo.Value;

				try
				{
					// Если подписчик типа OnDemand и еще не был вызван для регистрации, то вызываем для него регистрацию
					if (info.CreateMode == SubscriberInfo.SubscriberCreateMode.OnDemand
						&& !info.IsInstantiated)
					{
						// An OnDemand subscriber is told its identifier once, on first delivery;
						// PerCall instances are new each time and are told on every delivery.
						subscriber.OnSubscriberRegistered(subWithInfo.Key);
						info.IsInstantiated = true;
						eventPubSubService.ChangeSubscriberInfo(subWithInfo.Key, info);
					}
					else if (info.CreateMode == SubscriberInfo.SubscriberCreateMode.PerCall)
					{
						subscriber.OnSubscriberRegistered(subWithInfo.Key);
					}
				}
				catch (Exception onSubscriberRegisteredException)
				{
					// A subscriber whose registration fails is skipped for this message only, like
					// one that cannot be resolved.
					OnExceptionOccured(queue, onSubscriberRegisteredException);
					continue;
				}

				var processingInfo = ProcessEventMessage(subscriber, newEventMessageWithNumber.Value);

				if (!processingInfo.Result && processingInfo.ExceptionOccured != null)
				{
					IStrategyChain strategyChain = ConfigurationHelper.GetExceptionHandlingStrategyChain(eventPubSubService.Configuration, eventPubSubService.StrategyChainService);
					var exceptionHandlingContext = this.eventPubSubService.ExceptionHandlingService.CreateHandlingContext(processingInfo.ExceptionOccured, this.eventPubSubService.ServiceCollection, this.eventPubSubService.ExceptionHandlingService.CreateHandlingHistory(), null);
					((IExceptionHandlingInternalService)this.eventPubSubService.ExceptionHandlingService).HandleException(exceptionHandlingContext, strategyChain);

					// The failure count is not reset here, so once it reaches the configured
					// maximum each further failure renews the quarantine.
					info.ExceptionCountSinceLastQuarantine++;

					if (info.ExceptionCountSinceLastQuarantine >= eventPubSubService.Configuration.MaxExceptionCountForQuarantine)
					{
						info.SendToQuarantine(DateTime.Now);						
					}

					eventPubSubService.ChangeSubscriberInfo(subWithInfo.Key, info);
				}
			
				try
				{
					if (info.CreateMode == SubscriberInfo.SubscriberCreateMode.PerCall)
					{
						subscriber.OnSubscriberUnregistered();
					}
				}
				catch (Exception onSubscriberUnregisteredException)
				{
					OnExceptionOccured(queue, onSubscriberUnregisteredException);
				}
			}

			// The position advances even if some subscribers failed, so a failed message is never
			// retried.
			lastEventMessageProcessed = newEventMessageWithNumber.Key;
		}

		/// <summary>
		/// Доносит до сервиса логирования информацию об исключении.
		/// </summary>
		/// <param name="q">Очередь событий.</param>
		/// <param name="ex">Информация об исключении.</param>
		private void OnExceptionOccured(EventMessageQueue q, Exception ex)
		{
			IProfilingEntry info = this.instrumentationService.CreateProfilingEntry(TraceEventType.Warning, Category.ExceptionMessage, "Core-EventPubSub-SubscriptionProvider", 100);

			info.MessageText = "Произошла ошибка при обработке события провайдером подписок.";
			info.AddMonitoringItem("MessageQueue", q);
			info.AddMonitoringItem("Exception", ex);

			this.instrumentationService.Write(info);
		}

		/// <summary>
		/// Определяет, есть ли в очереди необработанные события.
		/// </summary>
		/// <param name="q">Очередь, по которой определяется необходмость нотификации подписчиков.</param>
		/// <returns>true, в случае, если есть необработанные в очереди события.</returns>
		private bool HasItemsToConsume(EventMessageQueue q)
		{
			long lastNumberEnqueued = q.LastNumberEnqueued;
			int totalEventsEnqueued = q.TotalEventsEnqueued;
			// The queue reports -1 as its last number while nothing has been enqueued; the total
			// count guards the case where every message has been removed.
			return ((lastNumberEnqueued != -1) && (lastNumberEnqueued > this.lastEventMessageProcessed)) && (totalEventsEnqueued > 0);
		}

		/// <summary>
		/// Останавливает все потоки сервиса.
		/// </summary>
		public void StopAllThreads()
		{
			if (subscribersNotifier != null)
			{
				subscribersNotifier.Stop();
			}
		}
		#endregion

		#region private fields
		/// <summary>
		/// Сервис публикации и подписки на события.
		/// </summary>
		private EventPubSubService eventPubSubService;

		/// <summary>
		/// Очередь событий, по которой происходит нотификация подписчиков.
		/// </summary>
		private EventMessageQueue queue;

		/// <summary>
		/// Параллельный потребитель очереди, производящий нотификацию подписчиков.
		/// </summary>
		private AsyncConsumer<EventMessageQueue> subscribersNotifier;

		/// <summary>
		/// Последнее необработанное провайдером подписок событие.
		/// </summary>
		private long lastEventMessageProcessed;
		private readonly IInstrumentationService instrumentationService;
		private readonly IPerformanceCounter totalMessagesProcessedCounter;
		#endregion
	}
}
