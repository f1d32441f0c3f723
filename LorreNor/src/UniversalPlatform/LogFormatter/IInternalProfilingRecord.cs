/*
 * Contract for a record that writes itself under a given parent index.
 */
namespace UniversalPlatform.LogFormatter
{
	internal interface IInternalProfilingRecord
	{
		void Write(IProfilingRecordWriter writer, int parentIndex);
	}
}
