/*
 * XML declaration node whose version is read-only, while its encoding and standalone values can be
 * set.
 */
using System;
using System.Text;

namespace LorreNor.Shared.Json.Converters
{
    internal interface IXmlDeclaration : IXmlNode
    {
        string Version { get; }
        string Encoding { get; set; }
        string Standalone { get; set; }
    }
}
