namespace LorreNor.GenericHost
{
    /// <summary>
    /// Набор данных для создания сервиса. 
    /// Предпочтительный вариант - для серриализации указать Name=InstanceTypeName=RegisterAsTypeName=null
    /// </summary>
    public struct ServiceSetup
    {
        /// <summary>
        /// A struct, so each copy carries its own values; AddOnDemand defaults to false.
        /// </summary>
        public string Name{ get; set; }        //Имя сервиса
        public string InstanceTypeName { get; set; } //Полное имя типа класса реализации интерфейса
        public string RegisterAsTypeName { get; set; } //Полное имя типа интерфейса, который регистрируется
        public bool AddOnDemand { get; set; }   //Создать и зарегистрировать экземпляр сервиса в процессе создания коллекции сервисов        

    }
}
