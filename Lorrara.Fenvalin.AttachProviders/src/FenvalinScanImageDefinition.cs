/*
 * Scan-image attachment input; adds nothing to the base content definition.
 */
using System;

namespace Lorrara.Fenvalin.AttachProviders
{
    [Serializable()]
    public class FenvalinScanImageDefinition : FenvalinAttachContentDefinition
    {


    }
}
