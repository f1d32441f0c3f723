/*
 * Marks a method as a script command handler and validates it while handlers are indexed.
 * MakeHandlerIndex checks the command name, then the optional authorization operation string, then
 * asks the context to reject static handlers, abstract handlers and handlers with ref/out
 * parameters. Failures in the two parse checks are reported through the context, and their results
 * do not stop the later checks. The operation string has the form o:subsystem.operation,
 * optionally followed by ';' and a four-character numeric identifier.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using LorreNor.Catalog;
using JetBrains.Annotations;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Атрибут, указывающий на управляющий метод, как на метод-обработчик команд скриптов.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Для того, чтобы обработчики команд были обнаружены, 
    /// контейнеры с методами-обработчиками должны быть помечены атрибутом <see cref="ScriptCommandsContainerAttribute"/>. 
    /// </para>
    /// <para>
    /// Имя команды не может быть пустым и не может начинаться со строчной буквы.
    /// </para>
    /// </remarks> 
    /// <seealso cref="ScriptCommandsContainerAttribute"/>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public sealed class ScriptCommandHandlerAttribute : HandlerAttribute
    {
        /// <summary>
        /// A subsystem or operation part longer than 50 characters is rejected.
        /// </summary>
        private const int MaxAppLength = 50;
        private const int MaxOperationLength = 50;
        private const string ErrorEmptyContext = "Строка авторизационного контекста не может быть пустой";
        private const string ErrorIncorrectContext = "Не удалось разобрать контекст авторизации '{0}'";
        private const string ErrorIncorrectTypeContext = "Некорректный тип контекста авторизации '{0}'";
        private const string ErrorIncorrectStructContext = "Некорректный структурный контекст авторизации '{0}'";
        /// <summary>
        /// In this format, {0} is the whole operation string, {1} the counted length and {2} the
        /// noun naming the part that is too long.
        /// </summary>
        private const string ErrorNameLength = "Превышена максимальная длина ({1}) наименования {2} '{0}'";
        /// <summary>
        /// Characters forbidden in the subsystem and operation parts. Each maps to itself and only
        /// ContainsKey is used, so the dictionary acts as a set.
        /// </summary>
        private static readonly Dictionary<char, char> IncorrectSymbols = new Dictionary<char, char>
        {
            {',', ','},
            {';', ';'},
            {'+', '+'},
            {'\"', '\"'},
            {'=', '='},
            {'>', '>'},
            {'<', '<'},
            {'$', '$'},
            {'%', '%'},
            {'*', '*'},
            {'&', '&'},
            {'@', '@'},
            {'#', '#'},
            {'\\', '\\'},
            {'’', '’'}
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptCommandHandlerAttribute" /> class.
        /// </summary>
        /// <param name="commandName">Имя команды скрипта. Если не указано, в качестве имени используется имя метода.</param>
        [UsedImplicitly]
        public ScriptCommandHandlerAttribute([CallerMemberName] string commandName = null)
        {
            CommandName = commandName;
        }

        /// <summary>
        /// Имя команды скрипта.
        /// </summary>
        [UsedImplicitly]
        [CanBeNull]
        public string CommandName { get; set; }

        /// <summary>
        /// Optional operation string checked by TryParseAuthorizationOperationName; null or empty
        /// means the check passes with nothing to parse.
        /// </summary>
        [UsedImplicitly]
        [CanBeNull]
        public string AuthorizationOperationName { get; set; }
        
        internal override void MakeHandlerIndex(HandlerIndexationContext context)
        {
            this.TryParseCommandName(context);
            this.TryParseAuthorizationOperationName(context);

            context.RequireNonStaticHandler();
            context.RequireNonAbstractHandler();
            context.RequireNonRefOutParameteresDefinitionHandler();
        }

        internal bool TryParseCommandName(HandlerIndexationContext context)
        {
            // Null, empty and whitespace-only names fail. Only a lowercase first letter is
            // rejected, so a name starting with a digit or underscore passes.
            if (string.IsNullOrWhiteSpace(this.CommandName))
            {
                context.HandlerError("указана пустая строка в параметре CommandName");
                return false;
            }

            if (char.IsLower(this.CommandName[0]))
            {
                context.HandlerError("параметр CommandName начинается с строчной буквы");
                return false;
            }

            return true;
        }

        internal bool TryParseAuthorizationOperationName(HandlerIndexationContext context)
        {
            if (!string.IsNullOrEmpty(this.AuthorizationOperationName))
            {
                // Five characters is the shortest form that can pass, as in "o:a.b".
                if (this.AuthorizationOperationName.Length < 5)
                {
                    context.HandlerError(string.Format(ErrorIncorrectContext, this.AuthorizationOperationName));
                    return false;
                }

                var offset = 0;

                // The type letter is compared case-insensitively, so 'O' and 'o' both pass.
                if (char.ToLower(this.AuthorizationOperationName[offset]) != 'o')
                {
                    context.HandlerError(string.Format(ErrorIncorrectTypeContext, this.AuthorizationOperationName));
                    return false;
                }

                offset++;

                if (this.AuthorizationOperationName[offset] != ':')
                {
                    context.HandlerError(string.Format(ErrorIncorrectContext, this.AuthorizationOperationName));
                    return false;
                }

                offset++;

                var splitPoint = -1;
                var counter = 0;

                // Получаем наименование подсистемы
                while ((splitPoint < 0) && (offset < this.AuthorizationOperationName.Length))
                {
                    if (IncorrectSymbols.ContainsKey(this.AuthorizationOperationName[offset]))
                    {
                        break;
                    }

                    if (this.AuthorizationOperationName[offset] == '.')
                    {
                        splitPoint = offset;
                    }
                    else
                    {
                        counter++;
                    }

                    offset++;
                }

                if ((counter == 0) || (splitPoint < 0))
                {
                    context.HandlerError(string.Format(ErrorIncorrectContext, this.AuthorizationOperationName));
                    return false;
                }

                if (counter > MaxAppLength)
                {
                    context.HandlerError(string.Format(ErrorNameLength, this.AuthorizationOperationName, counter, "подсистемы"));
                    return false;
                }

                splitPoint = -1;
                counter = 0;

                // Получаем наименование операции
                while ((splitPoint < 0) && (offset < this.AuthorizationOperationName.Length))
                {
                    if (this.AuthorizationOperationName[offset] == ';')
                    {
                        splitPoint = offset;
                    }
                    else if (IncorrectSymbols.ContainsKey(this.AuthorizationOperationName[offset]))
                    {
                        break;
                    }
                    else
                    {
                        counter++;
                    }

                    offset++;
                }

                if (counter == 0)
                {
                    context.HandlerError(string.Format(ErrorIncorrectContext, this.AuthorizationOperationName));
                    return false;
                }

                if (counter > MaxAppLength)
                {
                    context.HandlerError(string.Format(ErrorNameLength, this.AuthorizationOperationName, counter, "операции"));
                    return false;
                }

                // Example: for "O:Sales.Approve;0012", the subsystem loop counts 5 and stops past
                // '.', and the operation loop counts 7 and stops past ';'. The remaining "0012"
                // has length 4 and parses as a short, so the string passes. A remainder of "12"
                // would fail.
                if (offset < this.AuthorizationOperationName.Length)
                {
                    // Получаем идентификатор контролов
                    var identifier = this.AuthorizationOperationName.Substring(offset);

                    if ((identifier.Length != 4) || !short.TryParse(identifier, out _))
                    {
                        context.HandlerError(string.Format(ErrorIncorrectStructContext, this.AuthorizationOperationName));
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
