/*
 * Builds ProfileData from a profile description and the file that holds its data.
 */
using System.IO;

namespace LorreNor.Configuration
{
	public interface IProfileDataProvider
	{
		ProfileData CreateProfileData(ProfileInfo profileInfo, FileInfo dataFile);
	}
}
