namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Access right names for the RMO operations. The strings are matched as they stand, so
    /// renaming a value withdraws the right from every holder of the old name.
    /// </summary>
    public class AuthorizationPolicyRMO
    {
        /// <summary>
        /// Регистрация входящего РМО
        /// </summary>
        public const string RmoРегистрацияВходящегоРМО = "o:Rmo.Оп-Рег-РегистрацияВходящегоРМО";

        /// <summary>
        /// Ввод данных РМО
        /// </summary>
        public const string RmoОпРегВводДанныхРМО = "o:Rmo.Оп-Рег-ВводДанныхРМО";

        /// <summary>
        /// Принятие решения РМО
        /// </summary>
        public const string RmoОпРегПринятиеРешенияРМО = "o:Rmo.Оп-Рег-ПринятиеРешенияРМО";

        /// <summary>
        /// Утверждение решения РМО
        /// </summary>
        public const string RmoОпРегУтверждениеРешенияРМО = "o:Rmo.Оп-Рег-УтверждениеРешенияРМО";

        /// <summary>
        /// Печать документов РМО
        /// </summary>
        public const string RmoОпРегПечатьДокументовРМО = "o:Rmo.Оп-Рег-ПечатьДокументовРМО";

        /// <summary>
        /// Просмотр входящих РМО
        /// </summary>
        public const string RmoОпЖурПросмотрВходящихРМО = "o:Rmo.Оп-Жур-ПросмотрВходящихРМО";

        /// <summary>
        /// Просмотр журнала РМО
        /// </summary>
        public const string RmoОпЖурПросмотрРМО = "o:Rmo.Оп-Жур-ПросмотрРМО";

        /// <summary>
        /// Загрузка справочника блокировка
        /// </summary>
        public const string RmoОпСпрЗагрузкаСправочникаБлокировка = "o:Rmo.Оп-Спр-ЗагрузкаСправочникаБлокировка";

        /// <summary>
        /// Просмотр бенефициаров
        /// </summary>
        public const string RmoОпЖурПросмотрБенефициаров = "o:Rmo.Оп-Жур-ПросмотрБенефициаров";

        /// <summary>
        /// Просмотр справочников
        /// </summary>
        public const string RmoОпЖурПросмотрСправочников = "o:Rmo.Оп-Жур-ПросмотрСправочников";
    }
}
