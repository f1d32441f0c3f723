/*
 * Carries the management-enabled flag across AppDomain boundaries by reference, so that a child
 * host can read its parent's setting.
 */
using System;
using System.Runtime.Remoting.Lifetime;

using LorreNor.GenericHost;

namespace LorreNor.Management
{
	/// <summary>
	/// Вспомогательный класс для обмена свойств между AppDomain.
	/// </summary>
	internal class InternalPublishedManagementService : MarshalByRefObject, IInternalPublishedManagementService, IPublishedService
	{
		public InternalPublishedManagementService(bool isEnabled)
		{
			IsEnabled = isEnabled;
		}

		public override object InitializeLifetimeService()
		{
			var lease = (ILease)base.InitializeLifetimeService();
			if (lease != null)
			{
				if (lease.CurrentState == LeaseState.Initial)
				{
					// A zero initial lease time gives the remoting object an unlimited lifetime;
					// it can be set only while the lease is Initial.
					lease.InitialLeaseTime = TimeSpan.Zero;
				}
			}
			return lease;
		}

		public bool IsEnabled { get; }
	}
}
