

/*
 * Carries a binding's rank and a cast flag; Bad() marks an unusable binding with the lowest rank,
 * int.MinValue.
 */
namespace LorreNor.GenericPlatform.Automation
{
	internal class BindContext
	{
		public int Rank;

		public static BindContext Bad()
		{
			return new BindContext() { Rank = int.MinValue };
		}

		public bool NeadCast = false;
	}
}
