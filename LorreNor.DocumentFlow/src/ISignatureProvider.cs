namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Base document signature provider interface.
    /// </summary>
    public interface ISignatureProvider
    {
        /// <summary>
        /// Gets display name of the signature parser.
        /// </summary>
        /// <value>The display name of signature parser.</value>
        string DisplayName { get; }

        /// <summary>
        /// Gets detail description of the signature parser.
        /// </summary>
        /// <value>The detail description of signature parser.</value>
        string Description { get; }

        /// <summary>
        /// Parses the signature.
        /// </summary>
        /// <param name="signature">The signature.</param>
        /// <returns>Signature information implementation.</returns>
        SignatureInfo ParseSignature(SignatureDescription signature);
    }
}
