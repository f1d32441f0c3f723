/*
 * Three part visibility levels; Public is the zero value and thus the default.
 */
namespace LorreNor.CompositeEnvironment
{
	public enum PartVisibilityPolicy
	{
		Public = 0,
		Virtual = 1,
		Protected = 2
	}
}
