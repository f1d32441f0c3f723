/*
 * Holds a subsystem's connectivity and work status as key/value pairs plus keyed alert messages.
 * ToString prints only the Value halves as labeled lines, then one tab-indented line per non-null
 * alert.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LorreNor.Shared
{
    public sealed class SubsystemStateUserFriendlyInfo
    {
        public SubsystemStateUserFriendlyInfo()
        {
            Alerts = new Dictionary<string, string>();
        }

        public Dictionary<string, string> Alerts { get; private set; }
        public KeyValuePair<string, string> Connectivity { get; set; }
        public KeyValuePair<string, string> WorkStatus { get; set; }

        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            // An unset KeyValuePair has a null Value, so the fixed placeholder text is shown
            // instead.
            result.AppendLine("Состояние соединения: " + (Connectivity.Value ?? "Нет информации."));
            result.AppendLine("Рабочее состояние: " + (WorkStatus.Value ?? "Неизвестно."));
            result.AppendLine("Сообщения: ");
            // Alerts print in dictionary enumeration order, and alerts with a null value are
            // skipped.
            foreach (var item in Alerts.Values.Where(v => v != null))
                result.AppendLine("\t- " + item);
                
            return result.ToString();
        }
    }
}
