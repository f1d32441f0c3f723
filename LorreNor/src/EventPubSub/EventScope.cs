/*
 * Event scopes and subscriber registration types; Local and OnDemand are the zero defaults.
 */
namespace LorreNor.EventPubSub
{
	public enum EventScope : byte
	{
		Local = 0,
		GlobalNonTransitive = 1,
		GlobalTransitive = 2
	}

	public enum EventSubscriberRegistrationType
	{
		OnDemand = 0,
		PerCall = 1
	}
}
