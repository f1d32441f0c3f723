/*
 * Named task policies whose equality is runtime type plus name, and the Build overloads that merge
 * several policies into one composite. Build drops nulls, the shared Empty policy and duplicates.
 * It then splits the rest into all policies and those implementing
 * IPublishedGenericUserTaskFilterPolicy. When every kept policy is published it returns
 * CompositeGenericUserTaskPolicy1, which serves one list for both views; otherwise it returns
 * CompositeGenericUserTaskPolicy2 with two lists. Composites get a fresh GUID name, so two
 * composites built from identical inputs never compare equal. Empty and Hidden are shared
 * instances obtained through GenericUserTaskStorage.Storage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
	{
	public abstract partial class GenericUserTaskPolicy : GenericPolicy, IEquatable< GenericUserTaskPolicy >
		{
		private readonly Int32 hash;

		internal GenericUserTaskPolicy( String name )
			{
			PolicyName = name;
			// The hash mixes the runtime type's full name with the policy name, matching what
			// Equals compares; e.g. two SystemPolicy objects named "Hidden" hash and compare
			// alike.
			hash = ( GetType().FullName + ":" + name).GetHashCode();
			}

		internal static GenericUserTaskPolicy Build( GenericUserTaskPolicy[] policies )
			{
			// Null or empty input gives Empty. A single entry is returned as is, unwrapped, and a
			// null single entry becomes Empty.
			if( policies == null || policies.Length == 0 )
				return Empty;
			if( policies.Length == 1 )
				return policies[ 0 ] ?? Empty;
			List< GenericUserTaskPolicy > cleanedPolicies = new List< GenericUserTaskPolicy >();
			List< GenericUserTaskPolicy > publishedPolicies = new List< GenericUserTaskPolicy >();
			for( Int32 index = 0; index < policies.Length; ++index )
				{
				GenericUserTaskPolicy genericUserTaskPolicy = policies[ index ];
				// List.Contains uses the IEquatable Equals below, so a second policy of the same
				// type and name is skipped.
				if( genericUserTaskPolicy == null || genericUserTaskPolicy == Empty || cleanedPolicies.Contains( genericUserTaskPolicy ) )
					{
					continue;
					}
				cleanedPolicies.Add( genericUserTaskPolicy );
				if( genericUserTaskPolicy is IPublishedGenericUserTaskFilterPolicy )
					publishedPolicies.Add( genericUserTaskPolicy );
				}
			// If nothing survives, both counts are zero and the result is an empty
			// CompositeGenericUserTaskPolicy1 rather than Empty.
			if( cleanedPolicies.Count == publishedPolicies.Count )
				{

				GenericUserTaskPolicy[] finalPolicies = cleanedPolicies.ToArray();
				return new CompositeGenericUserTaskPolicy1( Guid.NewGuid().ToString(), finalPolicies );
				}
			return new CompositeGenericUserTaskPolicy2( Guid.NewGuid().ToString(), cleanedPolicies.ToArray(), publishedPolicies.ToArray() );
			}
		
		/// <summary>
		/// Works like the array overload, but each input is also expanded one level through its
		/// Policies, and filters can remove policies; this overload has no single-entry shortcut.
		/// </summary>
		internal static GenericUserTaskPolicy Build( IList< GenericUserTaskPolicy > policies, params PolicyFilter[] filters )
			{
			if( policies == null )
				return Empty;
			Int32 cnt = policies.Count;
			if( cnt == 0 )
				return Empty;
			List< GenericUserTaskPolicy > cleanedPolicies = new List< GenericUserTaskPolicy >();
			List< GenericUserTaskPolicy > publishedPolicies = new List< GenericUserTaskPolicy >();

			for( Int32 index = 0; index < cnt; ++index )
				{
				GenericUserTaskPolicy genericUserTaskPolicy = policies[ index ];
				if( genericUserTaskPolicy == null || genericUserTaskPolicy == Empty || cleanedPolicies.Contains( genericUserTaskPolicy ) )
					continue;
				// The outer policy passes through handlePolicy first, so a composite input is kept
				// next to its members unless a filter removes it.
				handlePolicy( genericUserTaskPolicy );
				IList< GenericUserTaskPolicy > genericUserTaskPolicies = genericUserTaskPolicy.Policies;
				if( genericUserTaskPolicies != null )
					{
					for( Int32 innerIndex = 0; innerIndex < genericUserTaskPolicies.Count; innerIndex++ )
						{
						GenericUserTaskPolicy innerPolicy = genericUserTaskPolicies[innerIndex];
						// A plain policy's Policies holds only itself, which this check skips; a
						// composite's members are added after it, in their own order.
						if( innerPolicy == null || innerPolicy == genericUserTaskPolicy || innerPolicy == Empty || cleanedPolicies.Contains( innerPolicy ) )
							continue;
						handlePolicy( innerPolicy );
						}
					}
				}
			if( cleanedPolicies.Count == publishedPolicies.Count )
				{
				GenericUserTaskPolicy[] finalPolicies = cleanedPolicies.ToArray();
				return new CompositeGenericUserTaskPolicy1( Guid.NewGuid().ToString(), finalPolicies );
				}
			return new CompositeGenericUserTaskPolicy2( Guid.NewGuid().ToString(), cleanedPolicies.ToArray(), publishedPolicies.ToArray() );
			
			void handlePolicy( GenericUserTaskPolicy genericUserTaskPolicy )
				{
				Boolean usePolicy = false;
				// Every non-null filter is tried, so each records its own match. The decision
				// comes from the last matching filter's HandleIfFound: if filter A (true) and
				// filter B (false) both match, the policy is kept.
				for( Int32 filterIndex = 0; filterIndex < filters.Length; ++filterIndex )
					{
					PolicyFilter policyFilter = filters[ filterIndex ];
					if( policyFilter == null )
						continue;
					if( policyFilter.CheckPolicy( genericUserTaskPolicy ) )
						{
						usePolicy = policyFilter.HandleIfFound;
						}
					}				
				// A policy taken by a filter stays reachable through that filter's Policy but is
				// left out of the composite.
				if( usePolicy )
					return;
				cleanedPolicies.Add( genericUserTaskPolicy );
				if( genericUserTaskPolicy is IPublishedGenericUserTaskFilterPolicy )
					publishedPolicies.Add( genericUserTaskPolicy );
				}
			}

		/// <summary>
		/// Both Build overloads use this as the value to skip among inputs and to return when there
		/// are no policies.
		/// </summary>
		public static readonly GenericUserTaskPolicy Empty = GenericUserTaskStorage.Storage.GetOrAddPolicy( new EmptyGenericUserTaskPolicy() );
		public static readonly GenericUserTaskPolicy Hidden = GenericUserTaskStorage.Storage.GetOrAddPolicy( new SystemPolicy( "Hidden" ) );
		
		public static Boolean operator==( GenericUserTaskPolicy left, GenericUserTaskPolicy right )
			{
			return Equals( left, right );
			}

		public static Boolean operator!=( GenericUserTaskPolicy left, GenericUserTaskPolicy right )
			{
			return !Equals( left, right );
			}

		public String PolicyName { get; }
		/// <summary>
		/// A plain policy lists only itself, and a fresh array is built on each call.
		/// </summary>
		internal virtual IList< GenericUserTaskPolicy > Policies { get { return new GenericUserTaskPolicy[] { this }; } }
		internal virtual ReadOnlyCollection< GenericUserTaskPolicy > ReadOnlyPolicies { get { return new ReadOnlyCollection< GenericUserTaskPolicy >( new GenericUserTaskPolicy[] { this } ); } }
		/// <summary>
		/// The published view holds this policy only if it implements
		/// IPublishedGenericUserTaskFilterPolicy.
		/// </summary>
		internal virtual ReadOnlyCollection< GenericUserTaskPolicy > ReadOnlyPublishedPolicies { get { return new ReadOnlyCollection< GenericUserTaskPolicy >( this is IPublishedGenericUserTaskFilterPolicy ? new GenericUserTaskPolicy[] { this } : ArrayHelpers< GenericUserTaskPolicy >.Empty ); } }

		public override Boolean Equals( Object obj )
			{
			if( obj == null )
				return false;
			if( ReferenceEquals( this, obj ) )
				return true;
			if( obj.GetType() != GetType() )
				return false;
			return String.Equals( PolicyName, ((GenericUserTaskPolicy)obj).PolicyName );
			}
		public override Int32 GetHashCode()
			{
			return hash;
			}
		 
		public Boolean Equals( GenericUserTaskPolicy other )
			{
			if( other == null )
				{
				return false;
				}
			if( ReferenceEquals( this, other ) )
				{
				return true;
				}
			return GetType() == other.GetType() && String.Equals( PolicyName, other.PolicyName );
			}

		/// <summary>
		/// Built only when all members are published, so one collection serves as both the full and
		/// the published view.
		/// </summary>
		internal sealed class CompositeGenericUserTaskPolicy1 : GenericUserTaskPolicy
			{
			private readonly GenericUserTaskPolicy[] policies;
			private readonly ReadOnlyCollection< GenericUserTaskPolicy > genericUserTaskPolicies1;

			public CompositeGenericUserTaskPolicy1( String name, GenericUserTaskPolicy[] policies ) : base( name )
				{
				this.policies = policies;
				genericUserTaskPolicies1 = new ReadOnlyCollection< GenericUserTaskPolicy >( policies );
				}

			internal override IList< GenericUserTaskPolicy > Policies { get { return policies; } }
			internal override ReadOnlyCollection< GenericUserTaskPolicy > ReadOnlyPolicies { get { return genericUserTaskPolicies1; } }
			internal override ReadOnlyCollection< GenericUserTaskPolicy > ReadOnlyPublishedPolicies { get { return genericUserTaskPolicies1; } }
			}

		/// <summary>
		/// Keeps the full member list and its published subset apart.
		/// </summary>
		internal sealed class CompositeGenericUserTaskPolicy2 : GenericUserTaskPolicy
			{
			private readonly GenericUserTaskPolicy[] policies;
			private readonly ReadOnlyCollection< GenericUserTaskPolicy > genericUserTaskPolicies1;
			private readonly ReadOnlyCollection< GenericUserTaskPolicy > genericUserTaskPolicies2;

			public CompositeGenericUserTaskPolicy2( String name, GenericUserTaskPolicy[] policies, GenericUserTaskPolicy[] publishedPolicies ) : base( name )
				{
				this.policies = policies;
				genericUserTaskPolicies1 = new ReadOnlyCollection< GenericUserTaskPolicy >( policies );
				genericUserTaskPolicies2 = new ReadOnlyCollection< GenericUserTaskPolicy >( publishedPolicies );
				}

			internal override IList< GenericUserTaskPolicy > Policies { get { return policies; } }
			internal override ReadOnlyCollection< GenericUserTaskPolicy > ReadOnlyPolicies { get { return genericUserTaskPolicies1; } }
			internal override ReadOnlyCollection< GenericUserTaskPolicy > ReadOnlyPublishedPolicies { get { return genericUserTaskPolicies2; } }
			}

		/// <summary>
		/// Named "Empty" with no members in any view; Build drops any input equal to the shared
		/// instance by type and name.
		/// </summary>
		internal sealed class EmptyGenericUserTaskPolicy : GenericUserTaskPolicy
			{
			private readonly ReadOnlyCollection< GenericUserTaskPolicy > genericUserTaskPolicies1;
			public EmptyGenericUserTaskPolicy() : base( "Empty" )
				{
				genericUserTaskPolicies1 = new ReadOnlyCollection< GenericUserTaskPolicy >( ArrayHelpers< GenericUserTaskPolicy >.Empty );
				}
			internal override IList< GenericUserTaskPolicy > Policies { get { return ArrayHelpers< GenericUserTaskPolicy >.Empty; } }
			internal override ReadOnlyCollection< GenericUserTaskPolicy > ReadOnlyPolicies { get { return genericUserTaskPolicies1; } }
			internal override ReadOnlyCollection< GenericUserTaskPolicy > ReadOnlyPublishedPolicies { get { return genericUserTaskPolicies1; } }
			}

		/// <summary>
		/// Plain named policy with no members beyond itself; Hidden is one.
		/// </summary>
		private sealed class SystemPolicy : GenericUserTaskPolicy
			{
			public SystemPolicy( String name ) : base( name )
				{
				}
			}
		}
	}
