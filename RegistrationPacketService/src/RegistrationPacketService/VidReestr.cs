namespace RegistrationPacketService
{
    /// <summary>
    /// Вид реестра ЕГРЮЛ / ЕГРИП
    /// </summary>
    public enum VidReestr : int
    {
        /// <summary>
        /// Explicit values pin each member's integer, so reordering keeps casts stable.
        /// </summary>
        Egrul = 0,
        Egrip = 1
    }
}
