namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// All three checks apply to the current operator, so callers pass only a name; a false result
    /// means the operator lacks that operation, approval task or group.
    /// </summary>
    public interface IAuthorizationManager
    {
        /// <summary>
        /// Проверяет наличие роли у текучего оператора
        /// </summary>
        bool AuthorizedOperation(string operationName);

        /// <summary>
        /// Проверяет наличие задачи согласования у текучего оператора
        /// </summary>
        bool AuthorizedTask (string taskName);

        /// <summary>
        /// Проверяет, входит ли текучий оператор в группу, связанную с именем роли администратора операционной области
        /// </summary>
        /// <param name="roleName">Имя роли администратора области</param>
        bool AuthorizedRole(string roleName);
    }
}
