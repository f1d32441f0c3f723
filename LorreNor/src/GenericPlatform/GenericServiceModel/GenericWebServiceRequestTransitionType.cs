/*
 * Packs a transition into one unsigned value, with the low byte holding a source kind and the
 * upper bits holding qualifier flags.
 */
using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Тип перехода запроса веб-сервиса.
    /// </summary>
    [Flags]
    internal enum GenericWebServiceRequestTransitionType : uint
    {
        LinkClicked = 0u,
        Explicit = 1u,
        AutoSubFrame = 3u,
        ManualSubFrame = 4u,
        FormSubmit = 7u,
        Reload = 8u,
        /// <summary>
        /// Source kinds such as 3 and 7 share bits, so compare after masking: 0x40000007 &amp; 0xFF
        /// gives 7, which is FormSubmit.
        /// </summary>
        SourceMask = 0xFFu,
        Blocked = 0x00800000u,
        ForwardBack = 0x01000000u,
        ChainStart = 0x10000000u,
        ChainEnd = 0x20000000u,
        ClientRedirect = 0x40000000u,
        ServerRedirect = 0x80000000u,
        IsRedirect = 0xC0000000u,
        QualifierMask = 0xFFFFFF00u,
    }
}
