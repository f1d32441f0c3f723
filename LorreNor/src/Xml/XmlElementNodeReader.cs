/*
 * Binds the generic XML tree reader to plain ElementNode instances through ElementNodeFactory.
 */
namespace LorreNor.Xml
{
   using System.Xml;

   public class XmlElementNodeReader : XmlReader<ElementNode>
   {
      public XmlElementNodeReader(XmlTextReader reader)
         : base(reader, new ElementNode.ElementNodeFactory())
      {
      }
   }
}
