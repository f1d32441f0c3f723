/*
 * Flags naming node groups of profiling settings; they can be combined bitwise.
 */
using System;
namespace LorreNor.RealtimeMonitor.Settings
{
	[Flags]
	internal enum ProfilingSettingsParts
	{
		/// <summary>
		/// 127 is 1+2+4+8+16+32+64, so All sets every part flag below.
		/// </summary>
		All = 127,
		SourceNodes = 1,
		MessageNodes = 2,
		RoleNodes = 4,
		HostNodes = 8,
		TemplateNodes = 16,
		DefinitionNodes = 32,
		ApplyNodes = 64,
	}
}
