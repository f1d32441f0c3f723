/*
 * Serializes life-cycle work on a host across the AppDomain. Creating a selector takes a static
 * lock, and disposing it releases that lock. The stage it guards is a static value shared by every
 * selector, and CurrentStage reads it without the lock.
 */
using System;
using System.Threading;

namespace LorreNor.GenericHost
{
    internal class HostEngineServiceStageSelector : IDisposable
    {
        private static readonly Object SyncRoot;
        private static HostEngineServiceStage currentStage;

        static HostEngineServiceStageSelector()
        {
            SyncRoot = new Object();
            currentStage = HostEngineServiceStage.NotActivated;
        }

        private HostEngineServiceStageSelector()
        {
            // Monitor is reentrant, so a thread that already holds a selector can create nested
            // ones.
            Monitor.Enter(SyncRoot);
        }

        public static HostEngineServiceStageSelector CreateSelector()
        {
            return new HostEngineServiceStageSelector();
        }
        public static HostEngineServiceStage CurrentStage
        {
            get { return currentStage; }
        }
        public HostEngineServiceStage Stage
        {
            get { return currentStage; }
            set
            {
                if (disposed)
                    throw new ObjectDisposedException(this.GetType().FullName);

                // Rejects any value whose number lies outside the NotActivated to DeActivated
                // range.
                if ((int)value < (int)HostEngineServiceStage.NotActivated || (int)value > (int)HostEngineServiceStage.DeActivated)
                    throw new ArgumentOutOfRangeException("value");

                currentStage = value;
            }
        }

        #region IDisposable

        private Boolean disposed;

        /// <summary>
        /// Releases the lock only once, however many times it is called; after that the Stage
        /// setter throws.
        /// </summary>
        public void Dispose()
        {
            if (disposed)
                return;

            Monitor.Exit(SyncRoot);

            this.disposed = true;
        }

        #endregion
    }
}
