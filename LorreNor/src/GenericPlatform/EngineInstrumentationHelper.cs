/*
 * Adds engine diagnostics to a profiling entry as named monitoring items: worker name, worker
 * type, engine state and status signals as enum name text, and one BrokenInfo text. AddEngineInfo
 * gathers these from the engine service and hands the broken info to AddBrokenInfo.
 */
namespace LorreNor.GenericPlatform
{
    using System;

    using LorreNor.Instrumentation;

    internal static class EngineInstrumentationHelper
    {
        /// <summary>
        /// Both arguments are required and throw ArgumentNullException if null. Returns the same
        /// entry, so calls can be chained.
        /// </summary>
        public static IProfilingEntry AddEngineInfo(this IProfilingEntry entry, IEngineService engineService)
        {
            if (entry == null)
                throw new ArgumentNullException("entry");
            if (engineService == null)
                throw new ArgumentNullException("engineService");
            entry.AddMonitoringItem("WorkerName", engineService.WorkerName);
            entry.AddMonitoringItem("WorkerType", engineService.WorkerType);
            entry.AddMonitoringItem("EngineState", engineService.EngineState.ToFriendlyString());
            entry.AddMonitoringItem("StatusSignals", engineService.StatusSignals.ToFriendlyString());
            AddBrokenInfo(entry, engineService.BrokenInfo);
            return entry;
        }

        public static IProfilingEntry AddBrokenInfo(this IProfilingEntry entry, EngineBrokenInfo brokenInfo)
        {
            if (entry == null)
                throw new ArgumentNullException("entry");
            // A null brokenInfo still adds the BrokenInfo item, with a null value, so the key is
            // present either way.
            if (brokenInfo == null)
                return entry.AddMonitoringItem("BrokenInfo", null);
            // A null, empty or whitespace message is replaced by a fixed Russian placeholder.
            var userMessage = String.IsNullOrWhiteSpace(brokenInfo.UserFriendlyMessage)
                ? "Нет информации о характере сбоя."
                : brokenInfo.UserFriendlyMessage;
            if (brokenInfo.Exception != null)
            {
                // The exception's ToString text is appended in parentheses after a Russian label.
                // For example, "Disk full" with an exception becomes "Disk full (label: exception
                // text)."
                userMessage += String.Format(" (Расширенная диагностика: {0}).", brokenInfo.Exception);
            }
            return entry.AddMonitoringItem("BrokenInfo", userMessage);
        }
    }
}
