/*
 * Read-only view of a stored attachment: its token and content stream.
 */
using LorreNor.DocumentFlow;
using System.IO;

namespace Lorrara.Fenvalin.AttachProviders
{
    public interface IFenvalinReadOnlyAttachContent
    {
        AttachToken AttachToken { get; }

        Stream ContentStream { get; }
    }
}
