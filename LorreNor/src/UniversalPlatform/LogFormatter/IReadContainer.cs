/*
 * Contract for reading indexed items back one at a time, then freeing the container.
 */
namespace UniversalPlatform.LogFormatter
{
	internal interface IReadContainer<TItem>
	{
		bool TryGetPart(out int index, out TItem value);
		void Free();
	}
}
