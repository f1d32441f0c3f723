/*
 * Turns a LogEntry into a multi-line Russian-language text block. It holds a severity heading with
 * an optional event code, subsystem and host lines, the title and message, process and app-domain
 * details, one section per exception in the inner-exception chain, and an optional profiling link
 * id. Text goes through AppendWithTrim, which drops leading and trailing spaces and swaps line
 * breaks for an indenting string, and through Append, which writes an aligned "- label value" line
 * or nothing when the value is empty. The current process is captured once in the static
 * constructor and reused by every call.
 */
using System;
using System.Text;
using System.Diagnostics;

namespace LorreNor.Instrumentation
{
    internal static class Formater
    {
        #region Member fields

        /// <summary>
        /// Set once by the static constructor and shared by all calls, so every formatted entry
        /// reports the same process id and name.
        /// </summary>
        private static Process currentProcess;

        #endregion

        /// <summary>
        /// Runs once before the first use of the class; if Process.GetCurrentProcess throws here,
        /// the type initializer fails and every later call to the class fails too.
        /// </summary>
        static Formater()
        {
            GetProcess();
        }

        public static string LogEntryToTxt(LogEntry logEntry)
        {
            // A null entry gives a fixed placeholder text instead of an exception.
            if (logEntry == null) return "Нет сообщения.";
            var builder = new StringBuilder(1024);
            // Добавляем тип сообщения.
            switch (logEntry.Severity)
            {
                // Severity values outside these ten cases add no heading, so the text then starts
                // with the event code part or with the blank lines.
                case TraceEventType.Information:
                    builder.Append("Информационное сообщение");
                    break;
                case TraceEventType.Warning:
                    builder.Append("Предупреждение");
                    break;
                case TraceEventType.Error:
                    builder.Append("Сообщение об ошибке");
                    break;
                case TraceEventType.Verbose:
                    builder.Append("Диагностическое сообщение");
                    break;
                case TraceEventType.Critical:
                    builder.Append("Сообщение о критической ошибке");
                    break;
                case TraceEventType.Start:
                    builder.Append("Информация о запуске");
                    break;
                case TraceEventType.Stop:
                    builder.Append("Информация об остановке");
                    break;
                case TraceEventType.Resume:
                    builder.Append("Восстановление работы");
                    break;
                case TraceEventType.Suspend:
                    builder.Append("Приостановка работы");
                    break;
                case TraceEventType.Transfer:
                    builder.Append("Сообщение о переходном состоянии");
                    break;
            }
            // Zero or negative event ids are left out, so no code suffix follows the heading.
            if (logEntry.EventId > 0)
            {
                builder.Append(". Код сообщения: ");
                builder.Append(logEntry.EventId);
            }
            // Two line breaks leave one blank line between the heading and the body.
            builder.AppendLine();
            builder.AppendLine();

            // Код подсистемы.
            builder.Append("Код подсистемы:");
            builder.Append(logEntry.SubsystemId);
            builder.AppendLine();

            // Имя прикладного хоста.
            if (!string.IsNullOrWhiteSpace(logEntry.HostName))
            {
                builder.Append("Имя прикладного хоста:");
                builder.Append(logEntry.HostName);
                builder.AppendLine();
            }

            // Whitespace-only title or message counts as absent; when both are absent the whole
            // message section, including its trailing blank line, is skipped.
            bool titleSet = !string.IsNullOrWhiteSpace(logEntry.Title);
            bool messageSet = !string.IsNullOrWhiteSpace(logEntry.Message);
            if (titleSet || messageSet)
            {
                // Сообщение (заголовок и тело сообщения).
                builder.Append("Сообщение: ");
                if (titleSet)
                {
                    builder.Append('[');
                    // An empty replacer removes line breaks from the title, so a multi-line title
                    // is joined onto one line inside the brackets.
                    builder.AppendWithTrim(logEntry.Title, "");
                    builder.Append(']');
                }
                builder.AppendLine();
                if (messageSet)
                {
                    builder.Append("     ");
                    // Each line break becomes a newline plus five spaces, so continuation lines
                    // keep the first line's indent; for "a\r\nb" the output is "     a" and "
                    // b" on two lines.
                    builder.AppendWithTrim(logEntry.Message, "\n     ");
                    builder.AppendLine();
                }
                builder.AppendLine();
            }
            // Дополнительная информация.
            builder.AppendLine("Дополнительная информация:");
            // Append writes nothing for null or whitespace values, so any of these detail lines
            // can be missing from the output.
            Append(builder, "     ", "Идентификатор процесса: ", currentProcess.Id);
            Append(builder, "     ", "Имя процесса:           ", currentProcess.ProcessName);
            Append(builder, "     ", "Приоритет сообщения:    ", logEntry.Priority);
            Append(builder, "     ", "Имя домена приложения:  ", AppDomain.CurrentDomain.FriendlyName);
            builder.AppendLine();

            // Информация об исключении.
            for (LogExceptionInfo exceptionInfo = logEntry.ExceptionInfo; exceptionInfo != null; exceptionInfo = exceptionInfo.InnerException)
            {
                // The loop walks from the outer exception info through each InnerException until
                // null and repeats this section for every level.
                builder.AppendLine("Данное сообщение содержит информацию о нештатной ситуации:");
                Append(builder, "     ", "Сообщение:        ", exceptionInfo.UfMessage);
                Append(builder, "     ", "Тип:              ", exceptionInfo.Type);
                Append(builder, "     ", "Справка:          ", exceptionInfo.HelpLink);
                Append(builder, "     ", "Техн. Сообщение:  ", exceptionInfo.Message);
                builder.AppendLine();
            }

            // Информация о привязке к событию профилирования
            // Эта информация выводится только если есть необходимость получения
            // подробной информации для анализа сообщений.
            if (logEntry.ProfilingEntry != null && logEntry.ProfilingEntry.IsEnabled)
            {
                // A new Guid is made on each call and stored in the profiling entry under
                // "LOGENTRY-ID" as well as printed, which links the text to the profiling data.
                // Formatting the same entry again calls AddMonitoringItem again with a different
                // id.
                var uid = Guid.NewGuid();
                ProfilingEntryHelper.AddMonitoringItem(logEntry.ProfilingEntry, "LOGENTRY-ID", uid);
                builder.Append("Код привязки к событию профилирования: ");
                builder.Append(uid);
                builder.AppendLine();
            }
            return builder.ToString();
        }

        #region Private static methods

        /// <summary>
        /// Skips leading ' ' characters only (not tabs). It writes any CR or LF as newlineReplacer,
        /// and a pair of line-break characters (CRLF, LFCR, LFLF, CRCR) counts as one break.
        /// Afterwards it trims trailing spaces from the whole builder, which also removes the
        /// spaces a replacer leaves after a final line break. Trace: "x \r\ny " gives "x ", then
        /// the replacer, then "y ", and the trim leaves the replacer followed by "y".
        /// </summary>
        private static StringBuilder AppendWithTrim(this StringBuilder builder, string message, string newlineReplacer)
        {
            if (builder == null) throw new ArgumentNullException("builder");

            if (string.IsNullOrEmpty(message)) { return builder; }
            int i = 0;
            for (; i < message.Length; i++)
            {
                char ch = message[i];
                if (ch != ' ') { break; }
            }
            while (i < message.Length)
            {
                char ch = message[i];
                char nch = i != (message.Length - 1) ? message[i + 1] : '\0';
                if((ch == '\n') || (ch == '\r'))
                {
                    builder.Append(newlineReplacer);
                    // Consuming the second character of a pair is what collapses "a\n\nb" into a
                    // single replacer; three breaks in a row give two replacers.
                    if ((nch == '\n') || (nch == '\r')) { i++; }
                }
                else { builder.Append(ch); }
                i++;
            }
            // This trim acts on the builder's whole content, not just on the appended message.
            i = builder.Length - 1;
            for (; i > 0; i--)
            {
                char ch = builder[i];
                if (ch != ' ') { break; }
                builder.Length -= 1;
            }
            return builder;
        }

        /// <summary>
        /// The continuation indent is indent + "- " + label wide, so wrapped value lines start
        /// under the first character of the value; with a five-space indent and a 24-character
        /// label that is 31 spaces.
        /// </summary>
        private static void Append(StringBuilder sb, string indent, string message, object value)
        {
            if (value == null) { return; }
            string valueText = Convert.ToString(value);
            // Values whose string form is empty or whitespace produce no line at all, not even the
            // label.
            if (string.IsNullOrWhiteSpace(valueText)) { return; }
            string newline = new string(' ', indent.Length + 2 + message.Length);
            sb.Append(indent);
            sb.Append("- ");
            sb.Append(message);
            AppendWithTrim(sb, valueText, "\n" + newline);
            sb.AppendLine();
        }

        private static void GetProcess()
        {
            var process = Process.GetCurrentProcess();
            currentProcess = process;
        } 
        #endregion
    }
}
