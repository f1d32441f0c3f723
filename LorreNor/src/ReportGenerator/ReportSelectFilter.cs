using System.Runtime.Remoting.Lifetime;
using System.Security.Principal;
using UniversalPlatform;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Фильтр выбора отчетов
	/// </summary>
	public class ReportSelectFilter
	{
		/// <summary>
		/// Идентификатор справочника
		/// </summary>
		public string CollectionId { get; set; }
	}
}
