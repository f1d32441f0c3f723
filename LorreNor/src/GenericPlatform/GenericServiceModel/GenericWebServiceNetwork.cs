namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Основные соглашения связанные с обработкой сетевых сервисов.
    /// </summary>
    public static class GenericWebServiceNetwork
    {
        /// <summary>
        /// Имя сети предоставления сервисов через механизм Balancer.
        /// </summary>
        public const string Balancer = "balancer";

        /// <summary>
        /// Имя сети опубликованных сервисов, доступных широкому кругу потребителей (по IP адресу сервиса).
        /// </summary>
        public const string Public = "public";

        /// <summary>
        /// Имя сети опубликованных сервисов, доступных только для потребителей из локальной программной среды (по IP адресу процесса).
        /// </summary>
        public const string Private = "private";
    }
}
