/*
 * Runs one background task that sleeps on a monitor until the supplied check reports work in the
 * shared collection, then calls the consume delegate until the check reports none left. Producers
 * call Notify to wake the task, and Stop cancels the token and keeps pulsing until the task ends.
 * The consume delegate runs outside the monitor, so the collection's own thread safety is left to
 * the delegates.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace LorreNor.EventPubSub.Utils
{
    /// <summary>
    /// Represents producer-consumer based consumer.
    /// </summary>
    internal sealed class AsyncConsumer<TCollection>
    {
        #region Private Member Variables

        /// <summary>
        /// Shared by the consumer loop, Notify and the wait after an error; a Pulse on it wakes the
        /// task only if it is waiting at that moment.
        /// </summary>
        private readonly object locker = new object();
        private readonly CancellationTokenSource consumerTaskTokenSource = new CancellationTokenSource();

        private readonly Func<TCollection, bool> hasItemsToConsume;
        private readonly Action<TCollection> consumeNewItems;
        private readonly Action<TCollection> onConsumerCancelled;
        private readonly Action<TCollection, Exception> onExceptionOccured;
        private readonly TCollection collection;
        private readonly Task consumerTask;

        #endregion Private Member Variables

        #region Private Member Functions

        /// <summary>
        /// The body of consumer task.
        /// </summary>
        /// <param name="o">Wrapped <see cref="CancellationToken"/>.</param>
        private void ConsumerTaskBody(object o)
        {
            // The token reaches the body boxed as the task state object.
            var ct = (CancellationToken)o;

            while (true)
            {
                try
                {

                    var contains = false;
                    do
                    {
                        lock (locker)
                        {
                            // The check and the Wait happen under one lock, so a Notify issued
                            // after items are added cannot slip in between them and be lost.
                            if (hasItemsToConsume(collection))
                                contains = true;
                            else
                                Monitor.Wait(locker);
                        }
                        // Cancellation is checked after every wake-up, so the Notify sent by Stop
                        // makes the loop leave through the cancel callback.
                        if (ct.IsCancellationRequested)
                        {
                            OnConsumerCancelled();
                            return;
                        }
                    }
                    while (!contains);
                    do
                    {
                        // Repeats while the check still reports items, with cancellation checked
                        // after each pass; only then does the loop go back to waiting.
                        consumeNewItems(collection);
                        if (ct.IsCancellationRequested)
                        {
                            OnConsumerCancelled();
                            return;
                        }
                    }
                    while (hasItemsToConsume(collection));
                }
                catch (Exception exc)
                {
                    // After a failure the exception is reported and the task waits for the next
                    // Notify instead of retrying at once, so a failing consume does not spin.
                    HandleException(exc);
                    lock (locker)
                    {
                        Monitor.Wait(locker);
                        if (ct.IsCancellationRequested)
                        {
                            OnConsumerCancelled();
                            return;
                        }
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Called when the consumer task has been cancelled.
        /// </summary>
        private void OnConsumerCancelled()
        {
            if (onConsumerCancelled != null)
                onConsumerCancelled(collection);
        }

        /// <summary>
        /// Called when an exception has been occured in the consumer task.
        /// </summary>
        /// <param name="exception">Occured exception.</param>
        private void HandleException(Exception exception)
        {
            // A null exception or a missing handler is ignored.
            if (exception == null || onExceptionOccured == null)
                return;

            onExceptionOccured(collection, exception);
        }

        #endregion Private Member Functions

        #region Public Member Functions

        /// <summary>
        /// Notifies the consumer about new events.
        /// </summary>
        public void Notify()
        {
            lock (locker)
            {
                Monitor.Pulse(locker);
            }
        }

        /// <summary>
        /// Stops consumer task.
        /// </summary>
        public void Stop()
        {
            if (consumerTask == null)
                return;
            consumerTaskTokenSource.Cancel();
            Notify();
            // Pulses again every 100 ms, because a Pulse sent while the task is busy or about to
            // wait wakes no one.
            while (!consumerTask.Wait(100))
                Notify();
        }

        #endregion Public Member Functions

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AsyncConsumer(
            TCollection collection,
            Func<TCollection, bool> hasItemsToConsume, 
            Action<TCollection> consumeNewItems,
            Action<TCollection> onConsumerCancelled = null, 
            Action<TCollection, Exception> onExceptionOccured = null,
            TaskFactory taskFactory = null)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");
            if (hasItemsToConsume == null)
                throw new ArgumentNullException("hasItemsToConsume");
            if (consumeNewItems == null)
                throw new ArgumentNullException("consumeNewItems");

            this.collection = collection;
            this.hasItemsToConsume = hasItemsToConsume;
            this.consumeNewItems = consumeNewItems;
            this.onConsumerCancelled = onConsumerCancelled;
            this.onExceptionOccured = onExceptionOccured;
            // The task starts at once, so every field it reads must already be assigned above this
            // point.
            consumerTask = taskFactory == null 
                ? Task.Factory.StartNew(ConsumerTaskBody, consumerTaskTokenSource.Token) 
                : taskFactory.StartNew(ConsumerTaskBody, consumerTaskTokenSource.Token);
        }

        #endregion Constructors
    }
}
