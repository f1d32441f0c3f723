/*
 * Contract for getting a MemoryBuffer of a requested length.
 */
namespace LorreNor.GenericPlatform.Automation
{
	internal interface IMemoryBufferPool
	{
		MemoryBuffer GetMemoryBuffer(int length);
	}
}
