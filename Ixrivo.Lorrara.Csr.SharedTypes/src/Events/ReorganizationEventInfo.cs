/*
 * Converts reorganization event records to and from one comma-separated line. FormatEvent writes
 * five fields in a fixed order plus a trailing comma, and ParseEvent reads them back by position,
 * so both must change together when a field is added or moved.
 */
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Events
{

    public static class ReorganizationEventFormatter
    {
        public static string FormatEvent(ReorganizationEventInfo eventInfo)
        {
            return string.Format
            (
                "{0},{1},{2},{3},{4},",
                eventInfo.StageName,
                eventInfo.EventName,
                eventInfo.ProcessId,
                eventInfo.PredNo,
                (eventInfo.Success ? '1' : '0')
             );
        }

        public static ReorganizationEventInfo ParseEvent(string formattedEvent)
        {
            if (String.IsNullOrEmpty(formattedEvent)) throw new ArgumentNullException();
            try
            {
                var parts = formattedEvent.Split(',');
                var res = new ReorganizationEventInfo();
                if ( parts.Count() > 2)
                {
                    res.StageName = parts[0];
                    res.EventName = parts[1];
                    // ProcessId is read only for the Stopping and Finishing stages and stays 0
                    // otherwise; "Stopping,E,42,P,1," splits into six parts and gives ProcessId
                    // 42, PredNo P and Success true.
                    if (res.StageName == "Stopping" || res.StageName == "Finishing") res.ProcessId = Int32.Parse(parts[2]);
                }
                if (parts.Count() > 3) res.PredNo = parts[3];
                if (parts.Count() > 4) res.Success = parts[4] == "1";
                return res;
            }
            catch (Exception e)
            {
                // Any parse failure, such as a non-numeric ProcessId, is rethrown as
                // ArgumentException whose text holds the input and the original exception.
                throw new ArgumentException(string.Format("Строка не соответствует формату [{0}]", formattedEvent) + e.ToString());
            }
        }
    }

    public class ReorganizationEventInfo
    {
        public String StageName { get; set; }
        public String EventName { get; set; }
        public Int32 ProcessId { get; set; }
        public String PredNo { get; set; }
        public Boolean Success { get; set; }
    }

}
