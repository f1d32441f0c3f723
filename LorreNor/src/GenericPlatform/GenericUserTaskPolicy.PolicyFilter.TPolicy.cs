/*
 * Typed filter: Policy returns the last accepted policy cast to TPolicy, or null if nothing
 * matched or the match is another type.
 */
namespace LorreNor.GenericPlatform
	{
	public abstract partial class GenericUserTaskPolicy
		{
		internal class PolicyFilter< TPolicy > : PolicyFilter where TPolicy : GenericUserTaskPolicy
			{
			public PolicyFilter( System.Func< GenericUserTaskPolicy, bool > filter, bool handleIfFound = true ) : base( filter, handleIfFound ) { }
			public TPolicy Policy => base.Policy as TPolicy;
			}
		}
	}
