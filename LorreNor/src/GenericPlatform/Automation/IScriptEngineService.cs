using System;
using System.IO;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Сервис выполнения сценариев.
    /// </summary>
    public interface IScriptEngineService : IDisposable
    {
        /// <summary>
        /// Создать параметры выполнения сценария.
        /// </summary>
        /// <returns>Параметры выполнения.</returns>
        ScriptExecutionParameters CreaExecutionParameters();

        /// <summary>
        /// Попытаться получить язык сценариев по имени.
        /// </summary>
        /// <param name="languageName">Имя языка.</param>
        /// <param name="language">Найденный язык.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetLanguage(string languageName, out ScriptLanguage language);

        /// <summary>
        /// Построить дерево выражений по тексту сценария.
        /// </summary>
        /// <param name="language">Язык сценария.</param>
        /// <param name="script">Текст сценария.</param>
        /// <returns>Дерево выражений.</returns>
        ExpressionTree CreateExpressionTree(ScriptLanguage language, string script);

        /// <summary>
        /// Построить дерево выражений по тексту сценария.
        /// </summary>
        /// <param name="language">Язык сценария.</param>
        /// <param name="scriptReader">Источник текста сценария.</param>
        /// <returns>Дерево выражений.</returns>
        ExpressionTree CreateExpressionTree(ScriptLanguage language, TextReader scriptReader);

        /// <summary>
        /// Выполнить дерево выражений.
        /// </summary>
        /// <param name="expressionTree">Дерево выражений.</param>
        /// <param name="executionParameters">Параметры выполнения.</param>
        /// <returns>Результат выполнения.</returns>
        ScriptExecutionResult Execute(ExpressionTree expressionTree, ScriptExecutionParameters executionParameters);

        /// <summary>
        /// Выполнить команду.
        /// </summary>
        /// <param name="commandNamespace">Пространство имен команды.</param>
        /// <param name="commandName">Имя команды.</param>
        /// <param name="executionParameters">Параметры выполнения.</param>
        /// <returns>Результат выполнения команды.</returns>
        object ExecuteCommand(string commandNamespace, string commandName, ScriptExecutionParameters executionParameters);
    }
}
