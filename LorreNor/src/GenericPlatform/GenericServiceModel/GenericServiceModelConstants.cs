/*
 * Holds header name strings as read-only instance fields of a nested class, reached through a
 * single static Definitions instance.
 */
using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    internal class GenericServiceModelConstants
    {
        internal class Headers
        {
#pragma warning disable HAA0401 // Possible allocation of reference type enumerator
            /// <summary>
            /// Obsolete with the error flag set, so any code that references this field fails to
            /// compile.
            /// </summary>
            [Obsolete("Перейти на константу из UP.Security", true)]
#pragma warning restore HAA0401 // Possible allocation of reference type enumerator
            public readonly string XGarvanexAuthorization = "X-GARVANEX-Authorization";

            public readonly string XGarvanexGwsServerToken = "X-GARVANEX-GWS-ServerToken";

            public readonly string XGarvanexGwsRedirectUrl = "X-GARVANEX-GWS-RedirectUrl";

            public readonly string XGarvanexGwsOriginUrl = "X-GARVANEX-GWS-OriginUrl";

            public readonly string XGarvanexContentEncoding = "X-GARVANEX-Content-Encoding";

            public static readonly Headers Definitions = new Headers();
        }
    }
}
