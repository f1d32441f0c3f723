using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Названия функций авторизации этого компонента.
    /// </summary>
    [Obsolete("Данный класс не используется. При необходимости используйте AuthorizationPolicyCSR")]
    public static class NameAuthorization
    {
        /// <summary>
        /// Регистрация входящего ЕГРЮЛ.
        /// </summary>
        public const string RegVxEgrul = "o:Csr.Оп-РсВ-РегистрацияВходящегоЕГРЮЛ";

        /// <summary>
        /// 39104 Регистрация входящего ЕГРЮЛСудФНС.
        /// </summary>
        public const string RegVxEgrulSud = "o:Csr.Оп-РсВ-РегистрацияВходящегоЕГРЮЛСудФНС";

        /// <summary>
        /// 202086 Регистрация входящего ЕГРЮЛМинЮст.
        /// </summary>
        public const string RegVxEgrulMinUst = "o:Csr.Оп-РсВ-РегистрацияВходящегоЕГРЮЛМинЮст";

        /// <summary>
        /// 202087 Регистрация входящего ЕГРЮЛБанк.
        /// </summary>
        public const string RegVxEgrulBank = "o:Csr.Оп-РсВ-РегистрацияВходящегоЕГРЮЛБанк";

        /// <summary>
        /// 202088 Регистрация входящего ЕГРЮЛПрочГосОрг.
        /// </summary>
        public const string RegVxEgrulGosOrg = "o:Csr.Оп-РсВ-РегистрацияВходящегоЕГРЮЛПрочГосОрг";

        /// <summary>
        /// 10017 Регистрация входящего документа ЕГРИП.
        /// </summary>
        public const string RegVxEgrip = "o:Csr.Оп-РсВ-РегистрацияВходящегоЕГРИП";

        /// <summary>
        /// 202089 Регистрация входящего документа ЕГРИП СудФНС.
        /// </summary>
        public const string RegVxEgripSud = "o:Csr.Оп-РсВ-РегистрацияВходящегоЕГРИПСудФНС";

        /// <summary>
        /// 202090 Регистрация входящего документа ЕГРИППрочГосОрг.
        /// </summary>
        public const string RegVxEgripGosOrg = "o:Csr.Оп-РсВ-РегистрацияВходящегоЕГРИППрочГосОрг";
    }
}
