/*
 * Wraps a policy predicate for Build. CheckPolicy remembers in Policy the last policy the
 * predicate accepted, and HandleIfFound tells Build whether such a match is left out of the
 * result.
 */
using System;

namespace LorreNor.GenericPlatform
	{
	public abstract partial class GenericUserTaskPolicy
		{
		internal class PolicyFilter
			{
			private readonly Func< GenericUserTaskPolicy, Boolean > filter;

			public PolicyFilter( Func< GenericUserTaskPolicy, Boolean > filter, Boolean handleIfFound = true )
				{
				this.filter = filter;
				HandleIfFound = handleIfFound;
				}
			
			public GenericUserTaskPolicy Policy { get; private set; }
			public Boolean HandleIfFound { get; }
			
			public virtual Boolean CheckPolicy( GenericUserTaskPolicy policy )
				{
				if( filter( policy ) )
					{
					Policy = policy;
					return true;
					}
				return false;
				}
			}
		}
	}
