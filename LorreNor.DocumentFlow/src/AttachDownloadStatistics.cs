namespace LorreNor.DocumentFlow
{
	/// <summary>Статистика по подготовке вложений</summary>
	public sealed class AttachDownloadStatistics
	{
		/// <summary>Количество подготовки вложений, которые привели к ошибке</summary>
		public int ErrorCount{get;set;}
		/// <summary>Количество подготовки вложений, которые не были найдены.</summary>
		public int NotFoundCount{get;set;}
		/// <summary>Количество подготовки вложений, которые не соотносятся с остальными из-за ошибок.</summary>
		public int MismatchCount{get;set;}
		/// <summary>Количество успешных подготовок вложений.</summary>
		public int SuccessCount{get;set;}
		/// <summary>Общее количество подготовки вложений.</summary>
		public int TotalCount{get;set;}
	}
}
