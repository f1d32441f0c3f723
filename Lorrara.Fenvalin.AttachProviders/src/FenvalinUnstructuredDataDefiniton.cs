/*
 * Unstructured attachment input carrying only the base blob and signatures.
 */
namespace Lorrara.Fenvalin.AttachProviders
{
    public class FenvalinUnstructuredDataDefiniton : FenvalinAttachContentDefinition
    {


    }
}
