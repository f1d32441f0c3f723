using System;

namespace LorreNor.DocumentFlow
{
	/// <summary> Константы профилирования документооборота. </summary>
	internal class DfProfiling : LorreNor.Instrumentation.Profiling
	{
		/// <summary> Префикс документооборота. </summary>
		public const String DfPrefix = "DF";

		/// <summary>
		/// Префикс для полного имени файла инструментирования контекста сервиса.
		/// </summary>
		public const String PfInstrumentationSettingsPrefix =
			@"dfcatalog/df/";

		/// <summary> Имена блоков инструментирования. </summary>
		public static class DfBlocks
		{
			/// <summary> Блок контроллера сервиса коммуникаций. </summary>
			public const String CommunicationServiceController = "DF-CommunicationServiceController";
		}
	}
}
