/*
 * Contract for appending items that each get an index, then sealing or freeing the container.
 */
namespace UniversalPlatform.LogFormatter
{
	internal interface IBuildContainer<in TItem>
	{
		bool TryAddPart(TItem value, out int index);
		bool Seal();
		void Free();
	}
}
