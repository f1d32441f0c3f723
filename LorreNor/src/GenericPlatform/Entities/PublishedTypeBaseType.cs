/*
 * The two base kinds a published type can have.
 */
namespace LorreNor.GenericPlatform.Entities
{
	public enum PublishedTypeBaseType
	{
		AbstractValueType,
		Content,
	}
}
