/*
 * Returns the data of the given profile as a Stream for the caller to read.
 */
using System.IO;
using LorreNor.GenericHost;

namespace LorreNor.Configuration
{
	public interface IProfileDataService
	{
		Stream GetProfileData(ProfileInfo profileInfo);
	}
}
