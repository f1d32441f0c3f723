namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Статический класс, содержащий список типов потоков документов, которые указываются при формировании транспортного контейнера
    /// </summary>
    [System.Serializable]
    public static class DocumentFlow
    {
        /// <summary>
        /// Поток документов ЮЛ
        /// </summary>
        public static DocumentFlowType Ul = new DocumentFlowType() { Code = "ЮЛ", Type = "РегистрацияЮЛ" };
        /// <summary>
        /// Поток документов ИП
        /// </summary>
        public static DocumentFlowType Ip = new DocumentFlowType() { Code = "ИП", Type = "РегистрацияИП" };
        /// <summary>
        /// Поток документов РЦ
        /// </summary>
        public static DocumentFlowType RM = new DocumentFlowType() { Code = "РМ", Type = "ВнесениеРМВЦ" };
        /// <summary>
        /// Поток документов РО
        /// </summary>
        public static DocumentFlowType RO = new DocumentFlowType() { Code = "РО", Type = "ВнесениеРОМИ" };
        /// <summary>
        /// Поток документов ФСК
        /// </summary>
        public static DocumentFlowType Rafp = new DocumentFlowType() {Code = "ФСК", Type = "АккредитацияФСК"};
    }
}
