using System.Collections.Generic;

namespace LorreNor.SecurityAudit
{
	/// <summary>
	/// Maps source column names to their audit settings; the dictionary is stored as given, not
	/// copied.
	/// </summary>
	public class AuditEventSettings
	{
		public AuditEventSettings(IReadOnlyDictionary<string, AuditColumnSettings> trackColumns)
		{
			TrackColumns = trackColumns;
		}

		public IReadOnlyDictionary<string, AuditColumnSettings> TrackColumns { get; }

		/// <summary>
		/// Пустые настройки. Данное значение можно использовать в тех случаях, когда требуется опустить объект настроек аудита.
		/// </summary>
		public static readonly AuditEventSettings Empty = new AuditEventSettings(new Dictionary<string, AuditColumnSettings>());
	}
}
