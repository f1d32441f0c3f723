using System;
using System.ComponentModel;
using System.Collections.Generic;
using LorreNor.ProcessFlow;

namespace LorreNor.ProcessFlow
{
    /// <summary>
    /// Политика автоматической привязки ПЗ к пользователю. Идентификатор пользователя берется из заданного параметра сообщения.
    /// </summary>
    [ProcessFlowPolicy(Filter = "type=Port")]
    [Serializable]
    [Description("Политика автоматической привязки ПЗ к пользователю по его идентификатору (SID), заданному в параметре сообщения.")]
    public sealed class AutoLockToUserPolicy : Policy
    {
        /// <summary>
        /// Наименование параметра, содержащего идентификатор пользователя, к которому необходимо привязать задание.
        /// </summary>
        [Description("Параметр операции, содержащий идентификатор пользователя.")]
        public String UserIdentifierParameter { get; set; }
        /// <summary>
        /// Инициализации
        /// </summary>
        public AutoLockToUserPolicy()
            : base("AutoLockToUserPolicy")
        {
        }
        /// <summary>
        /// Проверка корректности параметров политики.
        /// </summary>
        public override void Validate(MetadataElement ownerElement, List<MetadataValidationException> exList)
        {
            // The base call runs first so any checks added to Policy.Validate are kept; it
            // currently adds nothing.
            base.Validate(ownerElement, exList);
            // An unset, empty or whitespace-only parameter name is recorded as a validation error
            // instead of thrown, so validation can gather every problem in one pass.
            if (String.IsNullOrWhiteSpace(UserIdentifierParameter)) exList.Add(new MetadataValidationException(ownerElement, "В политике [AutoLockToUserPolicy], не задано обязательное свойство [UserIdentifierParameter]."));
        }
    }
}
