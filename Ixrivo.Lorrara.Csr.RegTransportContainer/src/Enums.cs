namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>Вид владельца подписи (по полям сертификата, см. Sign.GetSignTypeEx).</summary>
    public enum SignType { Неопределена, Фл, ЮлРус, ЮлИн, ИнФл }

    /// <summary>Вид описи; входит в ИдФайла описи.</summary>
    public enum InventoryType { OP_REGUL, OP_REGIP, OP_RM }

    /// <summary>Участник документооборота (типСубъекта отправителя/получателя).</summary>
    public enum DocumentFlowMembers { unknown, заявитель, налоговыйОрган, органЦБРФ, органМинюста, МФЦ }
}
