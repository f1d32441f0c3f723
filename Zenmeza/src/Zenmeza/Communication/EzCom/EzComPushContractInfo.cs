namespace Zenmeza.Communication.EzCom
{
    /// <summary>
    /// Push-контракт облегченного коммуникационного взаимодействия (<see cref="EzCom"/>).
    /// </summary>
    public sealed class EzComPushContractInfo<TContract>
    {
        /// <summary>
        /// Описание push-контракта <typeparamref name="TContract"/>, полученное от <see cref="EzComPushContractAttribute"/>.
        /// </summary>
        public static readonly EzComContractInfo Instance = EzComPushContractAttribute.GetInfo(typeof(TContract));
    }
}
