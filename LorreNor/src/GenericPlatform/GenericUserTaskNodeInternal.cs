/*
 * Concrete task nodes addressed by a catalog address, created only through the two Create
 * overloads, each of which picks a nested subclass. WithoutContext runs a delegate that takes just
 * the task environment; WithContext< TCallContext > first builds a call-context object with
 * GenericFactoryEngine and passes it in too. Each node caches its address text, its authorization
 * string and a PublishedNode view of itself. TryExecute is the shared contract: it returns true on
 * success, or false with exception set, and writes checkpoints or monitoring items to the
 * profiling entry either way. Equality and hashing use the cached address, compared
 * case-insensitively.
 */
using System;
using System.Collections.Generic;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
	{
	internal abstract class GenericUserTaskNodeInternal : GenericUserTaskNode, IEquatable< GenericUserTaskNodeInternal >
		{
		public abstract GenericUserTaskContextFactories TaskContextFactories { get; }
		
		internal abstract Boolean TryExecute( IProfilingEntry profilingEntry, IReadOnlyServiceCollection serviceCollection, IReadonlyNamedParameters namedParameters, IDataContext callContext, GenericFactoryParameters contextFactoryParameters, out Exception exception );

		/// <summary>
		/// Private, so only the nested subclasses can call it; other code has to go through Create.
		/// </summary>
		private GenericUserTaskNodeInternal( GenericUserTaskNodesLifetimeContext lifetimeContext, GenericUserTaskFolderInternal parentFolder, String displayName, String description, Int32 order, GenericUserTaskPolicy policy, GenericUserTaskNodeMode nodeMode, LorreNor.Catalog.CatalogAddress catalogAddress, String authorizationContext, GenericUserTaskAvailabilityStatus availabilityStatus ) : base( lifetimeContext, parentFolder, displayName, description, order, availabilityStatus, policy, nodeMode )
			{
			ParentFolder = parentFolder;
			CatalogAddress = catalogAddress;
			Authorization = authorizationContext;
			// Address is computed once here; equality and hashing rely on it afterwards.
			Address = catalogAddress.ToString();
			// Created last so the published view wraps a node whose fields are already set; that
			// view reads the node on each access instead of copying values.
			PublishedNode = new PublishedGenericUserTaskNode( this );
			}

		public static GenericUserTaskNodeInternal Create( GenericUserTaskNodesLifetimeContext lifetimeContext, GenericUserTaskFolderInternal parentFolder, String taskDisplayName, String taskDescription, Int32 taskOrder, GenericUserTaskPolicy taskPolicy, GenericUserTaskNodeMode nodeMode, LorreNor.Catalog.CatalogAddress taskAddress, String taskAuthorizationContext, GenericUserTaskAvailabilityStatus taskStatus, GenericUserTaskDelegate taskDelegate )
			{
			return new WithoutContext( lifetimeContext, parentFolder, taskDisplayName, taskDescription, taskOrder, taskPolicy, nodeMode, taskAddress, taskAuthorizationContext, taskStatus, taskDelegate );
			}

		/// <summary>
		/// This overload selects WithContext, whose handler also receives a TCallContext instance
		/// built at execution time; contextFactorySignatures seeds its TaskContextFactories.
		/// </summary>
		public static GenericUserTaskNodeInternal Create< TCallContext >( GenericUserTaskNodesLifetimeContext lifetimeContext, GenericUserTaskFolderInternal parentFolder, String taskDisplayName, String taskDescription, Int32 taskOrder, GenericUserTaskPolicy taskPolicy, GenericUserTaskNodeMode nodeMode, LorreNor.Catalog.CatalogAddress taskAddress, String taskAuthorizationContext, GenericUserTaskAvailabilityStatus taskStatus, GenericUserTaskDelegate< TCallContext > taskDelegate, IReadOnlyCollection< GenericMethodSignature > contextFactorySignatures ) where TCallContext : class
			{
			return new WithContext< TCallContext >( lifetimeContext, parentFolder, taskDisplayName, taskDescription, taskOrder, taskPolicy, nodeMode, taskAddress, taskAuthorizationContext, taskStatus, taskDelegate, contextFactorySignatures );
			}

		/// <summary>
		/// GetDescriptor shows this as the Name part of messages.
		/// </summary>
		public override string NodeName => CatalogAddress.Item;
		internal override String Address { get; }
		internal override PublishedGenericUserTaskNode PublishedNode { get; }
		internal LorreNor.Catalog.CatalogAddress CatalogAddress { get; }
		internal String Authorization { get; }
		internal TaskUiUnitPublishInfo PublishInfo { get; set; }
		internal GenericUserTaskFolderInternal ParentFolder { get; }

		public Boolean Equals( GenericUserTaskNodeInternal other )
			{
			if( other == null )
				return false;
			// Two distinct instances are equal here when their addresses match ignoring case, e.g.
			// "A/B" and "a/b"; this typed overload does not compare runtime types.
			return ReferenceEquals( this, other ) || StringComparer.OrdinalIgnoreCase.Equals( Address, other.Address );
			}

		public override Boolean Equals( Object obj )
			{
			if( obj == null )
				return false;
			if( ReferenceEquals( this, obj ) )
				return true;
			// This overload adds a runtime type check, so a WithoutContext and a WithContext node
			// with the same address are equal through the typed overload but not through this one
			// or through ==, which calls it.
			return obj.GetType() == GetType() && Equals( (GenericUserTaskNodeInternal) obj );
			}

		public override Int32 GetHashCode()
			{
			// Uses the same case-insensitive comparer as Equals, so nodes that compare equal hash
			// alike.
			return StringComparer.OrdinalIgnoreCase.GetHashCode( Address );
			}

		public static Boolean operator==( GenericUserTaskNodeInternal left, GenericUserTaskNodeInternal right )
			{
			// Object.Equals returns true for two nulls and false for one null before calling the
			// virtual Equals(Object).
			return Equals( left, right );
			}

		public static Boolean operator!=( GenericUserTaskNodeInternal left, GenericUserTaskNodeInternal right )
			{
			return !Equals( left, right );
			}

		/// <summary>
		/// Node whose handler takes only the environment; its context factories are always empty
		/// and contextFactoryParameters is not used.
		/// </summary>
		internal class WithoutContext : GenericUserTaskNodeInternal
			{
			private readonly GenericUserTaskDelegate task;

			public WithoutContext( GenericUserTaskNodesLifetimeContext lifetimeContext, GenericUserTaskFolderInternal parentFolder, String displayName, String description, Int32 order, GenericUserTaskPolicy policy, GenericUserTaskNodeMode nodeMode, LorreNor.Catalog.CatalogAddress catalogAddress, String authorizationContext, GenericUserTaskAvailabilityStatus availabilityStatus, GenericUserTaskDelegate taskDelegate ) : base( lifetimeContext, parentFolder, displayName, description, order, policy, nodeMode, catalogAddress, authorizationContext, availabilityStatus )
				{
				task = taskDelegate;
				TaskContextFactories = new GenericUserTaskContextFactories();
				}

			public override GenericUserTaskContextFactories TaskContextFactories { get; }

			internal override Boolean TryExecute( IProfilingEntry profilingEntry, IReadOnlyServiceCollection serviceCollection, IReadonlyNamedParameters namedParameters, IDataContext callContext, GenericFactoryParameters contextFactoryParameters, out Exception exception )
				{
				// The delegate is copied to a local before the null check and the call.
				GenericUserTaskDelegate handler = task;
				if( handler != null )
					{
					// The environment gives the handler this node plus the caller's services,
					// named parameters and data context.
					GenericUserTaskEnvironment environment = new GenericUserTaskEnvironment( this, serviceCollection, namedParameters, callContext );
					try
						{
						profilingEntry.CreateCheckpoint( "Prepared", "Подготовка к запуску завершена" );
						handler.Invoke( environment );
						profilingEntry.CreateCheckpoint( "ExecuteTask-Success", "Исполнение завершено успешно" );
						}
					catch( Exception innerException )
						{
						// Any exception from the handler is caught. A failure checkpoint gets an
						// error text and a snapshot of the exception, and the caller receives a
						// GenericUserTaskException that wraps it as the inner exception.
						IRealtimeMonitoringPropertiesItem mpi = profilingEntry.CreateCheckpoint( "ExecuteTask-Failed", System.Diagnostics.TraceEventType.Error, "Исполнение завершено с ошибкой" );
						mpi.Add( ProfilingEntryHelper.CreateItemSnapshot( profilingEntry, "ExecuteTask-Error", $"Возникло исключение при исполнения задания [{GetDescriptor()}]." ) );
						mpi.Add( ProfilingEntryHelper.CreateItemSnapshot( profilingEntry, "ExecuteTask-Exception", innerException ) );
						exception = new GenericUserTaskException( $"Возникла ошибка при запуске обработчика задания [{GetDescriptor()}].", innerException );
						return false;
						}
					exception = null;
					return true;
					}
				// Reached only when the node was created with a null delegate; the error is sent
				// to monitoring and returned through exception, not thrown.
				String errorText = $"При создании описателя задания [{GetDescriptor()}] не зарегистрирован его обработчик.";
				ProfilingEntryHelper.AddMonitoringItem( profilingEntry, "ExecuteTaskError", errorText );
				exception = new GenericUserTaskException( errorText );
				return false;
				}
			}

		/// <summary>
		/// Node whose handler also receives a TCallContext built for each execution from
		/// contextFactoryParameters.
		/// </summary>
		internal class WithContext< TCallContext > : GenericUserTaskNodeInternal where TCallContext : class
			{
			private readonly GenericUserTaskDelegate< TCallContext > task;

			public WithContext( GenericUserTaskNodesLifetimeContext lifetimeContext, GenericUserTaskFolderInternal parentFolder, String displayName, String description, Int32 order, GenericUserTaskPolicy policy, GenericUserTaskNodeMode nodeMode, LorreNor.Catalog.CatalogAddress catalogAddress, String authorizationContext, GenericUserTaskAvailabilityStatus availabilityStatus, GenericUserTaskDelegate< TCallContext > task, IReadOnlyCollection< GenericMethodSignature > contextFactorySignatures ) : base( lifetimeContext, parentFolder, displayName, description, order, policy, nodeMode, catalogAddress, authorizationContext, availabilityStatus )
				{
				this.task = task;
				// The base constructor already set the tooltip to empty, so this assignment
				// changes nothing and sends no storage notification.
				Tooltip = String.Empty;
				TaskContextFactories = new GenericUserTaskContextFactories( contextFactorySignatures );
				}

			public override GenericUserTaskContextFactories TaskContextFactories { get; }

			internal override Boolean TryExecute( IProfilingEntry profilingEntry, IReadOnlyServiceCollection serviceCollection, IReadonlyNamedParameters namedParameters, IDataContext callContext, GenericFactoryParameters contextFactoryParameters, out Exception exception )
				{
				GenericUserTaskDelegate< TCallContext > handler = task;
				if( handler != null )
					{
					GenericUserTaskEnvironment environment = new GenericUserTaskEnvironment( this, serviceCollection, namedParameters, callContext );
					
					TCallContext instance;
					// The context instance is created before the Prepared checkpoint, so a factory
					// failure leaves no Prepared or success checkpoint. The factory's own
					// exception is logged and passed back through exception unchanged.
					if( !GenericFactoryEngine.Default.TryCreateInstance< TCallContext >( contextFactoryParameters, SerializeParametersGenericFactoryPolicy.Instance, out instance, out exception ) )
						{
						ProfilingEntryHelper.AddMonitoringItem( profilingEntry, "CreateContext-Error", "Не удалось определить конструктор контекста" );
						ProfilingEntryHelper.AddMonitoringItem( profilingEntry, "CreateContext-Exception", exception );
						return false;
						}

					try
						{
						profilingEntry.CreateCheckpoint( "Prepared", "Подготовка к запуску завершена" );
						handler.Invoke( environment, instance );
						profilingEntry.CreateCheckpoint( "ExecuteTask-Success", "Исполнение завершено успешно" );
						}
					catch( Exception innerException )
						{
						IRealtimeMonitoringPropertiesItem mpi = profilingEntry.CreateCheckpoint( "ExecuteTask-Failed", System.Diagnostics.TraceEventType.Error, "Исполнение завершено с ошибкой" );
						mpi.Add( ProfilingEntryHelper.CreateItemSnapshot( profilingEntry, "ExecuteTask-Error", $"Возникло исключение при исполнения задания [{GetDescriptor()}]." ) );
						mpi.Add( ProfilingEntryHelper.CreateItemSnapshot( profilingEntry, "ExecuteTask-Exception", innerException ) );
						exception = new GenericUserTaskException( $"Возникла ошибка при запуске обработчика задания [{GetDescriptor()}].", innerException );
						return false;
						}
					return true;
					}
				// As in WithoutContext, a null delegate is reported without any attempt to build
				// the context.
				String errorText = $"При создании описателя задания [{GetDescriptor()}] не зарегистрирован его обработчик.";
				ProfilingEntryHelper.AddMonitoringItem( profilingEntry, "ExecuteTaskError", errorText );
				exception = new GenericUserTaskException( errorText );
				return false;
				}
			}
		}
	}
