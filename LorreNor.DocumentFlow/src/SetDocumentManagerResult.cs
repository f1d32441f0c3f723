using LorreNor.GenericPlatform.Entities;
using LorreNor.GenericPlatform.Permissions;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Результат выполнения команды из IDocumentManagementControl (DeleteDocument и т.п.)
    /// </summary>
    public class SetDocumentManagerResult
    {
        /// <summary>
        /// Документ попавший в обработку
        /// </summary>
        public DocumentRecordNumber DocumentRecordNumber { get; set; }
        /// <summary>
        /// Приложение делавшее попытку перехвата
        /// </summary>
        public string OldManagerName { get; set; }
        /// <summary>
        /// Ид приложения делавшее попытку перехвата
        /// </summary>
        internal long OldManagerId { get; set; }
        /// <summary>
        /// Результат выполнения операции
        /// </summary>
        public DocumentManagerResult Result { get; set; }
    }
}
