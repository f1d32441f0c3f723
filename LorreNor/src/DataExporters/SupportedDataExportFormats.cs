/*
 * Keeps the fixed list of export format names and answers name lookups against it.
 * TryGetDefaultExportFormat reads a default from the app settings of a named configuration
 * profile. It accepts that default only when it is one of these names.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using LorreNor.Configuration;

namespace LorreNor.DataExporters
{
	public static class SupportedDataExportFormats
	{
		private static readonly string[] supportedFormats = new string[] { "Excel", "ODF" };
		/// <summary>
		/// The list copies the array, so changes made through FormatList affect Contains and
		/// TryGetIndex but not All, Excel or ODF.
		/// </summary>
		private static readonly List<string> formatList = new List<string>(supportedFormats);
		public static readonly string Excel = supportedFormats[0];
		public static readonly string ODF = supportedFormats[1];

		public static string[] All { get { return supportedFormats; } }
		public static List<string> FormatList { get { return formatList; } }

		public static bool TryGetIndex(string formatName, out int index)
		{
			if (String.IsNullOrEmpty(formatName))
			{
				index = -1;
				return false;
			}
			else
			{
				// Matching uses ordinal, case-sensitive equality: "ODF" gives 1, while "odf" gives
				// -1.
				index = formatList.IndexOf(formatName);
				return index >= 0;
			}
		}

		public static bool Contains(string formatName)
		{
			if (String.IsNullOrEmpty(formatName))
			{ return false; }
			else return formatList.Contains(formatName);
		}

		public static bool TryGetDefaultExportFormat(IServiceProvider serviceProvider, out string format)
		{
			IConfigurationDataService configService = (IConfigurationDataService)serviceProvider.GetService(typeof(IConfigurationDataService));
			AppSettingsSection appSettings;
			// A missing profile section gives false with a null format.
			if (!configService.TryGetSection<AppSettingsSection>(new ProfileInfo("ReportingDynamicSettings.config"), out appSettings))
			{
				format = null;
				return false;
			}

			KeyValueConfigurationElement configElement = appSettings.Settings["DataExportDefaultFormat"];
			if (configElement == null)
			{
				format = null;
				return false;
			}

			format = configElement.Value;
			// The configured value is still written to format when it is not supported; for
			// example, "PDF" sets format to "PDF" and returns false.
			return Contains(format);
		}
	}
}
