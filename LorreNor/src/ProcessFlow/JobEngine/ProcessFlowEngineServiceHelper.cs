/*
 * Extension methods that let code running in an automatic job start a model within that job's
 * profiles. Each overload checks the engine service, builds a new list of profiles, and passes
 * that list with the enqueue description to the interceptor service's ExecuteModel.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.ProcessFlow.JobEngine
{
    /// <summary>
    /// Класс расширения для <see cref="IProcessFlowEngineService"/> для запуска моделей
    /// в профиле автоматических заданий.
    /// </summary>
    public static class ProcessFlowEngineServiceHelper
    {
        private static IProcessFlowEngineJobInstanceInterceptorService CheckEngineService(IProcessFlowEngineService engineService)
        {
            if (engineService == null)
                throw new ArgumentNullException("engineService");
            // A service that doesn't also implement the interceptor interface can't run models in
            // a profile context, so the caller gets an InvalidOperationException rather than a
            // null.
            var result = engineService as IProcessFlowEngineJobInstanceInterceptorService;
            if (result == null)
                throw new InvalidOperationException(string.Format("Запуск модели или шага модели в контексте профиля автоматического задания возможна только из среды автоматического задания."));
            return result;
        }

        /// <summary>
        /// Запускает модель, как подраздел его профиля
        /// </summary>
        public static void ExecuteModel(this IProcessFlowEngineService engineService, ModelEnqueueDescription description, ProcessFlowJobProfile profile, params ProcessFlowJobProfile[] profiles)
        {
            var s = CheckEngineService(engineService);
            // The single profile always comes first, then the extra ones in order; for example, A
            // with [B, C] gives [A, B, C], and a null array gives just [A].
            var pr = new List<ProcessFlowJobProfile>() { profile };
            if (profiles != null) pr.AddRange(profiles);
            s.ExecuteModel(pr, description);
        }

        /// <summary>
        /// Запускает модель, как подраздел его профиля
        /// </summary>
        public static void ExecuteModel(this IProcessFlowEngineService engineService, ModelEnqueueDescription description, IList<ProcessFlowJobProfile> profiles)
        {
            var s = CheckEngineService(engineService);
            // The caller's list is copied before the call, and a null list throws
            // ArgumentNullException here.
            var pr = new List<ProcessFlowJobProfile>(profiles);
            s.ExecuteModel(pr, description);
        }
    }
}
