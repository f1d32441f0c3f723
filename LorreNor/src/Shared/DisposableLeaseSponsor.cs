/*
 * Keeps a remoting object alive by sponsoring its lease. The constructor registers this sponsor
 * with the dependent's lease, and each Renewal call from the lease manager extends that lease by
 * the fixed renew span until Dispose unregisters the sponsor and disposes the dependent. The
 * sponsor is itself a MarshalByRefObject, so InitializeLifetimeService gives it its own ten-second
 * lease and registers it as its own sponsor, which keeps it alive for as long as it is being
 * sponsored. After Dispose, Dependent throws ObjectDisposedException.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;

namespace LorreNor.Shared
{
    public sealed class DisposableLeaseSponsor<T> : MarshalByRefObject, IDisposable, ISponsor where T : MarshalByRefObject
    {
        public static readonly TimeSpan DefaultLeaseTime = TimeSpan.FromSeconds(10);
        public static readonly TimeSpan DefaultRenew = TimeSpan.FromSeconds(10);
        public static readonly TimeSpan DefaultSponsorshipTimeout = TimeSpan.FromSeconds(10);

        private readonly TimeSpan renew;
        private T dependent;
        private bool disposed;
        private ILease lease;
        private ILease myLease;

        /// <summary>
        /// The object is cast to T, so an argument of the wrong type throws InvalidCastException;
        /// the renew span is DefaultRenew.
        /// </summary>
        public DisposableLeaseSponsor(object dependent) : this((T)dependent, DefaultRenew) { }
        public DisposableLeaseSponsor(T dependent, TimeSpan renew)
        {
            if (dependent == null) throw new ArgumentNullException("dependent");
            // Only MinValue and MaxValue are rejected; zero and other negative spans are accepted
            // as they are.
            if ((renew == TimeSpan.MinValue) || (renew == TimeSpan.MaxValue)) throw new ArgumentOutOfRangeException("renew");

            this.dependent = dependent;
            this.renew = renew;

            LeaseRegister(dependent, renew);
        }

        public T Dependent
        {
            get
            {
                if (disposed) throw new ObjectDisposedException(GetType().FullName);
                return dependent;
            }
        }

        #region IDisposable members

        public void Dispose()
        {
            if (disposed) return;

            // The dependent is disposed before the leases are dropped, and only when it implements
            // IDisposable.
            var id = dependent as IDisposable;
            if (id != null) id.Dispose();

            // This unregisters from the dependent's lease and, if InitializeLifetimeService has
            // run, from the sponsor's own lease as well.
            LeaseUnregister();

            dependent = default(T);
            disposed = true;
        }

        #endregion

        #region ISponsor members

        /// <summary>
        /// The same span is returned for every lease this sponsor is asked about, whether it is the
        /// dependent's lease or its own.
        /// </summary>
        public TimeSpan Renewal(ILease lease)
        {
            return renew;
        }

        #endregion

        #region Lease methods

        private void LeaseRegister(T dependent, TimeSpan renew)
        {
            // A null result means the object has no lifetime lease, so there is nothing to sponsor
            // and construction fails.
            lease = (ILease)RemotingServices.GetLifetimeService(dependent);
            if (lease == null)
            {
                throw new InvalidOperationException(string.Format("Ошибка создания спонсора типа '{0}'. Для объект типа '{1}' не возможно установить аренду времени существования.", GetType().FullName, dependent.GetType().FullName));
            }

            lease.Register(this);
        }
        private void LeaseUnregister()
        {
            lease.Unregister(this);
            if (myLease != null) myLease.Unregister(this);

            lease = null;
            myLease = null;
        }

        public override object InitializeLifetimeService()
        {
            myLease = (ILease)base.InitializeLifetimeService();
            if (myLease == null)
            {
                throw new InvalidOperationException(string.Format("Ошибка создания объекта типа '{0}'. Невозможно получить интерфейс '{1}'.", GetType().FullName, typeof(ILease).FullName));
            }

            // All three lease times come from the ten-second defaults; RenewOnCallTime reuses
            // DefaultLeaseTime, so each remote call extends the lease to at least ten seconds.
            myLease.InitialLeaseTime = DefaultLeaseTime;
            myLease.SponsorshipTimeout = DefaultSponsorshipTimeout;
            myLease.RenewOnCallTime = DefaultLeaseTime;

            myLease.Register(this);

            return myLease;
        }

        #endregion
    }
}
