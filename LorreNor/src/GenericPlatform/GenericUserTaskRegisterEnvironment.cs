/*
 * Gives controllers a registration service, created for one lifetime context, while they register.
 * Dispose disposes it through SafeDispose and stores the returned value; volatile makes that
 * update visible to other threads.
 */
using System;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
	{
	public class GenericUserTaskRegisterEnvironment : IDisposable
		{
		private volatile GenericUserTaskRegistrationService registration;

		internal GenericUserTaskRegisterEnvironment( GenericUserTaskNodesLifetimeContext lifetimeContext )
			{
			registration = new GenericUserTaskRegistrationService( lifetimeContext );
			}
		
		public GenericUserTaskRegistrationService Registration => registration;

		public void Dispose()
			{
			registration = registration.SafeDispose();
			}
		}
	}
