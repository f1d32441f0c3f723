namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Basic web methods.
    /// </summary>
    public static class WebMethod
    {
        /// <summary>
        /// Send request to web service for receive results.
        /// </summary>
        public const string POST = "POST";

        /// <summary>
        /// https://www.w3.org/Protocols/rfc2616/rfc2616-sec9.html#sec9.3
        /// </summary>
        public const string GET = "GET";

        /// <summary>
        /// https://www.w3.org/Protocols/rfc2616/rfc2616-sec9.html#sec9.6
        /// </summary>
        public const string PUT = "PUT";

        /// <summary>
        /// http://www.ietf.org/rfc/rfc5789.txt
        /// </summary>
        public const string PATCH = "PATCH";

        /// <summary>
        /// https://www.w3.org/Protocols/rfc2616/rfc2616-sec9.html#sec9.7
        /// </summary>
        public const string DELETE = "DELETE";
    }
}
